#pragma warning disable 1591

namespace Velrivel.Core.Droid {
	
	
	public partial class Resource {
		public class Drawable {
			public static int abc_ab_share_pack_mtrl_alpha;

			public static int abc_action_bar_item_background_material;

			public static int abc_btn_borderless_material;

			public static int abc_btn_check_material;

			public static int abc_btn_check_to_on_mtrl_000;

			public static int abc_btn_check_to_on_mtrl_015;

			public static int abc_btn_colored_material;

			public static int abc_btn_default_mtrl_shape;

			public static int abc_btn_radio_material;

			public static int abc_btn_radio_to_on_mtrl_000;

			public static int abc_btn_radio_to_on_mtrl_015;

			public static int abc_btn_rating_star_off_mtrl_alpha;

			public static int abc_btn_rating_star_on_mtrl_alpha;

			public static int abc_btn_switch_to_on_mtrl_00001;

			public static int abc_btn_switch_to_on_mtrl_00012;

			public static int abc_cab_background_internal_bg;

			public static int abc_cab_background_top_material;

			public static int abc_cab_background_top_mtrl_alpha;

			public static int abc_control_background_material;

			public static int abc_dialog_material_background_dark;

			public static int abc_dialog_material_background_light;

			public static int abc_edit_text_material;

			public static int abc_ic_ab_back_mtrl_am_alpha;

			public static int abc_ic_clear_mtrl_alpha;

			public static int abc_ic_commit_search_api_mtrl_alpha;

			public static int abc_ic_go_search_api_mtrl_alpha;

			public static int abc_ic_menu_copy_mtrl_am_alpha;

			public static int abc_ic_menu_cut_mtrl_alpha;

			public static int abc_ic_menu_moreoverflow_mtrl_alpha;

			public static int abc_ic_menu_paste_mtrl_am_alpha;

			public static int abc_ic_menu_selectall_mtrl_alpha;

			public static int abc_ic_menu_share_mtrl_alpha;

			public static int abc_ic_search_api_mtrl_alpha;

			public static int abc_ic_star_black_16dp;

			public static int abc_ic_star_black_36dp;

			public static int abc_ic_star_half_black_16dp;

			public static int abc_ic_star_half_black_36dp;

			public static int abc_ic_voice_search_api_mtrl_alpha;

			public static int abc_item_background_holo_dark;

			public static int abc_item_background_holo_light;

			public static int abc_list_divider_mtrl_alpha;

			public static int abc_list_focused_holo;

			public static int abc_list_longpressed_holo;

			public static int abc_list_pressed_holo_dark;

			public static int abc_list_pressed_holo_light;

			public static int abc_list_selector_background_transition_holo_dark;

			public static int abc_list_selector_background_transition_holo_light;

			public static int abc_list_selector_disabled_holo_light;

			public static int abc_list_selector_disabled_holo_dark;

			public static int abc_list_selector_holo_dark;

			public static int abc_list_selector_holo_light;

			public static int abc_menu_hardkey_panel_mtrl_mult;

			public static int abc_popup_background_mtrl_mult;

			public static int abc_ratingbar_full_material;

			public static int abc_ratingbar_indicator_material;

			public static int abc_ratingbar_small_material;

			public static int abc_scrubber_control_off_mtrl_alpha;

			public static int abc_scrubber_control_to_pressed_mtrl_000;

			public static int abc_scrubber_control_to_pressed_mtrl_005;

			public static int abc_scrubber_primary_mtrl_alpha;

			public static int abc_scrubber_track_mtrl_alpha;

			public static int abc_seekbar_thumb_material;

			public static int abc_seekbar_track_material;

			public static int abc_spinner_mtrl_am_alpha;

			public static int abc_spinner_textfield_background_material;

			public static int abc_switch_thumb_material;

			public static int abc_switch_track_mtrl_alpha;

			public static int abc_tab_indicator_material;

