/*
 * Contracts for platform services: the app config as object or raw text, string and int user
 * values with defaults, and SHA-512 hashing.
 */
using MobileCMS_DTO.Objects;

namespace Velrivel.Core.PCL
{
    public interface IAppConfig
    {
        AppConfig GetAppConfig();
        string GetAppConfigString();
    }

    public interface IUserData
    {
        string GetString(string Key, string DefaultValue);
        void PutString(string Key, string Value);
        int GetInt(string key, int defaultValue);
        void PutInt(string key, int Value);
    }

    public interface IHash
    {
        string HashSHA512(string toHash);
    }
}
