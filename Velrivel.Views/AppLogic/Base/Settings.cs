using System;

using Microsoft.Maui.Controls;
using System.ServiceModel;
using Velrivel.Core.PCL;

namespace Velrivel.AppLogic.Base
{
	public class Settings
	{
		//constructor
		public Settings() {
		}

		//settings for from brander
		public static string AppColor1Setting = "AppColor1";
		public static string AppColor2Setting = "AppColor2";
		public static string AppColor3Setting = "AppColor3";
		public static string AppColor4Setting = "AppColor4";
		public static string AppColor5Setting = "AppColor5";
		public static string AppColor6Setting = "AppColor6";
		public static string ContentDetailBorderSetting = "ContentDetailBorder";
		public static string ContentListBorderSetting = "ContentListBorder";

		public static string MenuBorderSetting = "MenuBorder";
		public static string MenuTypeSetting = "MenuType";

		public static string MenuTextColorSetting = "MenuTextColor";
		public static string MenuNotificationIconColorSetting = "MenuNotificationIconColor";
		public static string MenuBackgroundColorSetting = "MenuBackgroundColor";
		public static string MenuHeaderBackgroundColorSetting = "MenuHeaderBackgroundColor";
		public static string MenuBackgroundAlphaSetting = "MenuBackgroundAlpha";

		public static string MenuIconColorSetting = "MenuIconColor";
		public static string MenuIconStyleSetting = "MenuIconStyle";
		public static string MenuIconBackgroundColorSetting = "MenuIconBackgroundColor";

		public static string MenuSliderHeightSetting = "MenuSliderHeight";
		public static string MenuSliderColorSetting = "MenuSliderColor";
		public static string MenuSliderTextColorSetting = "MenuSliderTextColor";
		public static string MenuHeaderHeightSetting = "MenuHeaderHeight";
		public static string MenuSettingsTemplateSetting = "MenuSettingsTemplate";
		public static string MenuSliderTemplateSetting = "MenuSliderTemplate";
		public static string MenuSliderCarouselTemplateSetting = "MenuSliderCarouselTemplate";
		public static string MenuHideSliderSetting = "MenuHideSlider";

		public static string MenuHeaderTemplateSetting = "MenuHeaderTemplate";
		public static string MenuFooterTemplateSetting = "MenuFooterTemplate";
		public static string MenuSettingsIconSetting = "MenuSettingsIcon";
		public static string MenuHideNavigationSetting = "MenuHideNavigation";
		public static string MenuFontStyleSetting = "MenuFontStyle";

		public static string HeadFontSetting = "HeadFont";
		public static string BodyFontSetting = "BodyFont";
		public static string MenuHeadFontSetting = "MenuHeadFont";
		public static string MenuBodyFontSetting = "MenuBodyFont";
		public static string MenuFontSizeSmallSetting = "MenuFontSizeSmall";
		public static string MenuTopMarginSetting = "MenuTopMargin";
		public static string MenuItemOverlayColorSetting = "MenuItemOverlayColor";

		public static string FontSizePercentageSetting = "FontSizePercentage";
		public static string HorizontalMenuPositionSetting = "HorizontalMenuPosition";
		public static string MenuRotationSetting = "MenuRotation";
		public static string UseSystemNavigationBarSetting = "UseSystemNavigationBar";
		public static string UseNavigationBarBackgroundImageSetting = "UseNavigationBarBackgroundImage";
		public static string NavigationBarColorSetting = "NavigationBarColor";
		public static string NavigationBarTextColorSetting = "NavigationBarTextColor";
		public static string NavigationStyleSetting = "NavigationStyle";
		public static string NavigationOpacitySetting = "NavigationOpacity";
		public static string NavigationBorderSetting = "NavigationBorder";
		public static string NavigationBackIconSetting = "NavigationBackIcon";
		public static string NavigationBackIconColorSetting = "NavigationBackIconColor";

		public static string FormStyleSetting = "FormStyle";
		public static string EventsHideAddToCalendarButtonSetting = "EventsHideAddToCalendarButton";
		public static string IsBodySupportAppSetting = "IsBodySupportApp";
		public static string ImageAspectAppSetting = "ImageAspect";
		public static string MasonryAppSetting = "UseMasonryList";
		public static string MasonryListTemplateSetting = "MasonryListTemplate";
		public static string UseListSetting = "UseList";
		public static string DetailTemplateSetting = "DetailTemplate";
		public static string WebViewOpenExternallySetting = "WebViewOpenExternally";

