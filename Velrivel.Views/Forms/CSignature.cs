/*
 * Page to sign on. Opslaan hands the signature as PNG bytes to the callback and closes the page;
 * Wissen clears the pad. An empty pad gives null.
 */
using System;
using System.IO;
using System.Linq;
using Velrivel.AppLogic.Base;
using Microsoft.Maui.Controls;
using SignaturePad.Forms;

namespace Velrivel.Forms
{
    public class CSignature : ContentPage
    {
        /// <summary>Gets the signature as PNG bytes, or null for an empty pad.</summary>
        public Action<object> Action { get; }
        /// <summary>
        /// Kept as a field so the save handler can read its strokes and render its image.
        /// </summary>
        readonly SignaturePadView _signaturePad;

        public CSignature(Action<object> callback)
        {
            Action = callback;

            Title = "Handtekening";
            BackgroundColor = App.Settings.Color3;

            _signaturePad = new SignaturePadView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Microsoft.Maui.Graphics.Colors.White
            };

            var clearButton = new Button { Text = "Wissen", HorizontalOptions = LayoutOptions.FillAndExpand };
            // Clearing the strokes empties the pad, so saving right after it hands null to the
            // callback.
            clearButton.Clicked += (sender, e) => _signaturePad.Strokes.Clear();

            var saveButton = new Button
            {
                Text = "Opslaan",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = App.Settings.Color1,
                TextColor = App.Settings.Color3
            };
            saveButton.Clicked += OnSaveClicked;

            Content = new StackLayout
            {
                Padding = new Thickness(10),
                Children =
                {
                    _signaturePad,
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children = { clearButton, saveButton }
                    }
                }
            };
        }

        async void OnSaveClicked(object sender, EventArgs e)
        {
            byte[] data = null;

            // Renders only if some stroke has points; a pad holding nothing but empty strokes
            // counts as empty and skips the rendering.
            if (_signaturePad.Strokes.Any(x => x.Count > 0))
            {
                // Both streams are disposed once the bytes are copied out, so the callback gets an
                // array of its own.
                using (var stream = await _signaturePad.GetImageStreamAsync(SignatureImageFormat.Png))
                using (var memory = new MemoryStream())
                {
                    await stream.CopyToAsync(memory);
                    data = memory.ToArray();
                }
            }

            // The callback runs before the page is popped, while this page is still on the stack;
            // with no callback the page simply closes.
            Action?.Invoke(data);
            await Navigation.PopAsync();
        }
    }
}
