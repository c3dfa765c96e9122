using Velrivel.AppLogic.Base;

namespace Velrivel.Views.Helper
{
    /// <summary>
    /// The tester's switch (settings: DebugTester): while it is on, pages load the resources afresh
    /// instead of sharing the loaded ones, so changed templates show at once.
    /// </summary>
    public class DebugTester
    {
        const string UseDebugTesterKey = "use_debug_tester";

        public static DebugTester I { get; } = new DebugTester();

        public bool UseDebugTester
        {
            get { return App.LocalData.GetBoolWithoutPrefix(UseDebugTesterKey); }
            set { App.LocalData.SetBoolWithoutPrefix(UseDebugTesterKey, value); }
        }
    }
}