			public static int abc_tab_indicator_mtrl_alpha;

			public static int abc_text_cursor_material;

			public static int abc_textfield_activated_mtrl_alpha;

			public static int abc_textfield_default_mtrl_alpha;

			public static int abc_textfield_search_activated_mtrl_alpha;

			public static int abc_textfield_search_default_mtrl_alpha;

			public static int abc_textfield_search_material;

			public static int appmanager_logo;

			public static int common_full_open_on_phone;

			public static int common_google_signin_btn_icon_dark;

			public static int common_google_signin_btn_icon_dark_disabled;

			public static int common_google_signin_btn_icon_dark_focused;

			public static int common_google_signin_btn_icon_dark_normal;

			public static int common_google_signin_btn_icon_dark_pressed;

			public static int common_google_signin_btn_icon_light;

			public static int common_google_signin_btn_icon_light_disabled;

			public static int common_google_signin_btn_icon_light_focused;

			public static int common_google_signin_btn_icon_light_normal;

			public static int common_google_signin_btn_icon_light_pressed;

			public static int common_google_signin_btn_text_dark;

			public static int common_google_signin_btn_text_dark_disabled;

			public static int common_google_signin_btn_text_dark_focused;

			public static int common_google_signin_btn_text_dark_normal;

			public static int common_google_signin_btn_text_dark_pressed;

			public static int common_google_signin_btn_text_light;

			public static int common_google_signin_btn_text_light_disabled;

			public static int common_google_signin_btn_text_light_focused;

			public static int common_google_signin_btn_text_light_normal;

			public static int common_google_signin_btn_text_light_pressed;

			public static int common_ic_googleplayservices;

			public static int common_plus_signin_btn_icon_dark;

			public static int common_plus_signin_btn_icon_dark_disabled;

			public static int common_plus_signin_btn_icon_dark_focused;

			public static int common_plus_signin_btn_icon_dark_normal;

			public static int common_plus_signin_btn_icon_dark_pressed;

			public static int common_plus_signin_btn_icon_light;

			public static int common_plus_signin_btn_icon_light_disabled;

			public static int common_plus_signin_btn_icon_light_focused;

			public static int common_plus_signin_btn_icon_light_normal;

			public static int common_plus_signin_btn_icon_light_pressed;

			public static int common_plus_signin_btn_text_dark;

			public static int common_plus_signin_btn_text_dark_disabled;

			public static int common_plus_signin_btn_text_dark_focused;

			public static int common_plus_signin_btn_text_dark_normal;

			public static int common_plus_signin_btn_text_dark_pressed;

			public static int common_plus_signin_btn_text_light;

			public static int common_plus_signin_btn_text_light_disabled;

			public static int common_plus_signin_btn_text_light_focused;

			public static int common_plus_signin_btn_text_light_normal;

			public static int common_plus_signin_btn_text_light_pressed;

			public static int design_fab_background;

			public static int design_snackbar_background;

			public static int ic_audiotrack;

			public static int ic_audiotrack_light;

			public static int ic_bluetooth_grey;

			public static int ic_bluetooth_white;

			public static int ic_cast_dark;

			public static int ic_cast_disabled_light;

			public static int ic_cast_grey;

			public static int ic_cast_light;

			public static int ic_cast_off_light;

			public static int ic_cast_on_0_light;

			public static int ic_cast_on_1_light;

			public static int ic_cast_on_2_light;

			public static int ic_cast_on_light;

			public static int ic_cast_white;

			public static int ic_close_dark;

			public static int ic_close_light;

			public static int ic_collapse;

			public static int ic_collapse_00000;

			public static int ic_collapse_00001;

			public static int ic_collapse_00002;

			public static int ic_collapse_00003;

			public static int ic_collapse_00004;

			public static int ic_collapse_00005;

			public static int ic_collapse_00006;

			public static int ic_collapse_00007;

			public static int ic_collapse_00008;

