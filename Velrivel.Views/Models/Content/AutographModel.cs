/*
 * Backs a signature screen: it collects drawn lines, renders them to an image on save, and hands
 * that image to the page underneath. SaveAsync renders the lines at display size on white and
 * wraps the bytes in an ImageUpload element named form_signature. A SettingPage section sends the
 * element to an ApprovalItemModel; any other section sends it to a FormPage. The modal is then
 * closed. DrawLineCompletedAsync keeps IsClearVisible and CustomTextColor in step with whether
 * AllLines is empty, and ClearAsync calls it after replacing the lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using Velrivel.AppLogic.Base;
using Velrivel.AppLogic.Objects;
using Velrivel.Models;
using Velrivel.Views.Repositories.Interfaces;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Content;

public class AutographModel : BaseModel
{
    /// <summary>
    /// Resolved once, when the model is built. It gives access to the current page's navigation
    /// stack and closes the modal.
    /// </summary>
    private INavigationRepository NavigationRepository { get; set; } = DependencyService.Get<INavigationRepository>(DependencyFetchTarget.GlobalInstance);

    private System.Collections.ObjectModel.ObservableCollection<IDrawingLine> _allLines;

    public System.Collections.ObjectModel.ObservableCollection<IDrawingLine> AllLines
    {
        get => _allLines;
        set => Set(ref _allLines, value);
    }

    private string _cancelText;

    public string CancelText
    {
        get => _cancelText;
        set => Set(ref _cancelText, value);
    }

    private string _saveText;

    public string SaveText
    {
        get => _saveText;
        set => Set(ref _saveText, value);
    }

    private string _clearText;

    public string ClearText
    {
        get => _clearText;
        set => Set(ref _clearText, value);
    }

    public Command SaveCommand { get; private set; }

    public Command CancelCommand { get; private set; }

    public Command ClearCommand { get; private set; }

    public Command DrawLineCompletedCommand { get; private set; }

    private Color _customTextColor;

    public Color CustomTextColor
    {
        get => _customTextColor;
        set => Set(ref _customTextColor, value);
    }

    /// <summary>
    /// Chooses between ProcessMultiSignature and ShowSignature on a FormPage. The SettingPage path
    /// does not use it.
    /// </summary>
    private bool _isMultiAutograph;

    public bool IsMultiAutograph
    {
        get => _isMultiAutograph;
        set => Set(ref _isMultiAutograph, value);
    }

    #region Initialize

    public AutographModel(AppSection section)
    {
        Section = section;
        AllLines = new System.Collections.ObjectModel.ObservableCollection<IDrawingLine>();

        SaveCommand = new Command(async () => await SaveAsync());
        CancelCommand = new Command(async () => await CancelAsync());
        ClearCommand = new Command(async () => await ClearAsync());
        DrawLineCompletedCommand = new Command(async () => await DrawLineCompletedAsync());

        SaveText = Translation["generic_save"];
        CancelText = Translation["generic_cancel"];
        ClearText = "Clear";
        // The text color starts dimmed to 30% alpha, the same as the empty-drawing state set in
        // DrawLineCompletedAsync.
        CustomTextColor = App.Settings.Color6.MultiplyAlpha(0.3f);
    }

    #endregion	// Initialize

    #region Methods

    async Task SaveAsync()
    {
        // Saving with nothing drawn just closes the screen and delivers no image.
        if (AllLines.Count == 0)
        {
            await CancelAsync();
            return;
        }

        using Stream savedFile = await DrawingView.GetImageStream(AllLines, new Size(DeviceDisplay.Current.MainDisplayInfo.Width, DeviceDisplay.Current.MainDisplayInfo.Height), Colors.White);
        // The image is sized from MainDisplayInfo width and height. The stream is rewound so that
        // reading starts at its first byte.
        savedFile.Seek(0, SeekOrigin.Begin);

        byte[] bytes = new byte[savedFile.Length];
        savedFile.Read(bytes, 0, (int)savedFile.Length);

        var element = new Velrivel.AppLogic.Objects.Element(Velrivel.AppLogic.Objects.ElementType.ImageUpload, "form_signature", "form_signature", "")
        {
            Data = bytes
        };

        if (Section.SectionType == MobileCMS_DTO.ContentType.SettingPage)
        {
            // The element goes to the binding context of the last page on the stack. If that is
            // not an ApprovalItemModel, the method returns without closing the modal.
            if (NavigationRepository.CurrentPage.Navigation.NavigationStack.LastOrDefault()?.BindingContext is not ApprovalItemModel model)
            {
                return;
            }

            model.ShowSignature(element);
        }
        else
        {
            // In the other sections the last page must itself be a FormPage, or the method returns
            // and the modal stays open.
            if (NavigationRepository.CurrentPage.Navigation.NavigationStack.LastOrDefault() is not FormPage formPage)
            {
                return;
            }

            if (IsMultiAutograph)
            {
                formPage.ProcessMultiSignature(element);
            }
            else
            {
                formPage.ShowSignature(element);
            }
        }

        // The modal closes only after the element has been delivered.
        await CancelAsync();
    }

    async Task ClearAsync()
    {
        // The lines are replaced with a new collection instead of being cleared in place. The call
        // after it resets the clear button and the text color.
        AllLines = new System.Collections.ObjectModel.ObservableCollection<IDrawingLine>();
        await DrawLineCompletedAsync();
    }

    async Task CancelAsync()
    {
        await NavigationRepository.PopModelAsync();
    }

    #endregion // Methods

    private bool _isClearVisible;

    public bool IsClearVisible
    {
        get => _isClearVisible;
        set => Set(ref _isClearVisible, value);
    }

    /// <summary>
    /// Contains no awaits, so it runs synchronously. Empty lines hide the clear button and dim the
    /// text color; any drawn line shows the button and sets full Color6.
    /// </summary>
    async Task DrawLineCompletedAsync()
    {
        if (AllLines.Count == 0)
        {
            IsClearVisible = false;
            CustomTextColor = App.Settings.Color6.MultiplyAlpha(0.3f);
        }
        else
        {
            IsClearVisible = true;
            CustomTextColor = App.Settings.Color6;
        }
    }
}
