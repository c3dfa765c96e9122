namespace Velrivel.Views
{
    public interface IOnBoarding
    {
        /// <summary>
        /// Loads the configuration page content
        /// </summary>
        void LoadData();

        /// <summary>
        /// Calculates if the continue button must be enabled or disabled
        /// depending on the section user preferences.
        /// </summary>
        /// <returns>True or False depending on the evaluation.</returns>
        bool CanContinue();

        /// <summary>
        /// Returns the onboarding message depending on the type of onboarding.
        /// </summary>
        /// <returns>The status message.</returns>
        string GetStatusMessage();
    }

    /// <summary>
    /// Enumerates the onboarding types that are supported.
    /// </summary>
    public enum OnBoardingType
    {
        Intro,
        End,
        Branch,
        Push,
        InterestCategories,
        Language
    }
}
