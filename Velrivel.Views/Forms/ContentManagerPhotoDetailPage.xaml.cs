/*
 * Edits an existing photo album or builds a new one, showing its pictures as a grid of
 * tap-to-select thumbnails with an upload tile at the end. When a content object is passed in, the
 * pictures live in its ContribConnections. When it is null, they collect in NewPicturesList until
 * they are handed to the model on save. The constructor gives the model two callbacks: one merges
 * a freshly uploaded or replaced picture into the right list and redraws the grid, and the other
 * fills the category picker from model.categoryItems. RemovePicturesList is the shared selection
 * that the remove and rotate buttons act on, and LoadControls rebuilds the whole grid from nothing
 * on each call, restoring highlights from that selection.
 */
using System;
using System.Net.Http;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Velrivel.Core;
using Velrivel.Core.PCL;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using MobileCMS_DTO.GenericObjects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using Velrivel.Views.Helper;
using Microsoft.Maui.Controls.Xaml;
using ContentType = MobileCMS_DTO.ContentType;

namespace Velrivel.Forms
{
	public partial class ContentManagerPhotoDetailPage : CContentPage
	{
		/// <summary>
		/// View model that also becomes the binding context; the constructor's callbacks read its
		/// reupload, indexImage and NewPicture members.
		/// </summary>
		ContentManagerPhotoDetailModel model;
		/// <summary>
		/// Slice of up to three pictures forming the row that LoadControls is currently building.
		/// </summary>
		public List<ContribConnection> ThreePictures;
		/// <summary>
		/// Scratch value holding the thumbnail URL of the picture being placed in the grid.
		/// </summary>
		string smallPicture;

		/// <summary>
		/// Stays null when creating a new album; most methods branch on it to choose between
		/// ContribConnections and NewPicturesList.
		/// </summary>
		public ContentObject ContentObject { get; set; }
		public ContentObject OldContentObject { get; set; }

		/// <summary>
		/// Current tap selection; despite its name it feeds both the remove button and, when it
		/// holds exactly one picture, the rotate button.
		/// </summary>
		public List<ContribConnection> RemovePicturesList = new List<ContribConnection>();
		/// <summary>
		/// Whatever the grid last showed; OnAddClicked sends this list to the model, and for a new
		/// album it is the very same list object as NewPicturesList.
		/// </summary>
		public List<ContribConnection> DisplayPicturesList = new List<ContribConnection>();
		/// <summary>
		/// Pictures of an album that does not exist yet; only touched while ContentObject is null.
		/// </summary>
		public List<ContribConnection> NewPicturesList = new List<ContribConnection>();
		public List<ContribConnection> SelectedPicturesList = new List<ContribConnection>();

