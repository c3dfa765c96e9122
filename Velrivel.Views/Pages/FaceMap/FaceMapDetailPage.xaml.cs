/*
 * Binds the page to a face-map model, routes the hardware back button to the model, and keeps a
 * birthday date picker in sync with the model's day-month string. The picker is refilled on each
 * appearance and after each selection, but only while the model's birthday setting is on.
 */
using System;
using Velrivel.AppLogic.Objects;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Models.FaceMap;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Pages.FaceMap;


[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class FaceMapDetailPage : BaseContentPage
{
    private Models.FaceMap.FaceMapModel model;
    public FaceMapDetailPage(AppSection section, FaceMapModel model) : base(section, model)
    {
        InitializeComponent();
        this.model = model;
        BindingContext = model;
    }

    protected override bool OnBackButtonPressed()
    {
        Device.BeginInvokeOnMainThread(async () =>
        {
            await model.QuestionDispose();
        });
        // Returning true suppresses the default back navigation, so only the queued model call
        // runs.
        return true;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        PopulatePickers();
    }

    private void BirthdayDatePicker_DateSelected(object? sender, DateChangedEventArgs e)
    {
        if (!model.ConfigShowBirthday)
        {
            return;
        }

        // The birthday is stored without a year as "dd-MM", so 5 March becomes "05-03".
        model.Birthday = e.NewDate?.ToString("dd-MM");
        PopulatePickers();
    }

    private void PopulatePickers()
    {
        if (!model.ConfigShowBirthday)
        {
            return;
        }


        if (!string.IsNullOrWhiteSpace(model.Birthday))
        {
            string[] split = model.Birthday.Split('-');

            if (split.Length >= 2)
            {
                int month = int.Parse(split[1]);
                // The day is clamped to the current year's month length, so "29-02" in a non-leap
                // year shows as 28 February.
                int day = Math.Min(int.Parse(split[0]), DateTime.DaysInMonth(DateTime.Today.Year, month));
                BirthdayDatePicker.NullableDate = new(DateTime.Today.Year, month, day);
            }
            else
            {
                BirthdayDatePicker.NullableDate = null;
            }
        }
        else
        {
            BirthdayDatePicker.NullableDate = null;
        }

        // Picking is limited to the current year because the stored value has no year.
        BirthdayDatePicker.MinimumDate = new DateTime(DateTime.Today.Year, 1, 1);
        BirthdayDatePicker.MaximumDate = new DateTime(DateTime.Today.Year, 12, 31);
    }
}
