/*
 * Loads the videos of a section's playlist, using Section.Data1 as the playlist, and shows them as
 * a list. A selected video opens in a web view, either at its own link or in the generic detail
 * view.
 */
using System;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using Velrivel.Views.Models.Content.WebView;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// The videos of the playlist of a section (Data1 holds the playlist address)
    /// </summary>
    public class VideoItemsModel : ContentItemsModel, IContentItemsModel
    {
        public VideoItemsModel(AppSection section) : base(section)
        {
        }

        public override void LoadContent()
        {
            IsLoading = true;

            // The template is built from the section and resources only on the first load and
            // reused on reloads.
            if (ItemTemplate == null)
            {
                ItemTemplate = TemplateFactory.Get(Section, Resources);
                OnPropertyChanged(nameof(ItemTemplate));
            }

            NordavikLoader.GetPlaylistVideos(Section, Section.Data1, list =>
            {
                // The loader's callback can arrive off the main thread, so all list and state
                // updates are marshalled to it.
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (list == null || list.Count == 0)
                    {
                        SetNoData();
                        return;
                    }

                    AllItems = list;
                    Items = list;
                    OnPropertyChanged(nameof(Items));
                    IsLoading = false;
                });
            });
        }

        /// <summary>
        /// Left empty, so the items stay in the order the loader returned.
        /// </summary>
        public override void SortData()
        {
        }

        public override void ItemSelected(object item)
        {
            var video = item as ContentItem;
            if (video == null || video.IsNoDataItem)
                return;

            // A video with Link1 opens that address directly; without one it falls back to the
            // detail web view.
            if (!string.IsNullOrEmpty(video.Link1))
                Navigation.PushAsync(new WebViewPage(Section, new WebViewModel(video.Link1)));
            else
                OpenWebViewDetail(item, true);
        }
    }
}
