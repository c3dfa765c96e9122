// Stand-in for Android.Views: a view tree (ids, parents, children, layout params, visibility,
// click), the activity window (content, flags, status bar colour) and the window manager.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1,
        Center = 17, Start = 8388611, End = 8388613, FillHorizontal = 7, FillVertical = 112, Fill = 119
    }

    public class View : Java.Lang.Object
    {
        bool focused;

        public View(Context context) { Context = context; }

        public Context Context { get; }
        public int Id { get; set; } = -1;
        public IViewParent Parent { get; internal set; }
        public ViewStates Visibility { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public Android.Graphics.Drawables.Drawable Background { get; set; }
        public float Elevation { get; set; }
        public bool Enabled { get; set; } = true;
        public bool SaveEnabled { get; set; } = true;
        public object Tag { get; set; }
        public int MinimumWidth { get; private set; }
        public int MinimumHeight { get; private set; }
        public bool VerticalScrollBarEnabled { get; set; } = true;
        public bool HorizontalScrollBarEnabled { get; set; } = true;
        public Android.Animation.StateListAnimator StateListAnimator { get; set; }
        public float ScaleX { get; set; } = 1;
        public float ScaleY { get; set; } = 1;
        public float TranslationX { get; set; }
        public float TranslationY { get; set; }
        public float TranslationZ { get; set; }
        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }
        public int Width => Right - Left;
        public int Height => Bottom - Top;
        public bool IsFocused => focused;

        public event EventHandler Click;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public event EventHandler<LayoutChangeEventArgs> LayoutChange;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<CreateContextMenuEventArgs> ContextMenuCreated;

        public virtual void SetBackgroundColor(Android.Graphics.Color color) => Background = new Android.Graphics.Drawables.ColorDrawable(color);
        public void SetBackground(Android.Graphics.Drawables.Drawable background) => Background = background;
        public void SetMinimumWidth(int minWidth) => MinimumWidth = minWidth;
        public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;

        /// <summary>A tap on the view, as the touch screen delivers it.</summary>
        public virtual bool PerformClick()
        {
            // A disabled view ignores the click here; Android's performClick calls the listener
            // whether or not the view is enabled.
            if (Click == null || !Enabled)
                return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        /// <summary>A long press: raises ContextMenuCreated with a menu, and returns the items put in it.</summary>
        public IList<IMenuItem> PerformLongClick()
        {
            var menu = new ContextMenu();
            ContextMenuCreated?.Invoke(this, new CreateContextMenuEventArgs(menu));
            return menu.Items;
        }

        public bool DispatchTouchEvent(MotionEvent e)
        {
            var args = new TouchEventArgs(e);
            // Only this view's Touch handlers are raised here; children and click handling get
            // nothing, unlike Android's dispatch.
            Touch?.Invoke(this, args);
            return args.Handled;
        }

        public bool RequestFocus()
        {
            // Always succeeds here and leaves any other focused view focused; Android returns
            // false for a view that cannot take focus and takes focus from the view that had it.
            if (!focused)
            {
                focused = true;
                FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            }
            return true;
        }

        public void ClearFocus()
        {
            if (focused)
            {
                focused = false;
                FocusChange?.Invoke(this, new FocusChangeEventArgs(false));
            }
        }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        protected int SuggestedMinimumWidth => MinimumWidth;
        protected int SuggestedMinimumHeight => MinimumHeight;
        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }
        public Android.Content.Res.Resources Resources => Context.Resources;
        public Display Display => new Display();

        /// <summary>The size a view takes: the spec's size when exact, at most the spec's size when bounded, else its own.</summary>
        public static int ResolveSize(int size, int measureSpec)
        {
            int specSize = MeasureSpec.GetSize(measureSpec);
            return MeasureSpec.GetMode(measureSpec) switch
            {
                MeasureSpecMode.Exactly => specSize,
                MeasureSpecMode.AtMost => Math.Min(size, specSize),
                _ => size
            };
        }

        public static class MeasureSpec
        {
            const int ModeMask = unchecked((int)0xC0000000);
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int)mode & ModeMask);
            public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;
            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);
        }

        public void Layout(int l, int t, int r, int b)
        {
            int ol = Left, ot = Top, or = Right, ob = Bottom;
            var changed = l != ol || t != ot || r != or || b != ob;
            Left = l; Top = t; Right = r; Bottom = b;
            OnLayout(changed, l, t, r, b);
            LayoutChange?.Invoke(this, new LayoutChangeEventArgs(l, t, r, b, ol, ot, or, ob));
        }

        public virtual View FindViewById(int id) => Id == id ? this : null;
        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        /// <summary>
        /// The default does nothing here, so MeasuredWidth and MeasuredHeight stay 0 unless a
        /// subclass sets them; Android's default sets them from the suggested minimum size and the
        /// specs.
        /// </summary>
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { }
        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }
        protected virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
        internal void Attached() => OnAttachedToWindow();
        internal void Detached() => OnDetachedFromWindow();

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }

        public class LayoutChangeEventArgs : EventArgs
        {
            public LayoutChangeEventArgs(int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
            {
                Left = left; Top = top; Right = right; Bottom = bottom; OldLeft = oldLeft; OldTop = oldTop; OldRight = oldRight; OldBottom = oldBottom;
            }
            public int Left { get; } public int Top { get; } public int Right { get; } public int Bottom { get; }
            public int OldLeft { get; } public int OldTop { get; } public int OldRight { get; } public int OldBottom { get; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(MotionEvent e) { Event = e; }
            public MotionEvent Event { get; }
            public bool Handled { get; set; }
        }

        public class CreateContextMenuEventArgs : EventArgs
        {
            public CreateContextMenuEventArgs(IContextMenu menu) { Menu = menu; }
            public IContextMenu Menu { get; }
        }
    }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

    public sealed class MotionEvent : Java.Lang.Object
    {
        public MotionEvent(MotionEventActions action, float x, float y) { Action = action; X = x; Y = y; }
        public MotionEventActions Action { get; }
        public float X { get; }
        public float Y { get; }
        public float GetX() => X;
        public float GetY() => Y;
    }

    public interface IMenuItemOnMenuItemClickListener
    {
        bool OnMenuItemClick(IMenuItem item);
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        int GroupId { get; }
        Java.Lang.ICharSequence TitleFormatted { get; }
        IMenuItem SetOnMenuItemClickListener(IMenuItemOnMenuItemClickListener menuItemClickListener);
        /// <summary>The user picks the item.</summary>
        bool PerformClick();
    }

    public interface IMenu
    {
        IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title);
        IMenuItem Add(int groupId, int itemId, int order, string title);
        int Size();
        IMenuItem GetItem(int index);
    }

    public interface IContextMenu : IMenu
    {
        IContextMenu SetHeaderTitle(Java.Lang.ICharSequence title);
        IContextMenu SetHeaderTitle(string title);
    }

    sealed class ContextMenu : Java.Lang.Object, IContextMenu
    {
        public readonly List<IMenuItem> Items = new List<IMenuItem>();
        public string HeaderTitle;

        public IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title) => Add(groupId, itemId, order, title?.ToString());
        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItem(groupId, itemId, new Java.Lang.String(title));
            Items.Add(item);
            return item;
        }
        public int Size() => Items.Count;
        public IMenuItem GetItem(int index) => Items[index];
        public IContextMenu SetHeaderTitle(Java.Lang.ICharSequence title) { HeaderTitle = title?.ToString(); return this; }
        public IContextMenu SetHeaderTitle(string title) { HeaderTitle = title; return this; }

        sealed class MenuItem : Java.Lang.Object, IMenuItem
        {
            IMenuItemOnMenuItemClickListener listener;
            public MenuItem(int groupId, int itemId, Java.Lang.ICharSequence title) { GroupId = groupId; ItemId = itemId; TitleFormatted = title; }
            public int ItemId { get; }
            public int GroupId { get; }
            public Java.Lang.ICharSequence TitleFormatted { get; }
            public IMenuItem SetOnMenuItemClickListener(IMenuItemOnMenuItemClickListener l) { listener = l; return this; }
            public bool PerformClick() => listener?.OnMenuItemClick(this) ?? false;
            public override string ToString() => TitleFormatted?.ToString();
        }
    }

    public interface IViewParent { }

    public class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public int ChildCount => children.Count;
        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public virtual void AddView(View child) => AddView(child, child.LayoutParameters);

        public virtual void AddView(View child, LayoutParams @params)
        {
            if (child.Parent != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.LayoutParameters = @params ?? child.LayoutParameters ?? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            child.Parent = this;
            children.Add(child);
            // OnAttachedToWindow runs as soon as the child is added, even when this group is in no
            // window, and only for the child itself, not its descendants; Android runs it down the
            // subtree only once the hierarchy is attached.
            child.Attached();
        }

        public virtual void RemoveView(View child)
        {
            if (children.Remove(child))
            {
                child.Parent = null;
                child.Detached();
            }
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in children.ToArray())
                RemoveView(child);
        }

        public override View FindViewById(int id) =>
            base.FindViewById(id) ?? children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 0x80,
        Fullscreen = 0x400,
        ForceNotFullscreen = 0x800,
        LayoutInScreen = 0x100,
        LayoutInsetDecor = 0x10000,
        LayoutNoLimits = 0x200,
        Secure = 0x2000,
        TranslucentStatus = 0x4000000,
        DrawsSystemBarBackgrounds = int.MinValue
    }

    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0, StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4,
        AdjustUnspecified = 0, AdjustResize = 16, AdjustPan = 32, AdjustNothing = 48
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public WindowManagerFlags Flags { get; set; }
        public SoftInput SoftInputMode { get; set; }
    }

    public class Window : Java.Lang.Object
    {
        internal Window(Context context)
        {
            var decor = new Android.Widget.FrameLayout(context);
            Content = new Android.Widget.FrameLayout(context) { Id = Android.Resource.Id.Content };
            decor.AddView(Content);
            DecorView = decor;
        }

        public View DecorView { get; }
        internal ViewGroup Content { get; }
        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();
        public Android.Graphics.Color StatusBarColor { get; set; } = Android.Graphics.Color.Black;

        public void SetStatusBarColor(Android.Graphics.Color color) => StatusBarColor = color;
        public void AddFlags(WindowManagerFlags flags) => Attributes.Flags |= flags;
        public void ClearFlags(WindowManagerFlags flags) => Attributes.Flags &= ~flags;
        public void SetSoftInputMode(SoftInput mode) => Attributes.SoftInputMode = mode;

        public void SetContentView(View view)
        {
            Content.RemoveAllViews();
            Content.AddView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        public void AddContentView(View view, ViewGroup.LayoutParams @params) => Content.AddView(view, @params);

        public View FindViewById(int id) => DecorView.FindViewById(id);
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
        void AddView(View view, ViewGroup.LayoutParams @params);
        void UpdateViewLayout(View view, ViewGroup.LayoutParams @params);
        void RemoveView(View view);
    }

    /// <summary>The stand-in screen: 1080 x 1920 at 480 dpi, and the views laid over all windows.</summary>
    public sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        readonly List<View> overlays = new List<View>();

        public Display DefaultDisplay { get; } = new Display();
        public IReadOnlyList<View> Overlays => overlays;

        public void AddView(View view, ViewGroup.LayoutParams @params)
        {
            // Any layout params are accepted, and adding the same view twice lists it twice here;
            // Android throws for params that are not WindowManager.LayoutParams and for a view
            // already added.
            view.LayoutParameters = @params;
            overlays.Add(view);
            view.Attached();
        }

        public void UpdateViewLayout(View view, ViewGroup.LayoutParams @params) => view.LayoutParameters = @params;

        public void RemoveView(View view)
        {
            // A view that was never added is ignored here; Android throws for it.
            if (overlays.Remove(view))
                view.Detached();
        }
    }

    public sealed class Display : Java.Lang.Object
    {
        public int DisplayId => 0;
        /// <summary>
        /// Fixed here; Android reports the screen's current rotation.
        /// </summary>
        public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;

        public void GetMetrics(DisplayMetrics outMetrics)
        {
            var screen = Android.App.Application.Context.Resources.DisplayMetrics;
            outMetrics.WidthPixels = screen.WidthPixels;
            outMetrics.HeightPixels = screen.HeightPixels;
            outMetrics.Density = screen.Density;
            outMetrics.DensityDpi = screen.DensityDpi;
            outMetrics.Xdpi = screen.Xdpi;
            outMetrics.Ydpi = screen.Ydpi;
            outMetrics.ScaledDensity = screen.Density * Android.App.Application.Context.Resources.Configuration.FontScale;
        }
    }
}

