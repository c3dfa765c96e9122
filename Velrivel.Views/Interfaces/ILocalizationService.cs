/*
 * Contract for switching the user interface culture by its culture name.
 */
namespace Velrivel.Views.Interfaces;

public interface ILocalizationService
{
    void SetCulture(string UICulture);
}
