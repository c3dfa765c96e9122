/*
 * Collects a parent's name, email and mobile number plus a list of children, then sends a login
 * request for them. Children arrive one at a time through StudentSingleton, and FillList copies
 * each into two parallel lists. RefreshList turns the item list into tappable views, and tapping a
 * view removes that child. AskLogin runs its checks in order, stops at the first failure with a
 * dialog, and otherwise disables the interface and hands the entered fields and this model to
 * StudentAccountInfoLoader.
 */
using System;
using System.Collections.Generic;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Objects;
using Velrivel.Views.Objects.Singletons;
using Velrivel.Views.Pages.PersonalInbox;
using MobileCMS_DTO.Objects;
using DataHelper = Velrivel.Core.PCL.DataHelper;
using UserData = Velrivel.Core.PCL.UserData;
using System.Collections.ObjectModel;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using System.Text.RegularExpressions;
using Microsoft.Maui.Controls.Internals;

namespace Velrivel.Views.Models.Content
{
    public class PersonalInboxLoginRequestModel : BaseModel
    {

        /// <summary>
        /// StudentList and StudentItemList are parallel, so entry i of each describes the same
        /// child. RemoveStudent relies on this because it removes from both lists at one shared
        /// index.
        /// </summary>
        private List<Student> _studentlist = new List<Student>();
        public List<Student> StudentList
        {
            get { return _studentlist; }
            set
            {
                _studentlist = value;
                OnPropertyChanged("StudentList");
            }
        }

        private List<StudentItem> _studentitemlist = new List<StudentItem>();

        public List<StudentItem> StudentItemList
        {
            get { return _studentitemlist; }
            set
            {
                _studentitemlist = value; OnPropertyChanged("StudentItemList");
            }
        }


        /// <summary>
        /// Views holds one rendered view per StudentItemList entry. Its setter raises no change
        /// notification, so RefreshList raises "Views" itself after replacing it.
        /// </summary>
        public ObservableCollection<View> Views { get; set; }
        public Command AddChildCommand { get; set; }

        public Command AskLoginCommand { get; set; }

        public ResourceDictionary Resources { get; set; }

        public string EmailText { get; set; }
        public string FirstNameText { get; set; }
        public string LastNameText { get; set; }
        public string MobileText { get; set; }
        public System.Action _action;

        public bool SuccesfullRequest { get; set; }

        public bool UserInterfaceEnabled { get; set; }

        public DataTemplate ItemTemplate { get; set; }

        public PersonalInboxLoginRequestModel(AppSection section)
        {
            Section = section;
            UserInterfaceEnabled = true;
            AddChildCommand = new Command(() => { Navigation.PushAsync(new PersonalInboxNewChildPage(Section, new PersonalInboxNewChildModel(Section))); });
            AskLoginCommand = new Command(AskLogin);
        }

        public void FillList()
        {
            // Copies the child held by StudentSingleton into both lists at the same position. It
            // then clears the singleton so a later call starts from an empty instance. The birth
            // date becomes day-month-two-digit-year, for example 5 March 2012 gives "05-03-12".
            StudentList.Add(StudentSingleton.I.Student);
            StudentItemList.Add(new StudentItem() { BSN4 = StudentSingleton.I.Student.BSN4, BirthDate = StudentSingleton.I.Student.Birthdate.ToString("dd-MM-yy") });
            StudentSingleton.I.ClearInstance();

            OnPropertyChanged("StudentItemList");
            RefreshList();
        }

        /// <summary>
        /// Each read builds a new Command wrapping RemoveStudent, and RefreshList attaches it to
        /// the tap of every item view.
        /// </summary>
        public Command DeleteStudent
        {
            get
            {
                return new Command(RemoveStudent);

            }
        }

        /// <summary>
        /// Rebuilds the whole collection instead of patching it, so it must be called after every
        /// change to the lists. Resources must already contain the item template, and each view is
        /// bound to its StudentItem, which is also passed as the tap parameter.
        /// </summary>
        public void RefreshList()
        {

            var views = new ObservableCollection<View>();



            foreach (var student in StudentItemList)
            {
                var itemTemplate = (DataTemplate)Resources["PersonalInboxStudentItemTemplate1"];
                var item = itemTemplate.CreateContent() as View;
                item.BindingContext = student;
                item.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = DeleteStudent,
                    CommandParameter = student,
                });
                views.Add(item);

            }

            Views = views;
            OnPropertyChanged("Views");

        }

        public void AskLogin()
        {
            // Without at least one child only a dialog is shown and no request is made.
            if (StudentList.Count == 0)
            {
                ShowDialogHelper.ShowDialog(this, Translation["pi_no_children"], Translation["pi_no_children_description"], Translation["pi_ok"]);
            }
            else
            {
                //Check if all necessary fields are filled
                if (!CheckInput()) return;
                if (!CheckEmail())
                {
                    return;
                }
                // The interface is disabled only after both checks pass, just before the request
                // is handed to the loader.
                UserInterfaceEnabled = false;
                StudentAccountInfoLoader.CreateLoginRequest(FirstNameText, LastNameText, EmailText, MobileText, this);
            }
        }

        /// <summary>
        /// Both names must be non-null and non-empty, though a name of only spaces still passes.
        /// Either gap shows the same "fill fields" dialog.
        /// </summary>
        private bool CheckInput()
        {
            //Show message if no first name is filled 
            if (string.IsNullOrEmpty(FirstNameText))
            {
                ShowDialogHelper.ShowDialog(this, Translation["pi_attention"], Translation["pi_fill_fields"], Translation["pi_ok"]);
                return false;
            }

            //Show message if no last name is filled
            if (string.IsNullOrEmpty(LastNameText))
            {
                ShowDialogHelper.ShowDialog(this, Translation["pi_attention"], Translation["pi_fill_fields"], Translation["pi_ok"]);
                return false;
            }
            else return true;
        }

        private bool CheckEmail()
        {
            //pattern 
            var pattern = @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$";

            //if email matches pattern then go on
            if (Regex.Match(EmailText ?? string.Empty, pattern).Success)
            {
                return true;
            }
            else //show popup with "wrong e-mail format"
            {
                ShowDialogHelper.ShowDialog(this, Translation["pi_attention"], Translation["pi_valid_email"], Translation["pi_ok"]);
                return false;
            }





        }


        /// <summary>
        /// The index is found in StudentList by matching BSN4 and then removed from both lists, so
        /// if two children share a BSN4 the first one is removed.
        /// </summary>
        private void RemoveStudent(object obj)
        {
            //Get current selected item
            var student = (StudentItem)obj;

            //Remove StudentItem from list
            var StudentIndex = StudentList.FindIndex(x => x.BSN4 == student.BSN4);
            StudentList.RemoveAt(StudentIndex);
            StudentItemList.RemoveAt(StudentIndex);

            RefreshList();
        }
    }
}
