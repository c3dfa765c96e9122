/*
 * Drives the guest list for one reservation: LoadGuestViews fetches guest item elements through
 * SydeDorSoapHandler, builds ESGuest rows that each carry a status and a take-picture command, and
 * replaces Guests. Running that command opens a capture page, and once a picture arrives it is
 * sent as a face template, a result dialog is shown and the list is reloaded. Every label comes
 * from the base Translation table. LoadGuestViews reads the reservation number field directly, so
 * it uses a stored number only after ESLocalReservationNumber has been read or set.
 */
#nullable enable
using CommunityToolkit.Maui.Core.Extensions;
using Velrivel.Models;
using Velrivel.Views.Helper;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Pages.ValdeZo.SydeDor;
using FFImageLoading.Helpers;
using MobileCMSServiceReference;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Timers;
using static System.Net.Mime.MediaTypeNames;

namespace Velrivel.Views.Models.ValdeZo.SydeDor;

public class SydeDorItemModel : BaseModel
{
    /// <summary>
    /// Backing field for ESLocalReservationNumber, and LoadGuestViews also reads it directly, which
    /// bypasses the lazy load in the getter.
    /// </summary>
    private string? esReservationNumber;
    public SydeDorItemModel(MobileCMS_DTO.Objects.AppSection section): base()
    {
        
    }
    /// <summary>
    /// Each label looks up the base Translation table on every get, using a key equal to its
    /// property name.
    /// </summary>
    public string ESProcessingMessage => base.Translation["ESProcessingMessage"];

    public string ESSendRequest => base.Translation["ESSendRequest"];

    public string ESFTText => base.Translation["ESFTText"];

    public string ESFirstName => base.Translation["ESFirstName"];

    public string ESLastName => base.Translation["ESLastName"];

    public string ESFTTakePicture => base.Translation["ESFTTakePicture"];
    public string ESReservationNumber => base.Translation["ESReservationNumber"];

    public string ESReservationNumberText => base.Translation["ESReservationNumberText"];

    public string ESSetLicense => base.Translation["ESSetLicense"];

    public string ESSetLicenseText => base.Translation["ESSetLicenseText"];

    public string ESFace => base.Translation["ESFace"];
    public string ESLicense => base.Translation["ESLicense"];

    public string ESCode => base.Translation["ESCode"];

    public string ESButton => base.Translation["ESButton"];

    public string ESSuccesForm => base.Translation["ESSuccesForm"];

    public string ESSetUniquePin => base.Translation["ESSetUniquePin"];

    public string ESGetData => base.Translation["ESGetData"];

    public string ESNoDataFound => base.Translation["ESNoDataFound"];

    public string ESRegSucceedNoImage => base.Translation["ESRegSucceedNoImage"];

    public string ESRetryForm => base.Translation["ESRetryForm"];
    public string ESTakePicture => base.Translation["ESTakePicture"];

    public string ESNoPicture => base.Translation["ESNoPicture"];

    public string ESStartDateTime => base.Translation["ESStartDateTime"];

    public string ESEndDateTime => base.Translation["ESEndDateTime"];

    public string ESFaceTemplateExists => base.Translation["ESFaceTemplateExists"];

    public string ESFaceTemplateNotExists => base.Translation["ESFaceTemplateNotExists"];

    /// <summary>
    /// Neither this nor ActivityVisible notifies on its own, so the picture flow calls
    /// OnPropertyChanged for both by hand after changing them.
    /// </summary>
    public string LoadingContent { get; set; }

    public bool ActivityVisible { get; set; }
    
