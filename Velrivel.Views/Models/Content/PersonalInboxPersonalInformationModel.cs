/*
 * Copies the account's name, email and children from the shared UsersGroupsModel instance once, in
 * the constructor; later changes to that data are not reflected here.
 */
using System.Collections.Generic;

using Velrivel.Models;

using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// The account data of the signed-in parent and of the children linked to it.
    /// </summary>
    public class PersonalInboxPersonalInformationModel : BaseModel
    {
        public string NameLabel => Translation["pi_name"];
        public string EmailLabel => Translation["pi_email"];

        public string PersonName { get; set; }
        public string PersonEmail { get; set; }

        public List<UsersGroupsModel.StudentObject> Students { get; set; }

        public PersonalInboxPersonalInformationModel(AppSection section)
        {
            Section = section;

            var account = UsersGroupsModel.I.AccountInfo;

            // Without account data, the name shows a translated error text and the email stays
            // empty. A null child list becomes an empty list, so the binding gets a list.
            PersonName = account != null ? account.PersonName : Translation["pi_error_data"];
            PersonEmail = account?.PersonEmail ?? string.Empty;
            Students = UsersGroupsModel.I.StudentsDataList ?? new List<UsersGroupsModel.StudentObject>();
        }
    }
}
