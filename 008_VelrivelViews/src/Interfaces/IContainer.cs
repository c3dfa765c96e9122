using System;
namespace Velrivel.Views.Interfaces
{
    public interface IContainer
    {
        void SetContainerIcon(int appid, Action action);
        void ResetContainerIcon();
        bool CheckIfIconExist(int appid);
    }
}