    /// <summary>
    /// When the field is null or empty, the getter reads the locally stored "ESReservationNumber"
    /// value and caches it in the field. The setter stores a value without notifying or persisting
    /// it.
    /// </summary>
    public string ESLocalReservationNumber
    {
        get
        {
            if (string.IsNullOrEmpty(esReservationNumber))
            {
                esReservationNumber = Velrivel.AppLogic.Base.App.LocalData.GetString("ESReservationNumber");
            }
            return esReservationNumber;
        }
        set
        {
            esReservationNumber = value;
        }
    }
    /// <summary>
    /// Stays null until LoadGuestViews runs, and each run replaces it with a new collection.
    /// </summary>
    private System.Collections.ObjectModel.ObservableCollection<ESGuest> _guests;
    public System.Collections.ObjectModel.ObservableCollection<ESGuest> Guests
    {
        get
        {
            return _guests;
        }
    }
    /// <summary>
    /// Queries the guests whose info3 field matches the reservation number, turns each returned
    /// item into an ESGuest and replaces Guests. A UserId of "NO_USER_ID_FOUND" ends the whole
    /// scan: that guest and every later one are dropped, guests added before it stay, and a no-data
    /// dialog follows the change notification.
    /// </summary>
    public void LoadGuestViews()
    {
        SydeDorSoapHandler sydeDorSoapHandler = new SydeDorSoapHandler();
        var guestElements = sydeDorSoapHandler.GetUsers(esReservationNumber);
        _guests = new System.Collections.ObjectModel.ObservableCollection<ESGuest>();
        bool NoData = false;
        foreach (var GuestElement in guestElements)
        {
            ESGuest NewGuest = new ESGuest();
            // Fields are matched by element name, so unknown names are ignored and a repeated name
            // overwrites the earlier value.
            foreach (var field in GuestElement.Elements())
            {
                if (field.Name == "UserId")
                {
                    if (field.Value == "NO_USER_ID_FOUND")
                    {
                        NoData = true;
                        // Leaves only the inner loop, and the check after that loop ends the outer
                        // loop too.
                        break;
                    }
                    else
                    {
                        NewGuest.UserId = field.Value;
                    }
                }

                if (field.Name == "Voornaam")
                {
                    NewGuest.Voornaam = field.Value;
                }
                if (field.Name == "Achternaam")
                {
                    NewGuest.Achternaam = field.Value;
                }
                if (field.Name == "FaceTemplates")
                {
                    // Non-numeric or empty text counts as zero templates, so "abc" gives 0 and the
                    // not-exists status. GuestStatus stays null when no FaceTemplates element is
                    // present.
                    try
                    {
                        NewGuest.FaceTemplates = int.Parse(field.Value);
                    }
                    catch (Exception)
                    {
                        NewGuest.FaceTemplates = 0;
                    }

                    if (NewGuest.FaceTemplates < 1)
                    {
                        NewGuest.GuestStatus = ESFaceTemplateNotExists;
                    }
                    else
                    {
                        NewGuest.GuestStatus = ESFaceTemplateExists;
                    }


                }
            }
            if(NoData)
            {
                break;
            }
            // Each read of TakePictureCommand builds a new command, so every guest gets its own
            // instance, and the button is shown only while the guest has fewer than one template.
            NewGuest.TakePictureCommand = TakePictureCommand;
            NewGuest.PictureText = ESTakePicture;
            NewGuest.ButtonVisible = NewGuest.FaceTemplates < 1;

            _guests.Add(NewGuest);

        }
        // Raised once after the list is complete, because _guests is replaced directly rather than
        // through a notifying setter.
        OnPropertyChanged(nameof(Guests));
        if (NoData)
        {
            ShowDialogHelper.ShowDialog(this, string.Empty, ESNoDataFound, Translation["generic_ok"]);
        }
    }

