/*
 * Shows the user's saved favorites grouped by app section and lets them open, remove or share
 * those favorites. Init reads the stored favorites, groups them by section id and resolves each id
 * against the configured section tree through the recursive GetSection. It then publishes the
 * result through Favorites, which raises a change notification. The open and share commands read
 * from that grouped list, and removing a favorite awaits the store update before rebuilding the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using Microsoft.Maui.Controls;
using static Velrivel.Views.Interfaces.Interface;

namespace Velrivel.Views.Models.Funeral
{
    public class FavoritesModel : ContentItemsModel
    {
        private List<AppSection>                            Sections { get; set; }
        public  Command<ContentItem>                        OpenFavorite { get; }
        public  Command                                     RemoveFavoriteCommand { get; set; }
        public  Command                                     ShareCommand { get; }
        /// <summary>
        /// Replaced as a whole by Init, and the setter raises the change notification for it.
        /// </summary>
        private List<GroupedItems<ContentItem>> _favorites;
        public List<GroupedItems<ContentItem>> Favorites
        {
            get => _favorites;
            set
            {
                _favorites = value;
                OnPropertyChanged(nameof(Favorites));
            }
        }
        public FavoritesModel(AppSection section) : base(section)
        {
            // Sections must be assigned before Init, because Init resolves every group's section
            // through it.
            Sections = App.I.Config.AppSections;
            Init();
            RemoveFavoriteCommand = new Command<ContentItem>(RemoveFavorite);
            OpenFavorite      = new Command<ContentItem>(FavoriteSelected);
            ShareCommand      = new Command(ShareFavorites);
        }

        void FavoriteSelected(ContentItem value)
        {
            // A null item or a section id that no longer resolves is ignored silently, with no
            // navigation.
            if (value == null)
                return;

            AppSection section = GetSection(Sections, value.Object.SectionId);
            if (section == null)
            {
                return;
            }

            // The push is not awaited, so the command returns before the detail page appears.
            Navigation.PushAsync(PageFactory.GetDetailPage(section, value));
        }

        private async void RemoveFavorite(ContentItem obj)
        {
            // The list is rebuilt only after the stored removal has finished, so Init does not
            // read the removed item again.
            await FavoritesHelper.RemoveFavoriteAsync(obj.Object, obj.Object.SectionId);
            Init();
        }

        private void ShareFavorites(object obj)
        {
            string title = Translation["favorites_mailsubject"];
            string body  = Translation["favorites_mailbody"];

            // Groups are separated by two breaks and titles by one; for example, group "A" with
            // titles x and y gives "<b>A</b><br />x<br />y".
            string favorites = string.Join("<br /><br />", Favorites.Select(x => "<b>" + x.GroupName + "</b><br />" + string.Join("<br />", x.Select(y => y.Title))));
            // The subject template takes the app name as {0}, and the body template takes the HTML
            // favorites list as {0}.
            title = string.Format(title, App.I.Config.AppName);
            body  = string.Format(body,  favorites);
            SendMail.SendHtmlMail(App.Logic.GetValue("CustomerEmail"), title, body);
        }

        public void Init()
        {
            var favs = FavoritesHelper.GetFavorites().GroupBy(x => x.SectionId);
            // Each favorite becomes a ContentItem tied to its resolved section, which may be null;
            // an unresolved section gets an empty group name.
            Favorites = favs.Select(x => new GroupedItems<ContentItem>(x.Select(y => new ContentItem(y, GetSection(Sections, x.Key), null))) { GroupName = GetSection(Sections, x.Key)?.Name ?? string.Empty }).ToList();
        }

        /// <summary>
        /// Each level is searched first, then each child's subtree in order, and the first match is
        /// returned; a null list ends the recursion.
        /// </summary>
        private static AppSection GetSection(IEnumerable<AppSection> sections, string sectionId)
        {
            if (sections == null)
                return null;

            AppSection section = sections.FirstOrDefault(x => x.Id == sectionId);
            if (section != null)
                return section;

            return sections.Select(x => GetSection(x.ChildSections, sectionId)).FirstOrDefault(x => x != null);
        }
    }
}
