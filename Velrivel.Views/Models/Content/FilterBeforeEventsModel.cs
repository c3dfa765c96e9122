/*
 * Lists event categories as a filter step before the events, headed by an "all" entry, and opens
 * an events list filtered to the chosen category. LoadContent sets the header texts and template,
 * then calls LoadContribContent to load the categories. SortData adds the "all" entry on top of
 * the base sort. ItemSelected builds a Category from the item's title and DataId and picks a
 * grouped or a plain events model based on the design template.
 */
using System.Linq;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Content;

public class FilterBeforeEventsModel : ContentItemsModel
{
    public string Title { get; set; }
    public string Description { get; set; }

    public FilterBeforeEventsModel(AppSection section) : base(section)
    {
    }

    public override void LoadContent()
    {
        HasFilter = false;
        IsLoading = true;

        Title = Translation["before_events_filter_title"];
        Description = Translation["before_events_filter_description"];

        HeaderTemplate = (DataTemplate)Resources["GymBookLessonHeaderTemplate1"];
        HeaderVisible = true;
        OnPropertyChanged(nameof(HeaderVisible));
        OnPropertyChanged(nameof(HeaderTemplate));
        // Title and Description are plain auto-properties, so their change notices are raised here
        // by hand.
        OnPropertyChanged(nameof(Title));
        OnPropertyChanged(nameof(Description));

        LoadContribContent();
    }

    public override void UpdateData()
    {
        LoadContent();
    }

    public override void SortData()
    {
        base.SortData();

        // DataId -1 marks the "all" entry. This check stops it from being added again when
        // SortData runs more than once.
        if (Items.Any(x => x.DataId == -1))
        {
            return;
        }

        // The sticky/end-date sort runs before the "all" entry is added, so that entry stays
        // at the top.
        Items = new[] { new ContentItem { Title = Translation["products_typeall"], DataId = -1 } }.Concat(Items.SortByStickyEndDate()).ToList();
        OnPropertyChanged(nameof(Items));
    }

    public override void ItemSelected(object item)
    {
        Page page = null;
        var filter = (ContentItem)item;
        // Picking the "all" entry gives a category with ContribId -1.
        Category cat = new Category(filter.Title) { ContribId = filter.DataId };

        // The "event3" template gets a grouped events list; every other template gets the plain
        // list.
        if (Section.DesignTemplate == "event3")
        {
            GroupedEventsItemsModel groupedEventsItemsModel = new GroupedEventsItemsModel(Section);
            groupedEventsItemsModel.FilterSettings = new FilterSettings();
            groupedEventsItemsModel.FilterSettings.CategoryFilter = cat;
            page = PageFactory.GetListPage(Section, groupedEventsItemsModel);
        }
        else
        {
            EventsItemsModel eventsItemsModel = new EventsItemsModel(Section);
            eventsItemsModel.FilterSettings = new FilterSettings();
            eventsItemsModel.FilterSettings.CategoryFilter = cat;
            page = PageFactory.GetListPage(Section, eventsItemsModel);
        }

        // PushAsync is not awaited, so ItemSelected returns before the navigation finishes.
        Navigation.PushAsync(page);
    }
}
