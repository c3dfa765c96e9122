/*
 * Page renderer for CSignature that puts a drawing surface over the hosting activity.
 * OnElementChanged adds a full-window LinearLayout and a SignaturePadView to the activity's
 * content, and places a save button in the layout. Clicking the button on a non-blank pad renders
 * the drawing as PNG bytes, hands them to the page's Action, removes both views and navigates
 * back. OnDetachedFromWindow finishes the activity and removes the views if they are still
 * attached. The two fields link these paths, so detaching relies on OnElementChanged having
 * created them first.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Maui.Controls;
using Velrivel.Forms;
using Velrivel.Core.Droid;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Android.Webkit;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using SignaturePad;
using Android.Graphics;
using Button = Android.Widget.Button;
using Color = Android.Graphics.Color;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(Velrivel.Forms.CSignature), typeof(Velrivel.Core.Droid.SignatureImpl))]
namespace Velrivel.Core.Droid
{
    public class SignatureImpl : PageRenderer
    {
        /// <summary>
        /// Created in OnElementChanged and read again when the renderer detaches.
        /// </summary>
        SignaturePadView signaturePad;
        LinearLayout linearLayout;

        /// <summary>
        ///     Finishes the hosting activity and removes the signature views when the renderer is detached.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            (base.Context as Activity).Finish();

            // Both parents are null once the save handler has removed the views, so this removal
            // runs only if they are still attached.
            var vg = (ViewGroup)signaturePad.Parent;
            var v1 = (ViewGroup)linearLayout.Parent;
            if (vg != null && v1 != null)
            {
                vg.RemoveView(signaturePad);
                v1.RemoveView(linearLayout);
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);

            // Only the first attach builds the views; replacing an old element builds nothing new.
            if (e.OldElement != null || Element == null)
            {
                return;
            }

            if (e.NewElement != null)
            {
                var pageWrapper = e.NewElement as CSignature;
                // Any page other than CSignature gets no signature views.
                if (pageWrapper == null)
                {
                    return;
                }

                Button button;
                linearLayout = new LinearLayout(Context);
                signaturePad = new SignaturePadView(Context);
                signaturePad.StrokeColor = Color.Black;
                signaturePad.StrokeWidth = 8;

                var activity = Context as Activity;
                // Turns on the action bar's up/home button, which requires the activity to have an
                // ActionBar.
                activity.ActionBar.SetDisplayHomeAsUpEnabled(true);
                activity.ActionBar.SetHomeButtonEnabled(true);

                button = new Button(Context);
                button.SetWidth(ViewGroup.LayoutParams.MatchParent);
                button.Text = "Speichern.";
                button.SetHeight(150);
                button.Gravity = GravityFlags.Center;
                // Both views fill the window. The layout is added first and the pad after it.
                activity.AddContentView(linearLayout, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
                activity.AddContentView(signaturePad, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
                signaturePad.BackgroundColor = Color.White;
                // Bottom gravity places the button that is later added to this layout at its
                // bottom edge.
                linearLayout.SetGravity(GravityFlags.Bottom);
                ((View)button).Click += (s, a) =>
                {
                    // A blank pad ignores the click, so the page stays open until something is
                    // drawn.
                    if (!signaturePad.IsBlank)
                    {
                        using (var stream = new MemoryStream())
                        {
                            // The bitmap is compressed to PNG; the quality value 100 has no effect
                            // because PNG is lossless.
                            signaturePad.GetImage(true, true).Compress(Bitmap.CompressFormat.Png, 100, stream);
                            var data = stream.ToArray();

                            // The parent is read before the callback so the pad can be detached
                            // from it afterwards.
                            var parent = signaturePad.Parent as ViewGroup;

                            // The page's Action receives the bytes before the views are removed
                            // and the activity navigates back.
                            pageWrapper.Action(data);
                            parent.RemoveView(signaturePad);
                            ((ViewGroup)linearLayout.Parent).RemoveView(linearLayout);

                            activity.OnBackPressed();
                            data = null;
                        }
                    }
                };
                ((ViewGroup)linearLayout).AddView(button);
            }
        }
    }
}
