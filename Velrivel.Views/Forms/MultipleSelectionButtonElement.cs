/*
 * Builds a single-choice form row: a title label, three tappable images in a horizontal row, and a
 * row of item captions beneath them. The constructor stores its settings, then calls
 * GetContentView, which reads them to build the view and fills the image and title fields that the
 * constructor afterwards copies into properties. Tapping an image sets InputValue to that item's
 * text and shows that image as checked and the other two as unchecked, so at most one appears
 * selected. The second image's tap also calls ShowEntry and ShowImage.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms
{
	public class MultipleSelectionButtonElement : FormElement
    {
        Button headElement;
        Image selectButton1;
        Image selectButton2;
        Image selectButton3;
        Label label;

        /// <summary>
        /// items must hold at least three entries, because GetContentView reads Items[0] to
        /// Items[2] and an indexed read past the end throws; entries after the third are never
        /// shown.
        /// </summary>
        public MultipleSelectionButtonElement(string title, string buttonImageSourceUnchecked, string buttonImageSourceChecked, List<string> items, string style, bool required)
		{
            ElementType = FormElementType.MultipleSelectionButton;

            // These values must be set before GetContentView runs, because it reads them while
            // building the view.
            Title = title;
            ButtonImageSourceUnchecked = buttonImageSourceUnchecked;
            ButtonImageSourceChecked = buttonImageSourceChecked;
            Required = required;
            Style = style;

            Items = items;

            View = GetContentView();

            // These copies must come after GetContentView, since the fields are still null before
            // it runs.
            SelectButton1 = selectButton1;
            SelectButton2 = selectButton2;
            SelectButton3 = selectButton3;
            Label = label;
		}

        public StackLayout GetContentView()
        {
            StackLayout view = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(5.0d, 0d, 5.0d, 0d)
            };

            StackLayout viewCheckBoxes = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0d, 0d, 0d, 0d),
                Orientation = StackOrientation.Horizontal
            };

            StackLayout viewLabels = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0d, 0d, 0d, 0d),
                Orientation = StackOrientation.Horizontal
            };

            // Style here is the resource key passed to the constructor; the indexed lookup throws
            // if no resource has that key, and the result is cast to Style.
            label = new Label()
            {
                Text = Title,
                Style = (Style)Application.Current.Resources[Style]
            };
            // Each caption uses CenterAndExpand like the images, so both rows share out width the
            // same way and each caption sits roughly under its image.
            Label labelItem1 = new Label
            {
                Text = Items[0],
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Style = (Style)Application.Current.Resources["TextStyle_Insurance_NoBold_Small"]
            };
            Label labelItem2 = new Label
            {
                Text = Items[1],
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Style = (Style)Application.Current.Resources["TextStyle_Insurance_NoBold_Small"]
            };
            Label labelItem3 = new Label
            {
                Text = Items[2],
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Style = (Style)Application.Current.Resources["TextStyle_Insurance_NoBold_Small"]
            };
            Label entry = new Label
            {
                Text = "test visibility",
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Style = (Style)Application.Current.Resources[Style],
                IsVisible = false,
            };

            // All three images share this 30 by 30 size.
            double selectButton1Height = 30.0d;
            double selectButton1Width = 30.0d;

            // Every image starts unchecked, and this class sets no InputValue until a tap.
            selectButton1 = new Image()
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HeightRequest = selectButton1Height,
                WidthRequest = selectButton1Width,
                Source = ImageSource.FromResource(ButtonImageSourceUnchecked)
            };

            selectButton2 = new Image()
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HeightRequest = selectButton1Height,
                WidthRequest = selectButton1Width,
                Source = ImageSource.FromResource(ButtonImageSourceUnchecked)
            };

            selectButton3 = new Image()
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HeightRequest = selectButton1Height,
                WidthRequest = selectButton1Width,
                Source = ImageSource.FromResource(ButtonImageSourceUnchecked)
            };

         
            // Each handler sets InputValue, then gives the tapped image the checked resource and
            // resets the other two; for example, tapping the third image after the first sets
            // InputValue to Items[2] and unchecks the first.
            selectButton1.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command((sender) =>
            {
                InputValue = Items[0];
                selectButton1.Source = ImageSource.FromResource(ButtonImageSourceChecked);
                selectButton2.Source = ImageSource.FromResource(ButtonImageSourceUnchecked);
                selectButton3.Source = ImageSource.FromResource(ButtonImageSourceUnchecked);
            }) });

            selectButton2.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command((sender) =>
            {
                InputValue = Items[1];
                selectButton2.Source = ImageSource.FromResource(ButtonImageSourceChecked);
                selectButton1.Source = ImageSource.FromResource(ButtonImageSourceUnchecked);
                selectButton3.Source = ImageSource.FromResource(ButtonImageSourceUnchecked);
                
                // Only this handler makes these calls, after the new value and images are in
                // place.
                ShowEntry();
                ShowImage();
                
            }) });

            selectButton3.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command((sender) =>
            {
                InputValue = Items[2];
                selectButton3.Source = ImageSource.FromResource(ButtonImageSourceChecked);
                selectButton2.Source = ImageSource.FromResource(ButtonImageSourceUnchecked);
                selectButton1.Source = ImageSource.FromResource(ButtonImageSourceUnchecked);

            }) });

            // Children stack vertically in this order: title, image row, caption row.
            view.Children.Add(label);
            

            viewCheckBoxes.Children.Add(selectButton1);
            viewCheckBoxes.Children.Add(selectButton2);
            viewCheckBoxes.Children.Add(selectButton3);

            viewLabels.Children.Add(labelItem1);
            viewLabels.Children.Add(labelItem2);
            viewLabels.Children.Add(labelItem3);

            view.Children.Add(viewCheckBoxes);
            view.Children.Add(viewLabels);

            return view;

        }

        public void ShowEntry()
        {
        }
        public void ShowImage()
        {
           
        }
	}
}
