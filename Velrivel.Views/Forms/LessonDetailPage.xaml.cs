/*
 * Shows one lesson with the lesson item as binding context. Tapping register opens a login page
 * for that lesson inside a modal navigation page.
 */
using System;
using Microsoft.Maui.Controls;

using MobileCMS_DTO.Objects;

namespace Velrivel.Forms
{
    public partial class LessonDetailPage : CContentPage
    {
		LessonsModel model = null;
		LessonsModel.Lesson lesson = null;

		/// <summary>
		/// Leaves model and lesson unset, so no lesson is bound.
		/// </summary>
		public LessonDetailPage(AppSection section) : base(section)
        {
            InitializeComponent();
        }
		public LessonDetailPage(AppSection section, LessonsModel.Lesson item) : base(section)
		{
            InitializeComponent();

			model = new LessonsModel(section);
			model.Section = section;
			lesson = item;
            BindingContext = item;
        }

		/// <summary>
		/// Opens the login page modally with animation, passing the page's section and lesson.
		/// </summary>
		void OnRegisterTapped(object sender, EventArgs e)
		{
			var user = new LessonLoginPage(Section, lesson);
			var a = new CNavigationPage(user, true, false);
			Navigation.PushModalAsync(a, true);
		}
    }
}
