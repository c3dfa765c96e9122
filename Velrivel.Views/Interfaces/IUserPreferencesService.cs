/*
 * Key-value preference store for strings and ints. Each getter takes a fallback value, and each
 * accessor has a WithoutPrefix twin that takes the same arguments.
 */
namespace Velrivel.Views.Interfaces;

public interface IUserPreferencesService
{
    string GetString(string Key, string DefaultValue);

    void PutString(string Key, string Value);

    int GetInt(string key, int defaultValue);

    void PutInt(string key, int Value);

    string GetStringWithoutPrefix(string Key, string DefaultValue);

    void PutStringWithoutPrefix(string Key, string Value);

    int GetIntWithoutPrefix(string key, int defaultValue);

    void PutIntWithoutPrefix(string key, int Value);
}   
