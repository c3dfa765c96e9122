/*
 * Turns an AppSection into the MAUI page that shows it. Get is the asynchronous entry point: it
 * applies the login gate, then a biometric check for logged-in users, optionally hands the page to
 * DataLogic to load remote data, logs a section-enter message through DoSectionInit and returns
 * the page. GetPage is the synchronous mapping from SectionType to page and model, helped by the
 * GetListPage overloads and GetDetailPage, which refine the choice by design template and app
 * settings. A few section types act by side effect and yield null instead of a page, and Link
 * sections are delegated to MenuFactory as submenus.
 */
using Velrivel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Velrivel.Views.Logic.Login;
using Velrivel.Views.Logic.Data;
using Velrivel.Views.Pages;

using Velrivel.Views.Models.Content;
using Velrivel.Views.Models.Content.WebView;
using Velrivel.Forms;
using MobileCMS_DTO.GenericObjects;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Pages.Detail.Swim;
using Velrivel.Views.Pages.Custom;
using Velrivel.Views.Models.Gym;

namespace Velrivel.Views.Logic
{
	/// <summary>
	/// Holds only static methods and no fields. The shared state it touches is the local-data flag,
	/// the section's IsSubmenu and MenuFactory's current settings, all in the Link case.
	/// </summary>
	public class PageFactory
	{
        /// <summary>
        /// Creates a content page from the specified Appsection.
        /// This method does not return you the MenuPage itself, because it is a decission of the designer / client to use a top menu or another type of menu
        /// This factory returns you the first content page.
        /// </summary>
        /// <param name="section">Section.</param>
        public static async Task<Page> Get(AppSection section)
		{
            LoginLogic loginLogic = new LoginLogic(section);
            DataLogic dataLogic = new DataLogic(section);

            // Check if login is required, and there is no previous login
            if (loginLogic != null && loginLogic.NeedsLogin(section, true) && !loginLogic.IsLoggedIn(section))
            {
                // A section that requires login while no login is stored gets a LoginPage instead.
                // GetPage still runs here so the login model receives the target page, which means
                // that page is constructed before the user signs in. No section-enter message is
                // logged on this path.
                return new Velrivel.Views.Pages.Login.LoginPage(section, loginLogic.GetModel(section, GetPage(section)));
            }

            if (loginLogic != null && loginLogic.IsLoggedIn(section))
            {
                // With a stored login the biometric result decides everything. On failure Get
                // returns null, so callers must expect a null page, and nothing is logged.
                bool success = await loginLogic.TryBiometricsLogin();
                if (success)
                {
                    // On this path the enter message is logged before any data load. The page is
                    // built once and passed to LoadData, whose returned page is what Get yields.
                    DoSectionInit(section);
                    if (dataLogic != null && dataLogic.NeedsData(section))
                    {
                        return await dataLogic.LoadData(GetPage(section));
                    }
                    return GetPage(section);
                }

                return null;
            }

            // Load remote data, if neccesarry
            if (dataLogic != null && dataLogic.NeedsData(section))
            {
                // Sections that need remote data return here without passing DoSectionInit. On
                // this path the enter message is therefore logged only for sections without remote
                // data.
                return await dataLogic.LoadData(GetPage(section));
            }

            DoSectionInit(section);
            // Get return the plain page
            return GetPage(section);
		}

