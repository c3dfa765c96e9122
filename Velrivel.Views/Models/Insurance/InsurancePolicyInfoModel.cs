/*
 * Loads insurance policies and shows them as a grouped list; selecting one opens its detail page.
 * LoadContent's callback keeps the result in the static PolicyData, then runs ConvertData,
 * SortData, FilterData and FilterGroupsData in that order. ConvertData flattens loose policies and
 * the policies inside packages into ContentItems. Val5 holds the group name and Val10 a string
 * key. FindPolicy later uses that key to map a selected ContentItem back to its InsurancePolicy in
 * PolicyData.
 */
using MobileCMSServiceReference;
using System.Linq;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using Velrivel.Views.Objects;
using Velrivel.Views.Logic;
using FFImageLoading;
using FFImageLoading.Forms;
using Velrivel.Views.Data.Loader;
using Velrivel.AppLogic.Base;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Insurance
{
	public class InsurancePolicyInfoModel : GroupedContentItemsModel
	{
		/// <summary>
		/// Shared by every instance; it serializes FindPolicy lookups.
		/// </summary>
		private static readonly object lockObject = new object();

		private readonly AppSection _section;

		/// <summary>
		/// Static, so the latest load from any instance replaces it, and FindPolicy searches
		/// whatever was stored last.
		/// </summary>
		public static GetInsurancePoliciesResult PolicyData;

		public InsurancePolicyInfoModel(AppSection section) : base(section)
		{
			_section = section;
		}

		public override void LoadContent()
		{
			InsuranceLoader.GetAssurancePolicies(list =>
			{
				PolicyData = list;

				// No data when the result is null, or when there are no top-level policies and no
				// package holds at least one policy. For example, an empty InsurancePolicies list
				// plus packages whose lists are all null or empty ends in SetNoData.
				if (PolicyData == null || ((PolicyData.InsurancePolicies == null || PolicyData.InsurancePolicies.Count() == 0) && (PolicyData.InsurancePackages == null || !PolicyData.InsurancePackages.Any(p => p.InsurancePolicies != null && p.InsurancePolicies.Any()))))
				{
					SetNoData();
				}
				else
				{
					AllItems = ConvertData();

					SortData();
					FilterData();
					FilterGroupsData();
					IsLoading = false;
				}
			});
		}

		public override async void ItemSelected(object item)
		{
			var contentItem = item as ContentItem;
			var page = PageFactory.GetDetailPage(Section, contentItem);
			await Navigation.PushAsync(page);
		}

		public override void FilterGroupsData()
		{
			if (AllItems == null || AllItems.Count < 1)
			{
				SetNoData();
			}
			else
			{
				// Items are grouped by Val5 and each group's subtitle comes from its first item.
				// That subtitle is the package's Detail1 for package policies and null for loose
				// ones. GroupBy keeps groups in the order their names first appear in AllItems.
				var groups = from groupedItems in AllItems.GroupBy(item => item.Val5) select new GroupedItems(groupedItems) { GroupName = groupedItems.Key, SubTitle = groupedItems.Any() ? groupedItems.First().SubTitle : null };

				Items = new System.Collections.ObjectModel.ObservableCollection<GroupedItems>(groups);
				OnPropertyChanged("Items");

				//Define datatemplates
				if (ItemTemplate == null)
				{
					// The item template is picked only once: the section's DesignTemplate if it
					// names a resource, else the default policy template. The header template is
					// reassigned on every call.
					if (!string.IsNullOrWhiteSpace(Section.DesignTemplate) && Resources.ContainsKey(Section.DesignTemplate))
						ItemTemplate = (DataTemplate)Resources[Section.DesignTemplate];
					else
						ItemTemplate = (DataTemplate)Resources["InsurancePolicyTemplate2"];

					OnPropertyChanged("ItemTemplate");
				}

				GroupHeaderTemplate = (DataTemplate)Resources["GroupHeaderTemplate2"];
				OnPropertyChanged("GroupHeaderTemplate");
			}
		}

		public static InsurancePolicy FindPolicy(ContentItem policy)
		{
			lock (lockObject)
			{
				// Loose policies are searched first, then package policies; the first key match
				// wins. The result is null when PolicyData is null or nothing matches.
				var matchedPolicy = PolicyData?.InsurancePolicies?.FirstOrDefault(p => PolicyIdentifier(p) == policy.Val10);

				if (matchedPolicy == null)
					matchedPolicy = PolicyData?.InsurancePackages?
						.Where(p => p.InsurancePolicies != null)
						.SelectMany(p => p.InsurancePolicies)
						.FirstOrDefault(p => PolicyIdentifier(p) == policy.Val10);
				return matchedPolicy;
			}
		}

		private List<ContentItem> ConvertData()
		{
			var result = new List<ContentItem>();

			if (PolicyData != null) {

				if (PolicyData.InsurancePolicies != null)
				{
					foreach (var policy in PolicyData.InsurancePolicies)
					{
						// Loose policies are grouped under the section name, or the translated
						// policies text when Name is null.
						var converted = PolicyToContentItem(policy, _section.Name ?? Translation["insurance_policies"]);
						result.Add(converted);
					}
				}

				if (PolicyData.InsurancePackages != null)
				{
					foreach (var package in PolicyData.InsurancePackages)
					{
						if (package.InsurancePolicies != null)
						{
							foreach (var policy in package.InsurancePolicies)
							{
								// Package policies are grouped under the package Description, with
								// Detail1 as the group subtitle.
								var converted = PolicyToContentItem(policy, package.Description, package.Detail1);
								result.Add(converted);
							}
						}
					}
				}
			}
			return result;
		}

		private ContentItem PolicyToContentItem(InsurancePolicy policy, string groupName, string groupSubTitle = null)
		{
			var smallImageName = PolicyTypeToSmallImageName(policy.InsurancePolicyType);
			var largeImageName = PolicyTypeToLargeImageName(policy.InsurancePolicyType);

			var converted = new ContentItem()
			{
				Val10 = PolicyIdentifier(policy),
				DataId = policy.Id,
				Title = policy.PolicyName,
				Val1 = policy.DetailLine1,
				Val2 = policy.DetailLine2,
				Val3 = policy.DetailLine3,
				Val5 = groupName,
				Bool1 = policy.DetailCallNeeded,
				SubTitle = groupSubTitle,
				ImageSmall = ImageLoader.GetSvgImage("argon", smallImageName, Color1),
				ImageLarge = ImageSource.FromResource($"Velrivel.Views.Images.jpg.lorriVel.{largeImageName}.jpg")
			};
			// Image is filled from GetNoDataImage(false); the policy-type pictures go in
			// ImageSmall and ImageLarge instead.
			converted.Image = converted.GetNoDataImage(false);

			return converted;
		}

		/// <summary>
		/// Gives the name of an embedded jpg resource. Home, HomeInsurance and ContentsInsurance
		/// share "home", and Capital and Pensions share "capital". Any type not listed falls back
		/// to "legal".
		/// </summary>
		private static string PolicyTypeToLargeImageName(InsurancePolicyType policyType)
		{
			switch (policyType)
			{
				case InsurancePolicyType.Travel:
					return "travel";
				case InsurancePolicyType.Car:
					return "car_insurance";
				case InsurancePolicyType.Home:
				case InsurancePolicyType.HomeInsurance:
				case InsurancePolicyType.ContentsInsurance:
					return "home";
				case InsurancePolicyType.Accident:
					return "accident";
				case InsurancePolicyType.Sickness:
					return "sickness";
				case InsurancePolicyType.Retirement:
					return "retirement";
				case InsurancePolicyType.Life:
					return "life";
				case InsurancePolicyType.Funeral:
					return "funeral";
				case InsurancePolicyType.Indemnity:
					return "indemnity";
				case InsurancePolicyType.Capital:
				case InsurancePolicyType.Pensions:
					return "capital";
				default:
					return "legal";
			}
		}

		/// <summary>
		/// Unlike the large image, ContentsInsurance gets its own icon here; any type not listed
		/// gets "User".
		/// </summary>
		private static string PolicyTypeToSmallImageName(InsurancePolicyType policyType)
		{
			switch (policyType)
			{
				case InsurancePolicyType.Travel:
					return "Flight";
				case InsurancePolicyType.Car:
					return "Car";
				case InsurancePolicyType.ContentsInsurance:
					return "Couch";
				case InsurancePolicyType.Home:
				case InsurancePolicyType.HomeInsurance:
					return "Home";
				case InsurancePolicyType.Accident:
					return "Train";
				case InsurancePolicyType.Sickness:
					return "Test-Tube-1";
				case InsurancePolicyType.Retirement:
					return "Clock-1";
				case InsurancePolicyType.Life:
					return "Like";
				case InsurancePolicyType.Funeral:
					return "Bookmark-1";
				case InsurancePolicyType.Indemnity:
					return "Money-Dollar";
				case InsurancePolicyType.Capital:
				case InsurancePolicyType.Pensions:
					return "Dollar-2";
				default:
					return "User";
			}
		}

		private static string PolicyIdentifier(InsurancePolicy policy)
		{
			// Id, number and name are concatenated and spaces are removed, e.g. Id 12, number "AB
			// 3", name "Car plan" gives "12AB3Carplan".
			string retval = $"{policy.Id}{policy.PolicyNumber}{policy.PolicyName}";
			return retval.Replace(" ", string.Empty);
		}
	}

}
