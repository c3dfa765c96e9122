/*
 * Stores policies locally and drives the screens that list, show and edit them. BasePolicyModel
 * holds the storage steps: GetPolicies reads the section's JSON array, SavePolicy and RemovePolicy
 * rewrite the whole array, and EditPolicy opens the edit page. OverviewModel loads the list for
 * display and sends a selected item, or the add command, to the detail or edit page. PolicyModel
 * is both a stored record and the model of those pages. Only its JsonProperty members are stored,
 * and edits are made on a JSON clone until saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Pages.Fenrilia.Policies;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Newtonsoft.Json;

namespace Velrivel.Views.Models.Fenrilia.Policies;

/// <summary>
/// Keeps policies as one JSON array in local data, one key per section. For example, section 7 uses
/// "FENRILIA_POLICIES_7".
/// </summary>
public class BasePolicyModel : BaseModel
{
    private string POLICIES_SAVE_KEY => "FENRILIA_POLICIES_" + Section.Id;

    /// <summary>
    /// Missing or unreadable data yields an empty array instead of an exception, so callers get a
    /// sequence in every case.
    /// </summary>
    /// <summary>
    /// An app setting whose value is a translation key gives the translated text; any other value is
    /// returned as set.
    /// </summary>
    protected string TranslatedAppSetting(string key)
    {
        // A missing setting gives an empty string, which is returned as is without a translation
        // lookup.
        var value = App.Logic.GetValue(key, string.Empty);
        var translated = string.IsNullOrEmpty(value) ? null : Translation[value];
        // Example: a setting "cov_items" whose translation is "A;B" gives "A;B"; if the lookup
        // comes back empty, "cov_items" itself is returned.
        return string.IsNullOrEmpty(translated) ? value : translated;
    }

    public IEnumerable<PolicyModel> GetPolicies()
    {
        // A null deserialization result becomes an empty array through the fallback.
        try { return JsonConvert.DeserializeObject<PolicyModel[]>(App.LocalData.GetString(POLICIES_SAVE_KEY)) ?? new PolicyModel[0]; }
        catch (System.Exception e) { return new PolicyModel[0]; }
    }

    private void SavePolicies(IEnumerable<PolicyModel> policies)
    {
        // Properties holding default values, such as null strings, are left out of the stored
        // JSON.
        var json = JsonConvert.SerializeObject(policies, Formatting.None, new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Ignore });
        App.LocalData.SetString(POLICIES_SAVE_KEY, json);
    }

    public void SavePolicy(PolicyModel policy)
    {
        var policies = GetPolicies().ToList();
        // Policies are matched by Id only. Replacing at the found index keeps the list order:
        // saving B' with B's Id into [A, B, C] gives [A, B', C]. An unknown Id is appended to the
        // end.
        var index = policies.FindIndex(x => (x.Id == policy.Id));
        if (index >= 0)
        {
            policies.RemoveAt(index);
            policies.Insert(index, policy);
        }
        else
        {
            policies.Add(policy);
        }
        SavePolicies(policies);
    }

    public void RemovePolicy(PolicyModel policy)
    {
        var policies = GetPolicies();
        // Every stored entry with the same Id is dropped. With no match, the list is saved back
        // unchanged.
        policies = policies.Where(x => x.Id != policy.Id);
        SavePolicies(policies);
    }

    public void EditPolicy(PolicyModel? policy = null)
    {
        // Without a policy, the edit page gets a blank one whose Id stays null until it is saved.
        if (policy == null) { policy = new PolicyModel(); }
        Navigation.PushAsync(new EditPolicyPage(Section, policy));
    }
}

public class OverviewModel : BasePolicyModel
{
    private BaseModel? noPoliciesObject;

    private bool isLoadingPolicies;
    private IEnumerable<PolicyModel> policies;

    public IEnumerable<PolicyModel> Policies
    {
        get => policies;
        private set
        {
            policies = value;
            OnPropertyChanged(nameof(Policies));
        }
    }

    public System.Windows.Input.ICommand AddPolicyCommand => new Command(_ => OpenPolicy());

    public PolicyModel? SelectedPolicy
    {
        // Always reads null, so the list selection clears and tapping the same policy again sets
        // the property again.
        get => null;
        set
        {
            OnPropertyChanged(nameof(SelectedPolicy));
            // Setting null, as happens when the selection clears, opens nothing.
            if (value != null) { OpenPolicy(value); }
        }
    }

    public System.Windows.Input.ICommand RefreshPolicies => new Command(LoadPolicies);

    public BaseModel NoPoliciesObject
    {
        get => noPoliciesObject;
        set
        {
            noPoliciesObject = value;
            OnPropertyChanged(nameof(NoPoliciesObject));
        }
    }

    public bool IsLoadingPolicies
    {
        get => isLoadingPolicies;
        set
        {
            isLoadingPolicies = value;
            OnPropertyChanged(nameof(IsLoadingPolicies));
        }
    }

    public string AddPolicyText => Translation["FenriliaAddPolicyText"];
    public string NoPoliciesFoundTitle => Translation["FenriliaNoPoliciesFoundTitle"];
    public string NoPoliciesFoundDescription => Translation["FenriliaNoPoliciesFoundDescription"];

    public OverviewModel()
    {
        Policies = new PolicyModel[0];
    }

    public async void LoadPolicies()
    {
        IsLoadingPolicies = true;
        // Cleared at the start of each load and set to this model only when no policies come back,
        // so it is non-null exactly in the empty case.
        NoPoliciesObject = null;
        await Task.Delay(500); // Make fake server request
        Policies = GetPolicies();
        if (Policies == null || !Policies.Any())
        {
            NoPoliciesObject = this;
        }
        IsLoadingPolicies = false;
    }

    private void OpenPolicy(PolicyModel? policy = null)
    {
        if (policy == null)
        {
            EditPolicy();
            return;
        }
        Navigation.PushAsync(new PolicyDetailPage(Section, policy));
    }
}

[JsonObject(MemberSerialization.OptIn)]
public class PolicyModel : BasePolicyModel
{
    [JsonProperty]
    public Guid? Id { get; set; }
    private string? product;
    [JsonProperty]
    public string? Product
    {
        get => product;
        // A null assignment is ignored, so a picker cleared to null, or JSON with an explicit
        // null, keeps the previous text.
        set { if (value != null) { product = value; } }
    }
    [JsonProperty]
    public string? PolicyNumber { get; set; }
    private string? coverage;

    [JsonProperty]
    public string? Coverage
    {
        get => coverage;
        set { if (value != null) { coverage = value; } }
    }

    public IEnumerable<string> CoverageItems
        => TranslatedAppSetting($"FENRILIACoverageItems_{App.BranchData.SelectedBranch.ContribId}")
            .Split(';');
    public IEnumerable<string> ProductItems
        => TranslatedAppSetting($"FENRILIAProductItems_{App.BranchData.SelectedBranch.ContribId}")
            .Split(';');

    [JsonProperty]
    public string? FrameNumber { get; set; }
    [JsonProperty]
    public string? Brand { get; set; }
    [JsonProperty]
    public string? Type { get; set; }
    [JsonProperty]
    public string? KeyNumber { get; set; }

    private void SavePolicy()
    {
        // A new policy gets its Id on its first save; later saves replace the stored entry with
        // that Id.
        if (Id == null) { Id = Guid.NewGuid(); }
        SavePolicy(this);

        // Pages further down the stack may still show another instance with the same Id, such as
        // the detail page behind the clone being edited. They are rebound to this saved instance
        // so they show the new values.
        foreach (var detail in Application.Current.MainPage.Navigation.NavigationStack.OfType<BaseContentPage>()
                     .Where(x => x.Model is PolicyModel f && f.Id == Id && f != this))
        {
            detail.BindingContext = detail.Model = this;
        }

        OnPropertyChanged();
        // Closes the edit page after saving.
        Navigation.PopAsync();
    }

    private async void DeletePolicy(object obj)
    {
        var result = await Views.Helper.ShowDialogHelper.AsyncShowDialog(this, Translation["FenriliaRemovePolicyTitle"],
            Translation["FenriliaRemovePolicyDescription"], Translation["generic_yes"], Translation["generic_no"]);
        // Removal happens only when the user confirms; after that, the page showing this policy is
        // closed.
        if (result)
        {
            RemovePolicy(this);
            await Navigation.PopAsync();
        }
    }
    private void OpenForm(int formid)
    {
        Navigation.PushAsync(new FormPage(Section, new Velrivel.Views.Models.Content.FormModel(
            Section, formid, null, form =>
            {
                // The form is handed to this callback. If an element has either listed Id, its
                // input is prefilled with this policy's PolicyNumber.
                var element = form.Elements.FirstOrDefault(x =>
                    x.Id == "8018f43d-71ca-4094-9583-bd392f080939" ||
                    x.Id == "44af1974-e290-4b23-a75e-20131b7c0636"); // Polisnummer
                if (element != null) { element.InputValue = PolicyNumber; }
            }
        )));
    }
    public ImageSource ArrowIconRight => ImageLoader.GetSvgImage("argon", "Arrow-Right-1", Color.FromArgb("#c1c1c1"));
    public ImageSource ArrowIconDown => ImageLoader.GetSvgImage("argon", "Arrow-Down-1", Color.FromArgb("#c1c1c1"));
    public ImageSource PolicyImage => ImageLoader.GetSvgImage("FENRILIA", "polis");
    public System.Windows.Input.ICommand SavePolicyCommand => new Command(SavePolicy);
    /// <summary>
    /// Editing works on a clone, so unsaved changes don't alter the instance shown on the detail
    /// page.
    /// </summary>
    public System.Windows.Input.ICommand EditPolicyCommand => new Command(_ => EditPolicy(Clone()));
    public System.Windows.Input.ICommand DeletePolicyCommand => new Command(DeletePolicy);

    /// <summary>
    /// Form ids are read from app settings keyed by the selected branch's ContribId.
    /// </summary>
    public int DamagesForm => App.Logic.GetIntValue($"FENRILIADamagesForm_{App.BranchData.SelectedBranch.ContribId}");
    public int TheftForm => App.Logic.GetIntValue($"FENRILIATheftForm_{App.BranchData.SelectedBranch.ContribId}");

    public System.Windows.Input.ICommand OpenDamagesCommand => new Command(_ => OpenForm(DamagesForm));
    public System.Windows.Input.ICommand OpenStolenCommand => new Command(_ => OpenForm(TheftForm));

    public string LblProduct => Translation["FenriliaProduct"];
    public string LblChangePolicy => Translation["FenriliaChangePolicy"];
    public string LblFenriliaAddPolicyText => Translation["FenriliaAddPolicyText"];
    public string LblPolicyNumber => Translation["FenriliaPolicyNumber"];
    public string LblCoverage => Translation["FenriliaCoverage"];
    public string LblFrameNumber => Translation["FenriliaFrameNumber"];
    public string LblBrand => Translation["FenriliaBrand"];
    public string LblType => Translation["FenriliaType"];
    public string LblKeyNumber => Translation["FenriliaKeyNumber"];
    public string LblReportStolen => Translation["FenriliaReportStolen"];
    public string LblReportDamage => Translation["FenriliaReportDamage"];
    public string LblDeletePolicy => Translation["FenriliaDeletePolicy"];
    public string LblSave => Translation["FenriliaSave"];

    public string Serialize()
    {
        // Only JsonProperty members are written, because of the opt-in attribute on the class, and
        // default values are left out as in SavePolicies.
        return JsonConvert.SerializeObject(this, Formatting.None, new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Ignore });
    }
    public static PolicyModel Deserialize(string json) => JsonConvert.DeserializeObject<PolicyModel>(json);
    /// <summary>
    /// The clone is a round trip through JSON, so members not marked JsonProperty, such as Section,
    /// are not carried over.
    /// </summary>
    public PolicyModel Clone() => Deserialize(this.Serialize());
}
