namespace Velrivel.Core.Droid {
	
	
	public partial class Resource {
		
		public partial class String {
			
			static String() {
				abc_action_bar_home_description = NumericResources.GetInt32(1080);
				abc_action_bar_home_description_format = NumericResources.GetInt32(1081);
				abc_action_bar_home_subtitle_description_format = NumericResources.GetInt32(1082);
				abc_action_bar_up_description = NumericResources.GetInt32(1083);
				abc_action_menu_overflow_description = NumericResources.GetInt32(1084);
				abc_action_mode_done = NumericResources.GetInt32(1085);
				abc_activity_chooser_view_see_all = NumericResources.GetInt32(1086);
				abc_activitychooserview_choose_application = NumericResources.GetInt32(1087);
				abc_capital_off = NumericResources.GetInt32(1088);
				abc_capital_on = NumericResources.GetInt32(1089);
				abc_search_hint = NumericResources.GetInt32(1090);
				abc_searchview_description_clear = NumericResources.GetInt32(1091);
				abc_searchview_description_query = NumericResources.GetInt32(1092);
				abc_searchview_description_search = NumericResources.GetInt32(1093);
				abc_searchview_description_submit = NumericResources.GetInt32(1094);
				abc_searchview_description_voice = NumericResources.GetInt32(1095);
				abc_shareactionprovider_share_with = NumericResources.GetInt32(1096);
				abc_shareactionprovider_share_with_application = NumericResources.GetInt32(1097);
				abc_toolbar_collapse_description = NumericResources.GetInt32(1098);
				appbar_scrolling_view_behavior = NumericResources.GetInt32(1099);
				auth_google_play_services_client_facebook_display_name = NumericResources.GetInt32(1100);
				auth_google_play_services_client_google_display_name = NumericResources.GetInt32(1101);
				bottom_sheet_behavior = NumericResources.GetInt32(1102);
				character_counter_pattern = NumericResources.GetInt32(1103);
				common_google_play_services_api_unavailable_text = NumericResources.GetInt32(1104);
				common_google_play_services_enable_button = NumericResources.GetInt32(1105);
				common_google_play_services_enable_text = NumericResources.GetInt32(1106);
				common_google_play_services_enable_title = NumericResources.GetInt32(1107);
				common_google_play_services_install_button = NumericResources.GetInt32(1108);
				common_google_play_services_install_text_phone = NumericResources.GetInt32(1109);
				common_google_play_services_install_text_tablet = NumericResources.GetInt32(1110);
				common_google_play_services_install_title = NumericResources.GetInt32(1111);
				common_google_play_services_invalid_account_text = NumericResources.GetInt32(1112);
				common_google_play_services_invalid_account_title = NumericResources.GetInt32(1113);
				common_google_play_services_network_error_text = NumericResources.GetInt32(1114);
				common_google_play_services_network_error_title = NumericResources.GetInt32(1115);
				common_google_play_services_notification_ticker = NumericResources.GetInt32(1116);
				common_google_play_services_restricted_profile_text = NumericResources.GetInt32(1117);
				common_google_play_services_restricted_profile_title = NumericResources.GetInt32(1118);
				common_google_play_services_sign_in_failed_text = NumericResources.GetInt32(1119);
				common_google_play_services_sign_in_failed_title = NumericResources.GetInt32(1120);
				common_google_play_services_unknown_issue = NumericResources.GetInt32(1121);
				common_google_play_services_unsupported_text = NumericResources.GetInt32(1122);
				common_google_play_services_unsupported_title = NumericResources.GetInt32(1123);
				common_google_play_services_update_button = NumericResources.GetInt32(1124);
				common_google_play_services_update_text = NumericResources.GetInt32(1125);
				common_google_play_services_update_title = NumericResources.GetInt32(1126);
				common_google_play_services_updating_text = NumericResources.GetInt32(1127);
				common_google_play_services_updating_title = NumericResources.GetInt32(1128);
				common_google_play_services_wear_update_text = NumericResources.GetInt32(1129);
				common_open_on_phone = NumericResources.GetInt32(1130);
				common_signin_button_text = NumericResources.GetInt32(1131);
				common_signin_button_text_long = NumericResources.GetInt32(1132);
				library_name = NumericResources.GetInt32(1133);
				mr_button_content_description = NumericResources.GetInt32(1134);
				mr_chooser_searching = NumericResources.GetInt32(1135);
				mr_chooser_title = NumericResources.GetInt32(1136);
				mr_controller_casting_screen = NumericResources.GetInt32(1137);
				mr_controller_close_description = NumericResources.GetInt32(1138);
				mr_controller_collapse_group = NumericResources.GetInt32(1139);
				mr_controller_disconnect = NumericResources.GetInt32(1140);
				mr_controller_expand_group = NumericResources.GetInt32(1141);
				mr_controller_no_info_available = NumericResources.GetInt32(1142);
				mr_controller_no_media_selected = NumericResources.GetInt32(1143);
				mr_controller_pause = NumericResources.GetInt32(1144);
				mr_controller_play = NumericResources.GetInt32(1145);
				mr_controller_stop = NumericResources.GetInt32(1146);
				mr_system_route_name = NumericResources.GetInt32(1147);
				mr_user_route_category_name = NumericResources.GetInt32(1148);
				status_bar_notification_info_overflow = NumericResources.GetInt32(1149);
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