        /// <summary>
        /// Records a section-enter usage message with the section id and empty extra text. Any
        /// exception, including one from a null section, is caught and ignored, so a logging
        /// failure never stops page creation.
        /// </summary>
        public static void DoSectionInit(AppSection section)
        {
            try
            {
                Velrivel.AppLogic.Base.UsageStats.I.AddAppLogMessage(Velrivel.AppLogic.Base.UsageStats.MESSAGE_SECTIONENTER, section.Id, "");
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Checks biometrics without creating a page. It returns true when nobody is logged in for
        /// the section; otherwise it returns the outcome of the biometric login attempt.
        /// </summary>
        public static async Task<bool> BioMetricCheck(AppSection section)
        {
            LoginLogic loginLogic = new LoginLogic(section);

            if (loginLogic.IsLoggedIn(section))
                return await loginLogic.TryBiometricsLogin();

            return true;
        }

        /// <summary>
        /// Maps the section type to a page and its model, with no login or data handling. It
        /// returns null for types that act by side effect (the popup, the external browser, the
        /// playlist loader). It throws NotImplementedException for PrisatorAddPayment and
        /// NotSupportedException for any type without a case.
        /// </summary>
        public static Page GetPage(AppSection section)
		{

            switch (section.SectionType)
			{
				// Page (Text)
				case ContentType.Page: // Page
                    return GetDetailPage(section, null);


				// Content: List or detail page 
                case ContentType.Content:
                    // The specific value is compared as an int. DetailPage shows a single detail
                    // page with no item; any other value shows a generic list.
                    if ((int) section.ContentSpecificValue == (int)ContentSpecificType.DetailPage)
                    {
                        return GetDetailPage(section, null);
                    }
                    else return GetListPage(section, new GenericListItemsModel(section));


                case ContentType.News:
                case ContentType.NewsList:
                    return GetListPage(section, new NewsItemsModel(section));

                case ContentType.Feed:
                    return GetListPage(section, new FeedItemsModel(section));

                case ContentType.Event:
                    // Only the exact template name "event3" groups events; any other template uses
                    // the flat events model.
                    if (section.DesignTemplate == "event3")
                        return GetListPage(section, new GroupedEventsItemsModel(section));
                    else return GetListPage(section, new EventsItemsModel(section));

                case ContentType.Classboard:
                    return GetListPage(section, new ClassboardGroupsModel(section));

                case ContentType.BusinessPartnerList:
                    return GetListPage(section, new BusinessPartnerItemsModel(section));

				case ContentType.SocialMedia:
					return new SocialMediaWebviewPage(section, new SocialMediaModel());
                
				case ContentType.ContactPage:
                    // The specific value is checked before the design template, so a
                    // contact-person or map-list value wins over "location1" or "location2". For
                    // other templates, the UseListSetting for this section picks between the list
                    // and the map.
                    if ((int)section.ContentSpecificValue == (int)ContentSpecificType.ContactPersonInformation)
                    {
                        return new Velrivel.Views.Pages.Detail.ContactItemDetailPage(section, new ContactItemModel(null, section));
                    }
                    else if ((int)section.ContentSpecificValue == (int)ContentSpecificType.HBKaartMapList)
                    {
                        return new Velrivel.Forms.ListAndMapsCarouselPage(section);
                    }
                    else if (section.DesignTemplate.Equals("location1"))
                    {
                        return new MapsPage(section);
                    }
                    else if (section.DesignTemplate.Equals("location2"))
                    {
                        return new ContentListPage(section, new Models.Content.LocationItemsModel(section));
                    }
                    else
                    {
                        bool useList = App.Logic.GetBoolValue(Settings.UseListSetting, section);
                        if (useList) return new ContentListPage(section, new Models.Content.LocationItemsModel(section));
                        else return new MapsPage(section);
                    }
				case ContentType.WebView:
					// Data1 is the default URL. With a selected branch, DataUrlId 1 to 5 picks
					// that branch's matching URL, and any other id or an empty branch URL falls
					// back to Data1. For example, DataUrlId 3 with an empty DataUrl3 opens Data1.
					string url = section.Data1;
					Branch branch = Velrivel.AppLogic.Base.App.BranchData?.SelectedBranch;

					if (branch != null)
					{
						url = section.DataUrlId == 1 ? branch.DataUrl1 :
											 section.DataUrlId == 2 ? branch.DataUrl2 :
											 section.DataUrlId == 3 ? branch.DataUrl3 :
											 section.DataUrlId == 4 ? branch.DataUrl4 :
											 section.DataUrlId == 5 ? branch.DataUrl5 : null;

						if (string.IsNullOrEmpty(url)) url = section.Data1;
					}

                    // When the app setting checked here has value "1", a popup is pushed
                    // asynchronously on the main thread and null is returned at once. The caller
                    // then gets no page, and the URL chosen above goes unused.
                    if (section.AppSettings.Any() && section.AppSettings.Find(obj => obj.Key.Equals("CarerixPortal") && obj.Value.Equals("1")) != null)
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new Velrivel.Views.Pages.Generic.CarerixPopup(section), true);
                        });
                        return null;
                    }