		/// <summary>
		/// Builds the model, prepares the category and branch pickers for edit or create mode, then
		/// binds and requests categories; the thumbnail grid itself is drawn by OnAppearing.
		/// </summary>
		public ContentManagerPhotoDetailPage (AppSection section, ContentObject contentObj) : base (null) {
            InitializeComponent();
            NavigationPage.SetTitleIconImageSource(this, "navbar_logo.png");

            #region Create Model and relevant actions

            if (contentObj != null)
            {
                ContentObject = contentObj;
            }

            // Both callbacks hop to the main thread before touching controls; the first merges
            // model.NewPicture into the list for the current mode and redraws, the second fills
            // the category picker.
            model = new ContentManagerPhotoDetailModel(section, contentObj, () =>
		    {
		        Device.BeginInvokeOnMainThread(() =>
		        {
                    //See if we reuploaded a picture to an album so we can remove it
		            if (ContentObject != null)
		            {
		                if (model.reupload)
		                {
		                    if (model.indexImage != -1)
		                    {
                                // Insert followed by RemoveAt on the next slot replaces the
                                // picture in place: with indexImage 2 the new picture lands at 2,
                                // the old one shifts to 3 and is dropped, so album order is kept.
                                // The flags are then reset so the next upload counts as an
                                // addition.
                                ContentObject.ContribConnections.Insert(model.indexImage, model.NewPicture);
		                        ContentObject.ContribConnections.RemoveAt(model.indexImage+1);
                                model.reupload = false;
		                        model.indexImage = -1;
                            }
		                }
		                else
		                {
                            // A plain upload is appended to the end of the album.
                            ContentObject.ContribConnections.Add(model.NewPicture);
                        }
		            }
		            else
		            {
		                if (model.reupload)
		                {
		                    loader.IsVisible = false;
		                    // Same in-place replacement on the new-album list; positions match
		                    // DisplayPicturesList because LoadControls makes both fields refer to
		                    // one list.
		                    NewPicturesList.Insert(model.indexImage, model.NewPicture);

		                    NewPicturesList.RemoveAt(model.indexImage + 1);
		                    model.reupload = false;
		                }
		                else
		                {
		                    loader.IsVisible = false;
		                    NewPicturesList.Add(model.NewPicture);
		                }
		            }
                    //Reload the controls because we uploaded a picture
		            LoadControls();
		        });

		    }, () =>
		    {
		        Device.BeginInvokeOnMainThread(() =>
		        {
		            //First we enter an "optional" category
		            CategoryPicker.Items.Add("Geen categorie");

		            //We load all other categories
		            foreach (Category category in model.categoryItems)
		            {
		                // The placeholder at position 0 shifts every category by one, so picker
		                // index equals categoryItems index plus one.
		                CategoryPicker.Items.Add(category.Name);
		            }

		            //This means we are editing an existing bestuursfavoriet
		            if (ContentObject != null)
		            {
		                //If the bestuursfavoriet is in a category, we set the index correctly
		                if (contentObj.ContribConnection2 != 0)
		                {
		                    // FindIndex returns -1 when the stored category id is missing, which
		                    // gives picker index 0, the placeholder; a match at position 2 selects
		                    // picker index 3.
		                    int index = model.categoryItems.FindIndex(x => x.ContribId == contentObj.ContribConnection2);
		                    CategoryPicker.SelectedIndex = index + 1;

                            model.CategoryLabel = "Je bewerkt een album in de groep: "+ (index != -1 ? model.categoryItems[index].Name : "Geen categorie");
                            CategoryLabel.IsVisible = true;
                        }
		                else
		                {
		                    model.CategoryLabel = "Je bewerkt een album in de groep: Geen categorie";
		                    CategoryLabel.IsVisible = true;
                            //Picker will always start with 'Geen categorie'
                            CategoryPicker.SelectedIndex = 0;
		                    model.categoryIndex = 0;
		                }
		            }
		            else
		            {

		                // A group id remembered in user data only changes the label here; the
		                // picker still starts on the placeholder.
		                int groupInt = UserData.GetInt("gallerygroupid", 0);
		                if (groupInt != 0)
		                {
		                    int index = model.categoryItems.FindIndex(x => x.ContribId == groupInt);

		                    model.CategoryLabel = "Je maakt een album aan in de groep: " +
		                                          (index != -1 ? model.categoryItems[index].Name : "Geen categorie");
		                    CategoryLabel.IsVisible = true;
		                }


		                //We didn't select a 'bestuursfavoriet', this means we want to create a new one, the index will be 0.
		                CategoryPicker.SelectedIndex = 0;
		                model.categoryIndex = 0;
		            }
		        });
		    });
		    #endregion

            // In edit mode the album title serves as both the page heading and the bound title.
            if (contentObj != null)
            {
                model.SectionTitle = contentObj.Title;
                model.Title = contentObj.Title;
            }
            else
            {
                model.SectionTitle = "Nieuw Foto album";
            }

            // Only the presence of the AppUseCombinedGroups key is checked, not its value; the
            // category controls appear only for a new album when user data holds no available
            // group.
            foreach (KeyValue setting in AppData.I.Config.AppSettings)
            {
                if (setting.Key.Equals("AppUseCombinedGroups"))
                {
                    int availableGroup = UserData.GetInt("availablegroup", 0);
                    if (availableGroup == 0)
                    {
                        if (contentObj == null)
                        {
                            model.showCategory = true;
                            CategoryLine.IsVisible = true;
                            CategoryLabel.IsVisible = true;
                            CategoryPicker.IsVisible = true;
                        }
                    }
                }
            }

            if (contentObj != null)
            {
                #region EditItem

                //We're editing so show the branches
                //First we make sure the picker has all possible items
                for (int i = 0; i < AppData.I.branchesList.Count; i++)
                {
                    // Picker positions mirror branchesList positions, which
                    // OnSelectionChangedBranch relies on when mapping an index back to a branch.
                    BranchPicker.Items.Add(AppData.I.branchesList[i].Title);
                }

                //By default we set it to empty
                BranchPicker.SelectedIndex = 0;



                // Takes the album's first Branch connection and selects the branch whose ContribId
                // matches it; entries whose Branch is null are skipped, and FindIndex with
                // reference equality returns the loop item's own position.
                foreach (var branch in AppData.I.branchesList)
                {
                    if (branch.Branch != null)
                    {
                        ContribConnection foundConnection = contentObj.ContribConnections.Find(x => x.ContentType == ContentType.Branch);
                        //Then we check if the contribconnect1/contribid equals the current id, which means we need to select this index to show it in the picker

                        if (foundConnection != null)
                        {
                            if (branch.Branch.ContribId == foundConnection.ContribId)
                            {
                                BranchPicker.SelectedIndex = AppData.I.branchesList.FindIndex(x => x == branch);
                            }
                        }
                    }
                }

                //Make sure we always have a selectedindex because there could be an instance where the branch isn't found
                if (BranchPicker.SelectedIndex == -1)
                    BranchPicker.SelectedIndex = 0;

                // A nonzero branchid in user data hides all branch controls, leaving the picker on
                // index 0.
                if (UserData.GetInt("branchid", 0) != 0)
                {
                    BranchLabel.IsVisible = false;
                    BranchPicker.IsVisible = false;
                    branchLine.IsVisible = false;
                }

                #endregion
            }
            #region AddItem
            else
            {
                //We're adding a photo album so show the branches
                //First we make sure the picker has all possible items
                for (int i = 0; i < AppData.I.branchesList.Count; i++)
                {
                    BranchPicker.Items.Add(AppData.I.branchesList[i].Title);
                }

                //By default we set it to empty
                BranchPicker.SelectedIndex = 0;

                if (UserData.GetInt("branchid", 0) != 0)
                {
                    BranchLabel.IsVisible = false;
                    BranchPicker.IsVisible = false;
                    branchLine.IsVisible = false;
                }
            }
            #endregion
            ////Necessary for binding (Two way).
            BindingContext = model;
		    
		    //Load the categories
		    model.GetCategories();
            // Enable button
            model.ButtonEnabled = true;

            // Nothing is selected yet, so this starts with remove and rotate disabled.
            CheckRemoveImageList();
		}
        /// <summary>
        /// Stores the raw picker index, so 0 means the placeholder and n means categoryItems[n-1];
        /// changes are ignored while no categories are loaded.
        /// </summary>
        public void OnSelectionChangedCategory(object sender, EventArgs e)
        {
             if (model.categoryItems.Count != 0)
             {
                 model.categoryIndex = CategoryPicker.SelectedIndex;
             }
        }