			public static int ic_collapse_00009;

			public static int ic_collapse_00010;

			public static int ic_collapse_00011;

			public static int ic_collapse_00012;

			public static int ic_collapse_00013;

			public static int ic_collapse_00014;

			public static int ic_collapse_00015;

			public static int ic_expand;

			public static int ic_expand_00000;

			public static int ic_expand_00001;

			public static int ic_expand_00002;

			public static int ic_expand_00003;

			public static int ic_expand_00004;

			public static int ic_expand_00005;

			public static int ic_expand_00006;

			public static int ic_expand_00007;

			public static int ic_expand_00008;

			public static int ic_expand_00009;

			public static int ic_expand_00010;

			public static int ic_expand_00011;

			public static int ic_expand_00012;

			public static int ic_expand_00013;

			public static int ic_expand_00014;

			public static int ic_expand_00015;

			public static int ic_media_pause;

			public static int ic_media_play;

			public static int ic_media_route_disabled_mono_dark;

			public static int ic_media_route_off_mono_dark;

			public static int ic_media_route_on_0_mono_dark;

			public static int ic_media_route_on_1_mono_dark;

			public static int ic_media_route_on_2_mono_dark;

			public static int ic_media_route_on_mono_dark;

			public static int ic_pause_dark;

			public static int ic_pause_light;

			public static int ic_play_dark;

			public static int ic_play_light;

			public static int ic_speaker_dark;

			public static int ic_speaker_group_dark;

			public static int ic_speaker_group_light;

			public static int ic_speaker_light;

			public static int ic_tv_dark;

			public static int ic_tv_light;

			public static int mr_dialog_material_background_dark;

			public static int mr_dialog_material_background_light;

			public static int mr_ic_audiotrack_light;

			public static int mr_ic_cast_dark;

			public static int mr_ic_cast_light;

			public static int mr_ic_close_dark;

			public static int mr_ic_close_light;

			public static int mr_ic_media_route_connecting_mono_dark;

			public static int mr_ic_media_route_connecting_mono_light;

			public static int mr_ic_media_route_mono_dark;

			public static int mr_ic_media_route_mono_light;

			public static int mr_ic_pause_dark;

			public static int mr_ic_pause_light;

			public static int mr_ic_play_dark;

			public static int mr_ic_play_light;

			public static int notification_template_icon_bg;

			public static int pin_progress_pinned;

			public static int pin_progress_shadow;

			public static int pin_progress_unpinned;

			public static int scrubber_control_normal_holo;

			public static int scrubber_control_pressed_holo;

