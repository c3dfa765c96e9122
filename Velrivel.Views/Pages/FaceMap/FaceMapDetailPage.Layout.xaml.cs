/*
 * Builds the page's whole visual tree in code rather than markup: a scroll view holding a profile
 * image, a read-only detail section and an edit section, all bound by path to properties and
 * commands on the inherited binding context. InitializeComponent wires an Appearing-to-command
 * behavior, then composes the two sections from small static factories that create info rows,
 * headers, entries, switches and bordered sections. Both sections bind IsVisible to EditMode, the
 * detail section through the converter FindResource returns for InverseBoolConverter. Styles are
 * set as dynamic resources by key, and the birthday picker is kept in a field with its
 * DateSelected event sent to a page handler rather than a command.
 */
namespace Velrivel.Views.Pages.FaceMap;

using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Models.Behaviors;
using FFImageLoading.Maui;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

public partial class FaceMapDetailPage : BaseContentPage
{
	/// <summary>
	/// Style keys shared by several factories; as dynamic resources they follow later changes to
	/// the page or application dictionaries.
	/// </summary>
	private const string TitleStyle = "Label-FntBig-Bsz2-Clr1";
	private const string TextStyle = "Label-Fnt-Bsz1-Clr6";
	private const string OutlineBorderStyle = "BorderContainerOutline";

	/// <summary>
	/// Assigned only inside CreateEditLayout; the MemberNotNull attributes let the nullable
	/// analysis treat it as set once InitializeComponent returns.
	/// </summary>
	private ExDatePickerNullable BirthdayDatePicker;

