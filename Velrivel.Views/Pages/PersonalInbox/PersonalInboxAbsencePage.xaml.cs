/*
 * Builds an absence registration form in code and drives it through the page lifecycle hooks,
 * bound to a shared view model instance. PreLoadAsync resets the form to a new entry with today's
 * date and a rounded current time. OpenPageAsync(bool) then runs the view model's load command
 * unless a reset is still running. The PreLoadingData, IsLoading and PreloadError flags on the
 * view model link these steps. A failure in either step sets PreloadError, which
 * BackwardsAnimationEndAsync turns into an error popup that closes the page.
 */
using CommunityToolkit.Mvvm.Input;
using Velrivel.Views.Controls;
using Velrivel.Views.Data.MarkupExtensions;
using Velrivel.Views.Logic.Converter;
using FFImageLoading.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Mopups.Services;
using BaseViewModel = BusinessApps.Core.ViewModels.BaseViewModel;
using ViewModels = Velrivel.AppLogic.ViewModels;

namespace Velrivel.Views.Pages.PersonalInbox;

public partial class PersonalInboxAbsencePage : Views.Base.BaseContentPage
{
    /// <summary>
    /// Root of the page content and the first dictionary FindStaticResource searches, so it must
    /// exist before that lookup runs.
    /// </summary>
    private ScrollView MainScroll;
    /// <summary>
    /// Kept as a field because CreateNotWholeDayBinding reads it when called, which is only after
    /// InitializeComponent has assigned it, so the time pickers hide while the switch is on.
    /// </summary>
    private Switch WholeDaySwitch;

	public PersonalInboxAbsencePage()
	{
		InitializeComponent();
        // Every binding path in the built layout resolves against this shared instance.
        BindingContext = ViewModels.PersonalInboxAbsencePageViewModel.Instance;        
    }
    
    /// <summary>
    ///  PreLoad the AddForm.
    /// </summary>
    public override async Task PreLoadAsync()
    {
        await base.PreLoadAsync();

        // A preload that is already running is left alone, so overlapping calls do not reset the
        // form twice.
        if (ViewModel.PreLoadingData)
            return;

        ViewModel.FormMode = ViewModels.AbsenceFormMode.NEW;
        ViewModel.PreLoadingData = true;
        // With IsLoading false the scroll view is enabled through the inverse binding and the
        // loading overlay is hidden.
        ViewModel.IsLoading = false;

        try
        {
            // Not awaited; jumps back to the top without animation.
            MainScroll.ScrollToAsync(0, 0, false);
            DateTime timeNow = DateTime.Now.Add(new TimeSpan(0, 0, 30));

            // Rounds the minute down to a multiple of five after adding 30 seconds; at 14:07:40
            // the time becomes 14:08:10, so both times are 14:05.
            ViewModel.FromTime = new TimeSpan(timeNow.Hour, timeNow.Minute - (timeNow.Minute % 5), 0);
            // The same value as FromTime, so a new absence starts as a zero-length range on today.
            ViewModel.TillTime = new TimeSpan(timeNow.Hour, timeNow.Minute - (timeNow.Minute % 5), 0);

            ViewModel.FromDate = DateTime.Today;
            ViewModel.TillDate = DateTime.Today;

            ViewModel.ShowReasonDescription = false;

            ViewModel.PreloadError = false;
        }
        catch (System.Exception error)
        {
            ViewModel.PreloadError = true;
            ViewModel.Log(error);
        }

        // Cleared after both success and failure, so OpenPageAsync can load data afterwards.
        ViewModel.PreLoadingData = false;

        return;
    }

    public override async Task BackwardsAnimationEndAsync()
    {
        // The error popup is shown only once the backwards animation has ended, when a preload or
        // load has failed.
        if (ViewModel.PreloadError)
        {
            // The message is made by putting the preload text in place of {0} in the generic error
            // text.
            await MopupService.Instance.PushAsync(new BasicErrorModal()
            {
                MessageText = Translation.Get("generic_error_something").Replace("{0}", Translation.Get("generic_preload")),
                ButtonText = Translation.Get("generic_close"),
                ButtonCommand = new RelayCommand(async () =>{
                    // Popping the page comes before closing the popups, so the error modal is
                    // dismissed after the page has left.
                    await Navigation.PopPageAsync(this);
                    CloseAllModals();
                }),
            });
        }

        return;
    }

