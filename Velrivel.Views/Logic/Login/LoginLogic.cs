/*
 * Picks a login strategy for an app section from its content type, its LoginRequired flag, app
 * settings and the configured sections, then delegates login questions to it. Each strategy
 * decides from values in App.LocalData whether the user is logged in or must log in, and builds
 * the matching login model. When no strategy is chosen, the wrapper answers "not logged in" and
 * "no login needed". A static helper copies values saved under unprefixed keys into the keys that
 * the setters write.
 */
using System;
using System.Threading.Tasks;

using Velrivel.AppLogic.Base;
using Velrivel.AppLogic;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.AppCenter.Crashes;
using Velrivel.Views.Interfaces;

namespace Velrivel.Views.Logic.Login
{
    public class LoginLogic
    {
        /// <summary>
        /// Null when the section needs no login; GetModel is the only member that does not check
        /// for this.
        /// </summary>
        ILoginLogic _loginLogic;

        public LoginLogic(AppSection section)
        {
            _loginLogic = GetLoginLogic(section);
        }

        /// <summary>
        /// When the section yields no strategy, the override flag together with the single-login
        /// setting falls back to user-management login.
        /// </summary>
        public LoginLogic(AppSection section, bool overridePreventGhostLoginSetting)
        {
            _loginLogic = GetLoginLogic(section);

            if (_loginLogic == null && overridePreventGhostLoginSetting && CheckSingleLogin())
            {
                _loginLogic = new UserManagementLoginLogic();
            }
        }

        public bool HasLoginLogic => _loginLogic != null;

        /// <summary>
        /// Without a strategy no login is demanded.
        /// </summary>
        public bool NeedsLogin(AppSection section, bool isFirstPage)
        {
            if(_loginLogic == null)
            {
                return false;
            }

            return _loginLogic.NeedsLogin(section, isFirstPage);
        }

        public bool IsLoggedIn(AppSection section)
        {
            if(_loginLogic == null)
            {
                return false;
            }

            return _loginLogic.IsLoggedIn(section);
        }

        /// <summary>
        /// Returns false only when the biometrics setting is on, the strategy is insurance or
        /// user-management login, and authentication ends in a result other than success or "no
        /// biometrics available"; every other path, including a null strategy, returns true.
        /// </summary>
        public async Task<bool> TryBiometricsLogin()
        {
			var useBiometrics = App.Logic.GetBoolValue(Settings.AppUseBiometricsSetting);

			if (!useBiometrics)
				return true;

			var biometricsEnabled = _loginLogic is InsuranceLoginLogic || _loginLogic is UserManagementLoginLogic;

			if(biometricsEnabled)
			{
				var res = await Interface.Device.AuthenticateBiometrics();

				if (res == BiometricResult.Successful || res == BiometricResult.NoBiometricsAvailable)
					return true;

				return false;
			}

			return true;
        }
        