			static Drawable() {
				abc_ab_share_pack_mtrl_alpha = NumericResources.GetInt32(637);
				abc_action_bar_item_background_material = NumericResources.GetInt32(638);
				abc_btn_borderless_material = NumericResources.GetInt32(639);
				abc_btn_check_material = NumericResources.GetInt32(640);
				abc_btn_check_to_on_mtrl_000 = NumericResources.GetInt32(641);
				abc_btn_check_to_on_mtrl_015 = NumericResources.GetInt32(642);
				abc_btn_colored_material = NumericResources.GetInt32(643);
				abc_btn_default_mtrl_shape = NumericResources.GetInt32(644);
				abc_btn_radio_material = NumericResources.GetInt32(645);
				abc_btn_radio_to_on_mtrl_000 = NumericResources.GetInt32(646);
				abc_btn_radio_to_on_mtrl_015 = NumericResources.GetInt32(647);
				abc_btn_rating_star_off_mtrl_alpha = NumericResources.GetInt32(648);
				abc_btn_rating_star_on_mtrl_alpha = NumericResources.GetInt32(649);
				abc_btn_switch_to_on_mtrl_00001 = NumericResources.GetInt32(650);
				abc_btn_switch_to_on_mtrl_00012 = NumericResources.GetInt32(651);
				abc_cab_background_internal_bg = NumericResources.GetInt32(652);
				abc_cab_background_top_material = NumericResources.GetInt32(653);
				abc_cab_background_top_mtrl_alpha = NumericResources.GetInt32(654);
				abc_control_background_material = NumericResources.GetInt32(655);
				abc_dialog_material_background_dark = NumericResources.GetInt32(656);
				abc_dialog_material_background_light = NumericResources.GetInt32(657);
				abc_edit_text_material = NumericResources.GetInt32(658);
				abc_ic_ab_back_mtrl_am_alpha = NumericResources.GetInt32(659);
				abc_ic_clear_mtrl_alpha = NumericResources.GetInt32(660);
				abc_ic_commit_search_api_mtrl_alpha = NumericResources.GetInt32(661);
				abc_ic_go_search_api_mtrl_alpha = NumericResources.GetInt32(662);
				abc_ic_menu_copy_mtrl_am_alpha = NumericResources.GetInt32(663);
				abc_ic_menu_cut_mtrl_alpha = NumericResources.GetInt32(664);
				abc_ic_menu_moreoverflow_mtrl_alpha = NumericResources.GetInt32(665);
				abc_ic_menu_paste_mtrl_am_alpha = NumericResources.GetInt32(666);
				abc_ic_menu_selectall_mtrl_alpha = NumericResources.GetInt32(667);
				abc_ic_menu_share_mtrl_alpha = NumericResources.GetInt32(668);
				abc_ic_search_api_mtrl_alpha = NumericResources.GetInt32(669);
				abc_ic_star_black_16dp = NumericResources.GetInt32(670);
				abc_ic_star_black_36dp = NumericResources.GetInt32(671);
				abc_ic_star_half_black_16dp = NumericResources.GetInt32(672);
				abc_ic_star_half_black_36dp = NumericResources.GetInt32(673);
				abc_ic_voice_search_api_mtrl_alpha = NumericResources.GetInt32(674);
				abc_item_background_holo_dark = NumericResources.GetInt32(675);
				abc_item_background_holo_light = NumericResources.GetInt32(676);
				abc_list_divider_mtrl_alpha = NumericResources.GetInt32(677);
				abc_list_focused_holo = NumericResources.GetInt32(678);
				abc_list_longpressed_holo = NumericResources.GetInt32(679);
				abc_list_pressed_holo_dark = NumericResources.GetInt32(680);
				abc_list_pressed_holo_light = NumericResources.GetInt32(681);
				abc_list_selector_background_transition_holo_dark = NumericResources.GetInt32(682);
				abc_list_selector_background_transition_holo_light = NumericResources.GetInt32(683);
				abc_list_selector_disabled_holo_dark = NumericResources.GetInt32(684);
				abc_list_selector_disabled_holo_light = NumericResources.GetInt32(685);
				abc_list_selector_holo_dark = NumericResources.GetInt32(686);
				abc_list_selector_holo_light = NumericResources.GetInt32(687);
				abc_menu_hardkey_panel_mtrl_mult = NumericResources.GetInt32(688);
				abc_popup_background_mtrl_mult = NumericResources.GetInt32(689);
				abc_ratingbar_full_material = NumericResources.GetInt32(690);
				abc_ratingbar_indicator_material = NumericResources.GetInt32(691);
				abc_ratingbar_small_material = NumericResources.GetInt32(692);
				abc_scrubber_control_off_mtrl_alpha = NumericResources.GetInt32(693);
				abc_scrubber_control_to_pressed_mtrl_000 = NumericResources.GetInt32(694);
				abc_scrubber_control_to_pressed_mtrl_005 = NumericResources.GetInt32(695);
				abc_scrubber_primary_mtrl_alpha = NumericResources.GetInt32(696);
				abc_scrubber_track_mtrl_alpha = NumericResources.GetInt32(697);
				abc_seekbar_thumb_material = NumericResources.GetInt32(698);
				abc_seekbar_track_material = NumericResources.GetInt32(699);
				abc_spinner_mtrl_am_alpha = NumericResources.GetInt32(700);
				abc_spinner_textfield_background_material = NumericResources.GetInt32(701);
				abc_switch_thumb_material = NumericResources.GetInt32(702);
				abc_switch_track_mtrl_alpha = NumericResources.GetInt32(703);
				abc_tab_indicator_material = NumericResources.GetInt32(704);
				abc_tab_indicator_mtrl_alpha = NumericResources.GetInt32(705);
				abc_text_cursor_material = NumericResources.GetInt32(706);
				abc_textfield_activated_mtrl_alpha = NumericResources.GetInt32(707);
				abc_textfield_default_mtrl_alpha = NumericResources.GetInt32(708);
				abc_textfield_search_activated_mtrl_alpha = NumericResources.GetInt32(709);
				abc_textfield_search_default_mtrl_alpha = NumericResources.GetInt32(710);
				abc_textfield_search_material = NumericResources.GetInt32(711);
				appmanager_logo = NumericResources.GetInt32(712);
				common_full_open_on_phone = NumericResources.GetInt32(713);
				common_google_signin_btn_icon_dark = NumericResources.GetInt32(714);
				common_google_signin_btn_icon_dark_disabled = NumericResources.GetInt32(715);
				common_google_signin_btn_icon_dark_focused = NumericResources.GetInt32(716);
				common_google_signin_btn_icon_dark_normal = NumericResources.GetInt32(717);
				common_google_signin_btn_icon_dark_pressed = NumericResources.GetInt32(718);
				common_google_signin_btn_icon_light = NumericResources.GetInt32(719);
				common_google_signin_btn_icon_light_disabled = NumericResources.GetInt32(720);
				common_google_signin_btn_icon_light_focused = NumericResources.GetInt32(721);
				common_google_signin_btn_icon_light_normal = NumericResources.GetInt32(722);
				common_google_signin_btn_icon_light_pressed = NumericResources.GetInt32(723);
				common_google_signin_btn_text_dark = NumericResources.GetInt32(724);
				common_google_signin_btn_text_dark_disabled = NumericResources.GetInt32(725);
				common_google_signin_btn_text_dark_focused = NumericResources.GetInt32(726);
				common_google_signin_btn_text_dark_normal = NumericResources.GetInt32(727);
				common_google_signin_btn_text_dark_pressed = NumericResources.GetInt32(728);
				common_google_signin_btn_text_light = NumericResources.GetInt32(729);
				common_google_signin_btn_text_light_disabled = NumericResources.GetInt32(730);
				common_google_signin_btn_text_light_focused = NumericResources.GetInt32(731);
				common_google_signin_btn_text_light_normal = NumericResources.GetInt32(732);
				common_google_signin_btn_text_light_pressed = NumericResources.GetInt32(733);
				common_ic_googleplayservices = NumericResources.GetInt32(734);
				common_plus_signin_btn_icon_dark = NumericResources.GetInt32(735);
				common_plus_signin_btn_icon_dark_disabled = NumericResources.GetInt32(736);
				common_plus_signin_btn_icon_dark_focused = NumericResources.GetInt32(737);
				common_plus_signin_btn_icon_dark_normal = NumericResources.GetInt32(738);
				common_plus_signin_btn_icon_dark_pressed = NumericResources.GetInt32(739);
				common_plus_signin_btn_icon_light = NumericResources.GetInt32(740);
				common_plus_signin_btn_icon_light_disabled = NumericResources.GetInt32(741);
				common_plus_signin_btn_icon_light_focused = NumericResources.GetInt32(742);
				common_plus_signin_btn_icon_light_normal = NumericResources.GetInt32(743);
				common_plus_signin_btn_icon_light_pressed = NumericResources.GetInt32(744);
				common_plus_signin_btn_text_dark = NumericResources.GetInt32(745);
				common_plus_signin_btn_text_dark_disabled = NumericResources.GetInt32(746);
				common_plus_signin_btn_text_dark_focused = NumericResources.GetInt32(747);
				common_plus_signin_btn_text_dark_normal = NumericResources.GetInt32(748);
				common_plus_signin_btn_text_dark_pressed = NumericResources.GetInt32(749);
				common_plus_signin_btn_text_light = NumericResources.GetInt32(750);
				common_plus_signin_btn_text_light_disabled = NumericResources.GetInt32(751);
				common_plus_signin_btn_text_light_focused = NumericResources.GetInt32(752);
				common_plus_signin_btn_text_light_normal = NumericResources.GetInt32(753);
				common_plus_signin_btn_text_light_pressed = NumericResources.GetInt32(754);
				design_fab_background = NumericResources.GetInt32(755);
				design_snackbar_background = NumericResources.GetInt32(756);
				ic_audiotrack = NumericResources.GetInt32(757);
				ic_audiotrack_light = NumericResources.GetInt32(758);
				ic_bluetooth_grey = NumericResources.GetInt32(759);
				ic_bluetooth_white = NumericResources.GetInt32(760);
				ic_cast_dark = NumericResources.GetInt32(761);
				ic_cast_disabled_light = NumericResources.GetInt32(762);
				ic_cast_grey = NumericResources.GetInt32(763);
				ic_cast_light = NumericResources.GetInt32(764);
				ic_cast_off_light = NumericResources.GetInt32(765);
				ic_cast_on_0_light = NumericResources.GetInt32(766);
				ic_cast_on_1_light = NumericResources.GetInt32(767);
				ic_cast_on_2_light = NumericResources.GetInt32(768);
				ic_cast_on_light = NumericResources.GetInt32(769);
				ic_cast_white = NumericResources.GetInt32(770);
				ic_close_dark = NumericResources.GetInt32(771);
				ic_close_light = NumericResources.GetInt32(772);
				ic_collapse = NumericResources.GetInt32(773);
				ic_collapse_00000 = NumericResources.GetInt32(774);
				ic_collapse_00001 = NumericResources.GetInt32(775);
				ic_collapse_00002 = NumericResources.GetInt32(776);
				ic_collapse_00003 = NumericResources.GetInt32(777);
				ic_collapse_00004 = NumericResources.GetInt32(778);
				ic_collapse_00005 = NumericResources.GetInt32(779);
				ic_collapse_00006 = NumericResources.GetInt32(780);
				ic_collapse_00007 = NumericResources.GetInt32(781);
				ic_collapse_00008 = NumericResources.GetInt32(782);
				ic_collapse_00009 = NumericResources.GetInt32(783);
				ic_collapse_00010 = NumericResources.GetInt32(784);
				ic_collapse_00011 = NumericResources.GetInt32(785);
				ic_collapse_00012 = NumericResources.GetInt32(786);
				ic_collapse_00013 = NumericResources.GetInt32(787);
				ic_collapse_00014 = NumericResources.GetInt32(788);
				ic_collapse_00015 = NumericResources.GetInt32(789);
				ic_expand = NumericResources.GetInt32(790);
				ic_expand_00000 = NumericResources.GetInt32(791);
				ic_expand_00001 = NumericResources.GetInt32(792);
				ic_expand_00002 = NumericResources.GetInt32(793);
				ic_expand_00003 = NumericResources.GetInt32(794);
				ic_expand_00004 = NumericResources.GetInt32(795);
				ic_expand_00005 = NumericResources.GetInt32(796);
				ic_expand_00006 = NumericResources.GetInt32(797);
				ic_expand_00007 = NumericResources.GetInt32(798);
				ic_expand_00008 = NumericResources.GetInt32(799);
				ic_expand_00009 = NumericResources.GetInt32(800);
				ic_expand_00010 = NumericResources.GetInt32(801);
				ic_expand_00011 = NumericResources.GetInt32(802);
				ic_expand_00012 = NumericResources.GetInt32(803);
				ic_expand_00013 = NumericResources.GetInt32(804);
				ic_expand_00014 = NumericResources.GetInt32(805);
				ic_expand_00015 = NumericResources.GetInt32(806);
				ic_media_pause = NumericResources.GetInt32(807);
				ic_media_play = NumericResources.GetInt32(808);
				ic_media_route_disabled_mono_dark = NumericResources.GetInt32(809);
				ic_media_route_off_mono_dark = NumericResources.GetInt32(810);
				ic_media_route_on_0_mono_dark = NumericResources.GetInt32(811);
				ic_media_route_on_1_mono_dark = NumericResources.GetInt32(812);
				ic_media_route_on_2_mono_dark = NumericResources.GetInt32(813);
				ic_media_route_on_mono_dark = NumericResources.GetInt32(814);
				ic_pause_dark = NumericResources.GetInt32(815);
				ic_pause_light = NumericResources.GetInt32(816);
				ic_play_dark = NumericResources.GetInt32(817);
				ic_play_light = NumericResources.GetInt32(818);
				ic_speaker_dark = NumericResources.GetInt32(819);
				ic_speaker_group_dark = NumericResources.GetInt32(820);
				ic_speaker_group_light = NumericResources.GetInt32(821);
				ic_speaker_light = NumericResources.GetInt32(822);
				ic_tv_dark = NumericResources.GetInt32(823);
				ic_tv_light = NumericResources.GetInt32(824);
				mr_dialog_material_background_dark = NumericResources.GetInt32(825);
				mr_dialog_material_background_light = NumericResources.GetInt32(826);
				mr_ic_audiotrack_light = NumericResources.GetInt32(827);
				mr_ic_cast_dark = NumericResources.GetInt32(828);
				mr_ic_cast_light = NumericResources.GetInt32(829);
				mr_ic_close_dark = NumericResources.GetInt32(830);
				mr_ic_close_light = NumericResources.GetInt32(831);
				mr_ic_media_route_connecting_mono_dark = NumericResources.GetInt32(832);
				mr_ic_media_route_connecting_mono_light = NumericResources.GetInt32(833);
				mr_ic_media_route_mono_dark = NumericResources.GetInt32(834);
				mr_ic_media_route_mono_light = NumericResources.GetInt32(835);
				mr_ic_pause_dark = NumericResources.GetInt32(836);
				mr_ic_pause_light = NumericResources.GetInt32(837);
				mr_ic_play_dark = NumericResources.GetInt32(838);
				mr_ic_play_light = NumericResources.GetInt32(839);
				notification_template_icon_bg = NumericResources.GetInt32(840);
				pin_progress_pinned = NumericResources.GetInt32(841);
				pin_progress_shadow = NumericResources.GetInt32(842);
				pin_progress_unpinned = NumericResources.GetInt32(843);
				scrubber_control_normal_holo = NumericResources.GetInt32(844);
				scrubber_control_pressed_holo = NumericResources.GetInt32(845);
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Drawable() {
			}
		}
		
