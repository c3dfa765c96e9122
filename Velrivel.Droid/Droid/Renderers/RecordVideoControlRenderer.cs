/*
 * Renderer that, when a RecordVideoControl is first attached, asks for camera, audio and storage
 * permissions, and creates the native recorder view only after that. If the permissions are
 * granted, it sets a NativeRecordVideoControl as the native control and registers it with the
 * element. If they are refused, it leaves the page by popping the top modal page when one exists,
 * or otherwise the top page of the main navigation stack.
 */
using Android.Views;
using Velrivel.Droid.Controls;
using Velrivel.Droid.Helpers;
using Velrivel.Forms.Controls;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace Velrivel.Droid.Renderers
{
    public class RecordVideoControlRenderer : ViewRenderer<RecordVideoControl, NativeRecordVideoControl>
    {
        public RecordVideoControlRenderer(Android.Content.Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<RecordVideoControl> e)
        {
            base.OnElementChanged(e);
            // A control is created only on the first attach; later element changes keep the
            // existing one.
            if (e.NewElement != null && Control == null)
            {
                RequestPermissionsHelper.RequestPermissions(
                    new string[] { Android.Manifest.Permission.Camera, Android.Manifest.Permission.RecordAudio, Android.Manifest.Permission.WriteExternalStorage },
                    async (bool res) =>
                    {
                        if (res)
                        {
                            await Task.Delay(50);
                            // This local named Control shadows the property, and SetNativeControl
                            // then assigns the property.
                            var Control = new NativeRecordVideoControl(this.Context);
                            base.SetNativeControl(Control);
                            // Registering the recorder gives the shared element access to the
                            // native recorder.
                            e.NewElement.RegisterRecorder(Control);
                        }
                        else
                        {
                            // The pop calls are not awaited, so the callback returns before
                            // navigation finishes.
                            var navigation = Microsoft.Maui.Controls.Application.Current.MainPage.Navigation;
                            if (navigation.ModalStack.Any())
                            {
                                navigation.PopModalAsync();
                            }
                            else
                            {
                                navigation.PopAsync();
                            }

                        }
                    });

            }
        }

    }
}
