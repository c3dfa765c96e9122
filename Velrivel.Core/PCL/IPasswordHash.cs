/*
 * Contract for a platform service that hashes a text.
 */
namespace Velrivel.Core.PCL
{
    public interface IPasswordHash
    {
        string PasswordHash(string ToHash);
    }
}
