/*
 * Captures a handwritten signature on top of MediaPickerActivity.Instance and hands it back as PNG
 * bytes inside a media element. GetBaseSignature adds a full-size signature pad and a layout
 * holding a save button as extra content views. The save handler ignores a blank pad. Otherwise it
 * encodes the drawing, passes an Element named "form_signature" to the callback, navigates back
 * and removes both views. GetSignature simply forwards form models.
 */
using System;
using System.IO;
using Velrivel.AppLogic.Objects;
using Android.Widget;
using Android.Views;
using Xamarin.Controls;
using Velrivel.Views.Interfaces;
using Android.Graphics;
using Velrivel.Droid.Implementations.CustomActivities;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Models.Content;
using Velrivel.Views;
using Velrivel.Models;
using Element = Velrivel.AppLogic.Objects.Element;
using Color = Android.Graphics.Color;
using Button = Android.Widget.Button;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.App.Droid.Implementations.ISignatureImpl))]
namespace Velrivel.App.Droid.Implementations
{
    public class ISignatureImpl : ISignature
    {

        
        public void GetBaseSignature(BaseModel model, Action<Element> element)
        {
            var activity = MediaPickerActivity.Instance;
            // The views are built with the application context rather than the activity they are
            // added to.
            var context = Android.App.Application.Context.ApplicationContext; // Hier wird Context bekommen.

            var signature = new SignaturePadView(context)
            {
            };
            signature.SetBackgroundColor(Color.White);

            signature.StrokeColor = Android.Graphics.Color.Black;
            signature.StrokeWidth = 4;
           
            Android.Widget.LinearLayout ButtonLayout = new Android.Widget.LinearLayout(context);
            ButtonLayout.SetGravity(GravityFlags.Top);
            // Hides the action bar's up and home affordances while the pad is showing; nothing
            // here turns them back on.
            activity.ActionBar.SetDisplayHomeAsUpEnabled(false);
            activity.ActionBar.SetHomeButtonEnabled(false);

            Button button = new Button(context);


            button.Text = model.Translation["generic_save"];
            button.SetHeight(100);
            button.SetWidth(-1);
            button.Gravity = GravityFlags.Right;

            button.Click += (sender, ez) =>
            {
                // Tapping save on an empty pad does nothing, and both views stay in place.
                if (!signature.IsBlank)
                {
                    byte[] bitmapData;
                    using (var stream = new MemoryStream())
                    {
                        var img = signature.GetImage();
                        // PNG is lossless, so Android ignores the quality argument of 0.
                        img.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 0, stream);

                        bitmapData = stream.ToArray();

                        Element data = new AppLogic.Objects.Element(ElementType.Media, "form_signature", "form_signature", string.Empty);
                        data.Data = bitmapData;
                        // The callback gets the data first; then back navigation and view removal
                        // follow in that order.
                        element.Invoke(data);
                        activity.OnBackPressed();

                        // Parents are looked up at click time because AddContentView placed both
                        // views into a container owned by the activity.
                        ViewGroup viewgroup = (ViewGroup)signature.Parent;
                        ViewGroup viewgroup1 = (ViewGroup)ButtonLayout.Parent;
                        viewgroup.RemoveView(signature);
                        viewgroup1.RemoveView(ButtonLayout);

                    }
                }
            };

            ButtonLayout.AddView(button);

            // Both views fill the activity, and the button layout is added last so it sits on top
            // of the pad, with its button at the top.
            activity.AddContentView(signature, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            activity.AddContentView(ButtonLayout, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));

           
        }

        public void GetSignature(FormModel model, Action<Element> element)
        {
            this.GetBaseSignature(model, element);
        }
    }
}
