/*
 * Loads the user's insurance claims, turns each claim into a list item with a status icon, and
 * shows the items grouped by their status text. LoadContent fetches the claims and keeps them in
 * _claimsResult. ConvertData then maps them into AllItems. The base sort and filter steps run
 * next, and FilterGroupsData finally builds the groups and picks the templates. If there are no
 * claims, or grouping finds no items, the no-data state is shown instead.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using MobileCMSServiceReference;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Insurance
{
    public class InsuranceClaimsModel : GroupedContentItemsModel
    {
        private readonly AppSection _section;
        private GetInsuranceClaimsResult _claimsResult;

        public InsuranceClaimsModel(AppSection section) : base(section)
        {
            _section = section;
        }

        /// <summary>
        /// The result is stored in _claimsResult first, because ConvertData reads that field and
        /// not a parameter. Null, a null list and an empty list all end in SetNoData, and IsLoading
        /// is then not set to false here.
        /// </summary>
        public override async void LoadContent()
        {
            GetInsuranceClaimsResult result = await InsuranceLoader.GetInsuranceClaimsAsync();
            _claimsResult = result;

            if (_claimsResult == null || _claimsResult.Claims == null || !_claimsResult.Claims.Any())
            {
                SetNoData();
                return;
            }

            // The steps run in this order because grouping reads AllItems after the sort and
            // filter steps have run. GroupBy keeps groups in the order their first item appears,
            // so sorting first also sets the order of the groups.
            AllItems = ConvertData();
            SortData();
            FilterData();
            FilterGroupsData();
            IsLoading = false;
        }

        /// <summary>
        /// Items are grouped by Val3, which ClaimToContentItem fills with the claim's StatusText,
        /// and each group is named after that text. Claims with the same status text end up under
        /// one header.
        /// </summary>
        public override void FilterGroupsData()
        {
            if (AllItems == null || AllItems.Count < 1)
            {
                SetNoData();
                return;
            }

            // loading the grouped items
            IEnumerable<GroupedItems> groups =
                AllItems.GroupBy(item => item.Val3).Select(groupedItems => new GroupedItems(groupedItems)
                {
                    GroupName = groupedItems.Key
                });

            // then merge the filter results with the generic categories
            Items = new ObservableCollection<GroupedItems>(groups);

            // update the ui
            OnPropertyChanged(nameof(Items));
            // The templates are looked up by key in Resources, so a missing key makes this step
            // fail at runtime.
            ItemTemplate = (DataTemplate) Resources["InsuranceClaimTemplate1"];
            OnPropertyChanged(nameof(ItemTemplate));
            GroupHeaderTemplate = (DataTemplate) Resources["GroupHeaderTemplate2"];
            OnPropertyChanged(nameof(GroupHeaderTemplate));
        }

        public override async void ItemSelected(object item)
        {
            Page page = PageFactory.GetDetailPage(Section, item as ContentItem);
            await Navigation.PushAsync(page);
        }

        private List<ContentItem> ConvertData()
        {
            List<ContentItem> data = new List<ContentItem>();
            // Fill content items category and with articles
            if (_claimsResult != null && _claimsResult.Claims != null && _claimsResult.Claims.Any())
                data = _claimsResult.Claims.Select(ClaimToContentItem).ToList();

            return data;
        }

        /// <summary>
        /// Title, Detail1 and Detail2 map onto Title, Val1 and Val2. Each extra detail becomes a
        /// child item whose Key goes to Title and whose Value goes to Val1. List stays null when
        /// ExtraDetailInfo is null. The icon comes from the "argon" set, with the name and colour
        /// chosen by StatusToSmallImage.
        /// </summary>
        private ContentItem ClaimToContentItem(InsuranceClaim claim)
        {
            Tuple<Color, string> tuple = StatusToSmallImage(claim.Status);
            return new ContentItem
            {
                Title = claim.Title,
                Val1 = claim.Detail1,
                Val2 = claim.Detail2,
                Val3 = claim.StatusText,
                List = claim.ExtraDetailInfo?.Select(extra => new ContentItem
                {
                    Title = extra.Key,
                    Val1 = extra.Value
                }).ToList(),
                ImageSmall = ImageLoader.GetSvgImage("argon", tuple.Item2, tuple.Item1)
            };
        }

        /// <summary>
        /// Returns (colour, icon name) for a status. Item1 is the colour and Item2 is the file
        /// name.
        /// </summary>
        private static Tuple<Color, string> StatusToSmallImage(InsuranceClaimStatus claimStatus)
        {
            Color color;
            string imageFile;
            switch (claimStatus)
            {
                // Only Paraphed gets "Check-1". Every other status, including any added later,
                // falls to the default "Error-1" pair.
                case InsuranceClaimStatus.Paraphed:
                    imageFile = "Check-1";
                    color = Color.FromRgb(128, 195, 76);
                    break;
                default:
                    imageFile = "Error-1";
                    color = Color.FromRgb(192, 66, 67);
                    break;
            }
            return new Tuple<Color, string>(color, imageFile);
        }
    }
}
