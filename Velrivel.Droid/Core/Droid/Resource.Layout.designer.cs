#pragma warning disable 1591

namespace Velrivel.Core.Droid {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			static Id() {
				action0 = NumericResources.GetInt32(846);
				action_bar = NumericResources.GetInt32(847);
				action_bar_activity_content = NumericResources.GetInt32(848);
				action_bar_container = NumericResources.GetInt32(849);
				action_bar_root = NumericResources.GetInt32(850);
				action_bar_spinner = NumericResources.GetInt32(851);
				action_bar_subtitle = NumericResources.GetInt32(852);
				action_bar_title = NumericResources.GetInt32(853);
				action_context_bar = NumericResources.GetInt32(854);
				action_divider = NumericResources.GetInt32(855);
				action_menu_divider = NumericResources.GetInt32(856);
				action_menu_presenter = NumericResources.GetInt32(857);
				action_mode_bar = NumericResources.GetInt32(858);
				action_mode_bar_stub = NumericResources.GetInt32(859);
				action_mode_close_button = NumericResources.GetInt32(860);
				activity_chooser_view_content = NumericResources.GetInt32(861);
				adjust_height = NumericResources.GetInt32(862);
				adjust_width = NumericResources.GetInt32(863);
				alertTitle = NumericResources.GetInt32(864);
				always = NumericResources.GetInt32(865);
				auto = NumericResources.GetInt32(866);
				beginning = NumericResources.GetInt32(867);
				bottom = NumericResources.GetInt32(868);
				buttonPanel = NumericResources.GetInt32(869);
				cancel_action = NumericResources.GetInt32(870);
				center = NumericResources.GetInt32(871);
				center_horizontal = NumericResources.GetInt32(872);
				center_vertical = NumericResources.GetInt32(873);
				checkbox = NumericResources.GetInt32(874);
				chronometer = NumericResources.GetInt32(875);
				clip = NumericResources.GetInt32(876);
				clip_horizontal = NumericResources.GetInt32(877);
				clip_vertical = NumericResources.GetInt32(878);
				collapseActionView = NumericResources.GetInt32(879);
				contentPanel = NumericResources.GetInt32(880);
				custom = NumericResources.GetInt32(881);
				customPanel = NumericResources.GetInt32(882);
				dark = NumericResources.GetInt32(883);
				decor_content_parent = NumericResources.GetInt32(884);
				default_activity_button = NumericResources.GetInt32(885);
				design_bottom_sheet = NumericResources.GetInt32(886);
				design_menu_item_action_area = NumericResources.GetInt32(887);
				design_menu_item_action_area_stub = NumericResources.GetInt32(888);
				design_menu_item_text = NumericResources.GetInt32(889);
				design_navigation_view = NumericResources.GetInt32(890);
				disableHome = NumericResources.GetInt32(891);
				edit_query = NumericResources.GetInt32(892);
				end = NumericResources.GetInt32(893);
				end_padder = NumericResources.GetInt32(894);
				enterAlways = NumericResources.GetInt32(895);
				enterAlwaysCollapsed = NumericResources.GetInt32(896);
				exitUntilCollapsed = NumericResources.GetInt32(897);
				expand_activities_button = NumericResources.GetInt32(898);
				expanded_menu = NumericResources.GetInt32(899);
				fill = NumericResources.GetInt32(900);
				fill_horizontal = NumericResources.GetInt32(901);
				fill_vertical = NumericResources.GetInt32(902);
				@fixed = NumericResources.GetInt32(903);
				home = NumericResources.GetInt32(904);
				homeAsUp = NumericResources.GetInt32(905);
				hybrid = NumericResources.GetInt32(906);
				icon = NumericResources.GetInt32(907);
				icon_only = NumericResources.GetInt32(908);
				ifRoom = NumericResources.GetInt32(909);
				image = NumericResources.GetInt32(910);
				info = NumericResources.GetInt32(911);
				item_touch_helper_previous_elevation = NumericResources.GetInt32(912);
				left = NumericResources.GetInt32(913);
				light = NumericResources.GetInt32(914);
				line1 = NumericResources.GetInt32(915);
				line3 = NumericResources.GetInt32(916);
				listMode = NumericResources.GetInt32(917);
				list_item = NumericResources.GetInt32(918);
				media_actions = NumericResources.GetInt32(919);
				middle = NumericResources.GetInt32(920);
				mini = NumericResources.GetInt32(921);
				mr_art = NumericResources.GetInt32(922);
				mr_chooser_list = NumericResources.GetInt32(923);
				mr_chooser_route_desc = NumericResources.GetInt32(924);
				mr_chooser_route_icon = NumericResources.GetInt32(925);
				mr_chooser_route_name = NumericResources.GetInt32(926);
				mr_close = NumericResources.GetInt32(927);
				mr_control_divider = NumericResources.GetInt32(928);
				mr_control_play_pause = NumericResources.GetInt32(929);
				mr_control_subtitle = NumericResources.GetInt32(930);
				mr_control_title = NumericResources.GetInt32(931);
				mr_control_title_container = NumericResources.GetInt32(932);
				mr_custom_control = NumericResources.GetInt32(933);
				mr_default_control = NumericResources.GetInt32(934);
				mr_dialog_area = NumericResources.GetInt32(935);
				mr_expandable_area = NumericResources.GetInt32(936);
				mr_group_expand_collapse = NumericResources.GetInt32(937);
				mr_media_main_control = NumericResources.GetInt32(938);
				mr_name = NumericResources.GetInt32(939);
				mr_playback_control = NumericResources.GetInt32(940);
				mr_title_bar = NumericResources.GetInt32(941);
				mr_volume_control = NumericResources.GetInt32(942);
				mr_volume_group_list = NumericResources.GetInt32(943);
				mr_volume_item_icon = NumericResources.GetInt32(944);
				mr_volume_slider = NumericResources.GetInt32(945);
				multiply = NumericResources.GetInt32(946);
				navigation_header_container = NumericResources.GetInt32(947);
				never = NumericResources.GetInt32(948);
				none = NumericResources.GetInt32(949);
				normal = NumericResources.GetInt32(950);
				parallax = NumericResources.GetInt32(951);
				parentPanel = NumericResources.GetInt32(952);
				pin = NumericResources.GetInt32(953);
				progress_circular = NumericResources.GetInt32(954);
				progress_horizontal = NumericResources.GetInt32(955);
				radio = NumericResources.GetInt32(956);
				right = NumericResources.GetInt32(957);
				satellite = NumericResources.GetInt32(958);
				screen = NumericResources.GetInt32(959);
				scroll = NumericResources.GetInt32(960);
				scrollIndicatorDown = NumericResources.GetInt32(961);
				scrollIndicatorUp = NumericResources.GetInt32(962);
				scrollView = NumericResources.GetInt32(963);
				scrollable = NumericResources.GetInt32(964);
				search_badge = NumericResources.GetInt32(965);
				search_bar = NumericResources.GetInt32(966);
				search_button = NumericResources.GetInt32(967);
				search_close_btn = NumericResources.GetInt32(968);
				search_edit_frame = NumericResources.GetInt32(969);
				search_go_btn = NumericResources.GetInt32(970);
				search_mag_icon = NumericResources.GetInt32(971);
				search_plate = NumericResources.GetInt32(972);
				search_src_text = NumericResources.GetInt32(973);
				search_voice_btn = NumericResources.GetInt32(974);
				select_dialog_listview = NumericResources.GetInt32(975);
				shortcut = NumericResources.GetInt32(976);
				showCustom = NumericResources.GetInt32(977);
				showHome = NumericResources.GetInt32(978);
				showTitle = NumericResources.GetInt32(979);
				snackbar_action = NumericResources.GetInt32(980);
				snackbar_text = NumericResources.GetInt32(981);
				snap = NumericResources.GetInt32(982);
				spacer = NumericResources.GetInt32(983);
				split_action_bar = NumericResources.GetInt32(984);
				src_atop = NumericResources.GetInt32(985);
				src_in = NumericResources.GetInt32(986);
				src_over = NumericResources.GetInt32(987);
				standard = NumericResources.GetInt32(988);
				start = NumericResources.GetInt32(989);
				status_bar_latest_event_content = NumericResources.GetInt32(990);
				submit_area = NumericResources.GetInt32(991);
				tabMode = NumericResources.GetInt32(992);
				terrain = NumericResources.GetInt32(993);
				text = NumericResources.GetInt32(994);
				text2 = NumericResources.GetInt32(995);
				textSpacerNoButtons = NumericResources.GetInt32(996);
				time = NumericResources.GetInt32(997);
				title = NumericResources.GetInt32(998);
				title_template = NumericResources.GetInt32(999);
				top = NumericResources.GetInt32(1000);
				topPanel = NumericResources.GetInt32(1001);
				touch_outside = NumericResources.GetInt32(1002);
				up = NumericResources.GetInt32(1003);
				useLogo = NumericResources.GetInt32(1004);
				view_offset_helper = NumericResources.GetInt32(1005);
				volume_item_container = NumericResources.GetInt32(1006);
				wide = NumericResources.GetInt32(1007);
				withText = NumericResources.GetInt32(1008);
				wrap_content = NumericResources.GetInt32(1009);
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public static int abc_config_activityDefaultDur = NumericResources.GetInt32(1010);
			
