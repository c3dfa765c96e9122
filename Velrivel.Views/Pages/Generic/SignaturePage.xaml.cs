/*
 * Captures a signature on a modal page and hands it back to the FormPage that opened it. On save,
 * the pad image is read as PNG bytes, wrapped in an ImageView element named form_signature and
 * passed to ShowSignature, and then the modal is popped. The binding context is the form page's
 * model, not the FormModel argument.
 */
using System;
using System.Diagnostics;
using System.IO;
using Velrivel.Views.Models.Content;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic.Objects;
using Velrivel.AppLogic.Base;

namespace Velrivel.Views.Pages.Generic
{
	public partial class SignaturePage : ContentPage
	{
		FormModel _model;
		FormPage _page;

		public SignaturePage(FormModel model, FormPage page)
		{
			InitializeComponent();

            _model = model;
            _page = page;

			BindingContext = _page._model;
		}

		void SaveSignature(object sender, EventArgs e)
		{
            Debug.WriteLine("signature saved");

		    Device.BeginInvokeOnMainThread(async () =>
            {
                var bitmap = await signatureView.GetImageStreamAsync(SignaturePad.Forms.SignatureImageFormat.Png);
                if (bitmap == null)
                    return;

                byte[] bytes;
                using (bitmap)
                {
                // Rewinds the stream so the copy into the Length-sized array starts at the first
                // byte.
                bitmap.Seek(0, SeekOrigin.Begin);

                bytes = new byte[bitmap.Length];
                bitmap.Read(bytes, 0, (int)bitmap.Length);
                }

                var el = new Velrivel.AppLogic.Objects.Element(ElementType.ImageView, "form_signature", "form_signature") { Data = bytes };
                _page.ShowSignature(el);

                await Navigation.PopModalAsync();
            });
        }

		void CancelSignature(object sender, EventArgs e)
		{
			Debug.WriteLine("signature canceled");
		    Navigation.PopModalAsync();
		}
	}
}