                    // With the open-externally setting, the URL goes to the system browser and
                    // null is returned instead of an in-app page.
                    if (App.Logic.GetBoolValue(Settings.WebViewOpenExternallySetting, section))
                    {
                        Velrivel.Views.Interfaces.Interface.Browser.OpenUrl(url);
                        return null;
                    }
                    return new WebViewPage(section, new WebViewModel(url));
                
                case ContentType.DigitalGymsipulatorPage:

                    // Gym lessons use the grouped grid page rather than the list page selection in
                    // GetListPage.
                    return GetLessonListPage(section, new GymLessonItemsModel(section));

                case ContentType.KlikschemaWebView:
                    // The address is read from local data rather than from the section.
                    return new WebViewPage(section, new WebViewModel(App.LocalData.GetString("klikschema_url")));
                
                case ContentType.SynergyPlaylistHelper:
                    // The loader is started for the section and null is returned, so this factory
                    // shows no page for this type.
                    Velrivel.Views.Data.Loader.NordavikLoader.GetSynergyPlaylist(section);
                    return null;
                
                case ContentType.HealthCoachWebView:
                    // Fixed addresses like this one ignore the section's data fields.
                    return new WebViewPage(section, new WebViewModel("http://portal.healthcoach.example/user/login"));

                
                case ContentType.URLScheme:
                    // The section's Data1 is used directly, with no branch override as in the
                    // WebView case.
                    return new WebViewPage(section, new WebViewModel(section.Data1));


                case ContentType.VideoListPage:
                    return new VideoPage(section, new VideoItemsModel(section));

                
                case ContentType.PhotoList:
                    return GetListPage(section, new PhotoGalleryItemsModel(section));

                
                case ContentType.Form:
                    return new FormPage(section, new FormModel(section));


                case ContentType.MilatoWebView:
                    return new Velrivel.Forms.MilatoHomePage(section);

                case ContentType.PersonalInboxMessages:
                    return new ContentListPage(section, new PersonalInboxMessagesModel(section));
                case ContentType.PersonalInboxPersonalPage:

                    return new Velrivel.Views.Pages.PersonalInbox.PersonalInboxPersonalPage(section, new PersonalInboxPersonalModel(section));

                case ContentType.PersonalInboxProfileList:
                    // Unlike its neighbours, this page receives only the model, not the section.
                    return new BaseListPage(new ProfileListModel(section));
                        

                case ContentType.FitForFunProfile2:
                    return new DALTAVOProfilePage(section);

                case ContentType.FitForFunPage1:
                    return new DALTAVOFilterPage(section);

                case ContentType.FitForFunPage3:
                    return new DALTAVOFitCoinsPage(section);

                case ContentType.FilterPage:
                    return new Velrivel.Forms.FilterPage(section);
                    

                case ContentType.ContentManager:
                    return new ContentManagerLoginPage(section);

                case ContentType.MultiSectionFormPage:
                    return new MultiSectionFormPage(section);
                    

                case ContentType.DigitalGymProgram:
                    // This type goes through GetListPage, whose DigitalGymProgram branch replaces
                    // the passed model according to the design template. HealthCoachProgram below
                    // works the same way.
                    return GetListPage(section, new ContentItemsModel(section));

                
                case ContentType.HealthCoachProgram:
                    return GetListPage(section, new ContentItemsModel(section));

                case ContentType.GymNHNAppointmentOverview:
                    return GetListPage(section, new GymNHNAppointmentsItemsModel(section));

