/*
 * Onboarding step for choosing a branch. LoadData fetches the branch items once, sorts them by
 * name into the bound collection on the main thread, and preselects the branch whose id matches
 * the app's current selection. A choice made through SelectedBranch is written to App.BranchData
 * right away. CanContinue lets the flow go on when a branch is chosen or when the list is empty.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using MobileCMS_DTO;
using MobileCMS_DTO.GenericObjects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.OnBoarding
{
    /// <summary>
    /// Onboarding step in which the user picks a branch; the choice becomes the selected branch.
    /// </summary>
    public class BranchSelectModel : OnBoardingModel, IOnBoarding
    {
        private ResourceDictionary _resources;
        private OnBoardingBasePage _next;
        private Branch _selectedBranch;
        /// <summary>
        /// Set before the fetch starts, so later LoadData calls return at once, even if that load
        /// yields nothing.
        /// </summary>
        private bool _loaded;

        public string Title { get; set; }
        public string Description { get; set; }

        public ObservableCollection<Branch> Branches { get; set; }

        public Branch SelectedBranch
        {
            get { return _selectedBranch; }
            set
            {
                _selectedBranch = value;
                // Assigning null clears only the local field; the app-wide selection keeps its
                // last branch.
                if (value != null)
                    App.BranchData.SelectedBranch = value;
                OnPropertyChanged(nameof(SelectedBranch));
            }
        }

        public BranchSelectModel(ResourceDictionary resources, OnBoardingBasePage next)
        {
            _resources = resources;
            _next = next;

            // The ResourceDictionary indexer throws if this key is missing.
            Template = (DataTemplate)_resources["OnBoardingBranchSelectionTemplate1"];
            Title = Translation["onboarding_branch_title"];
            Description = Translation["onboarding_branch_description"];
            Branches = new ObservableCollection<Branch>();
        }

        public void LoadData()
        {
            if (_loaded)
                return;

            _loaded = true;
            IsLoading = true;

            ContribItemLoader.GetContribItems(new CategoryData(ContentType.Branches), string.Empty, null, (IList list) =>
            {
                // A null result, or a list of another type, is handled as no branches.
                List<Branch> branches = (list as List<Branch>) ?? new List<Branch>();
                // Null when nothing is selected yet; then no branch matches below.
                int? selectedId = App.BranchData.GetSelectedBranchIdInt();

                Device.BeginInvokeOnMainThread(() =>
                {
                    Branches.Clear();
                    foreach (Branch branch in branches.OrderBy(x => x.Name))
                        Branches.Add(branch);

                    // Writes the field, not the setter, so restoring the preselection does not
                    // write back to App.BranchData.
                    _selectedBranch = branches.FirstOrDefault(x => x.ContribId == selectedId);
                    OnPropertyChanged(nameof(SelectedBranch));
                    IsLoading = false;
                });
            }, false);
        }

        public bool CanContinue()
        {
            // With zero branches, the step can be passed without a choice.
            return SelectedBranch != null || Branches.Count == 0;
        }

        public string GetStatusMessage()
        {
            // The required-branch text appears only while the step is blocked.
            return CanContinue() ? string.Empty : Translation["onboarding_branch_required"];
        }
    }
}
