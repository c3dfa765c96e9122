/*
 * Builds a form element whose view is a one-unit-high horizontal rule in AppColor1 that fills its
 * parent.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
	public class LineElement: FormElement
	{
		public LineElement()
		{
            ElementType = FormElementType.Line;

            // The view is built once here, so AppColor1 is read only at construction.
            View = GetContentView();
		}

        public StackLayout GetContentView()
        {
            StackLayout view = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            BoxView line = new BoxView
            {
                HeightRequest = 1,
                Color = AppColor1
            };

            view.Children.Add(line);

            return view;
        }
	}
}
