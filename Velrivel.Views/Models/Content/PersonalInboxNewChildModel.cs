/*
 * A variant of the add-child form that fills the shared singleton student with the entered BSN,
 * birth date and relation. Unlike the base class, it neither adds the student to the list nor
 * calls the loader. Instead it resets the form and leaves the page.
 */
using System;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Velrivel.Views.Objects;
using Velrivel.Views.Objects.Singletons;

namespace Velrivel.Views.Models.Content
{
  public class PersonalInboxNewChildModel : PersonalInboxAddChildModel
  {
    public PersonalInboxNewChildModel(AppSection section) : base(section)
    {
      Section = section;
    }

    public override void AddChild()
    {
      if (BSNNumber == null) BSNNumber = string.Empty;
      if (BSNNumber.Length != 4)
      {
        ShowDialogHelper.ShowDialog(this, Translation["pi_attention"], Translation["pi_warning_bsn"],
          Translation["pi_ok"]);
      }
      else
      {
        StudentSingleton.I.Student.BSN4 = BSNNumber;
        StudentSingleton.I.Student.Birthdate = BirthDate.Date;
        StudentSingleton.I.Student.Relation = ConvertRelationString();

        // The fields are reset and change notifications raised so the form shows cleared values,
        // and the birth date goes back to the constructor default.
        BSNNumber = string.Empty;
        OnPropertyChanged("BSNNumber");

        BirthDate = new DateTime(2009, 1, 1);
        OnPropertyChanged("BirthDate");
        // The returned task is not awaited, so AddChild returns before the page leaves the
        // navigation stack.
        Navigation.PopAsync();
      }
    }
  }
}
