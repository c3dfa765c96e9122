using Velrivel.Core.PCL;
using Microsoft.Maui.Controls;

namespace Velrivel.Core.Droid
{
    public class PasswordHashImplementation : IPasswordHash
    {
        public string PasswordHash(string ToHash)
        {
            return Velrivel.CMSApi.Helper.PasswordHash(ToHash);
        }
    }
}