		public partial class Id {
			public static int action0;

			public static int action_bar;

			public static int action_bar_activity_content;

			public static int action_bar_container;

			public static int action_bar_root;

			public static int action_bar_spinner;

			public static int action_bar_subtitle;

			public static int action_bar_title;

			public static int action_context_bar;

			public static int action_divider;

			public static int action_menu_divider;

			public static int action_menu_presenter;

			public static int action_mode_bar;

			public static int action_mode_bar_stub;

			public static int action_mode_close_button;

			public static int activity_chooser_view_content;

			public static int adjust_height;

			public static int adjust_width;

			public static int alertTitle;

			public static int always;

			public static int auto;

			public static int beginning;

			public static int bottom;

			public static int buttonPanel;

			public static int cancel_action;

			public static int center;

			public static int center_horizontal;

			public static int center_vertical;

			public static int checkbox;

			public static int chronometer;

			public static int clip;

			public static int clip_horizontal;

			public static int clip_vertical;

			public static int collapseActionView;

			public static int contentPanel;

			public static int custom;

			public static int customPanel;

			public static int dark;

			public static int decor_content_parent;

			public static int default_activity_button;

			public static int design_bottom_sheet;

			public static int design_menu_item_action_area;

			public static int design_menu_item_action_area_stub;

			public static int design_menu_item_text;