	/// <summary>
	/// The attribute holds because InitializeComponent always calls CreateEditLayout, whose
	/// assignment of the field is unconditional.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.MemberNotNull("BirthdayDatePicker")]
	private void InitializeComponent()
	{
		var appearingBehavior = new EventToCommandBehavior();
		appearingBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "Appearing");
		appearingBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("AppearingCommand"));
		Behaviors.Add(appearingBehavior);

		var scrollView = new ScrollView();
		scrollView.SetBinding(View.MarginProperty, new Binding("ContentInset"));
		scrollView.SetBinding(VisualElement.BackgroundColorProperty, new Binding("Color3"));

		var pageLayout = new StackLayout { Spacing = 10 };

		var profileImage = new Image
		{
			HorizontalOptions = LayoutOptions.FillAndExpand,
			Aspect = Aspect.AspectFit,
			VerticalOptions = LayoutOptions.Start
		};
		profileImage.SetBinding(Image.SourceProperty, new Binding("ProfileImage"));
		pageLayout.Children.Add(profileImage);

		pageLayout.Children.Add(CreateDetailLayout());
		pageLayout.Children.Add(CreateEditLayout());

		scrollView.Content = pageLayout;
		Content = scrollView;
	}

	/// <summary>
	/// Instance method, unlike the other factories, because it needs FindResource to locate the
	/// converter in this page's resources.
	/// </summary>
	private StackLayout CreateDetailLayout()
	{
		var detailLayout = new StackLayout { Spacing = 20 };
		detailLayout.SetBinding(View.MarginProperty, new Binding("Margin"));
		// If neither dictionary has the key, the as-cast yields null and the binding passes
		// EditMode through unconverted.
		detailLayout.SetBinding(VisualElement.IsVisibleProperty,
			new Binding("EditMode", converter: FindResource("InverseBoolConverter") as IValueConverter));

		// WordWrap lets a long full name break over several lines instead of being cut off.
		var nameLabel = new ExLabel { LineBreakMode = LineBreakMode.WordWrap };
		nameLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-FntBig-Hsz2-Clr1");
		nameLabel.SetBinding(Label.TextProperty, new Binding("UserAccount.FullNameField"));

		var subtitleLabel = new Label();
		subtitleLabel.SetDynamicResource(VisualElement.StyleProperty, TextStyle);
		subtitleLabel.SetBinding(Label.TextProperty, new Binding("Subtitle"));

		var nameLayout = new StackLayout();
		nameLayout.Children.Add(nameLabel);
		nameLayout.Children.Add(subtitleLabel);
		detailLayout.Children.Add(nameLayout);

		// Arguments are visibility, title, value, icon, tap command and command parameter paths;
		// the parameter is the same field shown as the value, so the command receives the
		// displayed number.
		detailLayout.Children.Add(CreateInfoRow("PhoneIsVisible", "PhoneText", "UserAccount.PhoneField", "PhoneSvg",
			"OpenPhoneCommand", "UserAccount.PhoneField"));
		detailLayout.Children.Add(CreateInfoRow("EmailIsVisible", "MailText", "UserAccount.EmailField", "MailSvg",
			"OpenMailCommand", "UserAccount.EmailField"));
		detailLayout.Children.Add(CreateInfoRow("WebsiteIsVisible", "WebsiteText", "UserAccount.WebsiteField", "WebsiteSvg",
			"OpenBrowserCommand", "UserAccount.WebsiteField"));
		// Unlike the other rows, the chat row shows a fixed prompt text and passes the login id as
		// the parameter, and its visibility comes straight from the account.
		detailLayout.Children.Add(CreateInfoRow("UserAccount.AvailableForChat", "ChatText", "ChatStartText", "ChatSvg",
			"OpenChatCommand", "UserAccount.LoginIdField"));
		// No command path is given, so the birthday row gets no tap recognizer and only displays
		// the formatted date.
		detailLayout.Children.Add(CreateInfoRow("BirthdayIsVisible", "BirthdayText", "BirthdayFormatted", "BirthdaySvg"));

		var bioTitleLabel = new ExLabel();
		bioTitleLabel.SetBinding(Label.TextProperty, new Binding("BioText"));
		bioTitleLabel.SetDynamicResource(VisualElement.StyleProperty, TitleStyle);

		var biographyLabel = new Label();
		biographyLabel.SetDynamicResource(VisualElement.StyleProperty, TextStyle);
		biographyLabel.SetBinding(Label.TextProperty, new Binding("Biography"));

		var bioLayout = new StackLayout();
		bioLayout.Children.Add(bioTitleLabel);
		bioLayout.Children.Add(biographyLabel);
		detailLayout.Children.Add(bioLayout);

		return detailLayout;
	}

	/// <summary>
	/// Star column takes the remaining width for the texts, the Auto column shrinks to the icon;
	/// every path is resolved against the row's inherited binding context.
	/// </summary>
	private static Grid CreateInfoRow(string isVisiblePath, string titlePath, string valuePath, string iconPath,
		string? commandPath = null, string? commandParameterPath = null)
	{
		var row = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto))
		};
		// Hiding the grid hides title, value and icon together, so an empty contact field leaves
		// no gap of its own.
		row.SetBinding(VisualElement.IsVisibleProperty, new Binding(isVisiblePath));

		// The parameter binding is only added inside this branch, so a parameter path without a
		// command path is ignored.
		if (commandPath != null)
		{
			var tapGesture = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
			tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(commandPath));
			if (commandParameterPath != null)
			{
				tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(commandParameterPath));
			}
			row.GestureRecognizers.Add(tapGesture);
		}

		var textLayout = new StackLayout();
		Grid.SetColumn(textLayout, 0);

		var titleLabel = new ExLabel();
		titleLabel.SetBinding(Label.TextProperty, new Binding(titlePath));
		titleLabel.SetDynamicResource(VisualElement.StyleProperty, TitleStyle);
		textLayout.Children.Add(titleLabel);

		var valueLabel = new ExLabel();
		valueLabel.SetBinding(Label.TextProperty, new Binding(valuePath));
		valueLabel.SetDynamicResource(VisualElement.StyleProperty, TextStyle);
		textLayout.Children.Add(valueLabel);

		row.Children.Add(textLayout);

		// Fixed width of 30 keeps the Auto column the same size in every row.
		var icon = new ExImage { WidthRequest = 30 };
		icon.SetBinding(CachedImage.SourceProperty, new Binding(iconPath));
		Grid.SetColumn(icon, 1);
		row.Children.Add(icon);

		return row;
	}

	/// <summary>
	/// Same guarantee as on InitializeComponent: the field is assigned on the single path through
	/// this method.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.MemberNotNull("BirthdayDatePicker")]
	private StackLayout CreateEditLayout()
	{
		var editLayout = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand };
		// Bound directly to EditMode, the reverse of the detail section's converted binding.
		editLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("EditMode"));
		editLayout.SetBinding(View.MarginProperty, new Binding("Margin"));

		var settingsLayout = new StackLayout { Spacing = 15 };

		// Two equal star columns split the width evenly, with 20 units between the camera and file
		// buttons.
		var pictureButtons = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Star)),
			ColumnSpacing = 20
		};
		pictureButtons.Children.Add(CreatePictureButton("TakePictureCommand", "CameraImage", "ImageText", 0));
		pictureButtons.Children.Add(CreatePictureButton("SelectPictureCommand", "FileImage", "ImagePickerText", 1));
		settingsLayout.Children.Add(pictureButtons);

		// Subtitle
		var subtitleHeader = CreateHeaderLabel("SubtitleText");
		subtitleHeader.HorizontalOptions = LayoutOptions.FillAndExpand;
		// TwoWay makes typing write back to Subtitle, which the detail section also displays.
		var subtitleEntry = CreateSettingEntry("Subtitle", BindingMode.TwoWay);
		subtitleEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
		subtitleEntry.IsSpellCheckEnabled = true;
		subtitleEntry.IsTextPredictionEnabled = true;
		subtitleEntry.VerticalOptions = LayoutOptions.Center;
		settingsLayout.Children.Add(CreateSettingSection(subtitleHeader, subtitleEntry));

		// Phone
		var phoneEntry = CreateSettingEntry("PhoneNumber", BindingMode.TwoWay);
		phoneEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
		// Telephone keyboard only changes the on-screen keyboard; the text is not validated here.
		phoneEntry.Keyboard = Keyboard.Telephone;
		phoneEntry.VerticalOptions = LayoutOptions.Center;
		settingsLayout.Children.Add(CreateSettingSection(CreateHeaderLabel("PhoneSettingsHeader"), phoneEntry));

		var showPhoneLayout = new StackLayout
		{
			Orientation = StackOrientation.Horizontal,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			Spacing = 5
		};
		// The whole show-phone row, label and switch, appears only when the account lets the user
		// hide the phone.
		showPhoneLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("UserAccount.PhoneIsHidableByUser"));
		var showPhoneLabel = CreateHeaderLabel("PhoneShowDescription");
		showPhoneLabel.VerticalOptions = LayoutOptions.Center;
		showPhoneLayout.Children.Add(showPhoneLabel);
		showPhoneLayout.Children.Add(CreateSettingSwitch("UserAccount.ShowPhone", "SettingChangeShowPhoneCommand"));
		settingsLayout.Children.Add(showPhoneLayout);

		// Email
		var emailEntry = CreateSettingEntry("UserAccount.EmailField", BindingMode.Default);
		emailEntry.HorizontalOptions = LayoutOptions.FillAndExpand;
		emailEntry.IsReadOnly = true;
		settingsLayout.Children.Add(CreateSettingSection(CreateHeaderLabel("EmailSettingsHeader"), emailEntry));

		var showMailLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
		showMailLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("UserAccount.MailAddresIsHidableByUser"));
		var showMailLabel = CreateHeaderLabel("EmailShowDescription");
		// This label's own visibility depends on HasMail, so the switch can stay visible while its
		// description is hidden.
		showMailLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("UserAccount.HasMail"));
		showMailLabel.VerticalOptions = LayoutOptions.Center;
		showMailLayout.Children.Add(showMailLabel);
		showMailLayout.Children.Add(CreateSettingSwitch("UserAccount.ShowMailAddress", "SettingChangeShowMailCommand"));
		settingsLayout.Children.Add(showMailLayout);

		// Website
		var websiteEntry = CreateSettingEntry("Website", BindingMode.TwoWay);
		websiteEntry.IsSpellCheckEnabled = false;
		websiteEntry.IsTextPredictionEnabled = false;
		// Runs CheckWebsiteCommand when the entry loses focus, not on every keystroke.
		var checkWebsiteBehavior = new EventToCommandBehavior();
		checkWebsiteBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("CheckWebsiteCommand"));
		checkWebsiteBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "Unfocused");
		// The path "." binds to the source object itself rather than to one of its properties.
		checkWebsiteBehavior.SetBinding(EventToCommandBehavior.CommandParameterProperty, new Binding("."));
		websiteEntry.Behaviors.Add(checkWebsiteBehavior);
		settingsLayout.Children.Add(CreateSettingSection(CreateHeaderLabel("WebsiteText"), websiteEntry));

		// Birthday
		var birthdayPicker = new ExDatePickerNullable
		{
			StyleId = "BirthdayDatePicker",
			HorizontalOptions = LayoutOptions.Fill,
			Format = "dd-MMMMM"
		};
		// Selection is handled by the page through this event, not through a bound command like
		// the other inputs.
		birthdayPicker.DateSelected += BirthdayDatePicker_DateSelected;
		birthdayPicker.SetBinding(ExDatePickerNullable.PlaceholderProperty, new Binding("PickADateDescription"));
		birthdayPicker.SetBinding(VisualElement.BackgroundColorProperty, new Binding("Color3"));
		birthdayPicker.SetDynamicResource(VisualElement.StyleProperty, TextStyle);
		BirthdayDatePicker = birthdayPicker;

		var birthdaySection = CreateSettingSection(CreateHeaderLabel("BirthdaySettingsHeader"), birthdayPicker);
		// ConfigShowBirthday hides only the picker section; the show-birthday switch row below has
		// its own visibility binding.
		birthdaySection.SetBinding(VisualElement.IsVisibleProperty, new Binding("ConfigShowBirthday"));
		settingsLayout.Children.Add(birthdaySection);

		var showBirthdayLayout = new StackLayout
		{
			Orientation = StackOrientation.Horizontal,
			HorizontalOptions = LayoutOptions.FillAndExpand
		};
		// Shown only when the account allows hiding the birthday, independent of whether the
		// picker section is visible.
		showBirthdayLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("UserAccount.BirthdayIsHidableByUser"));
		var showBirthdayLabel = CreateHeaderLabel("BirthdayShowDescription");
		showBirthdayLabel.VerticalOptions = LayoutOptions.Center;
		showBirthdayLayout.Children.Add(showBirthdayLabel);
		showBirthdayLayout.Children.Add(CreateSettingSwitch("UserAccount.ShowBirthday", "SettingChangeShowBirthdayCommand"));
		settingsLayout.Children.Add(showBirthdayLayout);

		// Biography
		var biographyEditor = new Editor
		{
			AutoSize = EditorAutoSizeOption.TextChanges,
			HorizontalOptions = LayoutOptions.FillAndExpand,
			IsSpellCheckEnabled = true,
			IsTextPredictionEnabled = true,
			VerticalOptions = LayoutOptions.Start,
			Margin = new Thickness(0)
		};
		biographyEditor.SetBinding(VisualElement.BackgroundColorProperty, new Binding("Color3"));
		biographyEditor.SetBinding(Editor.PlaceholderColorProperty, new Binding("Color5"));
		// Same Biography property the detail section displays, so edits appear there after leaving
		// edit mode.
		biographyEditor.SetBinding(Editor.TextProperty, new Binding("Biography", BindingMode.TwoWay));
		biographyEditor.SetBinding(Editor.TextColorProperty, new Binding("Color6"));
		settingsLayout.Children.Add(CreateSettingSection(CreateHeaderLabel("BioText"), biographyEditor));

		editLayout.Children.Add(settingsLayout);

		// The right margin of 10 keeps the end-aligned length text off the edge.
		var maxLengthLabel = new Label
		{
			Margin = new Thickness(0, 0, 10, 0),
			HorizontalOptions = LayoutOptions.End
		};
		maxLengthLabel.SetBinding(Label.TextProperty, new Binding("MaxLength"));
		maxLengthLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-Fnt-Bsz2-Clr6");
		editLayout.Children.Add(maxLengthLabel);

		return editLayout;
	}

	/// <summary>
	/// The column argument places the button in the two-column picture grid; it also binds EditMode
	/// itself, on top of the edit section's visibility.
	/// </summary>
	private static ExButton CreatePictureButton(string commandPath, string imagePath, string textPath, int column)
	{
		var button = new ExButton();
		button.SetDynamicResource(VisualElement.StyleProperty, "Button");
		button.SetBinding(Button.CommandProperty, new Binding(commandPath));
		button.SetBinding(Button.ImageSourceProperty, new Binding(imagePath));
		button.SetBinding(VisualElement.IsVisibleProperty, new Binding("EditMode"));
		button.SetBinding(Button.TextProperty, new Binding(textPath));
		Grid.SetColumn(button, column);
		return button;
	}

	private static Label CreateHeaderLabel(string textPath)
	{
		var label = new Label();
		label.SetDynamicResource(VisualElement.StyleProperty, TitleStyle);
		label.SetBinding(Label.TextProperty, new Binding(textPath));
		return label;
	}

	/// <summary>
	/// Wraps the content in a padded, outlined border with the header label above it; used for each
	/// edited field.
	/// </summary>
	private static StackLayout CreateSettingSection(Label header, View content)
	{
		var border = new Border { Padding = new Thickness(10), Content = content };
		border.SetDynamicResource(VisualElement.StyleProperty, OutlineBorderStyle);

		var section = new StackLayout { Spacing = 5 };
		section.Children.Add(header);
		section.Children.Add(border);
		return section;
	}

	/// <summary>
	/// The left margin of 5 offsets the text inside the section border; colors come from the
	/// context's Color3, Color5 and Color6 paths.
	/// </summary>
	private static Entry CreateSettingEntry(string textPath, BindingMode mode)
	{
		var entry = new Entry { Margin = new Thickness(5, 0, 0, 0) };
		entry.SetBinding(VisualElement.BackgroundColorProperty, new Binding("Color3"));
		entry.SetBinding(Entry.PlaceholderColorProperty, new Binding("Color5"));
		entry.SetDynamicResource(VisualElement.StyleProperty, TextStyle);
		entry.SetBinding(Entry.TextProperty, new Binding(textPath, mode));
		entry.SetBinding(Entry.TextColorProperty, new Binding("Color6"));
		return entry;
	}

	private static Switch CreateSettingSwitch(string isToggledPath, string commandPath)
	{
		// EndAndExpand pushes the switch to the far right of its horizontal row, opposite the
		// description label.
		var settingSwitch = new Switch { HorizontalOptions = LayoutOptions.EndAndExpand };
		settingSwitch.SetBinding(Switch.OnColorProperty, new Binding("Color1"));
		// The binding uses the property's default mode, so its direction depends on how IsToggled
		// is registered.
		settingSwitch.SetBinding(Switch.IsToggledProperty, new Binding(isToggledPath));

		var changeBehavior = new EventToCommandBehavior();
		changeBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding(commandPath));
		// Toggled is raised only when IsToggled changes, so other property changes such as
		// OnColor do not run the command.
		changeBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "Toggled");
		settingSwitch.Behaviors.Add(changeBehavior);

		return settingSwitch;
	}

	/// <summary>
	/// Looks in this page's Resources first, then in the application's; returns null if neither has
	/// the key or no application exists.
	/// </summary>
	private object? FindResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
		{
			return value;
		}

		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
		{
			return value;
		}

		return null;
	}
}
