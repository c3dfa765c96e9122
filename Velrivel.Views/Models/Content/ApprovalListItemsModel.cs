/*
 * Loads the items of an approval section, groups them into titled sections, and opens a carousel
 * detail page when an item is picked. LoadCollectionAsync picks the item template, checks for a
 * stored login client id, fetches the items and passes them through AllItems to
 * ConstructCollection. ConstructCollection splits the items by Bool1 and Bool2 into important,
 * open and approved groups, each sorted newest first. When no client id is stored or nothing comes
 * back, ShowNothing puts a single placeholder group in their place. AllDocuments holds the grouped
 * result, and it is replaced as a whole on every load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.Detail;
using Velrivel.Views.Repositories.Interfaces;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;
using IApplogicHelpers = Velrivel.Core.PCL.UserData;

namespace Velrivel.Views.Models.Content;

public class ApprovalListItemsModel : ContentItemsModel, IPageParameter
{
    /// <summary>
    /// Only non-empty groups are stored here, in the fixed order important, open, approved.
    /// </summary>
    private System.Collections.ObjectModel.ObservableCollection<DocumentCollection> _allDocuments;

    public System.Collections.ObjectModel.ObservableCollection<DocumentCollection> AllDocuments
    {
        get => _allDocuments;
        set => Set(ref _allDocuments, value);
    }

    private ContentItem _selectedContent;

    public ContentItem SelectedContent
    {
        get { return _selectedContent; }
        // The setter calls SelectDocument without awaiting it. SelectDocument sets this property
        // back to null, which comes back through this setter and stops at its null check, so the
        // call does not recurse.
        set
        {
            _selectedContent = value;
            OnPropertyChanged(nameof(SelectedContent));

            SelectDocument(value);
        }
    }

    public Command SelectDocumentCommand { get; set; }

    public ApprovalListItemsModel(AppSection section) : base(section)
    {
        Section = section;
        AllItems = new List<ContentItem>();

        SelectDocumentCommand = new Command<ContentItem>(async obj =>
        {
            await SelectDocument(obj);
        });
    }

    /// <summary>
    /// A new Command is built on every read. It reloads every time, whatever the value of RunOnce.
    /// </summary>
    public override System.Windows.Input.ICommand RefreshCollectionCommand => new Command(async () =>
    {
        await LoadCollectionAsync();
    });

    public Command AppearingCommand => new Command(async () =>
    {
        await AppearingAsync();
    });

    /// <summary>
    /// LoadCollectionAsync catches its own exceptions, so RunOnce is set even after a failed load.
    /// Later appearances then skip loading, and only refresh or Reinstate try again.
    /// </summary>
    async Task AppearingAsync()
    {
        if (!RunOnce)
        {
            await LoadCollectionAsync();
        }

        RunOnce = true;
    }

    async Task LoadCollectionAsync()
    {
        try
        {
            IsLoading = true;

            // The template is chosen once. For example, a setting of 3 gives
            // "ApprovalItemTemplate3" if that key is in Resources, and "ApprovalItemTemplate1" if
            // it is not.
            if (ItemTemplate == null)
            {
                var index = App.Settings.ApprovalItemTemplate;
                var templateName = $"ApprovalItemTemplate{index}";
                if (!Resources.Any(x => x.Key == templateName))
                {
                    templateName = "ApprovalItemTemplate1";
                }

                ItemTemplate = (DataTemplate)Resources[templateName];
            }

            // A stored client id of 0, which is also the value used when none is stored, counts as
            // not signed in. ShowNothing() is called with hasUserAccount false, so the placeholder
            // group gets the sign-in title.
            if (IApplogicHelpers.GetInt("singlelogin_clientid", 0) == 0)
            {
                // Show User not logged in Error:
                ShowNothing();
                IsLoading = false;
                return;
            }

            var contentList = await ContentItemLoader.GetContentItemsAsync(null, Section);
            IsLoading = false;

            // A signed-in user with no items gets the placeholder with an empty group title.
            if (contentList == null || contentList.Count == 0)
            {
                ShowNothing(true);
                return;
            }

            // This cast throws if the loader returns another list type; the catch below logs it
            // and ends loading, and the list stays as it was.
            AllItems = (List<ContentItem>)contentList;

            ConstructCollection();
        }
        catch (Exception ex)
        {
            // The message is only written to the console. IsLoading is reset so the loading state
            // does not stay on.
            Console.WriteLine(ex.Message);
            IsLoading = false;
        }
    }

    /// <summary>
    /// Null items and the placeholder item are ignored. Clearing SelectedContent first resets the
    /// selection before the detail page is pushed.
    /// </summary>
    async Task SelectDocument(ContentItem content)
    {
        if (content == null || content.IsNoDataItem)
        {
            return;
        }

        SelectedContent = null;
        await Navigation.PushAsync(new ApprovalCarouselPages(Section, new ApprovalItemModel(content, Section)));
    }

    /// <summary>
    /// Bool1 is checked first, so an item with both flags set goes to approved. For example,
    /// A(Bool1), B(Bool2), C(neither) and D(both) give important [B], open [C] and approved [A, D].
    /// </summary>
    void ConstructCollection()
    {
        var important = new System.Collections.ObjectModel.ObservableCollection<ContentItem>();
        var openList = new System.Collections.ObjectModel.ObservableCollection<ContentItem>();
        var approved = new System.Collections.ObjectModel.ObservableCollection<ContentItem>();

        foreach (var item in AllItems)
        {
            if (item.Bool1)
            {
                approved.Add(item);
                continue;
            }

            if (item.Bool2)
            {
                important.Add(item);
                continue;
            }

            openList.Add(item);
        }

        var all = new System.Collections.ObjectModel.ObservableCollection<DocumentCollection>();

        if (important.Count > 0)
        {
            // OrderBy followed by Reverse gives descending PublishDate. Because OrderBy is stable,
            // items with equal dates end up in the reverse of their input order.
            important = new System.Collections.ObjectModel.ObservableCollection<ContentItem>(important.OrderBy(x => x.PublishDate).Reverse());
            all.Add(new DocumentCollection(Translation["approval_list_important"], important));
        }

        if (openList.Count > 0)
        {
            openList = new System.Collections.ObjectModel.ObservableCollection<ContentItem>(openList.OrderBy(x => x.PublishDate).Reverse());
            all.Add(new DocumentCollection(Translation["approval_list_open"], openList));
        }

        if (approved.Count > 0)
        {
            approved = new System.Collections.ObjectModel.ObservableCollection<ContentItem>(approved.OrderBy(x => x.PublishDate).Reverse());
            all.Add(new DocumentCollection(Translation["approval_list_approved"], approved));
        }

        AllDocuments = all;
    }

    /// <summary>
    /// AllItems and Items are set to null, so any later reader of them must handle null. The
    /// placeholder is flagged IsNoDataItem, so SelectDocument ignores taps on it.
    /// </summary>
    void ShowNothing(bool hasUserAccount = false)
    {
        AllItems = null;
        Items = null;

        var list = new System.Collections.ObjectModel.ObservableCollection<DocumentCollection>();
        var data = new System.Collections.ObjectModel.ObservableCollection<ContentItem>();
        var item = new ContentItem
        {
            Title = Translation["generic_nodata"],
            IsNoDataItem = true,
            Val1 = "1",
            Bool1 = false,
            PublishDate = DateTime.Now,
            ImageUrlList = new List<string>(),
        };

        data.Add(item);

        string title = !hasUserAccount ? Translation["approval_need_signin"] : string.Empty;

        list.Add(new DocumentCollection(title, data));
        AllDocuments = list;
        IsLoading = false;
    }

    /// <summary>
    /// Init does no work; the first load happens through AppearingCommand.
    /// </summary>
    public Task Init(object parameter)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Reinstate always reloads, whatever the value of RunOnce.
    /// </summary>
    public async Task Reinstate(object parameter)
    {
        await LoadCollectionAsync();
    }
}

/// <summary>
/// A named group of items: Name is the group title and DocumentenContent holds its items.
/// </summary>
public class DocumentCollection
{
    public string Name { get; set; }

    public System.Collections.ObjectModel.ObservableCollection<ContentItem> DocumentenContent { get; set; }

    public DocumentCollection(string name, System.Collections.ObjectModel.ObservableCollection<ContentItem> content)
    {
        Name = name;
        DocumentenContent = content;
    }
}

public class Appsection
{
}
