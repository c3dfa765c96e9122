/*
 * Loads a section's content items from the WCF service, deserializes each one into a Profile and
 * shows them as UserAccount rows, optionally limited to one group. The sorted, unfiltered set is
 * kept in _accounts. Items is rebuilt from it by the search text in ShowAccounts, so searching and
 * reinstating an edited account never refetch. The appearing command and LoadData load only once
 * per model, while UpdateData forces a reload. The row template is built in code, and selecting a
 * row pushes a face-map detail page for that account.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Views.Models.FaceMap;
using Velrivel.Views.Pages.FaceMap;

using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// List of the staff profiles of a section (the face map), optionally only those of one group.
    /// The profiles are the section's content items, each holding a serialized Profile.
    /// </summary>
    public class ProfileListModel : ItemsModel
    {
        /// <summary>
        /// Null means every profile is listed; otherwise only profiles whose Groups contain this
        /// group's Id are listed.
        /// </summary>
        private readonly ProfileFilterModel.GroupInfo _group;
        /// <summary>
        /// The loaded accounts in name order, before the search filter; Items is the filtered view
        /// of this list.
        /// </summary>
        private List<UserAccount> _accounts = new List<UserAccount>();
        private string _searchText = string.Empty;
        /// <summary>
        /// Set once a fetch completes, even one that returned no profiles, so later appearances
        /// skip the load.
        /// </summary>
        private bool _loaded;

        public Command AppearingCommand { get; private set; }

        public string HeaderTitle { get; set; }
        public string EmptyResults => Translation["generic_nodata"];
        /// <summary>
        /// The empty text shows only after loading has ended, so it never appears together with the
        /// loading state.
        /// </summary>
        public bool IsEmpty => !IsLoading && (Items == null || Items.Count == 0);
        /// <summary>
        /// Based on the unfiltered accounts, so it stays true while a search matches nothing.
        /// </summary>
        public bool ShouldBeVisible => _accounts.Count > 0;

        private UserAccount _selectedProfileItem;
        public UserAccount SelectedProfileItem
        {
            get { return _selectedProfileItem; }
            set
            {
                // Setting a value opens that account and then resets the selection to null, so the
                // same row can be selected again. Each of the two steps raises a change for this
                // property.
                _selectedProfileItem = value;
                OnPropertyChanged();

                if (value != null)
                {
                    ItemSelected(value);
                    _selectedProfileItem = null;
                    OnPropertyChanged();
                }
            }
        }

        public ProfileListModel(AppSection section) : this(section, null)
        {
        }

        /// <summary>
        /// Resources come from the app rather than a page. The header uses the group name when a
        /// group is set, otherwise the section's name, which is null when section is null.
        /// </summary>
        public ProfileListModel(AppSection section, ProfileFilterModel.GroupInfo group) : base(App.I.Resources)
        {
            Section = section;
            _group = group;
            HeaderTitle = group != null ? group.GroupName : section?.Name;
            ItemTemplate = CreateItemTemplate();
            Items = new List<UserAccount>();

            AppearingCommand = new Command(async () => await LoadProfilesAsync(false));
        }

        public override void LoadData()
        {
            // Both load methods start the load on the main thread, so the property changes after
            // the await are raised there.
            Device.BeginInvokeOnMainThread(async () => await LoadProfilesAsync(false));
        }

        public override void UpdateData()
        {
            Device.BeginInvokeOnMainThread(async () => await LoadProfilesAsync(true));
        }

        public override void ItemSelected(object item)
        {
            if (item is UserAccount account)
            {
                var model = new FaceMapModel(Section, account);
                Navigation.PushAsync(new FaceMapDetailPage(Section, model));
            }
        }

        /// <summary>
        /// Shows the profiles whose name contains the text; an empty text shows them all.
        /// </summary>
        public void SortSelection(string text)
        {
            _searchText = text ?? string.Empty;
            ShowAccounts();
        }

        /// <summary>
        /// Puts an edited account back in the list in place of the one with the same login.
        /// </summary>
        public void Reinstate(UserAccount account)
        {
            if (account == null)
                return;

            // Accounts are matched by LoginIdField. An account not found is appended at the end,
            // outside the name order, until the next load.
            var index = _accounts.FindIndex(a => a.LoginIdField == account.LoginIdField);

            if (index >= 0)
                _accounts[index] = account;
            else
                _accounts.Add(account);

            ShowAccounts();
        }

        private async Task LoadProfilesAsync(bool reload)
        {
            // Without reload, a call after a finished load does nothing.
            if (_loaded && !reload)
                return;

            IsLoading = true;
            OnPropertyChanged(nameof(IsEmpty));

            var profiles = await FetchProfilesAsync();

            // When a group is set, profiles with null Groups are dropped. The accounts are ordered
            // by full name using the default string comparison.
            _accounts = profiles
                .Where(p => _group == null || (p.Groups != null && p.Groups.Contains(_group.Id)))
                .Select(p => new UserAccount(p))
                .OrderBy(a => a.FullNameField)
                .ToList();
            _loaded = true;

            IsLoading = false;
            ShowAccounts();
            OnPropertyChanged(nameof(ShouldBeVisible));
        }

        private void ShowAccounts()
        {
            // Case-insensitive substring match in the current culture, with a null name treated as
            // empty. For example, the search "AN" matches any full name containing "an".
            Items = _accounts
                .Where(a => string.IsNullOrEmpty(_searchText) || (a.FullNameField ?? string.Empty).IndexOf(_searchText, StringComparison.CurrentCultureIgnoreCase) >= 0)
                .ToList();

            OnPropertyChanged(nameof(Items));
            OnPropertyChanged(nameof(IsEmpty));
        }

        private Task<List<Profile>> FetchProfilesAsync()
        {
            var tcs = new TaskCompletionSource<List<Profile>>();
            // Each fetch uses a fresh client, and the completion handler is attached before the
            // call is made.
            var client = WcfClient.Get();

            client.GetContentItemsCompleted += (s, e) =>
            {
                var profiles = new List<Profile>();

                // A service error, a null result or missing items all complete the task with an
                // empty list instead of failing it, so the caller sees the same result as for an
                // empty section.
                if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result) || e.Result.ContentItems == null)
                {
                    tcs.TrySetResult(profiles);
                    return;
                }

                var serializer = new ObjectSerializer();

                foreach (var content in e.Result.ContentItems)
                {
                    // An item that fails to deserialize is logged and skipped, so the other
                    // profiles still load.
                    try
                    {
                        var profile = serializer.DeserializeObject<Profile>(content.ContentObject);

                        if (profile != null)
                            profiles.Add(profile);
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex);
                    }
                }

                tcs.TrySetResult(profiles);
            };

            var req = new GetContentItemsRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                SectionId = Section.Id,
                ContentType = null
            };

            // The hash input is section id, app id and branch id joined as text in that order; for
            // example section 7, app 3 and branch 1 give "731" before hashing.
            req.Hash = DataHelper.PasswordHash(req.SectionId.ToString() + req.AppId + req.BranchId.ToString());

            client.GetContentItemsAsync(req);

            return tcs.Task;
        }

        private DataTemplate CreateItemTemplate()
        {
            return new DataTemplate(() =>
            {
                // The image and the initials share the first cell. Their visibility is bound to
                // HasImage and HasNoImage, so exactly one of them shows.
                var image = new Image { WidthRequest = 50, HeightRequest = 50, Aspect = Aspect.AspectFill };
                image.SetBinding(Image.SourceProperty, nameof(UserAccount.ProfileImageField));
                image.SetBinding(VisualElement.IsVisibleProperty, nameof(UserAccount.HasImage));

                var initials = new Label { WidthRequest = 50, HeightRequest = 50, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, TextColor = App.Settings.Color1 };
                initials.SetBinding(Label.TextProperty, nameof(UserAccount.Initials));
                initials.SetBinding(VisualElement.IsVisibleProperty, nameof(UserAccount.HasNoImage));

                var name = new Label { FontAttributes = FontAttributes.Bold };
                name.SetBinding(Label.TextProperty, nameof(UserAccount.FullNameField));

                var subtitle = new Label();
                subtitle.SetBinding(Label.TextProperty, nameof(UserAccount.SubtitleField));

                // The picture column takes its auto width, and the name and subtitle take the
                // remaining space.
                var grid = new Grid
                {
                    Padding = new Thickness(10),
                    ColumnSpacing = 10,
                    ColumnDefinitions = { new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star) }
                };
                grid.Add(image, 0, 0);
                grid.Add(initials, 0, 0);
                grid.Add(new StackLayout { VerticalOptions = LayoutOptions.Center, Children = { name, subtitle } }, 1, 0);

                return grid;
            });
        }

        /// <summary>
        /// A flat, bindable copy of a Profile. It is also passed to the face map model and, once
        /// edited, put back through Reinstate.
        /// </summary>
        public class UserAccount
        {
            public UserAccount()
            {
            }

            public UserAccount(Profile profile)
            {
                LoginIdField = profile.LoginId;
                FirstNameField = profile.FirstName;
                LastNameField = profile.LastName;
                // Blank name parts are left out, so a missing last name gives just the first name,
                // with no trailing space.
                FullNameField = string.Join(" ", new[] { profile.FirstName, profile.LastName }.Where(n => !string.IsNullOrWhiteSpace(n)));
                Initials = GetInitials(profile.FirstName, profile.LastName);
                BiographyField = profile.Biography;
                SubtitleField = profile.Subtitle;
                PhoneField = profile.Phone;
                EmailField = profile.MailAddress;
                WebsiteField = profile.Website;
                BirthdayField = profile.Birthday;
                ProfileImageField = profile.ProfileImage;
                Groups = profile.Groups;
                ShowPhone = profile.ShowPhone;
                ShowMailAddress = profile.ShowMailAddress;
                ShowBirthday = profile.ShowBirthday;
                HasPhone = !string.IsNullOrEmpty(profile.Phone);
                HasMail = !string.IsNullOrEmpty(profile.MailAddress);
                HasBirthday = !string.IsNullOrEmpty(profile.Birthday);
                // The hidable flags only copy app settings; what is actually visible is computed
                // in IsPhoneVisible and IsMailAddressVisible.
                PhoneIsHidableByUser = App.Settings.ProfileListShowPhone;
                MailAddresIsHidableByUser = App.Settings.ProfileListShowMail;
                BirthdayIsHidableByUser = App.Settings.ProfileListShowBirthday;
                IsWebsiteVisible = !string.IsNullOrEmpty(profile.Website);
            }

            public int LoginIdField { get; set; }
            public string FirstNameField { get; set; }
            public string LastNameField { get; set; }
            public string FullNameField { get; set; }
            public string Initials { get; set; }
            public string BiographyField { get; set; }
            public string SubtitleField { get; set; }
            public string PhoneField { get; set; }
            public string EmailField { get; set; }
            public string WebsiteField { get; set; }
            public string BirthdayField { get; set; }
            public string ProfileImageField { get; set; }
            public int[] Groups { get; set; }

            public bool ShowPhone { get; set; }
            public bool ShowMailAddress { get; set; }
            public bool ShowBirthday { get; set; }

            public bool HasPhone { get; set; }
            public bool HasMail { get; set; }
            public bool HasBirthday { get; set; }
            public bool HasImage => !string.IsNullOrEmpty(ProfileImageField);
            public bool HasNoImage => !HasImage;

            public string BirthdayFormatted
            {
                get
                {
                    if (string.IsNullOrEmpty(BirthdayField))
                        return null;

                    // The birthday is parsed with the invariant culture. A parseable one is shown
                    // as day-month-year, and an unparseable one is shown as stored.
                    if (DateTime.TryParse(BirthdayField, CultureInfo.InvariantCulture, DateTimeStyles.None, out var birthday))
                        return birthday.ToString("dd-MM-yyyy");

                    return BirthdayField;
                }
            }

            public bool PhoneIsHidableByUser { get; set; }
            public bool MailAddresIsHidableByUser { get; set; }
            public bool BirthdayIsHidableByUser { get; set; }

            /// <summary>
            /// Shown only when the app setting allows it, the profile's own show flag is set and a
            /// value exists.
            /// </summary>
            public bool IsPhoneVisible => App.Settings.ProfileListShowPhone && ShowPhone && !string.IsNullOrEmpty(PhoneField);
            public bool IsMailAddressVisible => App.Settings.ProfileListShowMail && ShowMailAddress && !string.IsNullOrEmpty(EmailField);
            public bool IsWebsiteVisible { get; set; }

            /// <summary>
            /// A chat can be started with anyone but the signed-in user.
            /// </summary>
            public bool AvailableForChat => LoginIdField != 0 && LoginIdField != UserData.GetInt("singlelogin_clientid", 0);

            /// <summary>
            /// Takes the first letter of the trimmed first name and the first letter of the last
            /// word of the trimmed last name, then upper-cases them. For example, "ab" and "cd ef"
            /// give "AE". A blank part adds no letter, so two blank names give an empty string.
            /// </summary>
            static string GetInitials(string firstName, string lastName)
            {
                var initials = string.Empty;

                if (!string.IsNullOrWhiteSpace(firstName))
                    initials += firstName.Trim()[0];
                if (!string.IsNullOrWhiteSpace(lastName))
                    initials += lastName.Trim().Split(' ').Last()[0];

                return initials.ToUpper();
            }
        }
    }
}
