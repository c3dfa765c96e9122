/*
 * Backs a form for adding a child from three inputs: a four-character BSN entry, a relation picked
 * by its translated label, and a birth date. AddChild checks the entry length and copies the
 * values onto the shared StudentSingleton student. It then appends that student to the singleton's
 * list, passes the model to StudentAccountInfoLoader and clears the singleton, in that order.
 */
using System;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Objects;
using Velrivel.Views.Objects.Singletons;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
  public class PersonalInboxAddChildModel : BaseModel
  {
    public string BSNNumber { get; set; }
    public string StudentRelation { get; set; }
    public DateTime BirthDate { get; set; }

    public Command AddChildCommand { get; set; }

    public PersonalInboxAddChildModel(AppSection section)
    {
      Section = section;
      AddChildCommand = new Command(AddChild);
      // The birth date picker starts at 1 January 2009.
      BirthDate = new DateTime(2009, 1, 1);
    }

    public virtual void AddChild()
    {
      // A null entry is treated as empty, so it fails the length check and shows the warning
      // instead of throwing.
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

        // The filled student goes into the list and the loader is called before ClearInstance runs
        // on the singleton.
        StudentSingleton.I.StudentList.Add(StudentSingleton.I.Student);

        StudentAccountInfoLoader.AddStudentToLogin(this);
        StudentSingleton.I.ClearInstance();
      }
    }

    public ChildRelation ConvertRelationString()
    {
      var fatherMother = Translation["pi_father_mother"];
      var nonBiological = Translation["pi_non_biological"];
      var caregiver = Translation["pi_caregiver"];
      var grandParent = Translation["pi_grandparent"];
      var yourself = Translation["pi_yourself"];
      var brotherSister = Translation["pi_brother_sister"];

      // Matching compares exact translated labels. For example, text equal to
      // Translation["pi_caregiver"] yields Caregiver, while null or any text that matches no label
      // yields Biological.
      if (StudentRelation == null) return ChildRelation.Biological;
      if (StudentRelation.Equals(fatherMother)) return ChildRelation.Biological;
      if (StudentRelation.Equals(nonBiological)) return ChildRelation.NonBiological;
      if (StudentRelation.Equals(caregiver)) return ChildRelation.Caregiver;
      if (StudentRelation.Equals(grandParent)) return ChildRelation.Grandparent;
      if (StudentRelation.Equals(yourself)) return ChildRelation.Yourself;
      if (StudentRelation.Equals(brotherSister)) return ChildRelation.BrotherSister;
      return ChildRelation.Biological;
    }
  }
}
