/*
 * Collects a requester's first name, last name, email and mobile number together with a list of
 * students, then hands them to the model to request a login. The constructor creates the shared
 * model and wires every entry so typed text is copied into it; OnAppearing picks up a student
 * stored as JSON under the "Student" key in UserData, appends it to model.StudentList and clears
 * the key. ChildrenStackView rebuilds the visible rows from that list after every change, and each
 * row's delete button feeds back into OnDeleteButtonClicked. The login button's colour switches
 * between AppColor5 and AppColor1 depending on whether students are present.
 */
using MobileCMS_DTO.Objects;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using Microsoft.Maui.Controls.Xaml;
using Velrivel.Forms;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;
using Newtonsoft.Json;
using XLabs.Forms.Controls;
using System.Diagnostics;

namespace Velrivel.Forms
{
    public partial class LoginRequestPage : CContentPage
    {
        /// <summary>
        /// Created in the constructor and shared by every handler and by OnAppearing; it holds the
        /// student list, colours, translations and the form text.
        /// </summary>
        LoginRequestModel model;

        /// <summary>
        /// The clicked button's CommandParameter carries the BSN4 of its row, so the first student
        /// whose BSN4 matches is removed; with duplicate BSN4 values only the earliest entry goes.
        /// </summary>
        public void OnDeleteButtonClicked(object sender, EventArgs e)
        {
            Button b = sender as Button;
            string bsnString = (string)(b.CommandParameter);
            var index = model.StudentList.FindIndex(x => x.BSN4 == bsnString);
            model.StudentList.RemoveAt(index);
            // Rows are rebuilt from the list after the removal.
            ChildrenStackView(model.StudentList);

            // Once the last student is gone, the button returns to AppColor5, the colour it had at
            // construction, and the page scrolls to it without animation.
            if (model.StudentList.Count == 0)
            {
                GetLoginButton.BackgroundColor = model.AppColor5;
                ScrollViewPage.ScrollToAsync(GetLoginButton, ScrollToPosition.End, false);
            }
        }

        /// <summary>
        /// Clears ChildrenStack and adds one row per entry of model.StudentList. Each row nests as
        /// layout1 &gt; layout2 &gt; (layout3 holding layout6 and layout5, then layout4 holding the
        /// delete button).
        /// </summary>
        public void ChildrenStackView(List<Student> studentList)
        {
            ChildrenStack.Children.Clear();
            foreach (Student c in model.StudentList)
            {
                var smallLabelSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                var mediumLabelSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
                var largeLabelSize = Device.GetNamedSize(NamedSize.Large, typeof(Label));
                // Padding of 1 on an AppColor1 background around the AppColor4 child layout shows
                // as a one-unit border around each row.
                StackLayout layout1 = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = model.AppColor1,
                    Padding = new Thickness(1, 1, 1, 1),
                    Spacing = 2,
                };

                StackLayout layout2 = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = model.AppColor4,
                    Padding = new Thickness(3, 3, 3, 3),
                    HeightRequest = 50,
                    Spacing = 0,
                };