                case ContentType.MessageBoard:
                    return GetListPage(section, new MessageBoardCategoryItemsModel(section));
                    

                    case ContentType.JouwZoekmachine:
                    return new WebViewPage(section, new WebViewModel("http://www.searchportal.example"));

                case ContentType.SchoolGesprekWebView:
                    return new WebViewPage(section, new SchoolGesprekWebViewModel(section));

                case ContentType.BodySupportWebView:
                    return new WebViewPage(section, new BodySupportWebViewModel(section));

                case ContentType.BenFitWebView:
                    return new WebViewPage(section, new BenFitWebViewModel(section));

                case ContentType.MyVitaleWebView:
                    return new WebViewPage(section, new MyVitaleWebViewModel(section));
                    
                    
                case ContentType.MemoryGameWebView:
                    return new WebViewPage(section, new WebViewModel("http://www.appgames.example/app/games/Memory/"));

                case ContentType.SchuifpuzzelGameWebView:
                    return new WebViewPage(section, new WebViewModel("http://www.appgames.example/app/games/SchuifPuzzel/"));


                case ContentType.HRM:
                    return GetListPage(section, new JobsItemsModel(section));

                case ContentType.FunOnTrainerPage:
                    // Several types here share ButtonPage with a ButtonModel built from the
                    // section.
                    return new ButtonPage(section, new ButtonModel(section));

                case ContentType.CalbeviaIntakePage:
                    return new ButtonPage(section, new ButtonModel(section));

                case ContentType.CalbeviaLPLPage:
                    return new ButtonPage(section, new ButtonModel(section));

                case ContentType.CalbeviaMailboxPage:
                    return new ButtonPage(section, new ButtonModel(section));

                case ContentType.CalbeviaNewsletterPage:
                    return new ButtonPage(section, new ButtonModel(section));

                case ContentType.CalbeviaPersonalPhotoPage:
                    return new Velrivel.Views.Pages.Detail.Gym.GymPersonalInfoDetailPage(section, new Models.Gym.GymPersonalInfoDetailModel(section));

                case ContentType.PrisatorSelectPersonPage:
                    return new ContentListPage(section, new Velrivel.Views.Models.Swim.SwimPrisatorSelectPersonInfoDetailModel(section));

                case ContentType.PrisatorWebshopProductOverview:
                    return new Velrivel.Views.Pages.Custom.PrisatorWebshop.ProductsPage(section);

                case ContentType.PrisatorOrderPaymentHistoryPage:
                    return new SwimPrisatorWebshopOrderHistoryPage(section, new Models.Swim.SwimPrisatorWebshopOrderHistoryModel(section));

                case ContentType.PrisatorAddPayment:
                    throw new NotImplementedException("TODO: addPayment");

                case ContentType.Link:
                    // Link sections become submenus. The flag is true only for the duration of
                    // MenuFactory.Get, so the submenu gets the template with isMenu false, and it
                    // is reset afterwards. The call also replaces MenuFactory.CurrentMenuSettings
                    // with this submenu configuration, and the first page's title is cleared
                    // before it is returned.
                    section.IsSubmenu = true;
                    App.LocalData.SetBool("SubMenuShowNavigationBar", true);
                    MenuConfiguration menuConfig = MenuFactory.Get(section);
                    menuConfig.FirstPage.Title = string.Empty;

                    App.LocalData.SetBool("SubMenuShowNavigationBar", false);
                    return menuConfig.FirstPage;

                case ContentType.LLVSStart:
                    return new ContentListPage(section, new Velrivel.Views.Models.Swim.SwimLLVSStartModel(section));

                case ContentType.InsurancePolicyPage:
                    return new ContentListPage(section, new Velrivel.Views.Models.Insurance.InsurancePolicyInfoModel(section));

                case ContentType.InsurancePersonalInfoDetail:
                    return new Velrivel.Views.Pages.Detail.Insurance.InsurancePersonalInfoDetailPage(section, new Models.Insurance.InsurancePersonalInfoModel(section));