        /// <summary>
        /// Each value read through a WithoutPrefix getter is written back through the normal
        /// setter; zero ints and null or empty strings are skipped, so blanks never overwrite a
        /// stored value.
        /// </summary>
        public static void SaveOldAppLoggedInData()
        {
            try
            {
                int singleLoginClient = App.LocalData.GetIntWithoutPrefix(LocalData.SINGLELOGIN_CLIENTID);

                if(singleLoginClient != 0)
                {
                    App.LocalData.SetInt(LocalData.SINGLELOGIN_CLIENTID, singleLoginClient);
                }

                int thirdPartyClient = App.LocalData.GetIntWithoutPrefix(LocalData.THIRDPARTY_CLIENTID);

                if (thirdPartyClient != 0)
                {
                    App.LocalData.SetInt(LocalData.THIRDPARTY_CLIENTID, thirdPartyClient);
                }

                string session = App.LocalData.GetStringWithoutPrefix(LocalData.SINGLELOGIN_SESSIONKEY);

                if (!string.IsNullOrEmpty(session))
                {
                    App.LocalData.SetString(LocalData.SINGLELOGIN_SESSIONKEY, session);
                }

                string user = App.LocalData.GetStringWithoutPrefix(LocalData.SINGLELOGIN_USERNAME);

                if (!string.IsNullOrEmpty(user))
                {
                    App.LocalData.SetString(LocalData.SINGLELOGIN_USERNAME, user);
                }

                string personId = App.LocalData.GetStringWithoutPrefix(LocalData.PRISATOR_PERSONID);

                // On Android the person id is read from the literal key "PrisatorPersonID",
                // replacing the value read just before.
                if (Device.RuntimePlatform == "Android")
                {
                    personId = App.LocalData.GetStringWithoutPrefix("PrisatorPersonID");
                }

                if (!string.IsNullOrEmpty(personId))
                {
                    App.LocalData.SetString(LocalData.PRISATOR_PERSONID, personId);
                }

                // Each of these keys follows the same copy-if-not-empty rule.
                ConvertStringSettingFrom1To2(LocalData.DALTAVO_HASLOGGEDINBEFORE);
                ConvertStringSettingFrom1To2(LocalData.DALTAVO_MEMBERID);
                ConvertStringSettingFrom1To2(LocalData.DALTAVO_POSTCODE);
                ConvertStringSettingFrom1To2(LocalData.DALTAVO_SESSIONID);
                ConvertStringSettingFrom1To2(LocalData.DALTAVO_TOKEN);
                ConvertStringSettingFrom1To2(LocalData.DALTAVO_VENUEID);
                ConvertStringSettingFrom1To2(LocalData.DALTAVO_VENUENAME);
            }
            catch(System.Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        private static void ConvertStringSettingFrom1To2(string key)
        {
            string settingValue = App.LocalData.GetStringWithoutPrefix(key);

            if (!string.IsNullOrEmpty(settingValue))
            {
                App.LocalData.SetString(key, settingValue);
            }
        }

        /// <summary>
        /// Runs the check on the thread pool, which keeps the UI thread free when the
        /// user-management check blocks on server validation.
        /// </summary>
        public Task<bool> IsLoggedInAsync(AppSection section)
        {
            if (_loginLogic == null)
            {
                return Task.FromResult(false);
            }

            return Task.Run(() => _loginLogic.IsLoggedIn(section));
        }

        public LoginModel GetModel(AppSection section)
        {
            return GetModel(section, null);
        }

        /// <summary>
        /// Requires HasLoginLogic to be true; with a null strategy this call throws
        /// NullReferenceException.
        /// </summary>
        public LoginModel GetModel(AppSection section, Page page)
        {
            return _loginLogic.GetModel(section, page);
        }

        #region Check Functions

        ILoginLogic GetLoginLogic(AppSection section)
        {
            var loginImplementation = GetLoginImplementation(section);

            return loginImplementation;
        }

        /// <summary>
        /// Explicit section types are handled first. Sportlink and AantalInHetZwembad break out to
        /// the LoginRequired fallback when combined groups are off, while MyAccount without
        /// LoginRequired returns null at once. The fallback tries combined groups, then a
        /// configured SwimLessonCards, CCSAutoInformation or CosmosSelectionApp section, and
        /// otherwise uses user management. Example: an unlisted type with LoginRequired, combined
        /// groups off and a SwimLessonCards section in the config gives SwimLLVSPrisatorLoginLogic.
        /// </summary>
        ILoginLogic GetLoginImplementation(AppSection section)
        {
			switch (section.SectionType)
			{
				case ContentType.HubSidoreAppointments:
					return new GymNHNAppointmentsLoginLogic();
                case ContentType.SwimLessonCards:
                case ContentType.SwimPersonalTrainings:
				case ContentType.SwimScheduleApp:
					return new SwimLLVSPrisatorLoginLogic();
				case ContentType.CosmosSelectionApp:
					return new GymLessonLoginLogic();
                case ContentType.CosmosActivitySchedule:
                    return new GymLessonLoginLogic();
				case ContentType.ArlasKlikschema:
					return new KlikschemaLoginLogic();
				case ContentType.TainosiQuickLinks:
					return new UserManagementLoginLogic();
				case ContentType.Login:
					return new UserManagementLoginLogic();
				case ContentType.MyAccount:
					return section.LoginRequired ? new UserManagementLoginLogic() : null;
				case ContentType.Sportlink:
					if (App.Logic.GetBoolValue(Settings.AppUseCombinedGroupsSetting))
					{
						return new UserManagementLoginLogic();
					}
					break;
				case ContentType.MemberCard:
					return new UserManagementLoginLogic();
				case ContentType.WalletEvents:
					return new UserManagementLoginLogic();
				case ContentType.CCSAutoInformation:
				case ContentType.BosbotsGezondheidPolisBekijken:
				case ContentType.CCSOnlineAanvraagFormulier:
				case ContentType.GezondheidPolisBekijkenVrouweCasper:
				case ContentType.DpdAssuranceArnhem:
				case ContentType.DpdAssuranceHengelo:
				case ContentType.SafeDriveInsuranceAssurance:
					return new InsuranceLoginLogic();
				case ContentType.AantalInHetZwembad:
					if (CheckCombinedGroups())
					{
						return new UserManagementLoginLogic();
					}
					break;
				default:
					break;
			}

            if(section.LoginRequired)
            {
                if (CheckCombinedGroups())
                {
                    return new UserManagementLoginLogic();
                }
                else if (CheckSwimPrisator())
                {
                    return new SwimLLVSPrisatorLoginLogic();
                }
				else if (CheckInsurance())
				{
					return new InsuranceLoginLogic();
				}
                else if(CheckGymThirdParty())
                {
                    return new GymLessonLoginLogic();
                }
                
                return new UserManagementLoginLogic();
            }

            return null;
        }

        bool CheckCombinedGroups()
        {
            return App.Logic.GetBoolValue(Settings.AppUseCombinedGroupsSetting);
        }

        bool CheckSingleLogin()
        {
            return App.Logic.GetBoolValue(Settings.SingleLoginSetting);
        }

        /// <summary>
        /// True when any configured section has this content type; the two checks below work the
        /// same way with their own types.
        /// </summary>
        bool CheckGymThirdParty()
        {
            return App.I.Config.AppSections.Exists(obj => obj.SectionType.Equals(ContentType.CosmosSelectionApp));
        }

        bool CheckSwimPrisator()
        {
            return App.I.Config.AppSections.Exists(obj => obj.SectionType.Equals(ContentType.SwimLessonCards));
        }

        bool CheckInsurance()
        {
            return App.I.Config.AppSections.Exists(obj => obj.SectionType.Equals(ContentType.CCSAutoInformation));
        }

        #endregion
    }

	/// <summary>
	/// Logged in when the stored third-party client id string is non-empty. NeedsLogin compares it
	/// with string.Empty only, so a null value gives false from both methods.
	/// </summary>
	public class GymNHNAppointmentsLoginLogic : ILoginLogic
	{
		public LoginModel GetModel(AppSection section, Page page)
		{
			return new Models.Login.GymLessonAuthenticateModel(section, page);
		}

		public bool IsLoggedIn(AppSection section)
		{
			var personId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID_STRING);

			return !string.IsNullOrEmpty(personId);
		}

		public bool NeedsLogin(AppSection section, bool isFirstPage)
		{
			return App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID_STRING) == string.Empty;
		}
	}

