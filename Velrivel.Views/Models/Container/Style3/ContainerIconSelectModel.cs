/*
 * Setup step that lets the user pick the launcher icon. It offers the selected app's own icon when
 * one exists on the device, plus the default app icon, and applies the choice through the
 * IContainer dependency service before moving on.
 */
using MobileCMSServiceReference;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Container.Style3
{
    public class ContainerIconSelectModel : ContainerPageBaseModel
    {
        private Func<ContainerApp> getSelectedApp;
        private IEnumerable<ContainerIconModel> icons;
        private IEnumerable<Task<bool>> setupTasks;

        public IEnumerable<ContainerIconModel> Icons { get => icons; set => Set(ref icons, value); }
        public Command<ContainerIconModel> IconSelectedCommand => new Command<ContainerIconModel>(IconSelected);

        public override IEnumerable<Task<bool>> SetupTasks => setupTasks ?? base.SetupTasks;


        public ContainerIconSelectModel(Action nextPage, Func<ContainerApp> getSelectedApp)
        {
            this.NextPage = nextPage;
            this.getSelectedApp = getSelectedApp;
        }

        public override void OnEnter()
        {
            var app = getSelectedApp();

            var containerInterface = DependencyService.Get<Interfaces.IContainer>();

            var icons = new List<ContainerIconModel>();
            // CheckIfIconExist decides whether the app's own icon is offered; without it only the
            // default entry is listed.
            if (containerInterface.CheckIfIconExist(app.AppId))
            {
                icons.Add(new ContainerIconModel
                {
                    Icon = containerInterface.GetIconFile(app.AppId),
                    Name = app.Name,
                    AppId = app.AppId
                });
            }

            // The default choice is marked with AppId 0, which IconSelected treats as a request to
            // reset the icon.
            icons.Add(new ContainerIconModel
            {
                Icon = containerInterface.GetAppIcon(),
                Name = AppLogic.Base.App.I.Config.FullName,
                AppId = 0
            });

            this.Icons = icons;

            base.OnEnter();
        }

        private void IconSelected(ContainerIconModel obj)
        {
            var containerInterface = DependencyService.Get<Interfaces.IContainer>();
            // Only a positive AppId sets a custom icon; its completion callback finishes the task
            // exposed as SetupTasks, while NextPage is called at once without waiting for it.
            if (obj.AppId > 0)
            {
                var tcs = new TaskCompletionSource<bool>();
                containerInterface.SetContainerIcon(obj.AppId, obj.Name, () => tcs.SetResult(true));
                setupTasks = new[] { tcs.Task };
            }
            else
            {
                // Resetting leaves setupTasks unchanged, so SetupTasks falls back to
                // base.SetupTasks if no icon was set earlier.
                containerInterface.ResetContainerIcon();
            }
            NextPage();
        }

        public override bool CanGoNext()
        {
            return true;
        }

        public class ContainerIconModel
        {
            public int AppId { get; set; }
            public ImageSource Icon { get; set; }
            public string Name { get; set; }
        }
    }
}
