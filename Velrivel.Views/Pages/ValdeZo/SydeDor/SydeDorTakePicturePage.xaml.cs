/*
 * Captures a photo with the rear camera; each capture is copied into PictureStream and
 * MediaCapturedAction is then invoked, so a caller sets that action before shooting.
 */
using Velrivel.Views.Models.ValdeZo.SydeDor;

namespace Velrivel.Views.Pages.ValdeZo.SydeDor;

public partial class SydeDorTakePicturePage : ContentPage
{
    SydeDorTakePictureModel _model;

    public Action MediaCapturedAction { get; set; }

    public Stream PictureStream { get; set; }


    public SydeDorTakePicturePage()
    {
        InitializeComponent();
        _model = new SydeDorTakePictureModel();
        BindingContext = _model;

        cameraView.MediaCaptured += OnMediaCaptured;

        // Not awaited, so the constructor returns before a camera is selected; any failure
        // surfaces as an alert.
        Init();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Detaching here stops captures from reaching this page after it leaves view.
        cameraView.MediaCaptured -= OnMediaCaptured;
    }

    async Task Init() 
    {
        try
        {
            // If no rear camera is listed, FirstOrDefault leaves SelectedCamera null.
            var cameras = await cameraView.GetAvailableCameras(CancellationToken.None);

            //Open Back Camera
            cameraView.SelectedCamera = cameras.FirstOrDefault(c => c.Position == CommunityToolkit.Maui.Core.Primitives.CameraPosition.Rear);
        }
        catch (Exception)
        {
            await DisplayAlert(string.Empty, Helper.TranslationDictionary.Translation["generic_wrong_try_again"], Helper.TranslationDictionary.Translation["generic_ok"]);
        }
    }

    async void OnMediaCaptured(object? sender, CommunityToolkit.Maui.Views.MediaCapturedEventArgs e)
    {
        // Each capture replaces the previous stream; after CopyTo its position sits at the end.
        PictureStream = new MemoryStream();
        e.Media.CopyTo(PictureStream);
        MediaCapturedAction.Invoke();
    }


    private async void ButtonClose_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopModalAsync();
    }
}