			public static int abc_config_activityShortDur = NumericResources.GetInt32(1011);
			
			public static int abc_max_action_buttons = NumericResources.GetInt32(1012);
			
			public static int bottom_sheet_slide_duration = NumericResources.GetInt32(1013);
			
			public static int cancel_button_image_alpha = NumericResources.GetInt32(1014);
			
			public static int circular_indeterminent_interval = NumericResources.GetInt32(1015);
			
			public static int design_snackbar_text_max_lines = NumericResources.GetInt32(1016);
			
			public static int google_play_services_version = NumericResources.GetInt32(1017);
			
			public static int mr_controller_volume_group_list_animation_duration_ms = NumericResources.GetInt32(1018);
			
			public static int mr_controller_volume_group_list_fade_in_duration_ms = NumericResources.GetInt32(1019);
			
			public static int mr_controller_volume_group_list_fade_out_duration_ms = NumericResources.GetInt32(1020);
			
			public static int progressbutton_indeterminent_interval = NumericResources.GetInt32(1021);
			
			public static int status_bar_notification_info_maxnum = NumericResources.GetInt32(1022);
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
			public static int mr_fast_out_slow_in = NumericResources.GetInt32(1023);
			
			public static int mr_linear_out_slow_in = NumericResources.GetInt32(1024);
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		public class Layout {
			
			public static int abc_action_bar_title_item = NumericResources.GetInt32(1025);
			
			public static int abc_action_bar_up_container = NumericResources.GetInt32(1026);
			
			public static int abc_action_bar_view_list_nav_layout = NumericResources.GetInt32(1027);
			
			public static int abc_action_menu_item_layout = NumericResources.GetInt32(1028);
			
			public static int abc_action_menu_layout = NumericResources.GetInt32(1029);
			
			public static int abc_action_mode_bar = NumericResources.GetInt32(1030);
			
			public static int abc_action_mode_close_item_material = NumericResources.GetInt32(1031);
			
			public static int abc_activity_chooser_view = NumericResources.GetInt32(1032);
			
			public static int abc_activity_chooser_view_list_item = NumericResources.GetInt32(1033);
			
			public static int abc_alert_dialog_button_bar_material = NumericResources.GetInt32(1034);
			
			public static int abc_alert_dialog_material = NumericResources.GetInt32(1035);
			
			public static int abc_dialog_title_material = NumericResources.GetInt32(1036);
			
			public static int abc_expanded_menu_layout = NumericResources.GetInt32(1037);
			
			public static int abc_list_menu_item_checkbox = NumericResources.GetInt32(1038);
			
			public static int abc_list_menu_item_icon = NumericResources.GetInt32(1039);
			
			public static int abc_list_menu_item_layout = NumericResources.GetInt32(1040);
			
			public static int abc_list_menu_item_radio = NumericResources.GetInt32(1041);
			
			public static int abc_popup_menu_item_layout = NumericResources.GetInt32(1042);
			
			public static int abc_screen_content_include = NumericResources.GetInt32(1043);
			
			public static int abc_screen_simple = NumericResources.GetInt32(1044);
			
			public static int abc_screen_simple_overlay_action_mode = NumericResources.GetInt32(1045);
			
			public static int abc_screen_toolbar = NumericResources.GetInt32(1046);
			
			public static int abc_search_dropdown_item_icons_2line = NumericResources.GetInt32(1047);
			
			public static int abc_search_view = NumericResources.GetInt32(1048);
			
			public static int abc_select_dialog_material = NumericResources.GetInt32(1049);
			
			public static int design_bottom_sheet_dialog = NumericResources.GetInt32(1050);
			
			public static int design_layout_snackbar = NumericResources.GetInt32(1051);
			
			public static int design_layout_snackbar_include = NumericResources.GetInt32(1052);
			
			public static int design_layout_tab_icon = NumericResources.GetInt32(1053);
			
			public static int design_layout_tab_text = NumericResources.GetInt32(1054);
			
			public static int design_menu_item_action_area = NumericResources.GetInt32(1055);
			
			public static int design_navigation_item = NumericResources.GetInt32(1056);
			
			public static int design_navigation_item_header = NumericResources.GetInt32(1057);
			
			public static int design_navigation_item_separator = NumericResources.GetInt32(1058);
			
			public static int design_navigation_item_subheader = NumericResources.GetInt32(1059);
			
			public static int design_navigation_menu = NumericResources.GetInt32(1060);
			
			public static int design_navigation_menu_item = NumericResources.GetInt32(1061);
			
			public static int mr_chooser_dialog = NumericResources.GetInt32(1062);
			
			public static int mr_chooser_list_item = NumericResources.GetInt32(1063);
			
			public static int mr_controller_material_dialog_b = NumericResources.GetInt32(1064);
			
			public static int mr_controller_volume_item = NumericResources.GetInt32(1065);
			
			public static int mr_playback_control = NumericResources.GetInt32(1066);
			
			public static int mr_volume_control = NumericResources.GetInt32(1067);
			
			public static int notification_media_action = NumericResources.GetInt32(1068);
			
			public static int notification_media_cancel_action = NumericResources.GetInt32(1069);
			
			public static int notification_template_big_media = NumericResources.GetInt32(1070);
			
			public static int notification_template_big_media_narrow = NumericResources.GetInt32(1071);
			
			public static int notification_template_lines = NumericResources.GetInt32(1072);
			
			public static int notification_template_media = NumericResources.GetInt32(1073);
			
			public static int notification_template_part_chronometer = NumericResources.GetInt32(1074);
			
			public static int notification_template_part_time = NumericResources.GetInt32(1075);
			
			public static int select_dialog_item_material = NumericResources.GetInt32(1076);
			
			public static int select_dialog_multichoice_material = NumericResources.GetInt32(1077);
			
			public static int select_dialog_singlechoice_material = NumericResources.GetInt32(1078);
			
			public static int support_simple_spinner_dropdown_item = NumericResources.GetInt32(1079);
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class String {
			
			public static int abc_action_bar_home_description;
			
			public static int abc_action_bar_home_description_format;
			
			public static int abc_action_bar_home_subtitle_description_format;
			
			public static int abc_action_bar_up_description;
			
			public static int abc_action_menu_overflow_description;
			
			public static int abc_action_mode_done;
			
			public static int abc_activity_chooser_view_see_all;
			
			public static int abc_activitychooserview_choose_application;
			
			public static int abc_capital_off;
			
			public static int abc_capital_on;
			
			public static int abc_search_hint;
			
			public static int abc_searchview_description_clear;
			
			public static int abc_searchview_description_query;
			
			public static int abc_searchview_description_search;
			
			public static int abc_searchview_description_submit;
			
			public static int abc_searchview_description_voice;
			
			public static int abc_shareactionprovider_share_with;
			
			public static int abc_shareactionprovider_share_with_application;
			
			public static int abc_toolbar_collapse_description;
			
			public static int appbar_scrolling_view_behavior;
			
			public static int auth_google_play_services_client_facebook_display_name;
			
			public static int auth_google_play_services_client_google_display_name;
			
			public static int bottom_sheet_behavior;
			
			public static int character_counter_pattern;
			
			public static int common_google_play_services_api_unavailable_text;
			
			public static int common_google_play_services_enable_button;
			
			public static int common_google_play_services_enable_text;
			
			public static int common_google_play_services_enable_title;
			
			public static int common_google_play_services_install_button;
			
			public static int common_google_play_services_install_text_phone;
			
			public static int common_google_play_services_install_text_tablet;
			
			public static int common_google_play_services_install_title;
			
			public static int common_google_play_services_invalid_account_text;
			
			public static int common_google_play_services_invalid_account_title;
			
			public static int common_google_play_services_network_error_text;
			
			public static int common_google_play_services_network_error_title;
			
			public static int common_google_play_services_notification_ticker;
			
			public static int common_google_play_services_restricted_profile_text;
			
			public static int common_google_play_services_restricted_profile_title;
			
			public static int common_google_play_services_sign_in_failed_text;
			
			public static int common_google_play_services_sign_in_failed_title;
			
			public static int common_google_play_services_unknown_issue;
			
			public static int common_google_play_services_unsupported_text;
			
			public static int common_google_play_services_unsupported_title;
			
			public static int common_google_play_services_update_button;
			
			public static int common_google_play_services_update_text;
			
			public static int common_google_play_services_update_title;
			
			public static int common_google_play_services_updating_text;
			
			public static int common_google_play_services_updating_title;
			
			public static int common_google_play_services_wear_update_text;
			
			public static int common_open_on_phone;
			
			public static int common_signin_button_text;
			
			public static int common_signin_button_text_long;
			
			public static int library_name;
			
			public static int mr_button_content_description;
			
			public static int mr_chooser_searching;
			
			public static int mr_chooser_title;
			
			public static int mr_controller_casting_screen;
			
			public static int mr_controller_close_description;
			
			public static int mr_controller_collapse_group;
			
			public static int mr_controller_disconnect;
			
			public static int mr_controller_expand_group;
			
			public static int mr_controller_no_info_available;
			
			public static int mr_controller_no_media_selected;
			
			public static int mr_controller_pause;
			
			public static int mr_controller_play;
			
			public static int mr_controller_stop;
			
			public static int mr_system_route_name;
			
			public static int mr_user_route_category_name;
			
			public static int status_bar_notification_info_overflow;
		}
	}
}
#pragma warning restore 1591
