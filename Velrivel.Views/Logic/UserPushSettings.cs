/*
 * Maintains three semicolon-terminated id lists in App.UserSettings.PushSettings, one per
 * PushType. Each method picks its list by push type and splits it on ';'. Adding and removing
 * rebuild the string with a ';' after every entry, then persist it through
 * UserPushSettingsLoader.SetUserSettings. CreateList overwrites a list without persisting it, and
 * PushIsRegistered only reads. For example, "3;7;" splits into "3", "7" and "". Adding "9" gives
 * "3;7;9;", and removing "3" gives "7;".
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrivel.Views.Logic
{
    public class UserPushSettings
    {
        public enum PushType
        {
            Interest = 1,
            Chat = 2,
            Classboard = 3
        }

        public void AddAndRemoveToList(string category, PushType pushType, bool AddItem)
        {
            // A push type outside the three enum values leaves this empty, so nothing is read and
            // the rebuilt string is written nowhere.
            string[] allIndexes = new string[0];

            switch (pushType)
            {
                case PushType.Interest:
                    allIndexes = App.UserSettings.PushSettings.InterestCategories.Split(';');
                    break;
                case PushType.Chat:
                    allIndexes = App.UserSettings.PushSettings.ChatGroupsEnabled.Split(';');
                    break;
                case PushType.Classboard:
                    allIndexes = App.UserSettings.PushSettings.ClassboardGroupsEnabled.Split(';');
                    break;
            }

            // Adding happens only when the id is absent, so an id already in the list is not added
            // twice.
            if (!allIndexes.Contains<string>(category) & AddItem) {
                // Dropping empty entries removes the one left by the trailing ';' and the single
                // "" produced when the setting is empty.
                List<String> halfIndex = allIndexes.Where(s => s.Length > 0).ToList<string>();
                halfIndex.Add(category);
                var endIndex = "";
                foreach (var item in halfIndex)
                    endIndex = endIndex + item + ";";

                switch (pushType)
                {
                    case PushType.Interest:
                        App.UserSettings.PushSettings.InterestCategories = endIndex;
                        break;
                    case PushType.Chat:
                        App.UserSettings.PushSettings.ChatGroupsEnabled = endIndex;
                        break;
                    case PushType.Classboard:
                        App.UserSettings.PushSettings.ClassboardGroupsEnabled = endIndex;
                        break;
                }
            }
            else if (allIndexes.Contains<string>(category) && !AddItem) {
                List<String> halfIndex = allIndexes.Where(s => s.Length > 0).ToList<string>();
                // List.Remove deletes only the first match, so an id stored twice still appears
                // once afterward.
                halfIndex.Remove(category);
                var endIndex = "";
                foreach (var item in halfIndex)
                    endIndex = endIndex + item + ";";

                switch (pushType)
                {
                    case PushType.Interest:
                        App.UserSettings.PushSettings.InterestCategories = endIndex;
                        break;
                    case PushType.Chat:
                        App.UserSettings.PushSettings.ChatGroupsEnabled = endIndex;
                        break;
                    case PushType.Classboard:
                        App.UserSettings.PushSettings.ClassboardGroupsEnabled = endIndex;
                        break;
                }
            }

            // Persists even when nothing changed, for example when adding an id that is already
            // present.
            UserPushSettingsLoader.SetUserSettings();
        }

        /// <summary>
        /// Replaces whatever the list held with the single entry, so "5" gives "5;". It does not
        /// call SetUserSettings.
        /// </summary>
        public void CreateList(string category, PushType pushType)
        {
            List<String> halfIndex = new List<string>();
            halfIndex.Add(category);
            var endIndex = "";
            foreach (var item in halfIndex)
                endIndex = endIndex + item + ";";

            switch (pushType)
            {
                case PushType.Interest:
                    App.UserSettings.PushSettings.InterestCategories = endIndex;
                    break;
                case PushType.Chat:
                    App.UserSettings.PushSettings.ChatGroupsEnabled = endIndex;
                    break;
                case PushType.Classboard:
                    App.UserSettings.PushSettings.ClassboardGroupsEnabled = endIndex;
                    break;
            }
        }

        public void RemoveFromList(string category, PushType pushType)
        {
            string[] allIndexes = new string[0];

            switch (pushType)
            {
                case PushType.Interest:
                    allIndexes = App.UserSettings.PushSettings.InterestCategories.Split(';');
                    break;
                case PushType.Chat:
                    allIndexes = App.UserSettings.PushSettings.ChatGroupsEnabled.Split(';');
                    break;
                case PushType.Classboard:
                    allIndexes = App.UserSettings.PushSettings.ClassboardGroupsEnabled.Split(';');
                    break;
            }

            // Removing an id that is not in the list changes nothing, but the settings are still
            // saved below.
            if (allIndexes.Contains<string>(category))
            {
                List<String> halfIndex = allIndexes.Where(s => s.Length > 0).ToList<string>();
                halfIndex.Remove(category);
                var endIndex = "";
                foreach (var item in halfIndex)
                    endIndex = endIndex + item + ";";

                switch (pushType)
                {
                    case PushType.Interest:
                        App.UserSettings.PushSettings.InterestCategories = endIndex;
                        break;
                    case PushType.Chat:
                        App.UserSettings.PushSettings.ChatGroupsEnabled = endIndex;
                        break;
                    case PushType.Classboard:
                        App.UserSettings.PushSettings.ClassboardGroupsEnabled = endIndex;
                        break;
                }
            }

            UserPushSettingsLoader.SetUserSettings();
        }

        /// <summary>
        /// Membership uses exact, case-sensitive entries. An empty category counts as registered
        /// whenever the list is empty or ends in ';', because the split yields an empty entry.
        /// </summary>
        public bool PushIsRegistered(string category, PushType pushType)
        {
            string[] allIndexes = new string[0];

            switch (pushType)
            {
                case PushType.Interest:
                    allIndexes = App.UserSettings.PushSettings.InterestCategories.Split(';');
                    break;
                case PushType.Chat:
                    allIndexes = App.UserSettings.PushSettings.ChatGroupsEnabled.Split(';');
                    break;
                case PushType.Classboard:
                    allIndexes = App.UserSettings.PushSettings.ClassboardGroupsEnabled.Split(';');
                    break;
            }

            if (allIndexes.Contains<string>(category))
                return true;
            else
                return false;
        }
    }
}