	/// <summary>
	/// Login state depends only on whether a Prisator person id is stored.
	/// </summary>
	public class SwimLLVSPrisatorLoginLogic : ILoginLogic
    {
        public LoginModel GetModel(AppSection section, Page page)
        {
            return new Models.Login.SwimLLVSPrisatorAuthenticateModel(section, page);
        }

        public bool IsLoggedIn(AppSection section)
        {
            var personId = App.LocalData.GetString(LocalData.PRISATOR_PERSONID);

            if (string.IsNullOrEmpty(personId))
            {
                return false;
            }

            return true;
        }

        public bool NeedsLogin(AppSection section, bool isFirstPage)
        {
            var personId = App.LocalData.GetString(LocalData.PRISATOR_PERSONID);

            if (string.IsNullOrEmpty(personId))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Wraps the event-based service call in a task. The handler is attached before the call
        /// starts so the completion cannot be missed. The second tuple item holds the new person id
        /// on success, the server's error message on a reported failure, or "" on a transport
        /// error.
        /// </summary>
        public Task<(bool succeeded, string personId)> Register(MobileCMSServiceReference.Person person)
        {
            var request = new MobileCMSServiceReference.WebshopSavePersonRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                Person = person
            };

            var tcs = new TaskCompletionSource<(bool, string)>();

            var client = AppLogic.WcfClient.Get();

            client.WebshopSavePersonCompleted += (s, e) =>
            {
                if (AppLogic.WcfClient.HasError(e.Error))
                {
                    tcs.SetResult((false, string.Empty));
                    return;
                }

                if (!string.IsNullOrEmpty(e.Result.ErrorMessage))
                {
                    tcs.SetResult((false, e.Result.ErrorMessage));
                    return;
                }

                tcs.SetResult((true, e.Result.PersonId));
            };

            client.WebshopSavePersonAsync(request);

            return tcs.Task;
        }
    }

