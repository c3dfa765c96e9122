/*
 * Shows the items of one content section in a list and opens detail or creation pages from it. The
 * constructor builds a model whose callback rebinds the list to Model.Items on the main thread and
 * clears the static reloadData flag. Taps on status placeholder rows are ignored. Photo sections
 * open a photo page; other sections open an item or new-item page. Two static flags are shared by
 * every instance of the page.
 */
using System;

using Microsoft.Maui.Controls;
using Velrivel.Core.PCL;

namespace Velrivel.Forms
{
	public partial class ContentManagerItemListPage : CContentPage
	{
        /// <summary>
        /// Static, so one value for all instances; the model's refresh callback resets it.
        /// </summary>
        public static bool reloadData = false;
        /// <summary>
        /// Read and then cleared in OnAppearing, so the confirmation alert shows once each time it
        /// is set.
        /// </summary>
        public static bool addedMessage = false;

        private MobileCMS_DTO.Objects.AppSection Section;
        private ContentManagerItemListModel Model;
        public MobileCMS_DTO.Objects.AppSection currentSection;

        public ContentManagerItemListPage(MobileCMS_DTO.Objects.AppSection section) : base(section)
		{
			InitializeComponent();
			
			Section = section;
            
            if (Section.SectionType == MobileCMS_DTO.ContentType.Inzendingen)
                SectionTitle.Text = UserData.GetString("categoryname", "").ToUpper();
			
            // The callback rebinds the list on the main thread and reads Model.Items only when it
            // runs, after Model has been assigned.
            Model = new ContentManagerItemListModel(Section, new Action(() =>
			{
                Device.BeginInvokeOnMainThread(() =>
				{
                    ItemsListView.ItemsSource = Model.Items;
                    reloadData = false;
				});
			}));

			BindingContext = Model;
            ItemsListView.ItemsSource = Model.Items;

            currentSection = section;
		}
        
        private void OnSelection(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null)
                return;
            
            var item = (ContentListItem)e.SelectedItem;
            // Rows with these fixed titles are status placeholders, not content, so a tap only
            // clears the selection.
            if (item.Title == "Bezig met laden..." || item.Title == "Problemen bij het laden")
            {
                ((ListView)sender).SelectedItem = null;
                return;
            }
            else if (item.Title == "Geen items gevonden")
            {
                ((ListView)sender).SelectedItem = null;
                return;
            }

            // The selection is cleared before every push, so the same row can be tapped again on
            // return.
            if (Section.SectionType == MobileCMS_DTO.ContentType.Fotos)
            {
                ((ListView)sender).SelectedItem = null;
                Navigation.PushAsync(new ContentManagerPhotoDetailPage(Section, item.ContentObject), true);
            }
            else
            {
				((ListView)sender).SelectedItem = null;
				Navigation.PushAsync(new ContentManagerItemDetailPage(item.ContentObject, Section), true);
			}
        }


        protected override void OnAppearing()
		{
			base.OnAppearing();
			AppData.I.BodyText = null;
            
            // Only photo and submission sections reload each time the page appears.
            if (Section.SectionType == MobileCMS_DTO.ContentType.Fotos || Section.SectionType == MobileCMS_DTO.ContentType.Inzendingen)
			{
				Model.BusyLoading = false;
				Model.LoadData(Section);
			}

            if(addedMessage)
			{
				Device.BeginInvokeOnMainThread(() =>
				{
					Application.Current.MainPage.DisplayAlert("Bericht toegevoegd", "Het bericht is succesvol toegevoegd.", "Ok");
				});

                addedMessage = false;
			}
        }

        private void OnAddClicked(object sender, EventArgs e)
        {
            if(Section.SectionType == MobileCMS_DTO.ContentType.Fotos)
            {
                // Passes null where a tapped row would pass its content object.
                Navigation.PushAsync(new ContentManagerPhotoDetailPage(Section, null));
            }
            else
            {
                Navigation.PushAsync(new ContentManagerNewPage(Section), true);
            }
        }
	}
}
