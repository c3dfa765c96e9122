/*
 * Shows a titled drop-down whose first entry is a translated placeholder and turns the selected
 * entry into InputValue. On Android a 1-unit line in AppColor1 is drawn under the picker, and on
 * iOS the picker's height is fixed at 35.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class PickerElement : FormElement
    {
        private Picker picker = new CPicker();
        private Label label;
        private string selectItem = "";

        public PickerElement(string title, List<string> items, string style, bool required)
        {
            ElementType = FormElementType.Picker;
            Title = title;
            Items = items;
            Required = required;
            Style = style;
            // Must be read before GetContentView, which inserts this text as the first entry.
            selectItem = Translation["select_item"];
            View = GetContentView();
            Picker = picker;
            Label = label;
        }

        public StackLayout GetContentView()
        {
            StackLayout layout = new StackLayout();
            layout.HorizontalOptions = LayoutOptions.FillAndExpand;
            layout.Padding = new Thickness(5, 0, 5, ElementSpace);

            label = new Label();
            label.Text = Title;
            label.Style = (Style)Application.Current.Resources[Style];

            BoxView boxView = new BoxView()
            {
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = AppColor1
            };

            // The placeholder goes into Items itself, not only into picker.Items, so both lists
            // stay aligned index for index, which PickerIndexChanged relies on.
            Items.Insert(0, selectItem);
            foreach (string item in Items)
            {
                picker.Items.Add(item);
            }
            // Index 0 is selected before the handler is attached, so this raises no event and
            // InputValue is not set here.
            picker.SelectedIndex = 0;

            picker.SelectedIndexChanged += PickerIndexChanged;
            if(DeviceInfo.Platform == DevicePlatform.iOS)
            {
                picker.HeightRequest = 35;
            }

            layout.Children.Add(label);
            layout.Children.Add(picker);
            if(DeviceInfo.Platform == DevicePlatform.Android)
            {
                layout.Children.Add(boxView);
            }

            return layout;
        }

        public void PickerIndexChanged(object sender, EventArgs e)
        {
            // With items A and B, the picker holds the placeholder, A and B. Choosing index 2
            // gives "B", while returning to index 0 replaces the placeholder with the translated
            // "no_item_selected" text.
            InputValue = Items[picker.SelectedIndex];

            if (picker.SelectedIndex == 0)
                InputValue = Translation["no_item_selected"];
        }

    }
}
