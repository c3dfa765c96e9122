/*
 * A sheet that slides up from the bottom of the page over the content. IsOpen shows it at
 * SheetHeight; CloseSheet slides it down again and clears IsOpen.
 */
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Conservative
{
    [ContentProperty(nameof(SheetContent))]
    public class BottomSheetView : ContentView
    {
        /// <summary>
        /// Two-way, so the reset of IsOpen in CloseSheet flows back to a bound source; every change
        /// of the value runs UpdateSheet.
        /// </summary>
        public static readonly BindableProperty IsOpenProperty =
            BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(BottomSheetView), false, BindingMode.TwoWay,
                propertyChanged: async (bindable, oldValue, newValue) => await ((BottomSheetView)bindable).UpdateSheet((bool)newValue));

        /// <summary>
        /// Default 300. A change resizes the sheet at once; the slide distance reads it at the next
        /// open or close.
        /// </summary>
        public static readonly BindableProperty SheetHeightProperty =
            BindableProperty.Create(nameof(SheetHeight), typeof(double), typeof(BottomSheetView), 300d,
                propertyChanged: (bindable, oldValue, newValue) => ((BottomSheetView)bindable).sheet.HeightRequest = (double)newValue);

        public static readonly BindableProperty SheetContentProperty =
            BindableProperty.Create(nameof(SheetContent), typeof(View), typeof(BottomSheetView), null,
                propertyChanged: (bindable, oldValue, newValue) => ((BottomSheetView)bindable).sheet.Content = (View)newValue);

        readonly ContentView sheet;

        public BottomSheetView()
        {
            VerticalOptions = LayoutOptions.End;
            // The view starts hidden, so nothing shows until the sheet is opened.
            IsVisible = false;

            sheet = new ContentView
            {
                HeightRequest = SheetHeight,
                BackgroundColor = App.Settings.Color3
            };
            Content = sheet;
        }

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        public double SheetHeight
        {
            get { return (double)GetValue(SheetHeightProperty); }
            set { SetValue(SheetHeightProperty, value); }
        }

        public View SheetContent
        {
            get { return (View)GetValue(SheetContentProperty); }
            set { SetValue(SheetContentProperty, value); }
        }

        public async Task OpenSheet()
        {
            IsOpen = true;
            await UpdateSheet(true);
        }

        public async Task CloseSheet()
        {
            IsOpen = false;
            await UpdateSheet(false);
        }

        async Task UpdateSheet(bool open)
        {
            if (open)
            {
                // The sheet starts one sheet height below its resting place and slides up over 250
                // ms; with SheetHeight 300 it moves from Y 300 to 0.
                TranslationY = SheetHeight;
                IsVisible = true;
                await this.TranslateTo(0, 0, 250, Easing.CubicOut);
            }
            else if (IsVisible)
            {
                // Reached only while visible, so closing a hidden sheet plays no animation; it
                // slides down by SheetHeight over 250 ms.
                await this.TranslateTo(0, SheetHeight, 250, Easing.CubicIn);
                // Visibility follows IsOpen after the slide, so a sheet reopened during the
                // animation stays shown.
                IsVisible = IsOpen;
            }
        }
    }
}
