/*
 * Keeps one shared, lazily created instance holding the signed-in user's account, students and
 * groups, and uses them to filter content. The loaders fill these lists through callbacks. The two
 * reload methods first clear the lists and then start both loads; the async one also waits until
 * both callbacks have run or 15 seconds have passed. Until the lists arrive they stay null:
 * FilterGroups then returns its input unchanged, and FilterGroupsContent keeps an item only when a
 * connection is personal and matches the stored login id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;

using MobileCMS_DTO;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// The signed-in user's account, children (students) and groups, kept once for the whole app
    /// to filter and label group content.
    /// </summary>
    public class UsersGroupsModel
    {
        static UsersGroupsModel _instance;

        public static UsersGroupsModel I
        {
            // The instance is created on first access and kept for the rest of the app's life;
            // Release empties it but does not replace it.
            get { return _instance ?? (_instance = new UsersGroupsModel()); }
        }

        public AccountItem AccountInfo { get; set; }

        public List<Category> GroupsList { get; set; }

        public List<StudentObject> StudentsDataList { get; set; }

        public class StudentObject
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public string BirthDate { get; set; }
            public string GroupName { get; set; }
            public string BSN4 { get; set; }
        }

        /// <summary>
        /// Forgets the data of the previous login (or app).
        /// </summary>
        public void Release()
        {
            AccountInfo = null;
            GroupsList = null;
            StudentsDataList = null;
        }

        /// <summary>
        /// Starts both loads and returns at once without waiting, so the lists stay null until the
        /// loader callbacks set them.
        /// </summary>
        public static void ReloadUsersGroupsModel()
        {
            I.Release();
            I.GetLoginGroups();
            I.GetAccountInfo();
        }

        public static async Task ReloadUsersGroupsModelAsync()
        {
            I.Release();

            // Each load gets its own completion source. TrySetResult is used so that a callback
            // running a second time does not throw.
            var groups = new TaskCompletionSource<bool>();
            var account = new TaskCompletionSource<bool>();

            // A null section and client id make GetLoginGroups fall back to the login id stored in
            // local data.
            I.GetLoginGroups(null, null, () => groups.TrySetResult(true));
            I.GetAccountInfo(() => account.TrySetResult(true));

            // The loaders do not answer when the service fails, so the login does not wait for ever.
            await Task.WhenAny(Task.WhenAll(groups.Task, account.Task), Task.Delay(TimeSpan.FromSeconds(15)));
        }

        static bool IsLoggedIn(int? clientId)
        {
            // An id of 0 means nobody is signed in. For example, a null argument with a stored id
            // of 0 gives false, and both loaders then invoke their callback straight away, so an
            // awaiting reload is not held up.
            return (clientId ?? App.LocalData.GetInt(LocalData.SINGLELOGIN_CLIENTID)) != 0;
        }

        public void GetLoginGroups(AppSection section = null, int? clientId = null, Action callback = null)
        {
            if (!IsLoggedIn(clientId))
            {
                callback?.Invoke();
                return;
            }

            LoginGroupsLoader.GetLoginGroups(result =>
            {
                // A null result leaves GroupsList as it was, which is null right after Release.
                // OfType drops any entry that is not a Category.
                var groups = result?.OfType<Category>().ToList();

                if (groups != null)
                    GroupsList = groups.Distinct(new GroupComparer()).ToList();

                callback?.Invoke();
            });
        }

        public void GetAccountInfo(Action callback = null)
        {
            if (!IsLoggedIn(null))
            {
                callback?.Invoke();
                return;
            }

            // The account callback only stores the account. The callback passed in runs only from
            // the students callback, so the async reload counts the account as done once the
            // students have arrived.
            StudentAccountInfoLoader.GetStudentAccountInfo(account =>
            {
                AccountInfo = account;
            }, students =>
            {
                StudentsDataList = students.Select(s => new StudentObject
                {
                    ID = s.ID,
                    Name = s.Name,
                    BirthDate = s.BirthDate,
                    GroupName = s.GroupName,
                    BSN4 = s.BSN4
                }).ToList();

                // Removes null entries and the duplicates found by StudentComparer. A student with
                // several links to the user is therefore listed once.
                DeleteDuplicateStudents();

                callback?.Invoke();
            });
        }

        public void DeleteDuplicateStudents()
        {
            if (StudentsDataList != null)
                StudentsDataList = StudentsDataList.Where(s => s != null).Distinct(new StudentComparer()).ToList();
        }

        /// <summary>
        /// Keeps only the groups the user belongs to.
        /// </summary>
        public List<Category> FilterGroups(List<Category> items)
        {
            // With no groups loaded yet, nothing is filtered out.
            if (items == null || GroupsList == null)
                return items;

            return items.Where(item => GroupsList.Exists(g => g.ContribId == item.ContribId)).ToList();
        }

        /// <summary>
        /// Keeps the content of the given type only when it is meant for one of the user's groups,
        /// children or the user; content of other types stays. For a group item, found is called
        /// with the item and the group's name.
        /// </summary>
        public List<ContentObject> FilterGroupsContent(List<ContentObject> objects, ContentType contentType, Action<ContentObject, string> found = null)
        {
            var filtered = new List<ContentObject>();
            // The login id is read once for the whole pass and compared with personal connections
            // below.
            var loginId = App.LocalData.GetInt(LocalData.SINGLELOGIN_CLIENTID);

            foreach (var obj in objects)
            {
                // Only items of the requested type are checked; items of any other type are kept
                // as they are.
                if (obj.ContentType != contentType)
                {
                    filtered.Add(obj);
                    continue;
                }

                // An item with no connections matches nothing and is dropped. The loop stops at
                // the first match, so an item is added only once, even when several of its
                // connections match.
                foreach (var connection in obj.ContribConnections ?? new List<ContribConnection>())
                {
                    var group = GroupsList?.Find(g => g.ContribId == connection.ContribId);

                    if (group != null)
                    {
                        // The found callback runs only for a group match. Student and personal
                        // matches add the item without it.
                        found?.Invoke(obj, group.Name);
                        filtered.Add(obj);
                        break;
                    }

                    // For example, a connection of type Personal with ContribId 7 keeps the item
                    // when the stored login id is 7; any type matches when 7 is the ID of one of
                    // the user's students.
                    if ((StudentsDataList != null && StudentsDataList.Exists(s => s.ID == connection.ContribId)) ||
                        (connection.ContentType == ContentType.Personal && connection.ContribId == loginId))
                    {
                        filtered.Add(obj);
                        break;
                    }
                }
            }

            return filtered;
        }
    }
}
