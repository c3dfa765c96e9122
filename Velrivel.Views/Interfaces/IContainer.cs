/*
 * Container icon operations keyed by an integer appid: setting an icon with an Action callback,
 * checking whether one exists, getting MAUI image sources, and resetting.
 */
using System;
namespace Velrivel.Views.Interfaces
{
    public interface IContainer
    {
        void SetContainerIcon(int appid, Action action);
        void SetContainerIcon(int appid, string name, Action action);
        Microsoft.Maui.Controls.ImageSource GetAppIcon();
        Microsoft.Maui.Controls.ImageSource GetIconFile(int appid);
        bool HasContainerIcon(int appid);
        void ResetContainerIcon();
        bool CheckIfIconExist(int appid);
    }
}