                // Fixed 60-unit column at the end of the row that holds only the delete button.
                StackLayout layout4 = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    BackgroundColor = model.AppColor4,
                    WidthRequest = 60,
                    Padding = new Thickness(0, 0, 0, 0),
                    Spacing = 0,
                };
                StackLayout layout3 = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = model.AppColor4,
                    Padding = new Thickness(0, 0, 0, 0),
                    Spacing = 0,
                };
                StackLayout layout5 = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = model.AppColor4,
                    HeightRequest = 20
                };

                // Top line of the row: BSN4, a separator label, then the birth date.
                StackLayout layout6 = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = model.AppColor4,
                    HeightRequest = 30,
                    Spacing = 1,
                };

                Label lbl4 = new Label
                {
                    Text = " | ",
                    FontSize = mediumLabelSize,
                    TextColor = model.AppColor1,
                    VerticalOptions = LayoutOptions.Center
                };

                Label lbl5 = new Label
                {
                    Text = " | ",
                    FontSize = smallLabelSize,
                    TextColor = model.AppColor1,
                    VerticalOptions = LayoutOptions.Center
                };

                Label lbl6 = new Label
                {
                    Text = c.BSN4,
                    FontSize = mediumLabelSize,
                    TextColor = model.AppColor6,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };

                // The "d" format gives the short date pattern of the current culture, so the order
                // of day, month and year depends on the device.
                Label lbl7 = new Label
                {
                    Text = (c.Birthdate).ToString("d"),
                    FontSize = mediumLabelSize,
                    TextColor = model.AppColor6,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };

                Label lbl8 = new Label();
                // Maps the Relation value's name to a translation key; if none of the six names
                // match, the label keeps its default empty text.
                if (c.Relation.ToString() == "VaderMoeder") lbl8.Text = model.Translation["pi_father_mother"];
                if (c.Relation.ToString() == "NietBiologischOuder") lbl8.Text = model.Translation["pi_non_biological"];
                if (c.Relation.ToString() == "Verzorger") lbl8.Text = model.Translation["pi_caregiver"];
                if (c.Relation.ToString() == "Grootouder") lbl8.Text = model.Translation["pi_grandparent"];
                if (c.Relation.ToString() == "KindZelf") lbl8.Text = model.Translation["pi_yourself"];
                if (c.Relation.ToString() == "BroerZus") lbl8.Text = model.Translation["pi_brother_sister"];
                lbl8.FontSize = smallLabelSize;
                lbl8.TextColor = model.AppColor6;
                lbl8.VerticalOptions = LayoutOptions.Center;
                lbl8.HorizontalOptions = LayoutOptions.Start;

                Button b4 = new Button();

                b4.Text = "✖";
                b4.FontSize = largeLabelSize;
                b4.TextColor = model.AppColor1;
                // The BSN4 stored here is what OnDeleteButtonClicked uses to find the student to
                // remove.
                b4.CommandParameter = c.BSN4;
                b4.Clicked += this.OnDeleteButtonClicked;
                b4.HorizontalOptions = LayoutOptions.EndAndExpand;
                b4.BackgroundColor = Colors.Transparent;
                b4.VerticalOptions = LayoutOptions.Center;
                b4.WidthRequest = 50;
                b4.HeightRequest = 50;
                b4.VerticalOptions = LayoutOptions.Center;

                layout6.Children.Add(lbl6);
                layout6.Children.Add(lbl4);
                layout6.Children.Add(lbl7);

                layout5.Children.Add(lbl8);
                layout4.Children.Add(b4);


                layout3.Children.Add(layout6);
                layout3.Children.Add(layout5);

                layout2.Children.Add(layout3);
                layout2.Children.Add(layout4);

                layout1.Children.Add(layout2);

                ChildrenStack.Children.Add(layout1);

                // The container becomes visible once any row is added; an empty list leaves its
                // visibility unchanged.
                childTotalStack.IsVisible = true;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // A non-empty "Student" value means a student is waiting to be added to the list.
            if (UserData.GetString("Student", "") != "")
            {
                var s = UserData.GetString("Student", "");

                var student = JsonConvert.DeserializeObject<Student>(UserData.GetString("Student", ""));

                // Only BSN4, Birthdate and Relation are copied into a fresh Student instance.
                model.StudentList.Add(new Student()
                {
                    BSN4 = student.BSN4,
                    Birthdate = student.Birthdate,
                    Relation = student.Relation
                });

                // Emptying the key stops the same student from being appended again on the next
                // OnAppearing.
                UserData.PutString("Student", "");
                ChildrenStackView(model.StudentList);
            }

            // Runs on every appearance, so the button colour and the "add another child" text stay
            // in step with a list that already has students.
            if (model.StudentList.Count > 0)
            {
                GetLoginButton.BackgroundColor = model.AppColor1;
                addChildButton.Text = model.Translation["pi_add_another_child"];
            }
        }

        public LoginRequestPage(AppSection section) : base(section)
        {
            this.InitializeComponent();

            childTotalStack.IsVisible = false;

            // The model's callback is marshalled onto the main thread, and Action is checked for
            // null just before it is invoked there.
            model = new LoginRequestModel(() =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (Action != null)
                    {
                        Action();
                    }
                });
            });
            BindingContext = model;
            // Writes the model's UserInterfaceEnabled value to the debug output.
            Debug.WriteLine(model.UserInterfaceEnabled);

            GetLoginButton.BackgroundColor = model.AppColor5;

            // Entries longer than 16 characters are reverted to the previous text; setting Text
            // raises TextChanged again, so the handler below ends up storing the reverted value in
            // model.MobileText.
            mobileEntry.TextChanged += delegate (object sender, TextChangedEventArgs e)
            {
                if (e.NewTextValue.Length > 16) mobileEntry.Text = e.OldTextValue;
            };

            addChildButton.Clicked += (sender, e) =>
            {
                // Opens NewChildPage with animation; when it is popped, OnAppearing runs again on
                // this page.
                Navigation.PushAsync(new NewChildPage(section), true);
            };

            emailEntry.TextChanged += (sender, e) =>
            {
                model.EmailText = e.NewTextValue;
            };

            voornaamEntry.TextChanged += (sender, e) =>
            {
                model.FirstNameText = e.NewTextValue;
            };

            achternaamEntry.TextChanged += (sender, e) =>
            {
                model.LastNameText = e.NewTextValue;
            };

            mobileEntry.TextChanged += (sender, e) =>
            {
                model.MobileText = e.NewTextValue;
            };

            // Return-key focus order: first name and last name both jump to email, and email jumps
            // to mobile.
            emailEntry.Completed += delegate (object sender, EventArgs e)
            {
                mobileEntry.Focus();
            };

            voornaamEntry.Completed += delegate (object sender, EventArgs e)
            {
                emailEntry.Focus();
            };

            achternaamEntry.Completed += delegate (object sender, EventArgs e)
            {
                emailEntry.Focus();
            };

            // A login request needs at least one student; with an empty list an alert is shown and
            // AskLogin is not called.
            GetLoginButton.Clicked += (sender, e) =>
           {

               if (model.StudentList.Count == 0)
               {
                   this.DisplayAlert(model.Translation["pi_no_children"], model.Translation["pi_no_children_description"], model.Translation["pi_ok"]);
               }
               else
                   model.AskLogin(section);
           };
        }
    }
}
