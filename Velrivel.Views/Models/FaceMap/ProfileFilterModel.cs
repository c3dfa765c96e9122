/*
 * Loads the groups a profile list can be filtered by, and opens a filtered profile overview for
 * the group the user picks. The appearing command runs AppearingAsync, which awaits
 * FetchPossibleFilters. That method turns the service client's completed-event call into a task,
 * and Convert maps each returned group to a GroupInfo. Failures come back at the await and end in
 * an alert.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.AppLogic.Objects;
using Velrivel.Models;
using Velrivel.Views.Helper;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages.FaceMap;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.FaceMap;

public class ProfileFilterModel : ItemsModel
{
    private AppSection appSection;

    public Command AppearingCommand { get; private set; }

    public ProfileFilterModel(AppSection section) : base(App.I.Resources)
    {
        Section = section;
        // The section is also kept in this private field and passed on when a group's overview is
        // opened.
        appSection = section;

        AppearingCommand = new Command(async () =>
        {
            await AppearingAsync(); 
        });
    }

    private async Task AppearingAsync()
    {
        try
        {
            IsLoading = true;
            // Any exception set on the task by FetchPossibleFilters is rethrown here. Control then
            // jumps to the catch, which also clears IsLoading.
            Items = await FetchPossibleFilters();
            OnPropertyChanged(nameof(Items));
            IsLoading = false;
        }
        catch (Exception ex)
        {
            IsLoading = false;
            await Application.Current.MainPage.DisplayAlert(Translation["generic_error"], Translation["pi_error_data"],
                Translation["generic_ok"]);
        }
    }

    public void OpenPage(GroupInfo item)
    {
        IsLoading = true;
        // The chosen group goes to the overview's model together with the stored section.
        Application.Current.MainPage.Navigation.PushAsync(new FaceMapOverview(new Velrivel.Views.Models.Content.ProfileListModel(appSection, item)));
        IsLoading = false;
    }

    private List<GroupInfo> Convert(BaseData[] groups)
    {
        var groupInfoList = new List<GroupInfo>();
        foreach (BaseData item in groups)
        {
            groupInfoList.Add(new GroupInfo
            {
                GroupName = item.Name,
                Id = item.Id,
            });
        }
        return groupInfoList;
    }

    private Task<IList> FetchPossibleFilters()
    {
        var req = new LoadGroupsForProfileList
        {
            BranchId = App.BranchData.GetSelectedBranchIdInt(),
            AppId = Section.AppId
        };

        var client = AppLogic.WcfClient.Get();
        var tcs = new TaskCompletionSource<IList>();

        // The handler is attached before the request starts, so a completion raised by the call
        // finds a listener. The returned task only finishes when that event fires, with either the
        // converted groups or the reported error.
        Task.Run(() =>
        {
            client.LoadGroupsForProfileListCompleted += (s, e) =>
            {
                if (e.Error == null)
                {
                    var groups = Convert(e.Result.Groups);
                    tcs.SetResult(groups);
                }
                else
                {
                    tcs.SetException(e.Error);
                }
            };

            client.LoadGroupsForProfileListAsync(req);
        });

        return tcs.Task;
    }

    public class GroupInfo
    {
        public string GroupName { get; set; }
        public int Id { get; set; }
    }
}