		public static string ShadowColorSetting = "ShadowColor";
		public static string ShadowGlowColorSetting = "ShadowGlowColor";
		public static string ShadowOffsetSetting = "ShadowOffset";
		public static string ShadowRadiusSetting = "ShadowRadius";
		public static string ShadowOpacitySetting = "ShadowOpacity";
		public static string CornerRadiusSetting = "CornerRadius";
		public static string MarginSetting = "Margin";
		public static string PaddingSetting = "Padding";

		public static string TitleUpperCaseSetting = "TitleUpperCase";
		public static string StatusBarryWhiteSetting = "StatusBarryWhite";
		public static string SingleLoginSetting = "SingleLogin";
		public static string AppUseCombinedGroupsSetting = "AppUseCombinedGroups";
		public static string DisableLoginRequestSetting = "DisableLoginRequest";
		public static string AppAskForRatingSetting = "AppAskForRating";
		public static string AppUseBiometricsSetting = "AppUseBiometrics";
		public static string GenericListSortByNameSetting = "GenericListSortByName";
		public static string BoardSortByDateSetting = "BoardSortByDate";
		public static string DateTimeVisibleSetting = "DateTimeVisible";
		public static string SortByDateAscSetting = "SortByDateAsc";
		public static string SportivityShowNumbers = "SportivityShowNumbers";
		public static string LoginScreenBackgroundImageSetting = "LoginScreenBackgroundImage";
		public static string CustomUriName = "CustomUriName";
		public static string BlockMenuBackgroundImageColumnSpanSetting = "BlockMenuBackgroundImageColumnSpan";

		public static string DontOverwriteAppConfig = "DontOverwriteAppConfig";
		public static string BlockMenuLayoutTemplateSetting = "BlockMenuLayoutTemplate";

		public static string PrisatorEnableProlongation = "PrisatorEnableProlongation";
		
		public static string IDealAppLink = "IDealAppLink";
		public static string ContainerSearchResultColor1 = "ContainerSearchResultColor1";
		public static string SydeDorID = "SydeDorID";
		public static string SydeDorScannerIP = "SydeDorScannerIP";
		public static string SydeDorScannerPort = "SydeDorScannerPort";
		public static string SydeDorScannerID = "SydeDorScannerID";

		public double MapsZoomFactor => App.Logic.GetDoubleValue("MapsZoomFactor");

		public string AppSupportedLanguages => App.Logic.GetValue("AppSupportedLanguages");

		public static string BranchMatchesLanguage = "BranchMatchesLanguage";

		/// <summary>
		/// Number of the sticky collection item template (GenericStickyItemTemplate1, 2 ...), 1 when not set.
		/// </summary>
		public int StickyCollectionItemTemplate => App.Logic.GetIntValue("StickyCollectionItemTemplate", 1);

		/// <summary>
		/// Number of the timeline's cell templates (TimeLineItemCellTemplate1, 2 ...) and of its group
		/// header template (GroupHeaderTemplate1, 2 ...), 1 when not set.
		/// </summary>
		public int TimeLineMenuTemplate => App.Logic.GetIntValue("TimeLineMenuTemplate", 1);
		public int TimeLineHeaderTemplate => App.Logic.GetIntValue("TimeLineHeaderTemplate", 1);

		/// <summary>
		/// Key of the timeline's login header template, the background image address of the timeline
		/// and the icon of its menu button, each empty when not set.
		/// </summary>
		public string TimeLineLoginHeaderTemplate => App.Logic.GetValue("TimeLineLoginHeaderTemplate");
		public string TimeLineBackgroundImage => App.Logic.GetValue("TimeLineBackgroundImage");
		public string FlyoutMenuIcon => App.Logic.GetValue("FlyoutMenuIcon");

		/// <summary>
		/// Whether the timeline leaves out the push messages
		/// </summary>
		public bool TimeLineHidePushMessages => App.Logic.GetBoolValue("TimeLineHidePushMessages");

		/// <summary>
		/// Alternating colours of the class board items in the timeline (empty: not alternating), each
		/// with the addresses of its background images at the start and the end of an item.
		/// </summary>
		public string ClassBoardAlternateColor1 => App.Logic.GetValue("ClassBoardAlternateColor1");
		public string ClassBoardAlternateColor2 => App.Logic.GetValue("ClassBoardAlternateColor2");
		public string ClassBoardBackgroundImageStart1 => App.Logic.GetValue("ClassBoardBackgroundImageStart1");
		public string ClassBoardBackgroundImageEnd1 => App.Logic.GetValue("ClassBoardBackgroundImageEnd1");
		public string ClassBoardBackgroundImageStart2 => App.Logic.GetValue("ClassBoardBackgroundImageStart2");
		public string ClassBoardBackgroundImageEnd2 => App.Logic.GetValue("ClassBoardBackgroundImageEnd2");

