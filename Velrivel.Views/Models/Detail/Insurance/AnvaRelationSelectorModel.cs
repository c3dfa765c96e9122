/*
 * Loads the people linked to the signed-in customer and lets one be picked. The chosen person's
 * identifier is stored locally, then the page built by the injected factory is pushed. LoadData,
 * reached through RefreshCommand, checks sign-in and fetches the relations. With exactly one
 * relation it selects it directly and removes the selector pages from the stack; with more, it
 * fills Relations for the list. A pick from the list goes through the SelectedRelation setter into
 * SelectRelation, which repeats the same sign-in check.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Velrivel.Models;

using Microsoft.Maui.Controls;
using Velrivel.Views.Pages.Detail.Insurance;

namespace Velrivel.Views.Models.Detail.Insurance
{
    public class AnvaRelationSelectorModel : BaseModel
    {
        /// <summary>
        /// Called only after a relation is chosen, so each selection pushes a freshly built page.
        /// </summary>
        private readonly Func<Page> loadNextPage;
        private System.Collections.Generic.IEnumerable<AssurancePersonalInfoModel> relations;
        private AssurancePersonalInfoModel selectedRelation;

        public AnvaRelationSelectorModel(AppSection section, Func<Page> loadNextPage)
        {
            Section = section;
            this.loadNextPage = loadNextPage;
        }

        private bool IsLoggedIn()
        {
            // Signed in means a non-blank third-party client id is stored locally.
            return !string.IsNullOrWhiteSpace(App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID));
        }

        public ICommand RefreshCommand => new Command(LoadData);

        public System.Collections.Generic.IEnumerable<AssurancePersonalInfoModel> Relations
        {
            get => relations;
            set
            {
                relations = value;
                OnPropertyChanged(nameof(Relations));
            }
        }

        public AssurancePersonalInfoModel SelectedRelation
        {
            // Always returns null, so a binding that rereads it after the change notification sees
            // no selection.
            get => null;
            set
            {
                // Not awaited, so the setter returns before navigation finishes.
                _ = SelectRelation(value);
                OnPropertyChanged(nameof(SelectedRelation));
            }
        }

        private async Task SelectRelation(AssurancePersonalInfoModel value)
        {
            selectedRelation = value;

            if (value is not null && IsLoggedIn())
            {
                App.LocalData.SetString("RelationId", value.PersonalInfo.Identifier);

                await Navigation.PushAsync(loadNextPage());
            }
        }

        public async void LoadData()
        {
            // Stops a second refresh from starting while one is still running.
            if (IsLoading)
                return;

            if (!IsLoggedIn())
            {
                await Navigation.PopAsync();
                return;
            }

            IsLoading = true;

            try
            {
                GetAssuranceRelationsResult result = await InsuranceLoader.GetAssuranceRelations();

                // A single relation, for example one person, is chosen at once and the list never
                // shows.
                if (result.Relations.Count() == 1)
                {
                    await SelectRelation(new AssurancePersonalInfoModel(result.Relations.First()));

                    // ToArray copies the stack first, so pages can be removed while looping;
                    // afterwards Back skips the selector.
                    foreach (AnvaRelationSelectorPage page in Navigation.NavigationStack.OfType<AnvaRelationSelectorPage>().ToArray())
                    {
                        Navigation.RemovePage(page);
                    }

                    return;
                }

                // With zero relations, Relations keeps its earlier value.
                if (result.Relations.Count() > 0)
                {
                    Relations = result.Relations.Select(x => new AssurancePersonalInfoModel(x));
                }
            }
            finally
            {
                // Runs on every path, including the early return, so IsLoading never stays true.
                IsLoading = false;
            }
        }

        public class AssurancePersonalInfoModel : BaseModel
        {
            public AssurancePersonalInfoModel(AssurancePersonalInfo personalInfo)
            {
                PersonalInfo = personalInfo;
            }

            public AssurancePersonalInfo PersonalInfo { get; }

            public ImageSource Image => PersonalInfo.ProfilePicture?.Blob == null ? null : ImageSource.FromStream(() =>
            {
                return new System.IO.MemoryStream(PersonalInfo.ProfilePicture.Blob);
            });
        }
    }
}
