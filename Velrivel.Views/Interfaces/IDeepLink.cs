namespace Velrivel.Views.Interfaces
{
    /// <summary>
    /// The application that opens a section, or its detail page, from a deep link.
    /// </summary>
    public interface IDeepLink
    {
        void OpenDeepLink(string sectionId, string pageParameter = "");
    }
}
