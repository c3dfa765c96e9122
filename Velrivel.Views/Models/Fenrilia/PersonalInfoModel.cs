/*
 * Turns stored personal data into rows for a read-only list, and wraps a single product for its
 * detail page. PersonalInfoModel reads and flattens the stored JSON in LoadData. ProductModel only
 * exposes the product it is given and a back command.
 */
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.AppLogic.Objects;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;

using System.Collections.Generic;
using CommunityToolkit.Maui.Core.Extensions;
using Newtonsoft.Json;
using Application = Microsoft.Maui.Controls.Application;
using Device = Microsoft.Maui.Controls.Device;

namespace Velrivel.Views.Models.Fenrilia;

/// <summary>
/// Read-only list of personal details, built from the result stored in secure storage under
/// FENRILIA_PERSONAL_DATA.
/// </summary>
public class PersonalInfoModel : BaseModel
{
    private IEnumerable<PersonalInfoField> personalInfoFields;

    public ImageSource arrowIconLeft => ImageLoader.GetSvgImage("argon", "Arrow-Left-1", Colors.Black);
        
    public Command GoBackCommand => new Command(() => Navigation.PopModalAsync());
    public IEnumerable<PersonalInfoField> PersonalInfoFields
    {
        get => personalInfoFields;
        set
        {
            personalInfoFields = value;
            OnPropertyChanged(nameof(PersonalInfoFields));
        }
    }

    public PersonalInfoModel(AppSection section)
    {
        Section = section;
        LoadData();
        // Assigned after LoadData has been started; once loading succeeds, the rows set through
        // the main thread replace this empty array.
        PersonalInfoFields = new PersonalInfoField[0];
    }

    private async void LoadData()
    {
        IsLoading = true;
        var responseJsonTest = await Microsoft.Maui.Storage.SecureStorage.GetAsync("FENRILIA_PERSONAL_DATA");
        // Missing or empty storage leaves the list empty and only ends the loading state.
        if (string.IsNullOrEmpty(responseJsonTest))
        {
            IsLoading = false;
            return;
        }
        var response = JsonConvert.DeserializeObject<GetAssurancePersonalInfoResult>(responseJsonTest);
        // Persons from all collections are flattened into one sequence, in collection order.
        var persons = response.PersonCollections.SelectMany(x => x.Persons);
        var fields = new List<PersonalInfoField>();

        foreach (var p in persons)
        {
            // Each person gets a blank spacer row and a "Persoon" header row before its own
            // entries. Two persons with three entries each therefore give 2 × (2 + 3) = 10 rows.
            fields.Add(new PersonalInfoField("", ""));
            fields.Add(new PersonalInfoField("Persoon", ""));
            fields.AddRange(p.ExtraDetailInfo.Select(x => new PersonalInfoField(x.Key, x.Value)));
        }
        // The list is assigned on the main thread because its setter raises a property change for
        // the bound view.
        Device.BeginInvokeOnMainThread(() => { PersonalInfoFields = fields; });
        IsLoading = false;
    }

    public class PersonalInfoField(string title, string value) : BaseModel
    {
        public string Title { get; set; } = title;
        public string Value { get; set; } = value;
    }

}

public class ProductModel : BaseModel
{
    public Microsoft.Maui.Controls.ImageSource arrowIconLeft => ImageLoader.GetSvgImage("argon", "Arrow-Left-1", Colors.DarkGray);

    public OfflineStartModel.Product Product { get; }
    public Dictionary<string, string> PolicyFields { get; }
    public Command GoBackCommand => new Command(() => Navigation.PopModalAsync());
    public string Description => Product.Description;
    public string Name => Product.Name;
    public ProductModel(AppSection section, OfflineStartModel.Product product)
    {
        Section = section;
        Product = product;
        // This is the product's own dictionary, not a copy, so a change made through either
        // reference shows in both.
        PolicyFields = product.ExtraDetailInfo;
    }
}