    /// <summary>
    /// Logged in when the stored third-party client id is non-zero.
    /// </summary>
    public class GymLessonLoginLogic : ILoginLogic
    {
        public LoginModel GetModel(AppSection section, Page page)
        {
            return new Models.Login.GymLessonAuthenticateModel(section, page);
        }

        public bool IsLoggedIn(AppSection section)
        {
            int id = App.LocalData.GetInt(LocalData.THIRDPARTY_CLIENTID);

            if (id == 0)
            {
                return false;
            }

            return true;
        }

        public bool NeedsLogin(AppSection section, bool isFirstPage)
        {
            // The first page of a CosmosSelectionApp section opens without a login.
            if (isFirstPage && section.SectionType == ContentType.CosmosSelectionApp)
                return false;

            int id = App.LocalData.GetInt(LocalData.THIRDPARTY_CLIENTID);

            if (id == 0)
            {
                return true;
            }

            return false;
        }
    }

    public class UserManagementLoginLogic : ILoginLogic
    {
        /// <summary>
        /// Holds the server validation result for the life of this instance. Only the first
        /// IsLoggedIn call with a non-zero client id starts validation, and every later call
        /// returns that same answer.
        /// </summary>
        TaskCompletionSource<bool> taskCompletionSource;

        public LoginModel GetModel(AppSection section, Page page)
        {
            // Any one of these four settings switches the login screen to the insurance model.
            if (App.Logic.GetBoolValue("CCSAssurance") || App.Logic.GetBoolValue("AnvaVrielingAssurance") || App.Logic.GetBoolValue("AnvaGrijpmaAssurance") || App.Logic.GetBoolValue("FasterForwardAssurance"))
				return new Models.Login.InsuranceAuthenticateModel(section, page);
			else
				return new GenericAuthenticateAppLoginModel(section, page);
        }

        public bool IsLoggedIn(AppSection section)
        {
            int id = App.LocalData.GetInt(LocalData.SINGLELOGIN_CLIENTID);

            if (id == 0)
            {
                return false;
            }

            if (taskCompletionSource == null)
            {
                taskCompletionSource = new TaskCompletionSource<bool>();
                // Called off the UI thread, so the answer does not wait for the UI thread that waits for it.
                Task.Run(() => Views.Data.Loader.LoginLoader.ValidateLogin((obj) =>
                {
                    taskCompletionSource.SetResult(obj);
                }));
            }

            // Blocks the calling thread until the validation callback has set the result.
            return taskCompletionSource.Task.Result;
        }

        /// <summary>
        /// WalletEvents and MyAccount sections without LoginRequired need a login only when
        /// combined groups are on.
        /// </summary>
        public bool NeedsLogin(AppSection section, bool isFirstPage)
        {
            if (section.SectionType == ContentType.WalletEvents && !section.LoginRequired)
            {
                if (!App.Logic.GetBoolValue(Settings.AppUseCombinedGroupsSetting))
                    return false;
            }
            if (section.SectionType == ContentType.MyAccount && !section.LoginRequired)
            {
                if (!App.Logic.GetBoolValue(Settings.AppUseCombinedGroupsSetting))
                    return false;
            }

            // A Login section without LoginRequired needs a login only when its
            // ContentSpecificValue is InformationCOA or CardSwimsuit and combined groups are on.
            if (section.SectionType == ContentType.Login&& !section.LoginRequired)
            {
				if ((int)section.ContentSpecificValue != (int)ContentType.InformationCOA && (int)section.ContentSpecificValue != (int)ContentType.CardSwimsuit)
					return false;
				else if (!App.Logic.GetBoolValue(Settings.AppUseCombinedGroupsSetting))
					return false;
            }

            int id = App.LocalData.GetInt(LocalData.SINGLELOGIN_CLIENTID);

            if (id == 0)
            {
                return true;
            }

            // With a stored client id, the answer depends on the validated state, which may block
            // on the first call.
            return !IsLoggedIn(section);
        }
    }