		/// <summary>
		/// Gets the color 1.
		/// </summary>
		/// <value>The color.</value>
		public Color Color1
		{
			get
			{
				return ColorHelper.GetColorForString(App.Logic.GetValue("AppColor1", null));
			}
		}

		/// <summary>
		/// Gets the color 2.
		/// </summary>
		/// <value>The color.</value>
		public Color Color2
		{
			get
			{
				return ColorHelper.GetColorForString(App.Logic.GetValue("AppColor2", null));
			}
		}

		/// <summary>
		/// Gets the color 3.
		/// </summary>
		/// <value>The color.</value>
		public Color Color3
		{
			get
			{
				return ColorHelper.GetColorForString(App.Logic.GetValue("AppColor3", null));
			}
		}

		/// <summary>
		/// Gets the color 4.
		/// </summary>
		/// <value>The color.</value>
		public Color Color4
		{
			get
			{
				return ColorHelper.GetColorForString(App.Logic.GetValue("AppColor4", null));
			}
		}

		/// <summary>
		/// Gets the color 5.
		/// </summary>
		/// <value>The color.</value>
		public Color Color5
		{
			get
			{
				return ColorHelper.GetColorForString(App.Logic.GetValue("AppColor5", null));
			}
		}

		/// <summary>
		/// Gets the color 6.
		/// </summary>
		/// <value>The color.</value>
		public Color Color6
		{
			get
			{
				return ColorHelper.GetColorForString(App.Logic.GetValue("AppColor6", null));
			}
		}

		/// <summary>
		/// Gets the color 1 as Hex.
		/// </summary>
		/// <value>The color.</value>
		public string ColorHex1
		{
			get
			{
				return this.HexConverter(App.Logic.GetValue("AppColor1", null));
			}
		}

		/// <summary>
		/// Gets the color 2 as Hex.
		/// </summary>
		/// <value>The color.</value>
		public string ColorHex2
		{
			get
			{
				return this.HexConverter(App.Logic.GetValue("AppColor2", null));
			}
		}

		/// <summary>
		/// Gets the color 3 as Hex.
		/// </summary>
		/// <value>The color.</value>
		public string ColorHex3
		{
			get
			{
				return this.HexConverter(App.Logic.GetValue("AppColor3", null));
			}
		}

		/// <summary>
		/// Gets the color 4 as Hex.
		/// </summary>
		/// <value>The color.</value>
		public string ColorHex4
		{
			get
			{
				return this.HexConverter(App.Logic.GetValue("AppColor4", null));
			}
		}

		/// <summary>
		/// Gets the color 5 as Hex.
		/// </summary>
		/// <value>The color.</value>
		public string ColorHex5
		{
			get
			{
				return this.HexConverter(App.Logic.GetValue("AppColor5", null));
			}
		}

		/// <summary>
		/// Gets the color 6 as Hex.
		/// </summary>
		/// <value>The color.</value>
		public string ColorHex6
		{
			get
			{
				return this.HexConverter(App.Logic.GetValue("AppColor6", null));
			}
		}

		/// <summary>
		/// Gets the color menu header background.
		/// </summary>
		/// <value>The color menu header background.</value>
		public Color MenuHeaderBackgroundColor
		{
			get
			{
				Color result = Color3;
				string color = App.Logic.GetValue(MenuHeaderBackgroundColorSetting, null);

				if (!string.IsNullOrEmpty(color))
				{
					result = ColorHelper.GetColorForString(color);
				}
				return result;
			}
		}

		/// <summary>
		/// Gets the color menu background.
		/// </summary>
		/// <value>The color menu background.</value>
		public Color MenuBackgroundColor
		{
			get
			{
				Color result = Color3;
				string color = App.Logic.GetValue(MenuBackgroundColorSetting, null);

				if (!string.IsNullOrEmpty(color))
				{
					result = ColorHelper.GetColorForString(color);
				}
				return result;
			}
		}

		/// <summary>
		/// Gets the color of the navigation bar.
		/// </summary>
		public Color NavigationBarColor
		{
			get
			{
				Color result = Color3;
				string color = App.Logic.GetValue(NavigationBarColorSetting, null);

				if (!string.IsNullOrEmpty(color))
				{
					result = ColorHelper.GetColorForString(color);
				}

				return result;
			}
		}