        /// <summary>
        /// With a single branch entry its id is used directly and the branch controls hide;
        /// otherwise index 0 maps to the fixed value 999 and any other index to that branch's
        /// ContribId.
        /// </summary>
        public void OnSelectionChangedBranch(object sender, EventArgs e)
        {
            int index = BranchPicker.SelectedIndex;
            //If there are no other branches other then 'Geen filiaal'
            if (AppData.I.branchesList.Count == 1)
            {
                model.BranchId = AppData.I.branchesList[index].Branch.ContribId;
                BranchPicker.IsVisible = false;
                BranchLabel.IsVisible = false;
                branchLine.IsVisible = false;
            }
            else
            {
                //If it has no index, it means it doesn't have a branch so we should make sure there won't be any new contribconnection added.
                if (index == 0)
                {
                    model.BranchId = 999;
                }
                else
                {
                    model.BranchId = AppData.I.branchesList[index].Branch.ContribId;
                }
            }
            
        }
        public void OnAddClicked(object sender, EventArgs e)
        {
            // Turns a null title into an empty string before saving.
            if (String.IsNullOrEmpty(TitleEntry.Text))
            {
                TitleEntry.Text ="";
            }
            // Passes ContentObject, which is null for a new album, together with the list the grid
            // currently shows.
            model.UploadPhotoGallery(ContentObject, DisplayPicturesList);
            saveLabel.TextColor = Colors.White;
        }