namespace Android.Views
{
    public enum SurfaceOrientation { Rotation0 = 0, Rotation90 = 1, Rotation180 = 2, Rotation270 = 3 }
    public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }

    public class Surface : Java.Lang.Object { }

    public interface ISurfaceHolderCallback
    {
        void SurfaceChanged(ISurfaceHolder holder, Android.Graphics.Format format, int width, int height);
        void SurfaceCreated(ISurfaceHolder holder);
        void SurfaceDestroyed(ISurfaceHolder holder);
    }

    public interface ISurfaceHolder
    {
        Surface Surface { get; }
        void AddCallback(ISurfaceHolderCallback callback);
        void SetFixedSize(int width, int height);
    }

    /// <summary>A view with a drawing surface; its holder tells the callbacks when the surface is made and when its size is fixed.</summary>
    public class SurfaceView : View
    {
        public SurfaceView(Context context) : base(context) { Holder = new SurfaceHolder(); }

        public ISurfaceHolder Holder { get; }

        /// <summary>
        /// Only SurfaceCreated follows attach here; SurfaceChanged comes only from SetFixedSize,
        /// and SurfaceDestroyed is never raised, whereas Android reports a size after creation and
        /// destroys the surface when the view leaves the window.
        /// </summary>
        protected override void OnAttachedToWindow() => ((SurfaceHolder)Holder).Created();

        sealed class SurfaceHolder : ISurfaceHolder
        {
            readonly List<ISurfaceHolderCallback> callbacks = new List<ISurfaceHolderCallback>();

            public Surface Surface { get; } = new Surface();

            public void AddCallback(ISurfaceHolderCallback callback) => callbacks.Add(callback);

            public void SetFixedSize(int width, int height)
            {
                foreach (var callback in callbacks.ToList())
                    callback.SurfaceChanged(this, Android.Graphics.Format.Rgb565, width, height);
            }

            internal void Created()
            {
                foreach (var callback in callbacks.ToList())
                    callback.SurfaceCreated(this);
            }
        }
    }
}
