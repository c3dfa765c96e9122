#pragma warning disable 1591

namespace Velrivel.Core.Droid {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Color {
			
			static Color() {
				abc_background_cache_hint_selector_material_dark = NumericResources.GetInt32(384);
				abc_background_cache_hint_selector_material_light = NumericResources.GetInt32(385);
				abc_color_highlight_material = NumericResources.GetInt32(386);
				abc_input_method_navigation_guard = NumericResources.GetInt32(387);
				abc_primary_text_disable_only_material_dark = NumericResources.GetInt32(388);
				abc_primary_text_disable_only_material_light = NumericResources.GetInt32(389);
				abc_primary_text_material_dark = NumericResources.GetInt32(390);
				abc_primary_text_material_light = NumericResources.GetInt32(391);
				abc_search_url_text = NumericResources.GetInt32(392);
				abc_search_url_text_normal = NumericResources.GetInt32(393);
				abc_search_url_text_pressed = NumericResources.GetInt32(394);
				abc_search_url_text_selected = NumericResources.GetInt32(395);
				abc_secondary_text_material_dark = NumericResources.GetInt32(396);
				abc_secondary_text_material_light = NumericResources.GetInt32(397);
				accent_material_dark = NumericResources.GetInt32(398);
				accent_material_light = NumericResources.GetInt32(399);
				background_floating_material_dark = NumericResources.GetInt32(400);
				background_floating_material_light = NumericResources.GetInt32(401);
				background_material_dark = NumericResources.GetInt32(402);
				background_material_light = NumericResources.GetInt32(403);
				bright_foreground_disabled_material_dark = NumericResources.GetInt32(404);
				bright_foreground_disabled_material_light = NumericResources.GetInt32(405);
				bright_foreground_inverse_material_dark = NumericResources.GetInt32(406);
				bright_foreground_inverse_material_light = NumericResources.GetInt32(407);
				bright_foreground_material_dark = NumericResources.GetInt32(408);
				bright_foreground_material_light = NumericResources.GetInt32(409);
				button_material_dark = NumericResources.GetInt32(410);
				button_material_light = NumericResources.GetInt32(411);
				cardview_dark_background = NumericResources.GetInt32(412);
				cardview_light_background = NumericResources.GetInt32(413);
				cardview_shadow_end_color = NumericResources.GetInt32(414);
				cardview_shadow_start_color = NumericResources.GetInt32(415);
				common_action_bar_splitter = NumericResources.GetInt32(416);
				common_google_signin_btn_text_dark = NumericResources.GetInt32(417);
				common_google_signin_btn_text_dark_default = NumericResources.GetInt32(418);
				common_google_signin_btn_text_dark_disabled = NumericResources.GetInt32(419);
				common_google_signin_btn_text_dark_focused = NumericResources.GetInt32(420);
				common_google_signin_btn_text_dark_pressed = NumericResources.GetInt32(421);
				common_google_signin_btn_text_light = NumericResources.GetInt32(422);
				common_google_signin_btn_text_light_default = NumericResources.GetInt32(423);
				common_google_signin_btn_text_light_disabled = NumericResources.GetInt32(424);
				common_google_signin_btn_text_light_focused = NumericResources.GetInt32(425);
				common_google_signin_btn_text_light_pressed = NumericResources.GetInt32(426);
				common_plus_signin_btn_text_dark = NumericResources.GetInt32(427);
				common_plus_signin_btn_text_dark_default = NumericResources.GetInt32(428);
				common_plus_signin_btn_text_dark_disabled = NumericResources.GetInt32(429);
				common_plus_signin_btn_text_dark_focused = NumericResources.GetInt32(430);
				common_plus_signin_btn_text_dark_pressed = NumericResources.GetInt32(431);
				common_plus_signin_btn_text_light = NumericResources.GetInt32(432);
				common_plus_signin_btn_text_light_default = NumericResources.GetInt32(433);
				common_plus_signin_btn_text_light_disabled = NumericResources.GetInt32(434);
				common_plus_signin_btn_text_light_focused = NumericResources.GetInt32(435);
				common_plus_signin_btn_text_light_pressed = NumericResources.GetInt32(436);
				design_fab_shadow_end_color = NumericResources.GetInt32(437);
				design_fab_shadow_mid_color = NumericResources.GetInt32(438);
				design_fab_shadow_start_color = NumericResources.GetInt32(439);
				design_fab_stroke_end_inner_color = NumericResources.GetInt32(440);
				design_fab_stroke_end_outer_color = NumericResources.GetInt32(441);
				design_fab_stroke_top_inner_color = NumericResources.GetInt32(442);
				design_fab_stroke_top_outer_color = NumericResources.GetInt32(443);
				design_snackbar_background_color = NumericResources.GetInt32(444);
				design_textinput_error_color_dark = NumericResources.GetInt32(445);
				design_textinput_error_color_light = NumericResources.GetInt32(446);
				dim_foreground_disabled_material_dark = NumericResources.GetInt32(447);
				dim_foreground_disabled_material_light = NumericResources.GetInt32(448);
				dim_foreground_material_dark = NumericResources.GetInt32(449);
				dim_foreground_material_light = NumericResources.GetInt32(450);
				foreground_material_dark = NumericResources.GetInt32(451);
				foreground_material_light = NumericResources.GetInt32(452);
				highlighted_text_material_dark = NumericResources.GetInt32(453);
				highlighted_text_material_light = NumericResources.GetInt32(454);
				hint_foreground_material_dark = NumericResources.GetInt32(455);
				hint_foreground_material_light = NumericResources.GetInt32(456);
				material_blue_grey_800 = NumericResources.GetInt32(457);
				material_blue_grey_900 = NumericResources.GetInt32(458);
				material_blue_grey_950 = NumericResources.GetInt32(459);
				material_deep_teal_200 = NumericResources.GetInt32(460);
				material_deep_teal_500 = NumericResources.GetInt32(461);
				material_grey_100 = NumericResources.GetInt32(462);
				material_grey_300 = NumericResources.GetInt32(463);
				material_grey_50 = NumericResources.GetInt32(464);
				material_grey_600 = NumericResources.GetInt32(465);
				material_grey_800 = NumericResources.GetInt32(466);
				material_grey_850 = NumericResources.GetInt32(467);
				material_grey_900 = NumericResources.GetInt32(468);
				primary_dark_material_dark = NumericResources.GetInt32(469);
				primary_dark_material_light = NumericResources.GetInt32(470);
				primary_material_dark = NumericResources.GetInt32(471);
				primary_material_light = NumericResources.GetInt32(472);
				primary_text_default_material_dark = NumericResources.GetInt32(473);
				primary_text_default_material_light = NumericResources.GetInt32(474);
				primary_text_disabled_material_dark = NumericResources.GetInt32(475);
				primary_text_disabled_material_light = NumericResources.GetInt32(476);
				progress_default_circle_color = NumericResources.GetInt32(477);
				progress_default_progress_color = NumericResources.GetInt32(478);
				refractored_background_dark = NumericResources.GetInt32(479);
				refractored_background_holo_dark = NumericResources.GetInt32(480);
				refractored_background_holo_light = NumericResources.GetInt32(481);
				refractored_background_light = NumericResources.GetInt32(482);
				refractored_bright_foreground_dark = NumericResources.GetInt32(483);
				refractored_bright_foreground_dark_disabled = NumericResources.GetInt32(484);
				refractored_bright_foreground_disabled_holo_dark = NumericResources.GetInt32(485);
				refractored_bright_foreground_disabled_holo_light = NumericResources.GetInt32(486);
				refractored_bright_foreground_holo_dark = NumericResources.GetInt32(487);
				refractored_bright_foreground_holo_light = NumericResources.GetInt32(488);
				refractored_bright_foreground_light = NumericResources.GetInt32(489);
				refractored_dim_foreground_disabled_holo_dark = NumericResources.GetInt32(490);
				refractored_dim_foreground_disabled_holo_light = NumericResources.GetInt32(491);
				refractored_dim_foreground_holo_dark = NumericResources.GetInt32(492);
				refractored_dim_foreground_holo_light = NumericResources.GetInt32(493);
				refractored_highlighted_text_holo_dark = NumericResources.GetInt32(494);
				refractored_highlighted_text_holo_light = NumericResources.GetInt32(495);
				refractored_hint_foreground_holo_dark = NumericResources.GetInt32(496);
				refractored_hint_foreground_holo_light = NumericResources.GetInt32(497);
				refractored_holo_blue_bright = NumericResources.GetInt32(498);
				refractored_holo_blue_dark = NumericResources.GetInt32(499);
				refractored_holo_blue_light = NumericResources.GetInt32(500);
				refractored_holo_green_dark = NumericResources.GetInt32(501);
				refractored_holo_green_light = NumericResources.GetInt32(502);
				refractored_holo_orange_dark = NumericResources.GetInt32(503);
				refractored_holo_orange_light = NumericResources.GetInt32(504);
				refractored_holo_purple = NumericResources.GetInt32(505);
				refractored_holo_red_dark = NumericResources.GetInt32(506);
				refractored_holo_red_light = NumericResources.GetInt32(507);
				ripple_material_dark = NumericResources.GetInt32(508);
				ripple_material_light = NumericResources.GetInt32(509);
				secondary_text_default_material_dark = NumericResources.GetInt32(510);
				secondary_text_default_material_light = NumericResources.GetInt32(511);
				secondary_text_disabled_material_dark = NumericResources.GetInt32(512);
				secondary_text_disabled_material_light = NumericResources.GetInt32(513);
				switch_thumb_disabled_material_dark = NumericResources.GetInt32(514);
				switch_thumb_disabled_material_light = NumericResources.GetInt32(515);
				switch_thumb_material_dark = NumericResources.GetInt32(516);
				switch_thumb_material_light = NumericResources.GetInt32(517);
				switch_thumb_normal_material_dark = NumericResources.GetInt32(518);
				switch_thumb_normal_material_light = NumericResources.GetInt32(519);
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Dimension {
			
			public static int abc_action_bar_content_inset_material = 0;
			
			public static int abc_action_bar_default_height_material = 0;
			
			public static int abc_action_bar_default_padding_end_material = 0;
			
			public static int abc_action_bar_default_padding_start_material = 0;

			public static int abc_action_bar_icon_vertical_padding_material = 0;

			public static int abc_action_bar_overflow_padding_end_material = 0;

			public static int abc_action_bar_overflow_padding_start_material = 0;

			public static int abc_action_bar_progress_bar_size = 0;
			
			public static int abc_action_bar_stacked_max_height = 0;

			public static int abc_action_bar_stacked_tab_max_width = 0;

			public static int abc_action_bar_subtitle_bottom_margin_material = 0;

			public static int abc_action_bar_subtitle_top_margin_material = 0;

			public static int abc_action_button_min_height_material = 0;

			public static int abc_action_button_min_width_material = 0;

			public static int abc_action_button_min_width_overflow_material = 0;

			public static int abc_alert_dialog_button_bar_height = 0;
			
			public static int abc_button_inset_horizontal_material = 0;
			
			public static int abc_button_inset_vertical_material = 0;
			
			public static int abc_button_padding_horizontal_material = 0;
			
			public static int abc_button_padding_vertical_material = 0;

			public static int abc_config_prefDialogWidth = 0;
			
			public static int abc_control_corner_material = 0;
			
			public static int abc_control_inset_material = 0;
			
			public static int abc_control_padding_material = 0;
			
			public static int abc_dialog_fixed_height_major = 0;
			
			public static int abc_dialog_fixed_height_minor = 0;
			
			public static int abc_dialog_fixed_width_major = 0;
			
			public static int abc_dialog_fixed_width_minor = 0;
			
			public static int abc_dialog_list_padding_vertical_material = 0;
			
			public static int abc_dialog_min_width_major = 0;
			
			public static int abc_dialog_min_width_minor = 0;

			public static int abc_dialog_padding_material = 0;
			
			public static int abc_dialog_padding_top_material = 0;

			public static int abc_disabled_alpha_material_dark = 0;
			
			public static int abc_disabled_alpha_material_light = 0;

			public static int abc_dropdownitem_icon_width = 0;

			public static int abc_dropdownitem_text_padding_left = 0;

			public static int abc_dropdownitem_text_padding_right = 0;

			public static int abc_edit_text_inset_bottom_material = 0;

			public static int abc_edit_text_inset_horizontal_material = 0;

			public static int abc_edit_text_inset_top_material = 0;

			public static int abc_floating_window_z = 0;
			
			public static int abc_list_item_padding_horizontal_material = 0;

			public static int abc_panel_menu_list_width = 0;

			public static int abc_search_view_preferred_width = 0;

			public static int abc_search_view_text_min_width = 0;

			public static int abc_seekbar_track_background_height_material = 0;

			public static int abc_seekbar_track_progress_height_material = 0;
			
			public static int abc_select_dialog_padding_start_material = 0;
			
			public static int abc_switch_padding = 0;
			
			public static int abc_text_size_body_1_material = 0;
			
			public static int abc_text_size_body_2_material = 0;
			
			public static int abc_text_size_button_material = 0;

			public static int abc_text_size_caption_material = 0;

			public static int abc_text_size_display_1_material = 0;

			public static int abc_text_size_display_2_material = 0;

			public static int abc_text_size_display_3_material = 0;

			public static int abc_text_size_display_4_material = 0;

			public static int abc_text_size_headline_material = 0;

			public static int abc_text_size_large_material = 0;

			public static int abc_text_size_medium_material = 0;

			public static int abc_text_size_menu_material = 0;

			public static int abc_text_size_small_material = 0;

			public static int abc_text_size_subhead_material = 0;

			public static int abc_text_size_subtitle_material_toolbar = 0;

			public static int abc_text_size_title_material = 0;
			
			public static int abc_text_size_title_material_toolbar = 0;

			public static int cardview_compat_inset_shadow = 0;

			public static int cardview_default_elevation = 0;

			public static int cardview_default_radius = 0;

			public static int design_appbar_elevation = 0;

			public static int design_bottom_sheet_modal_elevation = 0;

			public static int design_bottom_sheet_modal_peek_height = 0;

			public static int design_fab_border_width = 0;

			public static int design_fab_elevation = 0;

			public static int design_fab_image_size = 0;

			public static int design_fab_size_mini = 0;

			public static int design_fab_size_normal = 0;

			public static int design_fab_translation_z_pressed = 0;

			public static int design_navigation_elevation = 0;

			public static int design_navigation_icon_padding = 0;

			public static int design_navigation_icon_size = 0;

			public static int design_navigation_max_width = 0;

			public static int design_navigation_padding_bottom = 0;

			public static int design_navigation_separator_vertical_padding = 0;

			public static int design_snackbar_action_inline_max_width = 0;

			public static int design_snackbar_background_corner_radius = 0;

			public static int design_snackbar_elevation = 0;

			public static int design_snackbar_extra_spacing_horizontal = 0;

			public static int design_snackbar_max_width = 0;

			public static int design_snackbar_min_width = 0;

			public static int design_snackbar_padding_horizontal = 0;

			public static int design_snackbar_padding_vertical = 0;

			public static int design_snackbar_padding_vertical_2lines = 0;

			public static int design_snackbar_text_size = 0;

			public static int design_tab_max_width = 0;

			public static int design_tab_scrollable_min_width = 0;

			public static int design_tab_text_size = 0;

			public static int design_tab_text_size_2line = 0;

			public static int disabled_alpha_material_dark = 0;

			public static int disabled_alpha_material_light = 0;

			public static int highlight_alpha_material_colored = 0;

			public static int highlight_alpha_material_dark = 0;

			public static int highlight_alpha_material_light = 0;

			public static int item_touch_helper_max_drag_scroll_per_frame = 0;

			public static int item_touch_helper_swipe_escape_max_velocity = 0;
			
			public static int item_touch_helper_swipe_escape_velocity = 0;

			public static int mr_controller_volume_group_list_item_height = 0;

			public static int mr_controller_volume_group_list_item_icon_size = 0;

			public static int mr_controller_volume_group_list_max_height = 0;

			public static int mr_controller_volume_group_list_padding_top = 0;

			public static int mr_dialog_fixed_width_major = 0;

			public static int mr_dialog_fixed_width_minor = 0;

			public static int notification_large_icon_height = 0;

			public static int notification_large_icon_width = 0;

			public static int notification_subtext_size = 0;

			public static int progress_inner_size = 0;
			
			static Dimension() {
				abc_action_bar_content_inset_material = NumericResources.GetInt32(520);
				abc_action_bar_default_height_material = NumericResources.GetInt32(521);
				abc_action_bar_default_padding_end_material = NumericResources.GetInt32(522);
				abc_action_bar_default_padding_start_material = NumericResources.GetInt32(523);
				abc_action_bar_icon_vertical_padding_material = NumericResources.GetInt32(524);
				abc_action_bar_overflow_padding_end_material = NumericResources.GetInt32(525);
				abc_action_bar_overflow_padding_start_material = NumericResources.GetInt32(526);
				abc_action_bar_progress_bar_size = NumericResources.GetInt32(527);
				abc_action_bar_stacked_max_height = NumericResources.GetInt32(528);
				abc_action_bar_stacked_tab_max_width = NumericResources.GetInt32(529);
				abc_action_bar_subtitle_bottom_margin_material = NumericResources.GetInt32(530);
				abc_action_bar_subtitle_top_margin_material = NumericResources.GetInt32(531);
				abc_action_button_min_height_material = NumericResources.GetInt32(532);
				abc_action_button_min_width_material = NumericResources.GetInt32(533);
				abc_action_button_min_width_overflow_material = NumericResources.GetInt32(534);
				abc_alert_dialog_button_bar_height = NumericResources.GetInt32(535);
				abc_button_inset_horizontal_material = NumericResources.GetInt32(536);
				abc_button_inset_vertical_material = NumericResources.GetInt32(537);
				abc_button_padding_horizontal_material = NumericResources.GetInt32(538);
				abc_button_padding_vertical_material = NumericResources.GetInt32(539);
				abc_config_prefDialogWidth = NumericResources.GetInt32(540);
				abc_control_corner_material = NumericResources.GetInt32(541);
				abc_control_inset_material = NumericResources.GetInt32(542);
				abc_control_padding_material = NumericResources.GetInt32(543);
				abc_dialog_fixed_height_major = NumericResources.GetInt32(544);
				abc_dialog_fixed_height_minor = NumericResources.GetInt32(545);
				abc_dialog_fixed_width_major = NumericResources.GetInt32(546);
				abc_dialog_fixed_width_minor = NumericResources.GetInt32(547);
				abc_dialog_list_padding_vertical_material = NumericResources.GetInt32(548);
				abc_dialog_min_width_major = NumericResources.GetInt32(549);
				abc_dialog_min_width_minor = NumericResources.GetInt32(550);
				abc_dialog_padding_material = NumericResources.GetInt32(551);
				abc_dialog_padding_top_material = NumericResources.GetInt32(552);
				abc_disabled_alpha_material_dark = NumericResources.GetInt32(553);
				abc_disabled_alpha_material_light = NumericResources.GetInt32(554);
				abc_dropdownitem_icon_width = NumericResources.GetInt32(555);
				abc_dropdownitem_text_padding_left = NumericResources.GetInt32(556);
				abc_dropdownitem_text_padding_right = NumericResources.GetInt32(557);
				abc_edit_text_inset_bottom_material = NumericResources.GetInt32(558);
				abc_edit_text_inset_horizontal_material = NumericResources.GetInt32(559);
				abc_edit_text_inset_top_material = NumericResources.GetInt32(560);
				abc_floating_window_z = NumericResources.GetInt32(561);
				abc_list_item_padding_horizontal_material = NumericResources.GetInt32(562);
				abc_panel_menu_list_width = NumericResources.GetInt32(563);
				abc_search_view_preferred_width = NumericResources.GetInt32(564);
				abc_search_view_text_min_width = NumericResources.GetInt32(565);
				abc_seekbar_track_background_height_material = NumericResources.GetInt32(566);
				abc_seekbar_track_progress_height_material = NumericResources.GetInt32(567);
				abc_select_dialog_padding_start_material = NumericResources.GetInt32(568);
				abc_switch_padding = NumericResources.GetInt32(569);
				abc_text_size_body_1_material = NumericResources.GetInt32(570);
				abc_text_size_body_2_material = NumericResources.GetInt32(571);
				abc_text_size_button_material = NumericResources.GetInt32(572);
				abc_text_size_caption_material = NumericResources.GetInt32(573);
				abc_text_size_display_1_material = NumericResources.GetInt32(574);
				abc_text_size_display_2_material = NumericResources.GetInt32(575);
				abc_text_size_display_3_material = NumericResources.GetInt32(576);
				abc_text_size_display_4_material = NumericResources.GetInt32(577);
				abc_text_size_headline_material = NumericResources.GetInt32(578);
				abc_text_size_large_material = NumericResources.GetInt32(579);
				abc_text_size_medium_material = NumericResources.GetInt32(580);
				abc_text_size_menu_material = NumericResources.GetInt32(581);
				abc_text_size_small_material = NumericResources.GetInt32(582);
				abc_text_size_subhead_material = NumericResources.GetInt32(583);
				abc_text_size_subtitle_material_toolbar = NumericResources.GetInt32(584);
				abc_text_size_title_material = NumericResources.GetInt32(585);
				abc_text_size_title_material_toolbar = NumericResources.GetInt32(586);
				cardview_compat_inset_shadow = NumericResources.GetInt32(587);
				cardview_default_elevation = NumericResources.GetInt32(588);
				cardview_default_radius = NumericResources.GetInt32(589);
				design_appbar_elevation = NumericResources.GetInt32(590);
				design_bottom_sheet_modal_elevation = NumericResources.GetInt32(591);
				design_bottom_sheet_modal_peek_height = NumericResources.GetInt32(592);
				design_fab_border_width = NumericResources.GetInt32(593);
				design_fab_elevation = NumericResources.GetInt32(594);
				design_fab_image_size = NumericResources.GetInt32(595);
				design_fab_size_mini = NumericResources.GetInt32(596);
				design_fab_size_normal = NumericResources.GetInt32(597);
				design_fab_translation_z_pressed = NumericResources.GetInt32(598);
				design_navigation_elevation = NumericResources.GetInt32(599);
				design_navigation_icon_padding = NumericResources.GetInt32(600);
				design_navigation_icon_size = NumericResources.GetInt32(601);
				design_navigation_max_width = NumericResources.GetInt32(602);
				design_navigation_padding_bottom = NumericResources.GetInt32(603);
				design_navigation_separator_vertical_padding = NumericResources.GetInt32(604);
				design_snackbar_action_inline_max_width = NumericResources.GetInt32(605);
				design_snackbar_background_corner_radius = NumericResources.GetInt32(606);
				design_snackbar_elevation = NumericResources.GetInt32(607);
				design_snackbar_extra_spacing_horizontal = NumericResources.GetInt32(608);
				design_snackbar_max_width = NumericResources.GetInt32(609);
				design_snackbar_min_width = NumericResources.GetInt32(610);
				design_snackbar_padding_horizontal = NumericResources.GetInt32(611);
				design_snackbar_padding_vertical = NumericResources.GetInt32(612);
				design_snackbar_padding_vertical_2lines = NumericResources.GetInt32(613);
				design_snackbar_text_size = NumericResources.GetInt32(614);
				design_tab_max_width = NumericResources.GetInt32(615);
				design_tab_scrollable_min_width = NumericResources.GetInt32(616);
				design_tab_text_size = NumericResources.GetInt32(617);
				design_tab_text_size_2line = NumericResources.GetInt32(618);
				disabled_alpha_material_dark = NumericResources.GetInt32(619);
				disabled_alpha_material_light = NumericResources.GetInt32(620);
				highlight_alpha_material_colored = NumericResources.GetInt32(621);
				highlight_alpha_material_dark = NumericResources.GetInt32(622);
				highlight_alpha_material_light = NumericResources.GetInt32(623);
				item_touch_helper_max_drag_scroll_per_frame = NumericResources.GetInt32(624);
				item_touch_helper_swipe_escape_max_velocity = NumericResources.GetInt32(625);
				item_touch_helper_swipe_escape_velocity = NumericResources.GetInt32(626);
				mr_controller_volume_group_list_item_height = NumericResources.GetInt32(627);
				mr_controller_volume_group_list_item_icon_size = NumericResources.GetInt32(628);
				mr_controller_volume_group_list_max_height = NumericResources.GetInt32(629);
				mr_controller_volume_group_list_padding_top = NumericResources.GetInt32(630);
				mr_dialog_fixed_width_major = NumericResources.GetInt32(631);
				mr_dialog_fixed_width_minor = NumericResources.GetInt32(632);
				notification_large_icon_height = NumericResources.GetInt32(633);
				notification_large_icon_width = NumericResources.GetInt32(634);
				notification_subtext_size = NumericResources.GetInt32(635);
				progress_inner_size = NumericResources.GetInt32(636);
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
	}
}
#pragma warning restore 1591
