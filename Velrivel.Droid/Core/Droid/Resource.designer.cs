#pragma warning disable 1591
namespace Velrivel.Core.Droid
{
	public partial class Resource
	{
		
		public partial class Attribute
		{
			
			static Attribute()
			{
				MediaRouteControllerWindowBackground = NumericResources.GetInt32(16);
				actionBarDivider = NumericResources.GetInt32(17);
				actionBarItemBackground = NumericResources.GetInt32(18);
				actionBarPopupTheme = NumericResources.GetInt32(19);
				actionBarSize = NumericResources.GetInt32(20);
				actionBarSplitStyle = NumericResources.GetInt32(21);
				actionBarStyle = NumericResources.GetInt32(22);
				actionBarTabBarStyle = NumericResources.GetInt32(23);
				actionBarTabStyle = NumericResources.GetInt32(24);
				actionBarTabTextStyle = NumericResources.GetInt32(25);
				actionBarTheme = NumericResources.GetInt32(26);
				actionBarWidgetTheme = NumericResources.GetInt32(27);
				actionButtonStyle = NumericResources.GetInt32(28);
				actionDropDownStyle = NumericResources.GetInt32(29);
				actionLayout = NumericResources.GetInt32(30);
				actionMenuTextAppearance = NumericResources.GetInt32(31);
				actionMenuTextColor = NumericResources.GetInt32(32);
				actionModeBackground = NumericResources.GetInt32(33);
				actionModeCloseButtonStyle = NumericResources.GetInt32(34);
				actionModeCloseDrawable = NumericResources.GetInt32(35);
				actionModeCopyDrawable = NumericResources.GetInt32(36);
				actionModeCutDrawable = NumericResources.GetInt32(37);
				actionModeFindDrawable = NumericResources.GetInt32(38);
				actionModePasteDrawable = NumericResources.GetInt32(39);
				actionModePopupWindowStyle = NumericResources.GetInt32(40);
				actionModeSelectAllDrawable = NumericResources.GetInt32(41);
				actionModeShareDrawable = NumericResources.GetInt32(42);
				actionModeSplitBackground = NumericResources.GetInt32(43);
				actionModeStyle = NumericResources.GetInt32(44);
				actionModeWebSearchDrawable = NumericResources.GetInt32(45);
				actionOverflowButtonStyle = NumericResources.GetInt32(46);
				actionOverflowMenuStyle = NumericResources.GetInt32(47);
				actionProviderClass = NumericResources.GetInt32(48);
				actionViewClass = NumericResources.GetInt32(49);
				activityChooserViewStyle = NumericResources.GetInt32(50);
				alertDialogButtonGroupStyle = NumericResources.GetInt32(51);
				alertDialogCenterButtons = NumericResources.GetInt32(52);
				alertDialogStyle = NumericResources.GetInt32(53);
				alertDialogTheme = NumericResources.GetInt32(54);
				allowStacking = NumericResources.GetInt32(55);
				ambientEnabled = NumericResources.GetInt32(56);
				arrowHeadLength = NumericResources.GetInt32(57);
				arrowShaftLength = NumericResources.GetInt32(58);
				autoCompleteTextViewStyle = NumericResources.GetInt32(59);
				background = NumericResources.GetInt32(60);
				backgroundSplit = NumericResources.GetInt32(61);
				backgroundStacked = NumericResources.GetInt32(62);
				backgroundTint = NumericResources.GetInt32(63);
				backgroundTintMode = NumericResources.GetInt32(64);
				barLength = NumericResources.GetInt32(65);
				behavior_hideable = NumericResources.GetInt32(66);
				behavior_overlapTop = NumericResources.GetInt32(67);
				behavior_peekHeight = NumericResources.GetInt32(68);
				borderWidth = NumericResources.GetInt32(69);
				borderlessButtonStyle = NumericResources.GetInt32(70);
				bottomSheetDialogTheme = NumericResources.GetInt32(71);
				bottomSheetStyle = NumericResources.GetInt32(72);
				buttonBarButtonStyle = NumericResources.GetInt32(73);
				buttonBarNegativeButtonStyle = NumericResources.GetInt32(74);
				buttonBarNeutralButtonStyle = NumericResources.GetInt32(75);
				buttonBarPositiveButtonStyle = NumericResources.GetInt32(76);
				buttonBarStyle = NumericResources.GetInt32(77);
				buttonPanelSideLayout = NumericResources.GetInt32(78);
				buttonSize = NumericResources.GetInt32(79);
				buttonStyle = NumericResources.GetInt32(80);
				buttonStyleSmall = NumericResources.GetInt32(81);
				buttonTint = NumericResources.GetInt32(82);
				buttonTintMode = NumericResources.GetInt32(83);
				cameraBearing = NumericResources.GetInt32(84);
				cameraTargetLat = NumericResources.GetInt32(85);
				cameraTargetLng = NumericResources.GetInt32(86);
				cameraTilt = NumericResources.GetInt32(87);
				cameraZoom = NumericResources.GetInt32(88);
				cardBackgroundColor = NumericResources.GetInt32(89);
				cardCornerRadius = NumericResources.GetInt32(90);
				cardElevation = NumericResources.GetInt32(91);
				cardMaxElevation = NumericResources.GetInt32(92);
				cardPreventCornerOverlap = NumericResources.GetInt32(93);
				cardUseCompatPadding = NumericResources.GetInt32(94);
				checkboxStyle = NumericResources.GetInt32(95);
				checkedTextViewStyle = NumericResources.GetInt32(96);
				circleColor = NumericResources.GetInt32(97);
				circleCrop = NumericResources.GetInt32(98);
				circularProgressBarStyle = NumericResources.GetInt32(99);
				circular_gravity = NumericResources.GetInt32(100);
				circular_indeterminate = NumericResources.GetInt32(101);
				circular_indeterminate_interval = NumericResources.GetInt32(102);
				circular_marker_progress = NumericResources.GetInt32(103);
				circular_progress = NumericResources.GetInt32(104);
				circular_progress_background_color = NumericResources.GetInt32(105);
				circular_progress_color = NumericResources.GetInt32(106);
				circular_stroke_width = NumericResources.GetInt32(107);
				closeIcon = NumericResources.GetInt32(108);
				closeItemLayout = NumericResources.GetInt32(109);
				collapseContentDescription = NumericResources.GetInt32(110);
				collapseIcon = NumericResources.GetInt32(111);
				collapsedTitleGravity = NumericResources.GetInt32(112);
				collapsedTitleTextAppearance = NumericResources.GetInt32(113);
				color = NumericResources.GetInt32(114);
				colorAccent = NumericResources.GetInt32(115);
				colorButtonNormal = NumericResources.GetInt32(116);
				colorControlActivated = NumericResources.GetInt32(117);
				colorControlHighlight = NumericResources.GetInt32(118);
				colorControlNormal = NumericResources.GetInt32(119);
				colorPrimary = NumericResources.GetInt32(120);
				colorPrimaryDark = NumericResources.GetInt32(121);
				colorScheme = NumericResources.GetInt32(122);
				colorSwitchThumbNormal = NumericResources.GetInt32(123);
				commitIcon = NumericResources.GetInt32(124);
				contentInsetEnd = NumericResources.GetInt32(125);
				contentInsetLeft = NumericResources.GetInt32(126);
				contentInsetRight = NumericResources.GetInt32(127);
				contentInsetStart = NumericResources.GetInt32(128);
				contentPadding = NumericResources.GetInt32(129);
				contentPaddingBottom = NumericResources.GetInt32(130);
				contentPaddingLeft = NumericResources.GetInt32(131);
				contentPaddingRight = NumericResources.GetInt32(132);
				contentPaddingTop = NumericResources.GetInt32(133);
				contentScrim = NumericResources.GetInt32(134);
				controlBackground = NumericResources.GetInt32(135);
				counterEnabled = NumericResources.GetInt32(136);
				counterMaxLength = NumericResources.GetInt32(137);
				counterOverflowTextAppearance = NumericResources.GetInt32(138);
				counterTextAppearance = NumericResources.GetInt32(139);
				customNavigationLayout = NumericResources.GetInt32(140);
				defaultQueryHint = NumericResources.GetInt32(141);
				dialogPreferredPadding = NumericResources.GetInt32(142);
				dialogTheme = NumericResources.GetInt32(143);
				displayOptions = NumericResources.GetInt32(144);
				divider = NumericResources.GetInt32(145);
				dividerHorizontal = NumericResources.GetInt32(146);
				dividerPadding = NumericResources.GetInt32(147);
				dividerVertical = NumericResources.GetInt32(148);
				drawableSize = NumericResources.GetInt32(149);
				drawerArrowStyle = NumericResources.GetInt32(150);
				dropDownListViewStyle = NumericResources.GetInt32(151);
				dropdownListPreferredItemHeight = NumericResources.GetInt32(152);
				editTextBackground = NumericResources.GetInt32(153);
				editTextColor = NumericResources.GetInt32(154);
				editTextStyle = NumericResources.GetInt32(155);
				elevation = NumericResources.GetInt32(156);
				errorEnabled = NumericResources.GetInt32(157);
				errorTextAppearance = NumericResources.GetInt32(158);
				expandActivityOverflowButtonDrawable = NumericResources.GetInt32(159);
				expanded = NumericResources.GetInt32(160);
				expandedTitleGravity = NumericResources.GetInt32(161);
				expandedTitleMargin = NumericResources.GetInt32(162);
				expandedTitleMarginBottom = NumericResources.GetInt32(163);
				expandedTitleMarginEnd = NumericResources.GetInt32(164);
				expandedTitleMarginStart = NumericResources.GetInt32(165);
				expandedTitleMarginTop = NumericResources.GetInt32(166);
				expandedTitleTextAppearance = NumericResources.GetInt32(167);
				externalRouteEnabledDrawable = NumericResources.GetInt32(168);
				fabSize = NumericResources.GetInt32(169);
				foregroundInsidePadding = NumericResources.GetInt32(170);
				gapBetweenBars = NumericResources.GetInt32(171);
				goIcon = NumericResources.GetInt32(172);
				headerLayout = NumericResources.GetInt32(173);
				height = NumericResources.GetInt32(174);
				hideOnContentScroll = NumericResources.GetInt32(175);
				hintAnimationEnabled = NumericResources.GetInt32(176);
				hintEnabled = NumericResources.GetInt32(177);
				hintTextAppearance = NumericResources.GetInt32(178);
				homeAsUpIndicator = NumericResources.GetInt32(179);
				homeLayout = NumericResources.GetInt32(180);
				icon = NumericResources.GetInt32(181);
				iconifiedByDefault = NumericResources.GetInt32(182);
				imageAspectRatio = NumericResources.GetInt32(183);
				imageAspectRatioAdjust = NumericResources.GetInt32(184);
				imageButtonStyle = NumericResources.GetInt32(185);
				indeterminate = NumericResources.GetInt32(186);
				indeterminateProgressStyle = NumericResources.GetInt32(187);
				indeterminate_interval = NumericResources.GetInt32(188);
				initialActivityCount = NumericResources.GetInt32(189);
				innerSize = NumericResources.GetInt32(190);
				insetForeground = NumericResources.GetInt32(191);
				isLightTheme = NumericResources.GetInt32(192);
				itemBackground = NumericResources.GetInt32(193);
				itemIconTint = NumericResources.GetInt32(194);
				itemPadding = NumericResources.GetInt32(195);
				itemTextAppearance = NumericResources.GetInt32(196);
				itemTextColor = NumericResources.GetInt32(197);
				keylines = NumericResources.GetInt32(198);
				layout = NumericResources.GetInt32(199);
				layoutManager = NumericResources.GetInt32(200);
				layout_anchor = NumericResources.GetInt32(201);
				layout_anchorGravity = NumericResources.GetInt32(202);
				layout_behavior = NumericResources.GetInt32(203);
				layout_collapseMode = NumericResources.GetInt32(204);
				layout_collapseParallaxMultiplier = NumericResources.GetInt32(205);
				layout_keyline = NumericResources.GetInt32(206);
				layout_scrollFlags = NumericResources.GetInt32(207);
				layout_scrollInterpolator = NumericResources.GetInt32(208);
				listChoiceBackgroundIndicator = NumericResources.GetInt32(209);
				listDividerAlertDialog = NumericResources.GetInt32(210);
				listItemLayout = NumericResources.GetInt32(211);
				listLayout = NumericResources.GetInt32(212);
				listPopupWindowStyle = NumericResources.GetInt32(213);
				listPreferredItemHeight = NumericResources.GetInt32(214);
				listPreferredItemHeightLarge = NumericResources.GetInt32(215);
				listPreferredItemHeightSmall = NumericResources.GetInt32(216);
				listPreferredItemPaddingLeft = NumericResources.GetInt32(217);
				listPreferredItemPaddingRight = NumericResources.GetInt32(218);
				liteMode = NumericResources.GetInt32(219);
				logo = NumericResources.GetInt32(220);
				logoDescription = NumericResources.GetInt32(221);
				mapType = NumericResources.GetInt32(222);
				max = NumericResources.GetInt32(223);
				maxActionInlineWidth = NumericResources.GetInt32(224);
				maxButtonHeight = NumericResources.GetInt32(225);
				measureWithLargestChild = NumericResources.GetInt32(226);
				mediaRouteAudioTrackDrawable = NumericResources.GetInt32(227);
				mediaRouteBluetoothIconDrawable = NumericResources.GetInt32(228);
				mediaRouteButtonStyle = NumericResources.GetInt32(229);
				mediaRouteCastDrawable = NumericResources.GetInt32(230);
				mediaRouteChooserPrimaryTextStyle = NumericResources.GetInt32(231);
				mediaRouteChooserSecondaryTextStyle = NumericResources.GetInt32(232);
				mediaRouteCloseDrawable = NumericResources.GetInt32(233);
				mediaRouteCollapseGroupDrawable = NumericResources.GetInt32(234);
				mediaRouteConnectingDrawable = NumericResources.GetInt32(235);
				mediaRouteControllerPrimaryTextStyle = NumericResources.GetInt32(236);
				mediaRouteControllerSecondaryTextStyle = NumericResources.GetInt32(237);
				mediaRouteControllerTitleTextStyle = NumericResources.GetInt32(238);
				mediaRouteDefaultIconDrawable = NumericResources.GetInt32(239);
				mediaRouteExpandGroupDrawable = NumericResources.GetInt32(240);
				mediaRouteOffDrawable = NumericResources.GetInt32(241);
				mediaRouteOnDrawable = NumericResources.GetInt32(242);
				mediaRoutePauseDrawable = NumericResources.GetInt32(243);
				mediaRoutePlayDrawable = NumericResources.GetInt32(244);
				mediaRouteSpeakerGroupIconDrawable = NumericResources.GetInt32(245);
				mediaRouteSpeakerIconDrawable = NumericResources.GetInt32(246);
				mediaRouteTvIconDrawable = NumericResources.GetInt32(247);
				menu = NumericResources.GetInt32(248);
				multiChoiceItemLayout = NumericResources.GetInt32(249);
				navigationContentDescription = NumericResources.GetInt32(250);
				navigationIcon = NumericResources.GetInt32(251);
				navigationMode = NumericResources.GetInt32(252);
				overlapAnchor = NumericResources.GetInt32(253);
				paddingEnd = NumericResources.GetInt32(254);
				paddingStart = NumericResources.GetInt32(255);
				panelBackground = NumericResources.GetInt32(256);
				panelMenuListTheme = NumericResources.GetInt32(257);
				panelMenuListWidth = NumericResources.GetInt32(258);
				pinned = NumericResources.GetInt32(259);
				pinnedDrawable = NumericResources.GetInt32(260);
				popupMenuStyle = NumericResources.GetInt32(261);
				popupTheme = NumericResources.GetInt32(262);
				popupWindowStyle = NumericResources.GetInt32(263);
				preserveIconSpacing = NumericResources.GetInt32(264);
				pressedTranslationZ = NumericResources.GetInt32(265);
				progress = NumericResources.GetInt32(266);
				progressBarPadding = NumericResources.GetInt32(267);
				progressBarStyle = NumericResources.GetInt32(268);
				progressButtonStyle = NumericResources.GetInt32(269);
				progressColor = NumericResources.GetInt32(270);
				queryBackground = NumericResources.GetInt32(271);
				queryHint = NumericResources.GetInt32(272);
				radioButtonStyle = NumericResources.GetInt32(273);
				ratingBarStyle = NumericResources.GetInt32(274);
				ratingBarStyleIndicator = NumericResources.GetInt32(275);
				ratingBarStyleSmall = NumericResources.GetInt32(276);
				reverseLayout = NumericResources.GetInt32(277);
				rippleColor = NumericResources.GetInt32(278);
				scopeUris = NumericResources.GetInt32(279);
				searchHintIcon = NumericResources.GetInt32(280);
				searchIcon = NumericResources.GetInt32(281);
				searchViewStyle = NumericResources.GetInt32(282);
				seekBarStyle = NumericResources.GetInt32(283);
				selectableItemBackground = NumericResources.GetInt32(284);
				selectableItemBackgroundBorderless = NumericResources.GetInt32(285);
				shadowDrawable = NumericResources.GetInt32(286);
				showAsAction = NumericResources.GetInt32(287);
				showDividers = NumericResources.GetInt32(288);
				showText = NumericResources.GetInt32(289);
				singleChoiceItemLayout = NumericResources.GetInt32(290);
				spanCount = NumericResources.GetInt32(291);
				spinBars = NumericResources.GetInt32(292);
				spinnerDropDownItemStyle = NumericResources.GetInt32(293);
				spinnerStyle = NumericResources.GetInt32(294);
				splitTrack = NumericResources.GetInt32(295);
				srcCompat = NumericResources.GetInt32(296);
				stackFromEnd = NumericResources.GetInt32(297);
				state_above_anchor = NumericResources.GetInt32(298);
				statusBarBackground = NumericResources.GetInt32(299);
				statusBarScrim = NumericResources.GetInt32(300);
				submitBackground = NumericResources.GetInt32(301);
				subtitle = NumericResources.GetInt32(302);
				subtitleTextAppearance = NumericResources.GetInt32(303);
				subtitleTextColor = NumericResources.GetInt32(304);
				subtitleTextStyle = NumericResources.GetInt32(305);
				suggestionRowLayout = NumericResources.GetInt32(306);
				switchMinWidth = NumericResources.GetInt32(307);
				switchPadding = NumericResources.GetInt32(308);
				switchStyle = NumericResources.GetInt32(309);
				switchTextAppearance = NumericResources.GetInt32(310);
				tabBackground = NumericResources.GetInt32(311);
				tabContentStart = NumericResources.GetInt32(312);
				tabGravity = NumericResources.GetInt32(313);
				tabIndicatorColor = NumericResources.GetInt32(314);
				tabIndicatorHeight = NumericResources.GetInt32(315);
				tabMaxWidth = NumericResources.GetInt32(316);
				tabMinWidth = NumericResources.GetInt32(317);
				tabMode = NumericResources.GetInt32(318);
				tabPadding = NumericResources.GetInt32(319);
				tabPaddingBottom = NumericResources.GetInt32(320);
				tabPaddingEnd = NumericResources.GetInt32(321);
				tabPaddingStart = NumericResources.GetInt32(322);
				tabPaddingTop = NumericResources.GetInt32(323);
				tabSelectedTextColor = NumericResources.GetInt32(324);
				tabTextAppearance = NumericResources.GetInt32(325);
				tabTextColor = NumericResources.GetInt32(326);
				textAllCaps = NumericResources.GetInt32(327);
				textAppearanceLargePopupMenu = NumericResources.GetInt32(328);
				textAppearanceListItem = NumericResources.GetInt32(329);
				textAppearanceListItemSmall = NumericResources.GetInt32(330);
				textAppearanceSearchResultSubtitle = NumericResources.GetInt32(331);
				textAppearanceSearchResultTitle = NumericResources.GetInt32(332);
				textAppearanceSmallPopupMenu = NumericResources.GetInt32(333);
				textColorAlertDialogListItem = NumericResources.GetInt32(334);
				textColorError = NumericResources.GetInt32(335);
				textColorSearchUrl = NumericResources.GetInt32(336);
				theme = NumericResources.GetInt32(337);
				thickness = NumericResources.GetInt32(338);
				thumbTextPadding = NumericResources.GetInt32(339);
				title = NumericResources.GetInt32(340);
				titleEnabled = NumericResources.GetInt32(341);
				titleMarginBottom = NumericResources.GetInt32(342);
				titleMarginEnd = NumericResources.GetInt32(343);
				titleMarginStart = NumericResources.GetInt32(344);
				titleMarginTop = NumericResources.GetInt32(345);
				titleMargins = NumericResources.GetInt32(346);
				titleTextAppearance = NumericResources.GetInt32(347);
				titleTextColor = NumericResources.GetInt32(348);
				titleTextStyle = NumericResources.GetInt32(349);
				toolbarId = NumericResources.GetInt32(350);
				toolbarNavigationButtonStyle = NumericResources.GetInt32(351);
				toolbarStyle = NumericResources.GetInt32(352);
				track = NumericResources.GetInt32(353);
				uiCompass = NumericResources.GetInt32(354);
				uiMapToolbar = NumericResources.GetInt32(355);
				uiRotateGestures = NumericResources.GetInt32(356);
				uiScrollGestures = NumericResources.GetInt32(357);
				uiTiltGestures = NumericResources.GetInt32(358);
				uiZoomControls = NumericResources.GetInt32(359);
				uiZoomGestures = NumericResources.GetInt32(360);
				unpinnedDrawable = NumericResources.GetInt32(361);
				useCompatPadding = NumericResources.GetInt32(362);
				useViewLifecycle = NumericResources.GetInt32(363);
				voiceIcon = NumericResources.GetInt32(364);
				windowActionBar = NumericResources.GetInt32(365);
				windowActionBarOverlay = NumericResources.GetInt32(366);
				windowActionModeOverlay = NumericResources.GetInt32(367);
				windowFixedHeightMajor = NumericResources.GetInt32(368);
				windowFixedHeightMinor = NumericResources.GetInt32(369);
				windowFixedWidthMajor = NumericResources.GetInt32(370);
				windowFixedWidthMinor = NumericResources.GetInt32(371);
				windowMinWidthMajor = NumericResources.GetInt32(372);
				windowMinWidthMinor = NumericResources.GetInt32(373);
				windowNoTitle = NumericResources.GetInt32(374);
				zOrderOnTop = NumericResources.GetInt32(375);
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Boolean
		{
			
			public static int abc_action_bar_embed_tabs;
			
			public static int abc_action_bar_embed_tabs_pre_jb;
			
			public static int abc_action_bar_expanded_action_views_exclusive;
			
			public static int abc_allow_stacked_button_bar;
			
			public static int abc_config_actionMenuItemAllCaps;
			
			public static int abc_config_allowActionMenuItemTextWithIcon;
			
			public static int abc_config_closeDialogWhenTouchOutside;
			
			public static int abc_config_showMenuShortcutsWhenKeyboardPresent;
			
			static Boolean()
			{
				abc_action_bar_embed_tabs = NumericResources.GetInt32(376);
				abc_action_bar_embed_tabs_pre_jb = NumericResources.GetInt32(377);
				abc_action_bar_expanded_action_views_exclusive = NumericResources.GetInt32(378);
				abc_allow_stacked_button_bar = NumericResources.GetInt32(379);
				abc_config_actionMenuItemAllCaps = NumericResources.GetInt32(380);
				abc_config_allowActionMenuItemTextWithIcon = NumericResources.GetInt32(381);
				abc_config_closeDialogWhenTouchOutside = NumericResources.GetInt32(382);
				abc_config_showMenuShortcutsWhenKeyboardPresent = NumericResources.GetInt32(383);
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
		}
		
		public partial class Color
		{
			
			public static int abc_background_cache_hint_selector_material_dark;
			
			public static int abc_background_cache_hint_selector_material_light;
			
			public static int abc_color_highlight_material;
			
			public static int abc_input_method_navigation_guard;
			
			public static int abc_primary_text_disable_only_material_dark;
			
			public static int abc_primary_text_disable_only_material_light;
			
			public static int abc_primary_text_material_dark;
			
			public static int abc_primary_text_material_light;
			
			public static int abc_search_url_text;
			
			public static int abc_search_url_text_normal;
			
			public static int abc_search_url_text_pressed;
			
			public static int abc_search_url_text_selected;
			
			public static int abc_secondary_text_material_dark;
			
			public static int abc_secondary_text_material_light;
			
			public static int accent_material_dark;
			
			public static int accent_material_light;
			
			public static int background_floating_material_dark;
			
			public static int background_floating_material_light;
			
			public static int background_material_dark;
			
			public static int background_material_light;
			
			public static int bright_foreground_disabled_material_dark;
			
			public static int bright_foreground_disabled_material_light;
			
			public static int bright_foreground_inverse_material_dark;
			
			public static int bright_foreground_inverse_material_light;
			
			public static int bright_foreground_material_dark;
			
			public static int bright_foreground_material_light;
			
			public static int button_material_dark;
			
			public static int button_material_light;
			
			public static int cardview_dark_background;
			
			public static int cardview_light_background;
			
			public static int cardview_shadow_end_color;
			
			public static int cardview_shadow_start_color;
			
			public static int common_action_bar_splitter;
			
			public static int common_google_signin_btn_text_dark;
			
			public static int common_google_signin_btn_text_dark_default;
			
			public static int common_google_signin_btn_text_dark_disabled;
			
			public static int common_google_signin_btn_text_dark_focused;
			
			public static int common_google_signin_btn_text_dark_pressed;
			
			public static int common_google_signin_btn_text_light;
			
			public static int common_google_signin_btn_text_light_default;
			
			public static int common_google_signin_btn_text_light_disabled;
			
			public static int common_google_signin_btn_text_light_focused;
			
			public static int common_google_signin_btn_text_light_pressed;
			
			public static int common_plus_signin_btn_text_dark;
			
			public static int common_plus_signin_btn_text_dark_default;
			
			public static int common_plus_signin_btn_text_dark_disabled;
			
			public static int common_plus_signin_btn_text_dark_focused;
			
			public static int common_plus_signin_btn_text_dark_pressed;
			
			public static int common_plus_signin_btn_text_light;
			
			public static int common_plus_signin_btn_text_light_default;
			
			public static int common_plus_signin_btn_text_light_disabled;
			
			public static int common_plus_signin_btn_text_light_focused;
			
			public static int common_plus_signin_btn_text_light_pressed;
			
			public static int design_fab_shadow_end_color;
			
			public static int design_fab_shadow_mid_color;
			
			public static int design_fab_shadow_start_color;
			
			public static int design_fab_stroke_end_inner_color;
			
			public static int design_fab_stroke_end_outer_color;
			
			public static int design_fab_stroke_top_inner_color;
			
			public static int design_fab_stroke_top_outer_color;
			
			public static int design_snackbar_background_color;
			
			public static int design_textinput_error_color_dark;
			
			public static int design_textinput_error_color_light;
			
			public static int dim_foreground_disabled_material_dark;
			
			public static int dim_foreground_disabled_material_light;
			
			public static int dim_foreground_material_dark;
			
			public static int dim_foreground_material_light;
			
			public static int foreground_material_dark;
			
			public static int foreground_material_light;
			
			public static int highlighted_text_material_dark;
			
			public static int highlighted_text_material_light;
			
			public static int hint_foreground_material_dark;
			
			public static int hint_foreground_material_light;
			
			public static int material_blue_grey_800;
			
			public static int material_blue_grey_900;
			
			public static int material_blue_grey_950;
			
			public static int material_deep_teal_200;
			
			public static int material_deep_teal_500;
			
			public static int material_grey_100;
			
			public static int material_grey_300;
			
			public static int material_grey_50;
			
			public static int material_grey_600;
			
			public static int material_grey_800;
			
			public static int material_grey_850;
			
			public static int material_grey_900;
			
			public static int primary_dark_material_dark;
			
			public static int primary_dark_material_light;
			
			public static int primary_material_dark;
			
			public static int primary_material_light;
			
			public static int primary_text_default_material_dark;
			
			public static int primary_text_default_material_light;
			
			public static int primary_text_disabled_material_dark;
			
			public static int primary_text_disabled_material_light;
			
			public static int progress_default_circle_color;
			
			public static int progress_default_progress_color;
			
			public static int refractored_background_dark;
			
			public static int refractored_background_holo_dark;
			
			public static int refractored_background_holo_light;
			
			public static int refractored_background_light;
			
			public static int refractored_bright_foreground_dark;
			
			public static int refractored_bright_foreground_dark_disabled;
			
			public static int refractored_bright_foreground_disabled_holo_dark;
			
			public static int refractored_bright_foreground_disabled_holo_light;
			
			public static int refractored_bright_foreground_holo_dark;
			
			public static int refractored_bright_foreground_holo_light;
			
			public static int refractored_bright_foreground_light;
			
			public static int refractored_dim_foreground_disabled_holo_dark;
			
			public static int refractored_dim_foreground_disabled_holo_light;
			
			public static int refractored_dim_foreground_holo_dark;
			
			public static int refractored_dim_foreground_holo_light;
			
			public static int refractored_highlighted_text_holo_dark;
			
			public static int refractored_highlighted_text_holo_light;
			
			public static int refractored_hint_foreground_holo_dark;
			
			public static int refractored_hint_foreground_holo_light;
			
			public static int refractored_holo_blue_bright;
			
			public static int refractored_holo_blue_dark;
			
			public static int refractored_holo_blue_light;
			
			public static int refractored_holo_green_dark;
			
			public static int refractored_holo_green_light;
			
			public static int refractored_holo_orange_dark;
			
			public static int refractored_holo_orange_light;
			
			public static int refractored_holo_purple;
			
			public static int refractored_holo_red_dark;
			
			public static int refractored_holo_red_light;
			
			public static int ripple_material_dark;
			
			public static int ripple_material_light;
			
			public static int secondary_text_default_material_dark;
			
			public static int secondary_text_default_material_light;
			
			public static int secondary_text_disabled_material_dark;
			
			public static int secondary_text_disabled_material_light;
			
			public static int switch_thumb_disabled_material_dark;
			
			public static int switch_thumb_disabled_material_light;
			
			public static int switch_thumb_material_dark;
			
			public static int switch_thumb_material_light;
			
			public static int switch_thumb_normal_material_dark;
			
			public static int switch_thumb_normal_material_light;
		}
	}
}
#pragma warning restore 1591
