using Velrivel.Core.PCL;
using Xamarin.Forms;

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