    /// <summary>
    /// Builds a new command on every read. Running it with an ESGuest parameter locks rotation and
    /// opens the capture page modally, while any other parameter, or a run while IsLoading is true,
    /// does nothing.
    /// </summary>
    public Microsoft.Maui.Controls.Command TakePictureCommand
    {
        get
        {
            var diScanningCommand = new Microsoft.Maui.Controls.Command(async parameter =>
            {
                if (base.IsLoading)
                {
                    return;
                }

                ESGuest guest = parameter as ESGuest;
                if (guest == null)
                {
                    return;
                }

                DependencyService.Get<IDeviceOrientationService>()
                    .DisableRotation();

                SydeDorTakePicturePage sydeDorTakePicturePage = new SydeDorTakePicturePage();
                await Navigation.PushModalAsync(sydeDorTakePicturePage);

                // Assigned only after the modal push completes. If it runs with no picture,
                // rotation is restored but the modal stays open and nothing is sent.
                sydeDorTakePicturePage.MediaCapturedAction = async () =>
                {
                    DependencyService.Get<IDeviceOrientationService>()
                        .EnableRotation();

                    if (sydeDorTakePicturePage.PictureStream != null)
                    {
                        // The modal is closed on the main thread without waiting, so the upload
                        // starts while the page is still closing.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await Navigation.PopModalAsync();
                        });

                        ActivityVisible = true;
                        LoadingContent = Translation["pi_loading"];
                        OnPropertyChanged(nameof(LoadingContent));
                        OnPropertyChanged(nameof(ActivityVisible));

                        SydeDorSoapHandler sydeDorSoapHandler = new SydeDorSoapHandler();

                        // The service receives a data URL, a jpg prefix followed by the whole
                        // stream in Base64.
                        string base64 = "data:image/jpg;base64," + ConvertToBase64(sydeDorTakePicturePage.PictureStream!);
                        // postFaceTemplate blocks, so it is run through Task.Factory.StartNew and
                        // awaited.
                        var response = await Task.Factory.StartNew(() =>
                        {
                            return sydeDorSoapHandler.postFaceTemplate( guest.UserId, base64);
                        });
                        // The dialog, hiding the busy indicator and the reload all run on the main
                        // thread. The reload refetches every guest, so the new template count,
                        // status and button state appear.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            // Success is any response containing the word "ok" in any case; any other text
                            // is shown to the user after the retry message.
                            if (Regex.IsMatch(response, @"\bok\b", RegexOptions.IgnoreCase))
                            {
                                ShowDialogHelper.ShowDialog(this, string.Empty, ESSuccesForm, Translation["generic_ok"]);
                            }
                            else
                            {
                                ShowDialogHelper.ShowDialog(this, string.Empty, ESRetryForm + " (" + response + ")", Translation["generic_ok"]);
                            }

                            ActivityVisible = false;
                            LoadingContent = "";
                            OnPropertyChanged(nameof(LoadingContent));
                            OnPropertyChanged(nameof(ActivityVisible));
                            LoadGuestViews();
                        });
                    }
                };
            });
            return diScanningCommand;
        }
    }

    /// <summary>
    /// Rewinds to the start before copying, so the whole picture is encoded even if the stream was
    /// read before. A stream that cannot seek throws NotSupportedException here.
    /// </summary>
    public string ConvertToBase64(Stream stream)
    {
        byte[] bytes;
        using (var memoryStream = new MemoryStream())
        {
            stream.Seek(0, SeekOrigin.Begin);
            stream.CopyTo(memoryStream);
            bytes = memoryStream.ToArray();
        }

        return Convert.ToBase64String(bytes);
    }
}


/// <summary>
/// One guest row for binding, filled by LoadGuestViews. It raises no change notifications, so edits
/// show only when the list is rebuilt.
/// </summary>
public class ESGuest
{

    public string UserId { get; set; }
    public string Voornaam { get; set; }
    public string Achternaam { get; set; }
    /// <summary>
    /// Joins Voornaam and Achternaam with one space, and a null part becomes empty, so only
    /// Achternaam "X" gives " X".
    /// </summary>
    public string VolledigeNaam
    {
        get
        {

            return Voornaam + " " + Achternaam;
        }
    }
    public int FaceTemplates { get; set; }

    public string GuestStatus { get; set; }

    public Microsoft.Maui.Controls.Command TakePictureCommand { get; set; }
    /// <summary>
    /// Read from the app settings on every get rather than stored per guest.
    /// </summary>
    public Microsoft.Maui.Graphics.Color AppColor1 => Velrivel.AppLogic.Base.App.Settings.Color1;
    public string PictureText { get; set; }
    public bool ButtonVisible { get; set; }
}