        public void OnTitleChanged(object sender, TextChangedEventArgs e)
        {
            model.Title = e.NewTextValue;
        }

        /// <summary>
        /// Rebuilds the thumbnail grid: rows of three pictures, then an upload tile either appended
        /// to a short last row or placed on a row of its own.
        /// </summary>
        public void LoadControls()
        {
            PictureStackLayout.Children.Clear();
            // i is the column within the current row; the third column resets it to -1 and the
            // increment brings it back to 0 for the next row. remaindercheck records how full the
            // last row is: 1 for three pictures, 3 for two, 2 for one, and later only the value 1
            // is treated differently.
            int i = 0;
            int remaindercheck = 0;

            if (ContentObject != null)
            {
                // In edit mode only PhotoGallery connections with a description count as pictures,
                // so branch and other connections stay out of the grid.
                DisplayPicturesList = ContentObject.ContribConnections.FindAll(x => !string.IsNullOrEmpty(x.Description) && x.ContentType == ContentType.PhotoGallery);
            }
            else
            {
                // Assigns the same list object, not a copy, so later changes to NewPicturesList
                // show up in DisplayPicturesList.
                DisplayPicturesList = NewPicturesList;
            }

            // Cell widths derive from this: a 375-wide page gives 360, so each picture cell is
            // 360/3-10 = 110 wide and each thumbnail 104.
            double width = Application.Current.MainPage.Width - 15;

            int imageHeight = 120;
            int scale = 1;

            double totalcount = DisplayPicturesList.Count;

            // Row count rounded up: 7 pictures give ceil(7/3) = 3 rows.
            int divideByThree = (int)Math.Ceiling(totalcount / 3);

            //Make sure we can first add stacklayouts with 3 pictures
            for (int j = 0; j < (divideByThree); j++)
            {
                //This will make sure we split them correctly and always take 3 pictures
                try
                {
                    // GetRange throws ArgumentException when fewer items remain, so the catches
                    // fall back to 2 and then 1; with 7 pictures the last row starts at 6, fails
                    // for 3 and 2, and takes 1.
                    ThreePictures = DisplayPicturesList.GetRange(j * 3, 3);
                    //Make sure we add the add media button at the end so set remainder check to 1
                    if (j == divideByThree - 1)
                        remaindercheck = 1;
                }
                catch (Exception e)
                {
                    //That means we want to try to get two pictures
                    try
                    {
                        ThreePictures = DisplayPicturesList.GetRange(j * 3, 2);
                        //Make sure we add the add media button at the end so set remainder check to 3
                        if (j == divideByThree - 1)
                            remaindercheck = 3;
                    }
                    catch (Exception e2)
                    {
                        //We only got 1 picture left, take it.
                        ThreePictures = DisplayPicturesList.GetRange(j * 3, 1);
                        //Make sure we add the add media button at the end so set remainder check to 2
                        if (j == divideByThree - 1)
                            remaindercheck = 2;
                    }
                }
                
                // Each row is a horizontal layout 120 high; thumbnails request 6 less so they fit
                // inside their cell.
                StackLayout stackLayout = new StackLayout();
                stackLayout.HeightRequest = imageHeight;
                stackLayout.Padding = new Thickness(0, 0, 0, 0);
                stackLayout.Orientation = StackOrientation.Horizontal;
                Color selectedColor = Color.FromHex("#5235B5");
                Color unSelectedColor = Color.FromHex("#ffffff");
                // Each picture becomes a tappable cell whose tap toggles it in RemovePicturesList;
                // the three column branches differ only in variable names, and only the first
                // column also sets StyleId.
                foreach (var picture in ThreePictures)
                {
                    Image img = new Image();
                    //Make sure we add a small image in the stacklayout

                    //First get the base url
                    int indexLast = picture.Description.LastIndexOf("/");
                // For a description containing a slash, "/small" is inserted before the last
                // slash, so "a/b/c.jpg" becomes "a/b/small/c.jpg"; a bare file name is instead
                // prefixed with the gallery base path.
                if (indexLast != -1)
                        smallPicture = picture.Description.Insert(indexLast, "/small");
                    else
                    {
                        var url = ImageHelper.GetImageBasePath(MobileCMSServiceReference.ContentType.PhotoGallery);
                        smallPicture = url + picture.Description;
                    }
                    var uri = new Uri(smallPicture);
                    img.Source = ImageSource.FromUri(uri);
                    img.Aspect = Aspect.AspectFit;
                    img.BackgroundColor = Color.FromHex("#fafafa");
                    img.HeightRequest = imageHeight - 6;
                    img.WidthRequest = (width / scale) / 3 - 16;
                    img.HorizontalOptions = LayoutOptions.Center;
                    img.VerticalOptions = LayoutOptions.CenterAndExpand;
                    if (i == 0)
                    {
                        var imageOne = new StackLayout();
                        stackLayout.HorizontalOptions = LayoutOptions.Start;
                        imageOne = new StackLayout();

                        // The highlight comes from the selection list, so selected pictures stay
                        // marked after a rebuild; the tap handler below reads its state back from
                        // this background color.
                        if (RemovePicturesList.Contains(picture))
                            imageOne.BackgroundColor = selectedColor;
                        imageOne.HeightRequest = imageHeight;


                        imageOne.Children.Add(img);
                        imageOne.WidthRequest = (width / scale) / 3 - 10;
                        var gestureRecognizer = new TapGestureRecognizer();
                        //Check if the user presses a picture, this will make sure we can show the 'remove media button'
                        gestureRecognizer.Tapped += (s, e) =>
                        {
                            // Toggles by comparing the background color: a selected cell returns
                            // to unSelectedColor and leaves the selection, otherwise it takes
                            // selectedColor and joins it; the button states are then refreshed.
                            if (imageOne.BackgroundColor == selectedColor)
                            {
                                imageOne.BackgroundColor = unSelectedColor;
                                imageOne.StyleId = "unselected";

                                RemovePicturesList.Remove(picture);
                            }
                            else
                            {
                                imageOne.BackgroundColor = selectedColor;
                                RemovePicturesList.Add(picture);

                                imageOne.StyleId = "selected";
                            }
                            CheckRemoveImageList();
                        };

                        imageOne.GestureRecognizers.Add(gestureRecognizer);
                        stackLayout.Children.Add(imageOne);
                    }
                    if (i == 1)
                    {
                        var imageTwo = new StackLayout();
                        stackLayout.HorizontalOptions = LayoutOptions.Start;
                        imageTwo = new StackLayout();

                        if (RemovePicturesList.Contains(picture))
                            imageTwo.BackgroundColor = selectedColor;
                        imageTwo.HeightRequest = imageHeight;
                        imageTwo.Children.Add(img);
                        imageTwo.WidthRequest = (width / scale) / 3 - 10;
                        var gestureRecognizer = new TapGestureRecognizer();


                        gestureRecognizer.Tapped += (s, e) =>
                        {
                            if (imageTwo.BackgroundColor == selectedColor)
                            {
                                imageTwo.BackgroundColor = unSelectedColor;

                                RemovePicturesList.Remove(picture);
                            }
                            else
                            {
                                imageTwo.BackgroundColor = selectedColor;

                                RemovePicturesList.Add(picture);
                            }
                            CheckRemoveImageList();
                        };
                        imageTwo.GestureRecognizers.Add(gestureRecognizer);
                        stackLayout.Children.Add(imageTwo);
                    }
                    if (i == 2)
                    {
                        // Third column resets the counter to -1 so the i++ below yields 0 for the
                        // next row.
                        i = -1;
                        var imageThree = new StackLayout();
                        stackLayout.HorizontalOptions = LayoutOptions.Start;
                        imageThree = new StackLayout();

                        if (RemovePicturesList.Contains(picture))
                            imageThree.BackgroundColor = selectedColor;
                        imageThree.HeightRequest = imageHeight;
                        imageThree.Children.Add(img);
                        imageThree.WidthRequest = (width / scale) / 3 - 10;
                        var gestureRecognizerthree = new TapGestureRecognizer();
                        gestureRecognizerthree.Tapped += (s, e) =>
                        {
                            if (imageThree.BackgroundColor == selectedColor)
                            {
                                imageThree.BackgroundColor = unSelectedColor;

                                RemovePicturesList.Remove(picture);
                            }
                            else
                            {
                                imageThree.BackgroundColor = selectedColor;

                                RemovePicturesList.Add(picture);
                            }
                            CheckRemoveImageList();
                        };
                        imageThree.GestureRecognizers.Add(gestureRecognizerthree);
                        stackLayout.Children.Add(imageThree);
                    }
                    // Refreshes the button states once per placed picture.
                    CheckRemoveImageList();
                    i++;
                }
                // On the last row, a full row pushes the upload tile onto its own row, while a row
                // of one or two pictures gets the tile appended beside them.
                if (j == divideByThree-1)
                {
                    Frame frame = CreateUploadButton(imageHeight, width, scale);
                    if (remaindercheck == 1)
                    {
                        PictureStackLayout.Children.Add(stackLayout);
                        var upload = new StackLayout();
                        upload.HeightRequest = imageHeight;
                        upload.Padding = new Thickness(0, 0, 0, 0);
                        upload.Orientation = StackOrientation.Horizontal;
                        StackLayout layout = upload;
                        layout.Children.Add(frame);
                        PictureStackLayout.Children.Add(layout);
                    }
                    else
                    {
                        stackLayout.Children.Add(frame);
                        PictureStackLayout.Children.Add(stackLayout);
                    }
                   
                }
                else
                {
                    PictureStackLayout.Children.Add(stackLayout);
                }
            }
            // With no pictures the row loop never runs, so the upload tile alone is added here.
            if (totalcount == 0)
            {
                var upload = new StackLayout();
                upload.HeightRequest = imageHeight;
                upload.Padding = new Thickness(0, 0, 0, 0);
                upload.Orientation = StackOrientation.Horizontal;
                StackLayout layout = upload;
                Frame frame = CreateUploadButton(imageHeight, width, scale);
                layout.Children.Add(frame);
                PictureStackLayout.Children.Add(layout);
            }
        }
        /// <summary>
        /// A gray outer frame with padding 2 acts as a border around a white inner frame holding
        /// the upload icon; at width/3-14 it is slightly narrower than a picture cell.
        /// </summary>
        private Frame CreateUploadButton(int imageHeight, double width, int scale)
        {
            var image = new Image {Source = ImageSource.FromResource("Velrivel.Forms.Resources.img.upload.png"), Aspect =Aspect.AspectFit};
            image.BackgroundColor = Colors.White;
            image.HeightRequest = 60;
            image.WidthRequest = 60;
            image.HorizontalOptions = LayoutOptions.CenterAndExpand;
            image.VerticalOptions = LayoutOptions.CenterAndExpand;

            var top = new StackLayout();
            top.BackgroundColor = Colors.White;
            top.HorizontalOptions = LayoutOptions.FillAndExpand;
            top.VerticalOptions = LayoutOptions.FillAndExpand;
            top.Children.Add(image);

            var mode = new Frame { 
                CornerRadius = 2, 
                Content = top
            };
            mode.BackgroundColor = Colors.White;
            mode.HasShadow = false;
            mode.HorizontalOptions = LayoutOptions.CenterAndExpand;
            mode.VerticalOptions = LayoutOptions.CenterAndExpand;
            mode.HeightRequest = imageHeight;
            mode.WidthRequest = (width / scale) / 3 - 14;
            // Tapping the inner layout opens the same photo-source choice as OnImageClicked, with
            // the layout as sender.
            top.GestureRecognizers.Add (new TapGestureRecognizer { Command = new Command(()=>{
                OnImageClicked(top, EventArgs.Empty);
            }) });
            var frame = new Frame {
                CornerRadius = 3,
                Content = mode,
                HasShadow = false
            };
            frame.BackgroundColor = Colors.Gray;
            frame.Padding = new Thickness (2);
            frame.HeightRequest = imageHeight;
            frame.WidthRequest = (width / scale) / 3 - 14;
            frame.HorizontalOptions = LayoutOptions.Fill;
            frame.VerticalOptions = LayoutOptions.Fill;
            return frame;
        }
        /// <summary>
        /// Remove needs at least one selected picture and rotate needs exactly one, so selecting a
        /// second picture disables rotate again.
        /// </summary>
        public void CheckRemoveImageList()
        {
            if (RemovePicturesList.Count > 0)
            {
                RemoveButton.IsEnabled = true;
                RemoveButton.BorderColor = Colors.Gray;
            }
            else
            {
                RemoveButton.IsEnabled = false;
                RemoveButton.BorderColor = Colors.LightGray;
            }

            if (RemovePicturesList.Count == 1)
            {
                RotateButton.IsEnabled = true;
                RotateButton.BorderColor = Colors.Gray;
            }
            else
            {
                RotateButton.IsEnabled = false;
                RotateButton.BorderColor = Colors.LightGray;
            }
        }