		/// <summary>
		/// The color in the navigation bar that displays the title.
		/// </summary>
		/// <value>The color.</value>
		public Color NavigationBarTextColor
		{
			get
			{
				Color result = Color1;
				string color = App.Logic.GetValue(NavigationBarTextColorSetting, null);

				if (!string.IsNullOrEmpty(color))
				{
					result = ColorHelper.GetColorForString(color);
				}

				if (this.NavigationBarColor == App.Settings.Color1) result = Colors.White;

				return result;
			}
		}

		/// <summary>
		/// Gets the head font.
		/// </summary>
		public string HeadFont
		{
			get
			{
				string result = "";
				string fontName = App.Logic.GetValue(HeadFontSetting, null);
				if (!string.IsNullOrEmpty(fontName))
					result = fontName;

				return result;
			}
		}

		/// <summary>
		/// Gets the body font.
		/// </summary>
		public string BodyFont
		{
			get
			{
				string result = "";
				string fontName = App.Logic.GetValue(BodyFontSetting, null);
				if (!string.IsNullOrEmpty(fontName))
				{
					result = fontName;
				}
				bool comicSansDay = App.Logic.GetBoolValue("ComicSansDay");
				if (comicSansDay)
				{
					result = "ComicSansMS";
				}
				return result;
			}
		}

		/// <summary>
		/// Number of the item template of the approval list (ApprovalItemTemplateN), 1 when not set
		/// </summary>
		public int ApprovalItemTemplate
		{
			get { return App.Logic.GetIntValue("ApprovalItemTemplate", 1); }
		}

		/// <summary>
		/// Whether the profile list (face map) may show a phone number, mail address or birthday
		/// </summary>
		public bool ProfileListShowPhone
		{
			get { return App.Logic.GetBoolValue("ProfileListShowPhone"); }
		}

		public bool ProfileListShowMail
		{
			get { return App.Logic.GetBoolValue("ProfileListShowMail"); }
		}

		public bool ProfileListShowBirthday
		{
			get { return App.Logic.GetBoolValue("ProfileListShowBirthday"); }
		}

		public bool ProfileListEditEnabled
		{
			get { return App.Logic.GetBoolValue("ProfileListEditEnabled"); }
		}

		public bool DisableGroupChats
		{
			get { return App.Logic.GetBoolValue("DisableGroupChats"); }
		}

		public bool HidePushReceivedPopup
		{
			get { return App.Logic.GetBoolValue("HidePushReceivedPopup"); }
		}

		/// <summary>
		/// A test app loaded by scanning its code carries its TestAppId setting
		/// </summary>
		public bool IsTestApp
		{
			get { return !string.IsNullOrEmpty(App.Logic.GetValue("TestAppId", null)); }
		}

		/// <summary>
		/// OpenID Connect sign-in of the app (authority, client id and secret)
		/// </summary>
		public static string OpenIDUrl => App.Logic.GetValue("OpenIDUrl");
		public static string OpenIDClientId => App.Logic.GetValue("OpenIDClientId");
		public static string OpenIDClientSecret => App.Logic.GetValue("OpenIDClientSecret");

		/// <summary>
		/// Sign-in with the directory (Azure AD) only: no users with e-mail and password of the app
		/// </summary>
		public bool AzureADDisableManualUsers
		{
			get { return App.Logic.GetBoolValue("AzureADDisableManualUsers"); }
		}

		/// <summary>
		/// Whether a user may ask for a login (and reset a password) on the sign-in page
		/// </summary>
		public bool SelfRegistrationAllowed
		{
			get { return App.Logic.GetBoolValue("SelfRegistrationAllowed"); }
		}

		public string HexConverter(string rectcolor)
		{
			//https://social.msdn.microsoft.com/Forums/de-DE/0be4663a-8e31-4856-8d57-e5431bfffb7a/argb-string-to-xamarin-forms-color?forum=xamarinforms
			string Colorcode = rectcolor;
			if (Colorcode == null) return null;
			string[] Splits = Colorcode.Split(',');
			if (Splits.Length < 4) return null;
			byte R = Convert.ToByte(Splits[0].Trim());
			byte B = Convert.ToByte(Splits[1].Trim());
			byte G = Convert.ToByte(Splits[2].Trim());
			byte A = Convert.ToByte(Splits[3].Trim());
			// Xamarin wants ARGB 

			return A.ToString("X2") + R.ToString("X2") + B.ToString("X2") + G.ToString("X2");
		}
	}
}
