/*
 * Contract for text lookup by id and for keeping the chosen language code.
 */
namespace Velrivel.Core.PCL
{
    public interface ILocalization
    {
        string GetString(string Id);

        void SaveLanguageCode(string languageCode);

        string GetSavedLanguageCode();

        void SetSavedLanguageCode(string languageCode);
    }
}
