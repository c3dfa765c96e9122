/*
 * Contract for enabling push, checking whether it is enabled, opening push settings, and clearing
 * push and badge.
 */
namespace Velrivel.Views.Interfaces
{
  public interface IPush
  {
    void EnablePush();
    bool IsPushEnabled();
    void OpenPushSettings();
    void ClearPushAndBadge();
  }
}
