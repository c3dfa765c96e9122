// Stand-in for Android.Widget: text views, edit texts, buttons, images, switches and the layouts
// the code creates, and Toast, which prints its text (AndroidHost.Out) when shown.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Velrivel.AndroidStandIn;

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        Toast(Context context, string text, ToastLength duration) { Context = context; Text = text; Duration = duration; }

        public Context Context { get; }
        public string Text { get; private set; }
        public ToastLength Duration { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context, text, duration);
        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, ToastLength duration) => new Toast(context, text?.ToString(), duration);
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context, context.Resources.GetString(resId), duration);

        public void SetText(string text) => Text = text;
        public virtual void Show() => AndroidHost.ShowToast(Text);
        /// <summary>
        /// Cancel does nothing here; in Android it hides the toast or keeps it from showing.
        /// </summary>
        public virtual void Cancel() { }
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context) { Background = new Drawable(); }

        public virtual string Text { get; set; } = "";
        public string Hint { get; set; }
        public Color CurrentTextColor { get; private set; } = Color.Black;
        public Android.Content.Res.ColorStateList HintTextColors { get; private set; }
        public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;
        public Android.Text.TextUtils.TruncateAt Ellipsize { get; set; }
        public int MaxLines { get; private set; } = int.MaxValue;
        public bool AllCaps { get; private set; }
        public float TextSize { get; set; } = 14;

        public void SetText(string text) => Text = text ?? "";
        public void SetTextColor(Color color) => CurrentTextColor = color;
        public void SetHintTextColor(Color color) => HintTextColors = Android.Content.Res.ColorStateList.ValueOf(color);
        public void SetHintTextColor(Android.Content.Res.ColorStateList colors) => HintTextColors = colors;
        public void SetMaxLines(int maxLines) => MaxLines = maxLines;
        public void SetAllCaps(bool allCaps) => AllCaps = allCaps;
        /// <summary>
        /// These set layout params in this stub; Android's TextView setWidth and setHeight fix the
        /// view's minimum and maximum size instead.
        /// </summary>
        public void SetWidth(int pixels) => LayoutParameters = new ViewGroup.LayoutParams(pixels, LayoutParameters?.Height ?? ViewGroup.LayoutParams.WrapContent);
        public void SetHeight(int pixels) => LayoutParameters = new ViewGroup.LayoutParams(LayoutParameters?.Width ?? ViewGroup.LayoutParams.WrapContent, pixels);
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public abstract class CompoundButton : Button
    {
        bool isChecked;

        protected CompoundButton(Context context) : base(context) { }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            // A disabled button does not toggle here; Android's CompoundButton toggles in
            // PerformClick whatever its enabled state.
            if (Enabled)
                Toggle();
            return base.PerformClick() || Enabled;
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
        public Drawable ThumbDrawable { get; set; } = new Drawable();
        public Drawable TrackDrawable { get; set; } = new Drawable();
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public Drawable Drawable { get; private set; }
        public ColorFilter ColorFilter { get; private set; }

        public void SetImageDrawable(Drawable drawable) => Drawable = drawable;
        public void SetImageBitmap(Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable(bm);
        public void SetColorFilter(ColorFilter cf) => ColorFilter = cf;
        public void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);
        public void ClearColorFilter() => ColorFilter = null;
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public Orientation Orientation { get; set; }
        public GravityFlags Gravity { get; private set; }
        public void SetGravity(GravityFlags gravity) => Gravity = gravity;
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public GravityFlags Gravity { get; private set; }
        public void SetGravity(GravityFlags gravity) => Gravity = gravity;
    }

    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public string Title { get; set; }
        public string Subtitle { get; set; }
    }
}
