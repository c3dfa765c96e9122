/*
 * Contract for enabling, checking, configuring and clearing push notifications and the badge.
 */
using System.Threading.Tasks;

namespace Velrivel.Views.Interfaces;

public interface IPushService
{
    void EnablePush();

    Task<bool> IsPushEnabled();

    void OpenPushSettings();
    void ClearPushAndBadge();
}
