using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using MobileCMS_DTO;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;

namespace Velrivel.AppLogic.Base
{
	/// <summary>
	/// Static entry to the running app: its config and resources (I), the config logic, local data,
	/// colour settings and the selected branch.
	/// </summary>
	public class App
	{
		public static App I { get; } = new App();
		public static AppLogicData Logic { get; } = new AppLogicData();
		public static LocalData LocalData { get; } = new LocalData();
		public static Settings Settings { get; } = new Settings();
		public static AppBranchData BranchData { get; } = new AppBranchData();
		public static AppShop Shop { get; } = new AppShop();
		public static AppUserSettings UserSettings { get; } = new AppUserSettings();
		public static Application Current => Application.Current;
		public static AppUserSessionData UserSessionData { get; } = new AppUserSessionData();

		public AppConfig Config { get; set; }
		public ResourceDictionary Resources { get; set; }
	}

	public class AppShop
	{
		public MobileCMSServiceReference.Basket PrisatorWebshopBasket { get; set; } = new MobileCMSServiceReference.Basket { Items = new MobileCMSServiceReference.BasketItem[0] };
	}

	public class AppLogicData
	{
		public bool IsContainer { get; set; }
		public bool IsiPhoneX { get; set; }

		KeyValue Find(string key) => App.I.Config?.AppSettings?.FirstOrDefault(s => s.Key == key);

		public string GetValue(string key, string defaultValue = null) => Find(key)?.Value ?? defaultValue;

		public bool GetBoolValue(string key)
		{
			string value = GetValue(key);
			return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Bool setting of the section, else of the app
		/// </summary>
		public bool GetBoolValue(string key, AppSection section)
		{
			string value = section?.AppSettings?.FirstOrDefault(s => s.Key == key)?.Value ?? GetValue(key);
			return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
		}

		public int GetIntValue(string key, int defaultValue = 0) => int.TryParse(GetValue(key), out int value) ? value : defaultValue;

		public double GetDoubleValue(string key) => double.TryParse(GetValue(key), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double value) ? value : 0;

		public void SetValue(string key, string value)
		{
			KeyValue setting = Find(key);
			if (setting == null)
				App.I.Config.AppSettings.Add(new KeyValue { Key = key, Value = value });
			else
				setting.Value = value;
		}

		public bool AppIsInApp() => App.I.Config.IsInApp;

		/// <summary>
		/// Whether the app is one of the partner (ParentCom) apps, by its IsParentComApp setting
		/// </summary>
		public bool IsParentComApp() => GetBoolValue("IsParentComApp");

		/// <summary>
		/// Whether the app is the partner app whose social sign-in returns to the partner's address, by its IsMiteVoApp setting
		/// </summary>
		public bool IsMiteVoApp() => GetBoolValue("IsMiteVoApp");

		/// <summary>
		/// Base address (ending in a slash) of the blob storage of the environment; VELRIVEL_BLOB_URL overrides the live one.
		/// </summary>
		public string GetBlobStorageBaseUri(Velrivel.AppLogic.Enums.Environment environment)
		{
			switch (environment)
			{
				case Velrivel.AppLogic.Enums.Environment.Test:
					return "https://storage-test.example/";
				case Velrivel.AppLogic.Enums.Environment.Acceptance:
					return "https://storage-acc.example/";
				default:
					string url = System.Environment.GetEnvironmentVariable("VELRIVEL_BLOB_URL");
					return string.IsNullOrWhiteSpace(url) ? "https://storage.example/" : url.Trim().TrimEnd('/') + "/";
			}
		}

		public string GetTestBlobStorageBaseUri() => GetBlobStorageBaseUri(Velrivel.AppLogic.Enums.Environment.Test);

		public string GetAcceptanceBlobStorageBaseUri() => GetBlobStorageBaseUri(Velrivel.AppLogic.Enums.Environment.Acceptance);

		public bool AppHasBranches() => GetSection(ContentType.Branches) != null;

		public AppSection GetSection(string id) => AllSections().FirstOrDefault(s => s.Id == id);

		public AppSection GetSection(ContentType type) => AllSections().FirstOrDefault(s => s.SectionType == type);

		IEnumerable<AppSection> AllSections()
		{
			var sections = new List<AppSection>();
			var todo = new Queue<AppSection>(App.I.Config?.AppSections ?? new List<AppSection>());
			while (todo.Count > 0)
			{
				AppSection section = todo.Dequeue();
				sections.Add(section);
				section.ChildSections?.ForEach(todo.Enqueue);
			}
			return sections;
		}
	}

	public class AppBranchData
	{
		Branch _selectedBranch;

		/// <summary>
		/// Customer data setting of the app (e.g. CustomerTwitter); the branch's own value is kept in local data
		/// </summary>
		public string GetBranchData(string key) => App.Logic.GetValue(key);

		public Branch SelectedBranch
		{
			get { return _selectedBranch; }
			set
			{
				_selectedBranch = value;
				App.LocalData.SetInt(LocalData.USER_SELECTED_BRANCH, value?.ContribId ?? 0);
				App.LocalData.SetString(LocalData.BRANCH_NAME, value?.Name ?? string.Empty);
			}
		}

		public int? GetSelectedBranchIdInt()
		{
			int id = App.LocalData.GetInt(LocalData.USER_SELECTED_BRANCH, 0);
			return id > 0 ? id : (int?)null;
		}

		public string GetSelectedBranchIdStr() => GetSelectedBranchIdInt()?.ToString() ?? string.Empty;
	}

	public class AppUserSessionData
	{
		public List<MobileCMSServiceReference.GetLessonSchedulesResult.Schedule> ScheduleList { get; set; }
	}
}
