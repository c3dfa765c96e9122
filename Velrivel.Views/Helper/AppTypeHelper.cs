/*
 * Read-only flags for the app variant: two read named boolean settings from the app logic, one
 * compares the configured app type with 1000, and one delegates.
 */
using Velrivel.AppLogic.Base;

namespace Velrivel.Views.Helper
{
    public static class AppTypeHelper
    {
        public static bool IsBrugklasApp => App.Logic.GetBoolValue("IsBrugklasInApp");

        public static bool IsOpenDagApp => App.Logic.GetBoolValue("IsOpendagInApp");

        public static bool IsBasisschoolApp => (int)App.I.Config.AppType == 1000;

        public static bool IsParentComApp => App.Logic.IsParentComApp();
    }
}