			public static int design_navigation_view;

			public static int disableHome;

			public static int edit_query;

			public static int end;

			public static int end_padder;

			public static int enterAlways;

			public static int enterAlwaysCollapsed;

			public static int exitUntilCollapsed;

			public static int expand_activities_button;

			public static int expanded_menu;

			public static int fill;

			public static int fill_horizontal;

			public static int fill_vertical;

			public static int @fixed;

			public static int home;

			public static int homeAsUp;

			public static int hybrid;

			public static int icon;

			public static int icon_only;

			public static int ifRoom;

			public static int image;

			public static int info;

			public static int item_touch_helper_previous_elevation;

			public static int left;

			public static int light;

			public static int line1;

			public static int line3;

			public static int listMode;

			public static int list_item;

			public static int media_actions;

			public static int middle;

			public static int mini;

			public static int mr_art;

			public static int mr_chooser_list;

			public static int mr_chooser_route_desc;

			public static int mr_chooser_route_icon;

			public static int mr_chooser_route_name;

			public static int mr_close;

			public static int mr_control_divider;

			public static int mr_control_play_pause;

			public static int mr_control_subtitle;

			public static int mr_control_title;

			public static int mr_control_title_container;

			public static int mr_custom_control;

			public static int mr_default_control;

			public static int mr_dialog_area;

