/*
 * Holds the signed-in parent's name, e-mail and children for the personal page and can refresh
 * them from the CMS service. The constructor seeds name and e-mail from the shared
 * UsersGroupsModel.I account info, or an error text when none is loaded. LoadAccountInfo fetches
 * the account stored under singlelogin_clientid, and FilterData then fetches each linked user id
 * separately, adding one StudentObject per reply. After each added child it sets the
 * DataActionPersonalPage flag and calls the action passed in, so the owner is notified once per
 * child rather than once per batch.
 */
using MobileCMS_DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using Velrivel.Core.PCL;
using System.ComponentModel;
using Velrivel.Views.Models.Content;

namespace Velrivel.Forms
{
	public class PersonalUserModel : MainDataModel, INotifyPropertyChanged {

        /// <summary>
        /// Invoked once per child reply in FilterData; because it is public, the owner can replace
        /// it after construction.
        /// </summary>
        public System.Action _action;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by the three person setters, so bindings refresh when a reply overwrites them.
        /// </summary>
        private void NotifyPropertyChanged(String propertyName)
        {
            if(PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public MobileCMS_DTO.Objects.AppSection Section { get; set; }

        private string _personname = string.Empty;

        public string PersonName
        {
            get { return _personname; }
            set { _personname = value; NotifyPropertyChanged("PersonName"); }
        }

        private string _personemail = string.Empty;

        public string PersonEmail
        {
            get { return _personemail; }
            set { _personemail = value; NotifyPropertyChanged("PersonEmail"); }
        }

        private string _persontype = string.Empty;

        public string PersonType
        {
            get { return _persontype; }
            set { _persontype = value; NotifyPropertyChanged("PersonType"); }
        }

        public List<StudentObject> StudentsData { get; set; }    // Used for manipulating the data

        public string TitleLabel { get; set; }

        public List<ContentObject> messageList = new List<ContentObject>();

        public PersonalUserModel(MobileCMS_DTO.Objects.AppSection section, System.Action action)
        {
            _action = action;
            Section = section;
            TitleLabel = section.Name;

            // Falls back to a translated error name and an empty e-mail when the shared account
            // info has not been loaded.
            if (UsersGroupsModel.I.AccountInfo != null)
            {
                PersonName = UsersGroupsModel.I.AccountInfo.PersonName;
                PersonEmail = UsersGroupsModel.I.AccountInfo.PersonEmail;
            }
            else
            {
                PersonName = Translation["pi_error_data"];
                PersonEmail = "";
            }
            PersonType = "";
        }

        public void LoadData()
		{
		
		}

        public void LoadAccountInfo()
        {
            MobileCMSServiceClient wcf = DataHelper.GetWcfService();
            var req = new StudentAccountRequest()
            {
                AppId = DataHelper.GetAppConfig().AppId,
                BranchId = DataHelper.GetSelectedBranchIdInt(),
                UserAccountId = UserData.GetInt("singlelogin_clientid", 0)
            };

            // The hash covers only AppId and the branch id as text, not the user account id, so
            // FilterData builds the same hash for every child request.
            req.Hash = DataHelper.PasswordHash(req.AppId + DataHelper.GetSelectedBranchIdStr());

            wcf.GetStudentAccountInfoCompleted += (object sender, GetStudentAccountInfoCompletedEventArgs e) =>
            {
                // Errors and null results are dropped silently, leaving the constructor's values
                // in place.
                if (e.Error != null)
                {
                    return;
                }
                if (e.Result == null)
                {
                    return;
                }

                FilterData(e.Result);
            };
            wcf.GetStudentAccountInfoAsync(req);
        }

        public void FilterData(MobileCMSServiceReference.StudentAccountResult data)
        {
            PersonName = data.FirstName + " " + data.LastName;
            PersonEmail = data.Email;

            // Replaced rather than cleared on each call, so children from an earlier load are
            // discarded.
            StudentsData = new List<StudentObject>();

            // Sends one request per linked id; replies can complete in any order, so StudentsData
            // need not follow the order of UserIds.
            foreach (var id in data.UserIds)
            {
                MobileCMSServiceClient wcf = DataHelper.GetWcfService();
                var req = new StudentAccountRequest()
                {
                    AppId = DataHelper.GetAppConfig().AppId,
                    BranchId = DataHelper.GetSelectedBranchIdInt(),
                    UserAccountId = id
                };

                req.Hash = DataHelper.PasswordHash(req.AppId + DataHelper.GetSelectedBranchIdStr());

                wcf.GetStudentAccountInfoCompleted += (object sender, GetStudentAccountInfoCompletedEventArgs e) =>
                {
                    if (e.Error != null)
                    {
                        return;
                    }
                    if (e.Result == null)
                    {
                        return;
                    }

                    // BirthDate is short-date text in the current culture, or empty when no birth
                    // date is sent; GroupName is the first group id as text, or empty when there
                    // is none.
                    StudentsData.Add(new StudentObject
                    {
                        Name = e.Result.FirstName + " " + e.Result.LastName,
                        BirthDate = e.Result.Birthdate.HasValue ? e.Result.Birthdate.Value.ToString("d") : string.Empty,
                        GroupName = e.Result.GroupIds != null && e.Result.GroupIds.Any() ? e.Result.GroupIds[0].ToString() : string.Empty
                    });
                    // The owner's action reads this flag and resets it to false, so it must be set
                    // before the call.
                    UserData.PutString("DataActionPersonalPage", "true");
                        _action();
                };
                wcf.GetStudentAccountInfoAsync(req);
            }
        }

        public class StudentObject : MainDataModel
        {
            public string Name { get; set; }
            public string BirthDate { get; set; }
            public string GroupName { get; set; }
        }
	}
}