                case ContentType.InsuranceContactInfoDetail:
                    return new Velrivel.Views.Pages.Detail.Insurance.InsuranceContactInfoDetailPage(section, new Models.Insurance.InsuranceContactInfoModel (section));

                case ContentType.InsuranceDocumentsPage:
                    return new ContentListPage(section, new Velrivel.Views.Models.Insurance.InsuranceDocumentsModel(section));

                case ContentType.InsurancePartsListPage:
                    return new ContentListPage(section, new Velrivel.Views.Models.Insurance.InsurancePartsListModel(section));

                case ContentType.InsuranceInvoicesPage:
                    return new ContentListPage(section, new Velrivel.Views.Models.Insurance.InsuranceInvoicesModel(section));

                case ContentType.InsuranceClaimsPage:
                    return new ContentListPage(section, new Velrivel.Views.Models.Insurance.InsuranceClaimsModel(section));

                case ContentType.InsuranceDocumentScan:
                    return new Velrivel.Views.Pages.Generic.DocumentScanPage(section, new Models.Generic.DocumentScanModel());


                case ContentType.FuneralFavoritesPage:
                    return new Velrivel.Views.Pages.Funeral.FavoritesPage(section, new Velrivel.Views.Models.Funeral.FavoritesModel(section));

                default:
					// Any section type without a case ends here, with the type named in the
					// message.
					throw new NotSupportedException(string.Format("SectionType {0} is not supported", section.SectionType));
			}
		}

        /// <summary>
        /// Lesson lists always use GroupedListGridPage, regardless of design template or app
        /// settings.
        /// </summary>
        public static Page GetLessonListPage(AppSection section, ContentItemsModel model)
        {
            return new Velrivel.Forms.GroupedListGridPage(section, model);
        }

        /// <summary>
        /// Grouped models always get a plain ContentListPage; the masonry and template checks apply
        /// only to the other overload.
        /// </summary>
        public static Page GetListPage(AppSection section, GroupedContentItemsModel model)
        {
            
            return new ContentListPage(section, model);
        }

        /// <summary>
        /// Checks run in a fixed order: the Content type with "genericlist4", then the
        /// DigitalGymProgram and HealthCoachProgram templates, and only then the masonry setting.
        /// Masonry therefore never applies to those three cases. In the template branches the
        /// passed model is ignored, except for the one app type that keeps it with a search bar.
        /// </summary>
        public static Page GetListPage(AppSection section, ContentItemsModel model)
        {
            bool useMasonry = false;
            // Masonry is on only when the app setting whose key is Settings.MasonryAppSetting has
            // the exact value "1". A null or empty settings list leaves it off.
            if (section.AppSettings != null && section.AppSettings.Count > 0)
            {
                KeyValue kv = section.AppSettings.Find(x => x.Key == Settings.MasonryAppSetting);
                if (kv != null)
                    useMasonry = kv.Value.Equals("1");
            }


            if (section.SectionType == ContentType.Content && section.DesignTemplate == "genericlist4")
            {
                // For this app type the passed model is kept and its search bar enabled. Every
                // other app type gets a carousel with a new carousel model.
                if (Velrivel.AppLogic.Base.App.I.Config.AppType == AppType.LorverelMobileHealthRebrand)
                {
                    model.ShowSearchBar = true;
                    
                    return new ContentListPage(section, model); 
                }
                else return new CarouselItemsPage(section, new Models.Content.CarouselItemsModel(section));

            }
            else if (section.SectionType == ContentType.DigitalGymProgram)
            {
                // "board1" shows a carousel; "board2" and every other template end in the same
                // generic list.
                if (section.DesignTemplate.Equals("board1"))
                {

                    // Carousel template, but tiled background
                    return new CarouselItemsPage(section, new Models.Content.CarouselItemsModel(section));
                }
                else if (section.DesignTemplate.Equals("board2"))
                {
                    // List based boards
                    return new ContentListPage(section, new GenericListItemsModel(section));
                }
                else return new ContentListPage(section, new GenericListItemsModel(section));
            }
            else if (section.SectionType == ContentType.HealthCoachProgram)
            {
                // Same split as above, keyed on "instructor1": a carousel for it and a generic
                // list for everything else.
                if (section.DesignTemplate.Equals("instructor1"))
                {

                    // Carousel template, but tiled background
                    return new CarouselItemsPage(section, new Models.Content.CarouselItemsModel(section));
                }
                else if (section.DesignTemplate.Equals("instructor2"))
                {
                    // List based boards
                    return new ContentListPage(section, new GenericListItemsModel(section));
                }
                else return new ContentListPage(section, new GenericListItemsModel(section));
            }
            else if (useMasonry)
                return new MasonryListPage(section, model);
            else return new ContentListPage(section, model);

		}
        
		/// <summary>
		/// Picks the detail page for one content item. GetPage calls this with a null item, so the
		/// pages chosen for those calls receive null as their item.
		/// </summary>
		public static Page GetDetailPage(AppSection section, Velrivel.Views.Objects.ContentItem item)
		{
            // Patch for a content without a AppSection. So we want to open a pdf in a page
            if (item != null  && item.Body != null)
            {
                // A body beginning with "@pdf@http" in any letter case opens a file page instead.
                // The "@pdf@" marker is removed, so "@pdf@http..." becomes "http...".
                if (item.Body.StartsWith("@pdf@http",StringComparison.CurrentCultureIgnoreCase))
                {
                    return new Velrivel.Views.Pages.Detail.FileDetailPage(item.Body.Replace("@pdf@", ""));
                }
            }
            // Section type checks come before the design detail template, so these three types
            // ignore DesignDetailTemplate. After them, templates 1 to 5 map to the 1_x pages, 6 to
            // 9 to the 2_x pages and 10 to base page 3. Any other template, or none, gets
            // WebViewDetailPage1_2, the same page as template 2.
            if (section.SectionType == ContentType.DigitalGymsipulatorPage)
            {
                return new GymLessonDetailPage(item, section);
            }
            else if (section.SectionType == ContentType.Classboard)
                return new ClassboardDetailPage(section, new ClassboardDetailModel(item, section));
            else if (section.SectionType == ContentType.InsurancePolicyPage)
                return new Velrivel.Views.InsurancePolicyDetailPage(section, new Velrivel.Views.Models.Insurance.InsurancePolicyDetailModel(item, section));
            else if (section.DesignDetailTemplate == "ContentDetailTemplate1")
                return new WebViewDetailPage1_1(item, section);
            else if (section.DesignDetailTemplate == "ContentDetailTemplate2")
                return new WebViewDetailPage1_2(item, section);
            else if (section.DesignDetailTemplate == "ContentDetailTemplate3")
                return new WebViewDetailPage1_3(item, section);
            else if (section.DesignDetailTemplate == "ContentDetailTemplate4")
                return new WebViewDetailPage1_4(item, section);
            else if (section.DesignDetailTemplate == "ContentDetailTemplate5")
                return new WebViewDetailPage1_5(item, section);
            else if (section.DesignDetailTemplate == "ContentDetailTemplate6")
                return new WebViewDetailPage2_1(item, section);
            else if (section.DesignDetailTemplate == "ContentDetailTemplate7")
                return new WebViewDetailPage2_2(item, section);
            else if (section.DesignDetailTemplate == "ContentDetailTemplate8")
                return new WebViewDetailPage2_3(item, section);
            else if (section.DesignDetailTemplate == "ContentDetailTemplate9")
                return new WebViewDetailPage2_4(item, section);
            else if (section.DesignDetailTemplate == "ContentDetailTemplate10")
                return new Velrivel.Views.Detail.Base.WebViewDetailBasePage3(item, section);
            else return new WebViewDetailPage1_2(item, section);
		}
    }
}
