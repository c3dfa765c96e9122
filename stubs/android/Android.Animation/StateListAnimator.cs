// Stand-in for Android.Animation.StateListAnimator: the animator a view runs on state changes (none run here).
namespace Android.Animation
{
    public class StateListAnimator : Java.Lang.Object { }
}