        public async void OnRemoveClicked(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms.
            bool answer = await DisplayAlert("Verwijder afbeeldingen uit album", "Weet je zeker dat je alle geselecteerde afbeeldingen uit het album wil verwijderen?", "Ja", "Nee");
            if (answer)
            {
                // Iterates the selection while removing from a different list, so the foreach is
                // not disturbed; each picture leaves the album's connections or the new-album list
                // depending on mode.
                foreach (var deletePicture in RemovePicturesList)
                {
                    if (ContentObject != null)
                        ContentObject.ContribConnections.Remove(deletePicture);
                    else
                        NewPicturesList.Remove(deletePicture);
                }

                // Clears the model's image bytes, then empties the selection before redrawing so
                // no cell stays highlighted.
                model.ImageBytes = null;

                RemovePicturesList.Clear();
                LoadControls();
                CheckRemoveImageList();
            }
        }
        /// <summary>
        /// Downloads each selected picture, rotates it through the platform media picker and hands
        /// the result with its list position to model.ReuploadImage; the index comes from the list
        /// that the constructor's reupload branch edits for the same mode.
        /// </summary>
        public async void OnRotateClicked(object sender, EventArgs e)
        {
            int TotalRotations = 0;
            List<ContribConnection> RotateList = new List<ContribConnection>();
            // Works on a copy because the loop awaits downloads, and a tap changing
            // RemovePicturesList in the meantime would otherwise invalidate the foreach.
            RotateList = new List<ContribConnection>(RemovePicturesList);
            List<byte[]> DownloadedImages = new List<byte[]>();

            TotalRotations = RotateList.Count;
            //Download the images and add them to a list
            foreach (var image in RotateList)
            {
                var url = "http://www.photoalbum.example/?";
                // A relative description is joined to the gallery base path; one starting with
                // "http" in any letter case is used as is.
                url = Path.Combine(ImageHelper.GetImageBasePath(MobileCMSServiceReference.ContentType.PhotoGallery),
                    image.Description);

                if (image.Description.ToLower().StartsWith("http"))
                    url = image.Description;

                byte[] imageData;
                try
                {
                    using (HttpClient client = new HttpClient())
                    {
                        imageData = await client.GetByteArrayAsync(new Uri(url));
                    }
                }
                catch (Exception ex)
                {
                    // A failed download is logged and only that picture is skipped; the rest are
                    // still rotated.
                    Debug.WriteLine(ex);
                    continue;
                }

                if (ContentObject != null)
                {
                    // The position is found by matching Description, so the first connection with
                    // the same description wins.
                    var imageIndex = ContentObject.ContribConnections.FindIndex(x => x.Description == image.Description);
                    var rotatedImage = InterfaceHelper.MediaPicker.RotateImage(imageData);
                    model.ReuploadImage(rotatedImage, imageIndex);
                }
                else
                {
                    // For a new album the index comes from DisplayPicturesList, which is the
                    // NewPicturesList object itself.
                    var imageIndex = DisplayPicturesList.FindIndex(x => x.Description == image.Description);
                    var rotatedImage = InterfaceHelper.MediaPicker.RotateImage(imageData);
                    model.ReuploadImage(rotatedImage, imageIndex);
                }
            }
            // Empties the selection once every picture has been processed.
            RemovePicturesList.Clear();
        }
        
