/*
 * Reads and writes integer and string settings through MAUI Preferences. Each plain method and its
 * WithoutPrefix twin pass the key to Preferences unchanged, so both read and write the same entry,
 * and a missing key returns the given default.
 */
using Velrivel.Views.Interfaces;

namespace Velrivel.Views.Implementations;

public class UserPreferencesService : IUserPreferencesService {
    public int GetInt(string key, int defaultValue) => Microsoft.Maui.Storage.Preferences.Get(key, defaultValue);
    public int GetIntWithoutPrefix(string key, int defaultValue) => Microsoft.Maui.Storage.Preferences.Get(key, defaultValue);

    public string GetString(string Key, string DefaultValue) => Microsoft.Maui.Storage.Preferences.Get(Key, DefaultValue);
    public string GetStringWithoutPrefix(string Key, string DefaultValue) => Microsoft.Maui.Storage.Preferences.Get(Key, DefaultValue);

    public void PutInt(string key, int Value) => Microsoft.Maui.Storage.Preferences.Set(key, Value);
    public void PutIntWithoutPrefix(string key, int Value) => Microsoft.Maui.Storage.Preferences.Set(key, Value);

    public void PutString(string Key, string Value) => Microsoft.Maui.Storage.Preferences.Set(Key, Value);
    public void PutStringWithoutPrefix(string Key, string Value) => Microsoft.Maui.Storage.Preferences.Set(Key, Value);
}
