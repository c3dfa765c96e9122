/*
 * Keeps a list of Account objects per service id as one JSON array in MAUI SecureStorage, keyed by
 * the service id. SaveAsync reads the list, replaces any entry with the same Username and writes
 * it back. FindAccountsForServiceAsync yields an empty list when nothing readable is stored.
 * MigrateAllAccountsAsync merges accounts from another store once, guarded by a stored flag.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Xamarin.Auth
{
    public class SecureStorageAccountStore
    {
        public static async Task SaveAsync(Account account, string serviceId)
        {
            var accounts = await FindAccountsForServiceAsync(serviceId);
            // Removing by Username before adding keeps one account per user name, with the new one
            // last.
            accounts.RemoveAll(a => a.Username == account.Username);
            accounts.Add(account);
            var serializedJson = JsonConvert.SerializeObject(accounts);
            await SecureStorage.SetAsync(serviceId, serializedJson);
        }

        public static async Task<List<Account>> FindAccountsForServiceAsync(string serviceId)
        {
            var serializedJson = await SecureStorage.GetAsync(serviceId);
            List<Account> accounts;
            try
            {
                // A missing key gives null, which DeserializeObject rejects with an exception.
                // Both absent and unparsable data therefore end up as an empty list.
                accounts = JsonConvert.DeserializeObject<List<Account>>(serializedJson);
            }
            catch
            {
                accounts = new List<Account>();
            }
            return accounts;
        }

        public static async Task MigrateAllAccountsAsync(string serviceId,
                                                         IEnumerable<Account> accountStoreAccounts)
        {
            var migrated = await SecureStorage.GetAsync("XamarinAuthAccountStoreMigrated");
            if (migrated == "1")
                return;

            // The flag is set before merging and is one key for all service ids. After the first
            // call, no later call merges, whatever serviceId it passes.
            await SecureStorage.SetAsync("XamarinAuthAccountStoreMigrated", "1");

            var accounts = await FindAccountsForServiceAsync(serviceId);

            foreach (var account in accountStoreAccounts)
            {
                // Stored entries win. An incoming account is added only when no stored account has
                // its Username.
                if (!accounts.Any(a => a.Username == account.Username))
                {
                    accounts.Add(account);
                }
            }

            var serializedJson = JsonConvert.SerializeObject(accounts);
            await SecureStorage.SetAsync(serviceId, serializedJson);
        }
    }
}
