/*
 * Builds the add-contact page in code: a header, a segment switch, an empty notice and teacher and
 * parent lists. When IsEmpty is true, the notice shows and the switch and lists are hidden.
 */
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Velrivel.Core;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using SkiaSharp;
using SkiaSharp.Extended.Svg;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Generic.Chat
{
	public partial class ChatInfoAddUserPage : BaseContentPage
	{
		private StackLayout MainStack;
		private ExScrollView TeachersView;
		private ExScrollView ParentScrollView;

		private void InitializeComponent()
		{
			SetValue(Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
			Padding = new Thickness(0);

			MainStack = new StackLayout { StyleId = "MainStack" };
			Microsoft.Maui.Controls.Internals.INameScope nameScope = new Microsoft.Maui.Controls.Internals.NameScope();
			Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, nameScope);
			nameScope.RegisterName("MainStack", MainStack);
			MainStack.SetBinding(View.MarginProperty, "ContentInset");

			// Header
			var headerStack = new StackLayout
			{
				Padding = new Thickness(0),
				Margin = new Thickness(0, 10, 0, 0)
			};
			Grid.SetRow(headerStack, 0);

			var headerLabel = new ExLabel();
			headerLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-FntBig-Hsz3-Clr6-Bld");
			headerLabel.SetBinding(Label.TextProperty, "ContactsLabel");
			headerLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
			headerLabel.HorizontalTextAlignment = TextAlignment.Center;
			headerStack.Children.Add(headerLabel);
			MainStack.Children.Add(headerStack);

			// Segment switch
			var segmentFrame = new ExFrame
			{
				MinimumHeightRequest = 50,
				HasShadow = false,
				Padding = new Thickness(0),
				Margin = new Thickness(0)
			};
			var segmentFrameTrigger = new DataTrigger(typeof(ExFrame))
			{
				Binding = new Binding("IsEmpty"),
				Value = "True"
			};
			segmentFrameTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
			segmentFrame.Triggers.Add(segmentFrameTrigger);

			var segmentStack = new StackLayout { Orientation = StackOrientation.Vertical };
			var segmentedControl = new SegmentedControl();
			segmentedControl.SetBinding(SegmentedControl.SegmentsProperty, "Segments");
			segmentedControl.HeightRequest = 40;
			segmentedControl.SetBinding(SegmentedControl.SelectedSegmentProperty, "SelectedSegment");
			segmentStack.Children.Add(segmentedControl);
			segmentFrame.Content = segmentStack;
			MainStack.Children.Add(segmentFrame);

			// Empty notice
			var emptyFrame = new ExFrame();
			emptyFrame.SetBinding(VisualElement.IsVisibleProperty, "IsEmpty");
			emptyFrame.HasShadow = false;

			var emptyLabel = new ExLabel { HorizontalTextAlignment = TextAlignment.Center };
			emptyLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-FntBig-Bsz1-Clr6");
			emptyLabel.Text = "Er zijn geen contacten beschikbaar om nog toe te voegen aan dit gesprek";
			emptyFrame.Content = emptyLabel;
			MainStack.Children.Add(emptyFrame);

			// Contact lists
			var listGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill
			};
			var listGridTrigger = new DataTrigger(typeof(Grid))
			{
				Binding = new Binding("IsEmpty"),
				Value = "True"
			};
			listGridTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
			listGrid.Triggers.Add(listGridTrigger);

			// Teachers
			TeachersView = new ExScrollView { StyleId = "TeachersView" };
			var teachersStack = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			var teacherGroupsStack = new StackLayout();
			teacherGroupsStack.SetBinding(BindableLayout.ItemsSourceProperty, "TeacherGroups");
			BindableLayout.SetItemTemplate(teacherGroupsStack, CreateTeacherGroupTemplate());
			teacherGroupsStack.Children.Add(new ExFrame
			{
				HasShadow = false,
				HeightRequest = 80
			});
			teachersStack.Children.Add(teacherGroupsStack);
			teachersStack.Children.Add(new ExFrame
			{
				HasShadow = false,
				HeightRequest = 80,
				WidthRequest = 80,
				BackgroundColor = Colors.Transparent
			});
			TeachersView.Content = teachersStack;
			listGrid.Children.Add(TeachersView);

			// Parents
			ParentScrollView = new ExScrollView { StyleId = "ParentScrollView" };
			var parentsStack = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			var parentGroupsStack = new StackLayout();
			parentGroupsStack.SetBinding(BindableLayout.ItemsSourceProperty, "ParentGroups");
			BindableLayout.SetItemTemplate(parentGroupsStack, new DataTemplate(new GroupTemplate { root = this }.LoadDataTemplate));
			parentsStack.Children.Add(parentGroupsStack);
			parentsStack.Children.Add(new ExFrame
			{
				HasShadow = false,
				HeightRequest = 80,
				WidthRequest = 80,
				BackgroundColor = Colors.Transparent
			});
			ParentScrollView.Content = parentsStack;
			listGrid.Children.Add(ParentScrollView);

			MainStack.Children.Add(listGrid);

			Content = MainStack;
		}
	}
}