    /// <summary>
    /// Does nothing; loading happens in the overload that takes the animation flag.
    /// </summary>
    public override async Task OpenPageAsync()
    {
        return;
    }

    /// <summary>
    /// Start loading animation.
    /// </summary>
    public override async Task OpenPageAsync(bool inAnimate)
    {
        base.OpenPageAsync(inAnimate);

        // Loading is skipped while the form is still being reset, so data is not loaded into a
        // half-cleared form.
        if (ViewModel is null || ViewModel.PreLoadingData)
            return;

        ViewModel.RemoveErrorMessages();
        // Disables the form and shows the activity overlay until loading ends.
        ViewModel.IsLoading = true;

        try{
            // Cleared before loading so that only a failure of this load leaves the error flag
            // set.
            ViewModel.PreloadError = false;
            await ViewModel.LoadDataCommand.ExecuteAsync(null);
        }
        catch (System.Exception error){
            ViewModel.PreloadError = true;
            ViewModel.Log(error);
        }

        // Reached after both success and failure, because the exception is caught above.
        ViewModel.IsLoading = false;
        return;
    }

    /// <summary>
    /// Set data.
    /// </summary>
    public override async Task BackwardsAnimation2Async()
    {
        // Marks the absence data as loaded and hides the loading overlay.
        ViewModel.AbsenceDataIsLoaded = true;
        ViewModel.IsLoading = false;

        return;
    }