    /// <summary>
    /// Test strategy whose login ends by itself after a fixed number of checks.
    /// </summary>
    public class DummyLoginLogic : ILoginLogic
    {
        public LoginModel GetModel(AppSection section, Page page)
        {
            return new DummyAuthenticateModel(section, page);
        }

        public bool IsLoggedIn(AppSection section)
        {
            int loginClientId = App.LocalData.GetInt("dummylogin_clientid");
            int loginCount = App.LocalData.GetInt("dummylogin_count");

            if (loginClientId == 0)
            {
                return false;
            }

            // Each check with a stored id returns true and raises the count. Counts 0, 1 and 2
            // become 1, 2 and 3, and at count 3 both keys are cleared while still returning true.
            // Four true answers are therefore followed by false.
            if (loginCount > 2)
            {
                App.LocalData.SetInt("dummylogin_clientid", 0);
                App.LocalData.SetInt("dummylogin_count", 0);
            }
            else
            {
                loginCount++;
                App.LocalData.SetInt("dummylogin_count", loginCount);
            }

            return true;
        }

        public bool NeedsLogin(AppSection section, bool isFirstPage)
        {
            int loginClientId = App.LocalData.GetInt("dummylogin_clientid");

            if (loginClientId == 0)
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Logged in when a "klikschema_url" value is stored.
    /// </summary>
    public class KlikschemaLoginLogic : ILoginLogic
    {
        public LoginModel GetModel(AppSection section, Page page)
        {
            return new Models.Login.GymLessonAuthenticateModel(section, page);
        }

        public bool IsLoggedIn(AppSection section)
        {
            string userId = App.LocalData.GetString("klikschema_url");

            if (string.IsNullOrEmpty(userId))
            {
                return false;
            }

            return true;
        }

        public bool NeedsLogin(AppSection section, bool isFirstPage)
        {
            string userId = App.LocalData.GetString("klikschema_url");

            if (string.IsNullOrEmpty(userId))
            {
                return true;
            }

            return false;
        }
    }

	/// <summary>
	/// Logged in when a third-party client id that is not blank is stored and, for the two
	/// session-limited interface types, the last login time is recent enough.
	/// </summary>
	public class InsuranceLoginLogic : ILoginLogic
	{
		public LoginModel GetModel(AppSection section, Page page)
		{
			return new Models.Login.InsuranceAuthenticateModel(section, page);
		}

		public bool IsLoggedIn(AppSection section)
		{
			if(Views.Data.Loader.InsuranceLoader.GetInterfaceType(null).Equals(MobileCMSServiceReference.InterfaceType.Assurance300))
			{
                //28 minuten sessie
                var lastLoginTime = App.LocalData.GetDateTime(LocalData.THIRDPARTY_LASTLOGINTIME);
                // A missing last login time counts as expired.
                if (!lastLoginTime.HasValue || (DateTime.Now - lastLoginTime.Value).TotalMinutes >= 28d)
                    return false;
            }
			else if(Views.Data.Loader.InsuranceLoader.GetInterfaceType(null).Equals(MobileCMSServiceReference.InterfaceType.Assurance304))
            {
                //30 dagen sessie
                var lastLoginTime = App.LocalData.GetDateTime(LocalData.THIRDPARTY_LASTLOGINTIME);
                // 43198 minutes is two minutes short of 30 × 1440; interface types other than
                // these two have no time limit.
                if (!lastLoginTime.HasValue || (DateTime.Now - lastLoginTime.Value).TotalMinutes >= 43198d)
                    return false;
            }

			// This string key has the same name as the int key read by GymLessonLoginLogic.
			var userId = App.LocalData.GetString(LocalData.THIRDPARTY_CLIENTID);

			return !string.IsNullOrWhiteSpace(userId);
        }

		public bool NeedsLogin(AppSection section, bool isFirstPage)
		{
			// Always the inverse of IsLoggedIn, so an expired session also demands a login.
			return !IsLoggedIn(section);
		}
	}
}
