/*
 * Enumerates the ten kinds of settings entries, from branch and interest-category selection to
 * logout, onboarding and personal info.
 */
namespace Velrivel.Views
{
    public enum SettingsType
    {
        BranchSelection,
        InterestCategorySelection,
        PushMessagesOverview,
        AppShare,
        InAppLogout,
        InAppIconSelect,
        DebugTester,
        OnBoarding,
        AppManager,
        PersonalInfo
    }
}
