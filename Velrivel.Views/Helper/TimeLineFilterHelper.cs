/*
 * Keeps the IDs of hidden timeline sections as one semicolon-joined string in LocalData, and
 * raises FilterUpdated whenever that list is replaced.
 */
namespace Velrivel.Views.Helper;

using AppLogic.Base;
using static Velrivel.AppLogic.Base.App;

public static class TimeLineFilterHelper
{
    public const string TimeLineDisabledFiltersKey = "TimeLineDisabledFiltersKey";

    public static event EventHandler? FilterUpdated;

    /// <summary>
    /// With nothing stored, splitting the empty default gives one empty entry rather than an empty
    /// sequence.
    /// </summary>
    public static IEnumerable<string> GetDisabledSectionsIds() =>
        App.LocalData.GetString(TimeLineDisabledFiltersKey, string.Empty).Split(';');

    public static void UpdateDisabledSectionsIds(IEnumerable<string> sectionIds)
    {
        App.LocalData.SetString(TimeLineDisabledFiltersKey, string.Join(";", sectionIds));
        // Listeners get a null sender and null event args, so they must re-read the IDs through
        // GetDisabledSectionsIds.
        FilterUpdated?.Invoke(null, null);
    }
}