			public static int mr_expandable_area;

			public static int mr_group_expand_collapse;

			public static int mr_media_main_control;

			public static int mr_name;

			public static int mr_playback_control;

			public static int mr_title_bar;

			public static int mr_volume_control;

			public static int mr_volume_group_list;

			public static int mr_volume_item_icon;

			public static int mr_volume_slider;

			public static int multiply;

			public static int navigation_header_container;

			public static int never;

			public static int none;

			public static int normal;

			public static int parallax;

			public static int parentPanel;

			public static int pin;

			public static int progress_circular;

			public static int progress_horizontal;

			public static int radio;

			public static int right;

			public static int satellite;

			public static int screen;

			public static int scroll;

			public static int scrollIndicatorDown;

			public static int scrollIndicatorUp;

			public static int scrollView;

			public static int scrollable;

			public static int search_badge;

			public static int search_bar;

			public static int search_button;

			public static int search_close_btn;

			public static int search_edit_frame;

			public static int search_go_btn;

			public static int search_mag_icon;

			public static int search_plate;

			public static int search_src_text;

			public static int search_voice_btn;

			public static int select_dialog_listview;

			public static int shortcut;

			public static int showCustom;

			public static int showHome;

			public static int showTitle;

			public static int snackbar_action;

			public static int snackbar_text;

			public static int snap;

			public static int spacer;

			public static int split_action_bar;

			public static int src_atop;

			public static int src_in;

			public static int src_over;

			public static int standard;

			public static int start;

			public static int status_bar_latest_event_content;

			public static int submit_area;

			public static int tabMode;

			public static int terrain;

			public static int text;

			public static int text2;

			public static int textSpacerNoButtons;

			public static int time;

			public static int title;

			public static int title_template;

			public static int top;

			public static int topPanel;

			public static int touch_outside;

			public static int up;

			public static int useLogo;

			public static int view_offset_helper;

			public static int volume_item_container;

			public static int wide;

			public static int withText;

			public static int wrap_content;
		}
	}
}
#pragma warning restore 1591
