/*
 * Android IPasswordHash, registered with the dependency service, that hands all hashing to
 * Velrivel.CMSApi.Helper.PasswordHash.
 */
using Velrivel.Core.PCL;
using Microsoft.Maui.Controls;

[assembly: Dependency(typeof(Velrivel.Core.Droid.PasswordHashImplementation))]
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