    /// <summary>
    /// Build the absence form layout.
    /// </summary>
    private void InitializeComponent()
    {
        MainScroll = new ScrollView();
        MainScroll.SetBinding(ScrollView.PaddingProperty, "ContentInset");

        var inverseBoolConverter = (IValueConverter)FindStaticResource("InverseBoolConverter");
        MainScroll.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsLoading", converter: inverseBoolConverter));

        var enumTranslatorConverter = new EnumTranslatorConverter();
        var isStringNullConverter = new IsStringNullConverter();
        MainScroll.Resources.Add("EnumTranslatorConverter", enumTranslatorConverter);
        MainScroll.Resources.Add("IsStringNullConverter", isStringNullConverter);

        var headerFont = new FontStyleMarkupExtension
        {
            Big = true,
            Bold = true,
            Element = FontStyleMarkupExtension.ElementType.Label,
            Color = FontStyleMarkupExtension.AppColor.Color1,
            Size = FontStyleMarkupExtension.FontSize.Large,
        };
        var headerStyle = new Style(typeof(ExLabel))
        {
            BasedOn = ((IMarkupExtension<Style>)headerFont).ProvideValue(null),
        };
        MainScroll.Resources.Add("Header", headerStyle);

        var timePickerStyle = new Style(typeof(TimePicker));
        timePickerStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 70d });
        MainScroll.Resources.Add(timePickerStyle);

        var datePickerStyle = new Style(typeof(ExDatePicker));
        datePickerStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 100d });
        datePickerStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
        datePickerStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0) });
        MainScroll.Resources.Add(datePickerStyle);

        var underlineStyle = new Style(typeof(ExFrame));
        underlineStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 2d });
        underlineStyle.Setters.Add(new Setter { Property = Frame.PaddingProperty, Value = new Thickness(0) });
        underlineStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0) });
        underlineStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Fill });
        underlineStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
        underlineStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 0f });
        underlineStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new Binding("Color1") });
        underlineStyle.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
        MainScroll.Resources.Add("ControlUnderline", underlineStyle);

        ExFrame CreateSectionFrame(View content)
        {
            var frame = new ExFrame
            {
                Margin = new Thickness(0),
                HasShadow = false,
                Content = content,
            };
            frame.SetBinding(Frame.CornerRadiusProperty, "CornerRadius");
            frame.SetBinding(Frame.BorderColorProperty, "Color5");
            frame.SetBinding(Frame.PaddingProperty, "Padding");
            frame.SetBinding(VisualElement.BackgroundColorProperty, "Color3");
            return frame;
        }

        ExLabel CreateHeaderLabel(string textPath)
        {
            var label = new ExLabel { Style = headerStyle };
            label.SetBinding(Label.TextProperty, textPath);
            return label;
        }

        Binding CreateNotWholeDayBinding() =>
            new Binding("IsToggled", converter: inverseBoolConverter, source: WholeDaySwitch);

        // Title
        var titleFont = new FontStyleMarkupExtension
        {
            Big = true,
            Size = FontStyleMarkupExtension.FontSize.Large,
            SizeType = FontStyleMarkupExtension.FontSizeType.Header,
            Bold = true,
            Element = FontStyleMarkupExtension.ElementType.Label,
            Color = FontStyleMarkupExtension.AppColor.Color1,
        };
        var titleLabel = new ExLabel
        {
            Style = ((IMarkupExtension<Style>)titleFont).ProvideValue(null),
        };
        titleLabel.SetBinding(Label.TextProperty, "Translation[Absence_register]");

        // For whom
        var childrenRepeater = new RepeaterView
        {
            Margin = new Thickness(0),
        };
        childrenRepeater.SetBinding(RepeaterView.ItemsSourceProperty, "Children");
        childrenRepeater.SetValue(StackBase.SpacingProperty, 20d);
        childrenRepeater.SetValue(RepeaterView.DataTemplateProperty, new DataTemplate(LoadDataTemplate));

        // Reason
        var reasonPicker = new ExPicker
        {
            ItemDisplayBinding = new Binding(".", converter: enumTranslatorConverter),
        };
        reasonPicker.SetBinding(Picker.ItemsSourceProperty, "Reasons");
        reasonPicker.SetBinding(Picker.SelectedItemProperty, "Reason");
        reasonPicker.SetDynamicResource(VisualElement.StyleProperty, "Picker-Fnt-Bsz2-Clr6");

        var pickerIcon = new ExImage
        {
            HorizontalOptions = LayoutOptions.End,
            Margin = new Thickness(0, 0, 10, 0),
            WidthRequest = 13,
            HeightRequest = 8,
            InputTransparent = false,
        };
        pickerIcon.SetBinding(CachedImage.SourceProperty, "PickerIcon");

        var pickerGrid = new Grid
        {
            Children = { reasonPicker, pickerIcon },
        };

        var explanationLabel = new ExLabel
        {
            Text = "Toelichting: ",
            Margin = new Thickness(0, 0, 0, 0),
            Style = headerStyle,
            FontAttributes = FontAttributes.None,
        };

        var descriptionPlaceholder = new ExLabel
        {
            Text = "Uitleg....",
            TextColor = Colors.LightGray,
            Margin = new Thickness(7),
        };
        Grid.SetRow(descriptionPlaceholder, 1);
        descriptionPlaceholder.SetBinding(VisualElement.IsVisibleProperty, new Binding("Description", converter: isStringNullConverter));

        var descriptionEditor = new ExEditor
        {
            AutoSize = EditorAutoSizeOption.TextChanges,
            BackgroundColor = Colors.Transparent,
            Margin = new Thickness(0),
        };
        Grid.SetRow(descriptionEditor, 1);
        descriptionEditor.SetBinding(Editor.TextProperty, "Description");

        var descriptionGrid = new Grid
        {
            Margin = new Thickness(0),
            Padding = new Thickness(0),
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
            },
            Children = { explanationLabel, descriptionPlaceholder, descriptionEditor },
        };
        descriptionGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowReasonDescription");

        var reasonLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            VerticalOptions = LayoutOptions.StartAndExpand,
            Children = { pickerGrid, descriptionGrid },
        };

        // Date
        var wholeDayLabel = new ExLabel { HorizontalOptions = LayoutOptions.StartAndExpand };
        wholeDayLabel.SetBinding(Label.TextProperty, "Translation[Absence_wholeday]");

        WholeDaySwitch = new Switch { HorizontalOptions = LayoutOptions.End };
        WholeDaySwitch.SetBinding(Switch.IsToggledProperty, "WholeDay");

        var wholeDayLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.Fill,
            Children = { wholeDayLabel, WholeDaySwitch },
        };

        var fromLabel = new ExLabel { HorizontalOptions = LayoutOptions.StartAndExpand };
        fromLabel.SetBinding(Label.TextProperty, "Translation[Absence_from]");

        var fromDatePicker = new ExDatePicker();
        fromDatePicker.SetBinding(DatePicker.DateProperty, "FromDate", BindingMode.TwoWay);

        var fromDateLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Children = { fromDatePicker, new ExFrame { Style = underlineStyle } },
        };

        var fromTimePicker = new TimePicker();
        fromTimePicker.SetBinding(TimePicker.TimeProperty, "FromTime");
        fromTimePicker.SetBinding(VisualElement.IsVisibleProperty, CreateNotWholeDayBinding());

        var fromTimeLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Children = { fromTimePicker, new ExFrame { Style = underlineStyle } },
        };
        fromTimeLayout.SetBinding(VisualElement.IsVisibleProperty, CreateNotWholeDayBinding());

        var fromLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.Fill,
            Children = { fromLabel, fromDateLayout, fromTimeLayout },
        };

        var tillLabel = new ExLabel { HorizontalOptions = LayoutOptions.StartAndExpand };
        tillLabel.SetBinding(Label.TextProperty, "Translation[Absence_till]");

        var tillDatePicker = new ExDatePicker();
        tillDatePicker.SetBinding(DatePicker.DateProperty, "TillDate", BindingMode.TwoWay);

        var tillDateLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Children = { tillDatePicker, new ExFrame { Style = underlineStyle } },
        };

        var tillTimePicker = new TimePicker();
        tillTimePicker.SetBinding(TimePicker.TimeProperty, "TillTime");

        var tillTimeLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Children = { tillTimePicker, new ExFrame { Style = underlineStyle } },
        };
        tillTimeLayout.SetBinding(VisualElement.IsVisibleProperty, CreateNotWholeDayBinding());

        var tillLayout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.Fill,
            Children = { tillLabel, tillDateLayout, tillTimeLayout },
        };

        var dateLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Children = { wholeDayLayout, fromLayout, tillLayout },
        };

        // Send button
        var sendButton = new Button { CornerRadius = 1 };
        sendButton.SetBinding(VisualElement.BackgroundColorProperty, "Color1");
        sendButton.SetBinding(Button.TextColorProperty, "Color3");
        sendButton.SetBinding(Button.TextProperty, "Translation[info_formsend]");
        sendButton.SetBinding(Button.CommandProperty, "SendFormCommand");

        var sendButtonClip = new CardView
        {
            Padding = new Thickness(0),
            IsClippedToBounds = true,
            Content = sendButton,
        };
        sendButtonClip.SetBinding(Frame.CornerRadiusProperty, "CornerRadius");
        sendButtonClip.SetBinding(VisualElement.BackgroundColorProperty, "Color1");

        var sendCard = new CardView
        {
            Padding = new Thickness(0),
            Content = sendButtonClip,
        };
        Grid.SetRow(sendCard, 1);
        Grid.SetColumnSpan(sendCard, 2);
        Grid.SetColumn(sendCard, 0);
        sendCard.SetBinding(Frame.CornerRadiusProperty, "CornerRadius");
        sendCard.SetBinding(CardView.ShadowColorProperty, "ShadowColor");
        sendCard.SetBinding(CardView.ShadowOffsetProperty, "ShadowOffset");
        sendCard.SetBinding(CardView.ShadowRadiusProperty, "ShadowRadius");
        sendCard.SetBinding(CardView.ShadowOpacityProperty, "ShadowOpacity");
        sendCard.SetBinding(VisualElement.BackgroundColorProperty, "Color1");

        var formLayout = new StackLayout
        {
            Margin = new Thickness(20, 0),
            Children =
            {
                titleLabel,
                CreateHeaderLabel("Translation[Absence_whom]"),
                CreateSectionFrame(childrenRepeater),
                CreateHeaderLabel("Translation[Absence_reason]"),
                CreateSectionFrame(reasonLayout),
                CreateHeaderLabel("Translation[generic_date]"),
                CreateSectionFrame(dateLayout),
                sendCard,
            },
        };

        // Loading overlay
        var loadingGrid = new Grid
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Children =
            {
                new ActivityIndicator
                {
                    IsEnabled = true,
                    IsRunning = true,
                    IsVisible = true,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HeightRequest = 150,
                    WidthRequest = 150,
                },
            },
        };
        loadingGrid.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");

        MainScroll.Content = new Grid
        {
            Children = { formLayout, loadingGrid },
        };

        Content = MainScroll;
    }

    /// <summary>
    /// Look up a resource on the scroll view, the page or the application.
    /// </summary>
    private object FindStaticResource(string key)
    {
        // Keys on the scroll view take precedence over the page, and the page over the
        // application; an unknown key gives null.
        if (MainScroll.Resources.TryGetValue(key, out var value) || Resources.TryGetValue(key, out value))
            return value;

        // Application.Current is checked for null before the application-wide dictionary is
        // searched.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;

        // For an unknown key the cast in InitializeComponent passes null through, so the IsLoading
        // binding gets no converter.
        return null;
    }
}
