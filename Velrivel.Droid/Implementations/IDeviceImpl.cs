/*
 * Android implementations of the app's device services, each registered for dependency lookup by
 * the assembly attributes below: store rating, biometric sign-in with a device-credential
 * fallback, logging, opening URIs, device details, image tinting, media picking and editing,
 * launching other apps and creating calendar events. The asynchronous methods hand back
 * TaskCompletionSource tasks that complete later from Android callbacks or activity results.
 * KeyguardUnlock keeps its pending task in the static KeyguardUnlockTask so that activity-result
 * handling can complete it. The picker methods store their callbacks in the MediaData singleton
 * before starting the picker or camera activity, which reads them from there.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Hardware.Biometrics;
using Android.Hardware.Display;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Velrivel.AppLogic.Base;
using Velrivel.Droid;
using Velrivel.Droid.Helpers;
using Velrivel.Droid.Implementations.CustomActivities;
using Velrivel.Views.Helper.Enums;
using Velrivel.Views.Interfaces;
using Java.Lang;
using Java.Security;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using static Android.Content.Res.Resources;
using KeyguardManager = Android.App.KeyguardManager;
using Application = Android.App.Application;
using BiometricResult = Velrivel.Views.Interfaces.BiometricResult;
using IDeviceInfo = Velrivel.Views.Interfaces.IDeviceInfo;
using IMediaPicker = Velrivel.Views.Interfaces.IMediaPicker;
using Paint = Android.Graphics.Paint;
using Settings = Android.Provider.Settings;

[assembly: Dependency(typeof(Velrivel.App.Droid.Implementations.IDeviceImpl))]
[assembly: Dependency(typeof(Velrivel.App.Droid.Implementations.IDeviceInfoImpl))]
[assembly: Dependency(typeof(Velrivel.App.Droid.Implementations.IGraphicsImpl))]
[assembly: Dependency(typeof(Velrivel.App.Droid.Implementations.IMediaPickerImpl))]
[assembly: Dependency(typeof(Velrivel.App.Droid.Implementations.OpenOtherAppImplementation))]
namespace Velrivel.App.Droid.Implementations
{
	public class IDeviceImpl : IDevice
	{
        /// <summary>
        /// Static and shared by every instance, so only one credential confirmation can be pending
        /// at a time; each KeyguardUnlock call replaces it.
        /// </summary>
        public static TaskCompletionSource<bool> KeyguardUnlockTask;
        public void AskForRating()
		{
			// The market scheme needs an installed store app; without one StartActivity throws
			// ActivityNotFoundException and the catch below opens the same listing over the web
			// instead.
			Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=" + Application.Context.PackageName);
			Intent myAppLinkToMarket = new Intent(Intent.ActionView, uri);
			try
			{
				var ctx = ContainerActivity.Instance;
				ctx.StartActivity(myAppLinkToMarket);
			}
			catch (ActivityNotFoundException)
			{
				// The application context is not an activity, so NewTask is required to start an
				// activity from it.
				Application.Context.StartActivity(new Intent(
					Intent.ActionView, Android.Net.Uri.Parse("http://play.google.com/store/apps/details?id="
					+ Application.Context.PackageName)).SetFlags(ActivityFlags.NewTask));
			}
		}

		/// <summary>
		/// Success comes from a biometric match or a confirmed device-credential fallback. Failure
		/// comes from the negative button, a user cancel, or a failed fallback, including devices
		/// without a secure lock screen. Single rejected attempts do not complete the task, because
		/// OnAuthenticationFailed is not overridden and the prompt stays open.
		/// </summary>
		public Task<BiometricResult> AuthenticateBiometrics(string message = "Dit is nodig om te authenticatie te gebruiken.")
		{
            TaskCompletionSource<BiometricResult> tcs = new TaskCompletionSource<BiometricResult>();
            BiometricPrompt.Builder builder =
					new BiometricPrompt.Builder(Application.Context);
			builder.SetTitle("Offline gegevens inzien");
			builder.SetDescription(message);
			builder.SetNegativeButton("Annuleren", Application.Context.MainExecutor, new dialogListener(() =>
			{
				tcs.SetResult(BiometricResult.Failed);
			}));

			var biometricPrompt = builder.Build();

			// The CancellationSignal is not kept anywhere, so callers cannot dismiss the prompt
			// from code.
			biometricPrompt.Authenticate(new Android.OS.CancellationSignal(), Application.Context.MainExecutor,
				new BiometricCallback(() =>
				{
					tcs.SetResult(BiometricResult.Successful);
				}, () =>
				{
					tcs.SetResult(BiometricResult.Failed);
				}, () => KeyguardUnlock("Offline gegevens inzien", message).ContinueWith((t) =>
				{
					tcs.SetResult(t.Result ? BiometricResult.Successful : BiometricResult.Failed);
				})));
            return tcs.Task;
		}

		/// <summary>
		/// The explicit interface member always uses the default prompt message.
		/// </summary>
		Task<BiometricResult> IDevice.AuthenticateBiometrics() => AuthenticateBiometrics();
        public Task<bool> KeyguardUnlock(string title, string description)
		{
			TaskCompletionSource<bool> t = new TaskCompletionSource<bool>();
			var km = (KeyguardManager)Application.Context.GetSystemService(Application.KeyguardService);
			// Without a secure lock screen there is no credential to confirm, so the task returns
			// false at once and shows no UI.
			if (!km.IsKeyguardSecure)
			{ 
				t.SetResult(false);
				return t.Task;
			}
			var intent = km.CreateConfirmDeviceCredentialIntent(title, description);
			
			// Request code 167 marks this confirmation when its result comes back to the activity.
			// The returned task completes only through KeyguardUnlockTask.
			RequestPermissionsHelper.Activity.StartActivityForResult(intent, 167);
			KeyguardUnlockTask = t;
			return t.Task;
		}

        /// <summary>
        /// Wraps a managed Action in a Java listener, because BiometricPrompt.Builder expects an
        /// IDialogInterfaceOnClickListener for its negative button.
        /// </summary>
        class dialogListener : Java.Lang.Object, IDialogInterfaceOnClickListener
        {
            readonly Action onClick;

            public dialogListener(Action onClick)
            {
                this.onClick = onClick;
            }

            public void OnClick(IDialogInterface dialog, int which)
            {
                onClick();
            }
        }

        class BiometricCallback : BiometricPrompt.AuthenticationCallback
        {
            readonly Action onSuccess;
            readonly Action onFail;
            Action fallback;

            public BiometricCallback(Action onSuccess, Action onFail, Action fallback)
            {
                this.onSuccess = onSuccess;
                this.onFail = onFail;
				this.fallback = fallback;
            }

            public override void OnAuthenticationSucceeded(BiometricPrompt.AuthenticationResult result)
            {
                onSuccess();
            }

			/// <summary>
			/// A user cancel counts as failure. Any other error code, such as no enrolled
			/// biometrics or a lockout, goes to the fallback, which in AuthenticateBiometrics is
			/// the device-credential screen.
			/// </summary>
			public override void OnAuthenticationError([GeneratedEnum] BiometricErrorCode errorCode, ICharSequence errString)
			{
				if(errorCode == BiometricErrorCode.UserCanceled)
                {
					onFail();
					return;
				}
				fallback();
			}
        }

        public void Log(string message)
        {
			// Writes at info level under the fixed tag "VELRIVEL", so logcat can be filtered by
			// that tag.
			Android.Util.Log.Info("VELRIVEL",message);
        }

        public void OpenUriNative(string uri)
        {
            // Nothing catches ActivityNotFoundException here, so a URI that no installed app can
            // handle makes StartActivity throw to the caller.
            var intent = new Intent(Intent.ActionView);
            intent.SetData(Android.Net.Uri.Parse(uri));
            RequestPermissionsHelper.Activity.StartActivity(intent);
        }
    }

	public class IDeviceInfoImpl : IDeviceInfo
	{
		public string Manufacturer => Build.Manufacturer;

		public string DeviceName
		{
			get
			{
				// Reads the user-visible device name from system settings. When that name is null
				// or whitespace, the model string is used instead.
				string name = Settings.System.GetString(Application.Context.ContentResolver, "device_name");

				if (string.IsNullOrWhiteSpace(name))
					name = Model;

				return name;
			}
		}

		public string Model => Build.Model;

		public string Version => Build.VERSION.Release;

		public System.Version VersionNumber
		{
			get
			{
				// System.Version needs at least major.minor. A release of "12.1" parses to 12.1,
				// but "13" throws, and the catch returns the empty 0.0 version.
				try
				{
					return new System.Version(Version);
				}
				catch
				{
					return new System.Version();
				}
			}
		}

		public IDeviceInfoImpl()
		{

		}

		public string GetDeviceModel()
		{
			// Produces two newline-terminated lines, one for the manufacturer and one for the
			// resolved device name.
			return new System.Text.StringBuilder()
				.AppendLine("Manufacturer: " + Manufacturer)
				.AppendLine("DeviceName: " + DeviceName)
				.ToString();
		}

        public string DeviceId => Velrivel.AppLogic.Base.App.LocalData.GetStringWithoutPrefix(LocalData.DEVICEID);
        public string GetDeviceInfo()
		{

			// Builds a multi-line diagnostic text. The push token falls back to an empty string
			// and the account id to 0 when they are not stored.
			var info = "Android Build: " + Application.Context.PackageName +
				"\n\n OS Version:" + Version
				+ "\n\n Device: " + DeviceName
				+ "\n\n Device ID: " + Velrivel.AppLogic.Base.App.LocalData.GetStringWithoutPrefix(LocalData.DEVICEID)
				+ "\n\n Pushtoken: " + Velrivel.AppLogic.Base.App.LocalData.GetStringWithoutPrefix(LocalData.PUSHTOKEN,"")
				+ "\n\n UserAccountId: " + Velrivel.AppLogic.Base.App.LocalData.GetInt("singlelogin_clientid", 0);
			return info;
		}
	}

	public class IGraphicsImpl : IGraphics
	{
		public IGraphicsImpl()
		{

		}

		/// <summary>
		/// Tints an image in one color while keeping its shape. SrcIn keeps each source pixel's
		/// alpha and replaces its color, so a black icon drawn on transparency comes out as the
		/// same icon in the given color. The result is always PNG. If anything throws, for example
		/// when DecodeStream returns null for unreadable data, null is returned.
		/// </summary>
		public System.IO.Stream GetColoredImage(System.IO.Stream image, Microsoft.Maui.Graphics.Color color)
		{
            try
            {
				Context context = Android.App.Application.Context;
				var srcBmp = BitmapFactory.DecodeStream(image);
				Paint paint = new Paint();

				PorterDuffColorFilter filter = new PorterDuffColorFilter(color.ToAndroid(), PorterDuff.Mode.SrcIn);

				paint.SetColorFilter(filter);

				// The output bitmap copies the source's size and config, so the tinted image has
				// the same dimensions.
				Bitmap bmOut = Bitmap.CreateBitmap(srcBmp.Width, srcBmp.Height, srcBmp.GetConfig());

				Canvas canvas = new Canvas(bmOut);
				canvas.DrawBitmap(srcBmp, new Matrix(), paint);
				// The source bitmap is recycled once drawn, and the output is recycled after
				// compression, so both native buffers are freed before returning.
				srcBmp.Recycle();
				MemoryStream ms = new MemoryStream();
				bmOut.Compress(Bitmap.CompressFormat.Png, 100, ms);
				byte[] bitmapData = ms.ToArray();
				bmOut.Recycle();
				// A fresh MemoryStream over the bytes starts at position 0, so callers can read it
				// straight away.
				MemoryStream ims = new MemoryStream(bitmapData);
				return ims;
			}catch(System.Exception)
            {
				return null;
            }
		}
		
	}

    public class IMediaPickerImpl : IMediaPicker, Velrivel.Forms.Interfaces.IMediaPicker
    {
        /// <summary>
        /// A lazily created singleton that carries callbacks and the multi-select flag across the
        /// activity boundary. A new request overwrites the previous one's callback.
        /// </summary>
        public class MediaData
        {
            private static MediaData instance = null;
            public Action<System.IO.Stream> TakePictureAction { get; set; } = null;
            public Action<System.IO.Stream> SelectPictureAction { get; set; } = null;
            public Action<System.IO.Stream> GetBlurredPicture { get; set; } = null;
            public static MediaData I
            {
                get
                {
                    if (instance == null)
                    {
                        instance = new MediaData();
                    }
                    return instance;
                }
            }
            public bool MultiImage { get; set; } = false;
        }

        public void GetImageStreamAsync(Action<System.IO.Stream> callback, bool multiple = false)
        {

            // The callback and flag must be stored before the activity starts, because the picker
            // reads them from MediaData.
            MediaData.I.SelectPictureAction = callback;
            MediaData.I.MultiImage = multiple;
            var ctx = MediaPickerActivity.Instance;
            ctx.StartActivity(typeof(MediaPickerActivity));
        }

        public void GetImageStreamAsync(Action<System.IO.Stream> callback, int limit)
        {
            // Any limit above 1 turns on multi-select; a limit of 1 or less picks a single image.
            GetImageStreamAsync(callback, (limit > 1));
        }
        /// <summary>
        /// Decodes the bytes, rotates them by angle (90 by default) and always re-encodes as PNG,
        /// whatever the input format.
        /// </summary>
        public byte[] RotateImage(byte[] image, int angle = 90, bool rotationNeeded = false)
        {
            string deviceManufacturer = Build.Manufacturer.ToLower();
            Bitmap srcBmp = BitmapFactory.DecodeByteArray(image, 0, image.Length);
            srcBmp = Rotate(angle, srcBmp);
            MemoryStream ms = new MemoryStream();
            srcBmp.Compress(Bitmap.CompressFormat.Png, 100, ms);
            byte[] bitmapData = ms.ToArray();
            return bitmapData;
        }

        public Bitmap Rotate(int angle, Bitmap bitmapSrc)
        {
            Matrix matrix = new Matrix();
            // A positive angle rotates clockwise, and CreateBitmap sizes the output to fit the
            // rotation, so turning a 400x300 image by 90 gives 300x400. Filtering is on for
            // smoother edges.
            matrix.PostRotate(angle);
            return Bitmap.CreateBitmap(bitmapSrc, 0, 0, bitmapSrc.Width,
            bitmapSrc.Height, matrix, true);
        }

        public void TakePicture(Action<System.IO.Stream> callback, bool? IsFrontCam = null)
        {

            // Only the capture callback is stored; TakePictureActivity is started using
            // MediaPickerActivity.Instance as the context.
            MediaData.I.TakePictureAction = callback;
            var ctx = MediaPickerActivity.Instance;
            ctx.StartActivity(typeof(TakePictureActivity));
        }

        public Task<System.IO.Stream> TakePictureAsync()
        {
            var t = new TaskCompletionSource<System.IO.Stream>();
            // The task completes when the capture activity invokes the stored callback with the
            // picture stream.
            TakePicture(t.SetResult, false);
            return t.Task;
        }

        public byte[] ResizeImage(byte[] image, float width, float height)
        {

            using (var ms = new MemoryStream())
            {

                Bitmap imgBitmap = BitmapFactory.DecodeByteArray(image, 0, image.Length);
                // The width and height are cast to int, so 100.9 becomes 100. The aspect ratio is
                // not preserved, and the output is JPEG at quality 100.
                Bitmap resizedBitmap = Bitmap.CreateScaledBitmap(imgBitmap, (int)width, (int)height, false);
                resizedBitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, ms);

                return ms.ToArray();

            }

        }
        void IMediaPicker.GetImageStreamAsync(Action<System.IO.Stream> callback) => GetImageStreamAsync(callback);
        void IMediaPicker.TakePicture(Action<System.IO.Stream> callback) => TakePicture(callback);
        byte[] IMediaPicker.RotateImage(byte[] image) => RotateImage(image);
        public Task<System.IO.Stream> SelectPictureAsync(bool multiple = false)
        {
            TaskCompletionSource<System.IO.Stream> t = new TaskCompletionSource<System.IO.Stream>();
            // Adapts the callback picker to a task, which completes when the picker invokes
            // SetResult.
            GetImageStreamAsync(t.SetResult, multiple);
            return t.Task;
        }

    }

    public class OpenOtherAppImplementation : IOpenAnotherApp
    {
        Context context;
        public void OpenOtherApp(string appname, int appid)
        {
            context = Application.Context;
            string appName = appname;
            // appname is treated as a package id. When the package is missing, its store page
            // opens instead and the method returns.
            if (!IsProcessInstalled(appName, context))
            {
                var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + appName));
                intent.SetFlags(ActivityFlags.NewTask);
                context.StartActivity(intent);
                return;
            }
            Intent launchIntent = context.PackageManager.GetLaunchIntentForPackage(appName);
            context.StartActivity(launchIntent);
        }
        private static bool IsProcessInstalled(string ProcessName, Context context)
        {
            try
            {
                // NameNotFoundException means the package is not installed. A non-null PackageInfo
                // counts as installed.
                var info = context.PackageManager.GetPackageInfo(ProcessName, Android.Content.PM.PackageInfoFlags.Activities);
                if (info != null)
                {
                    return true;
                }
                return false;
            }
            catch (Android.Content.PM.PackageManager.NameNotFoundException)
            {
                return false;

            }

        }

        public void AddToAgenda(string ItemTitle, string ItemDescription, DateTime? From, DateTime? To)
        {

            // Calendar.Instance uses the device's default time zone, so the DateTime fields are
            // read as local wall-clock values whatever their Kind. From must have a value, because
            // From.Value throws otherwise.
            Java.Util.Calendar calendar = Java.Util.Calendar.Instance;

            // Note that month value is 0-based. e.g., 0 for January. 
            calendar.Set(From.Value.Year, From.Value.Month - 1, From.Value.Day, From.Value.Hour, From.Value.Minute);

            long startTime = calendar.TimeInMillis;
            // An end time of 0 means "no end", because To is absent.
            long endTime = 0;

            if (To.HasValue)
            {
                Java.Util.Calendar calendarEnd = Java.Util.Calendar.Instance;

                // Note that month value is 0-based. e.g., 0 for January. 
                calendarEnd.Set(To.Value.Year, To.Value.Month - 1, To.Value.Day, To.Value.Hour, To.Value.Minute);

                endTime = calendarEnd.TimeInMillis;
            }

            // ActionEdit with the event MIME type opens the calendar app's event editor filled
            // with these extras, and the user still has to save the event.
            Intent calIntent = new Intent(Intent.ActionEdit);
            calIntent.SetType("vnd.android.cursor.item/event");
            calIntent.PutExtra("title", ItemTitle);
            calIntent.PutExtra(Intent.ExtraText, ItemDescription);
            calIntent.PutExtra("beginTime", startTime);

            if (endTime != 0)
            {
                calIntent.PutExtra("endTime", endTime);
            }


            // An event without an end date is marked all-day.
            calIntent.PutExtra("allDay", !To.HasValue);
            // The description goes in both ExtraText and "description", so editors that read
            // either key show it.
            calIntent.PutExtra("description", ItemDescription);
            calIntent.AddFlags(ActivityFlags.NewTask);

            Application.Context.StartActivity(calIntent);

        }


    }
}