        /// <summary>
        /// The grid is rebuilt each time the page appears, once the main page has a width to lay
        /// out against.
        /// </summary>
        protected override void OnAppearing()
		{
			base.OnAppearing ();
			LoadControls ();
		}
		protected override void OnDisappearing()
		{
		    base.OnDisappearing();
		}
        public async void OnImageClicked(object sender, EventArgs e)
        {
            // Cancel returns early; both real choices route the resulting stream into
            // TaskCompleted, and exceptions from starting them are only logged.
            var action = await DisplayActionSheet("", "Cancel", null, new[] { "Maak Foto", "Selecteer foto bibliotheek" });
            if (action == "Cancel")
                return;

            if (action == "Maak Foto")
            {
                try
                {
                    TakePicture(TaskCompleted);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex);
                }
            }
            if (action == "Selecteer foto bibliotheek")
            {
                try
                {
                    SelectPicture(TaskCompleted);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex);
                }
            }
        }

        /// <summary>
        /// Rewinds the picked or captured stream and reads it into a buffer sized from its Length,
        /// so the stream must be seekable; with throwOnEndOfStream false a short stream just leaves
        /// the remaining bytes zero. The bytes are then resized as JPEG, stored in ImageBytes,
        /// uploaded, and ImagesSaved is cleared.
        /// </summary>
        void TaskCompleted(Stream stream)
        {
            byte[] bytes;
            using (stream)
            {
                stream.Seek(0, SeekOrigin.Begin);

                bytes = new byte[stream.Length];
                stream.ReadAtLeast(bytes, bytes.Length, throwOnEndOfStream: false);
            }

            model.ImageBytes = BlobUploadHelper.ResizeJpeg(bytes);

            model.UploadImage(model.ImageBytes);
            model.ImagesSaved = false;
        }

	    /// <summary>
	    /// Wraps the platform camera call; if that call itself throws, the callback is invoked with
	    /// null instead.
	    /// </summary>
	    private void TakePicture(Action<Stream> action)
	    {
	        try
	        {
	            InterfaceHelper.MediaPicker.TakePicture(obj => { action.Invoke(obj); });
	        }
	        catch (Exception e)
	        {
	            Debug.WriteLine(e.Message);
	            action.Invoke(null);
	        }
	    }

	    /// <summary>
	    /// Same wrapper around picking an image from the photo library.
	    /// </summary>
	    private void SelectPicture(Action<Stream> action)
	    {
	        try
	        {
	            InterfaceHelper.MediaPicker.GetImageStreamAsync(obj => { action.Invoke(obj); });
	        }
	        catch (Exception e)
	        {
	            Debug.WriteLine(e.Message);
	            action.Invoke(null);
	        }
	    }
    }
}
