#pragma warning disable 1591

namespace Velrivel.App.Droid
{
	/// <summary>
	/// Helper class that abstracts all resource related information of an Android application.
	/// </summary>
	public partial class Resource
	{
		public partial class String
		{
			public const int Afleveradres = 2131231356;

			public const int AlreadyDeleted = 2131231149;

			public const int ApplicationName = 2131230722;

			public const int Betaalmethode = 2131231357;

			public const int ClientDoesNotExistInLesson = 2131231150;

			public const int Hello = 2131230721;

			public const int Klantnummer = 2131231414;

			public const int LessonCanceled = 2131231146;

			public const int More = 2131231322;

			public const int NoLessonAtThisTime = 2131231147;

			public const int NoSlotsAvailable = 2131231142;

			public const int OnlineNotAllowedAnymore = 2131231148;

			public const int RegistrationTooEarly = 2131231143;

			public const int RegistrationTooLate = 2131231144;

			public const int RegistrationWrongDate = 2131231145;

			public const int UserBlocked = 2131231151;

			public const int abc_action_bar_home_description = 2131230765;

			public const int abc_action_bar_up_description = 2131230766;

			public const int abc_action_menu_overflow_description = 2131230767;

			public const int abc_action_mode_done = 2131230768;

			public const int abc_activity_chooser_view_see_all = 2131230769;

			public const int abc_activitychooserview_choose_application = 2131230770;

			public const int abc_capital_off = 2131230771;

			public const int abc_capital_on = 2131230772;

			public const int abc_font_family_body_1_material = 2131230793;

			public const int abc_font_family_body_2_material = 2131230794;

			public const int abc_font_family_button_material = 2131230795;

			public const int abc_font_family_caption_material = 2131230796;

			public const int abc_font_family_display_1_material = 2131230797;

			public const int abc_font_family_display_2_material = 2131230798;

			public const int abc_font_family_display_3_material = 2131230799;

			public const int abc_font_family_display_4_material = 2131230800;

			public const int abc_font_family_headline_material = 2131230801;

			public const int abc_font_family_menu_material = 2131230802;

			public const int abc_font_family_subhead_material = 2131230803;

			public const int abc_font_family_title_material = 2131230804;

			public const int abc_menu_alt_shortcut_label = 2131230773;

			public const int abc_menu_ctrl_shortcut_label = 2131230774;

			public const int abc_menu_delete_shortcut_label = 2131230775;

			public const int abc_menu_enter_shortcut_label = 2131230776;

			public const int abc_menu_function_shortcut_label = 2131230777;

			public const int abc_menu_meta_shortcut_label = 2131230778;

			public const int abc_menu_shift_shortcut_label = 2131230779;

			public const int abc_menu_space_shortcut_label = 2131230780;

			public const int abc_menu_sym_shortcut_label = 2131230781;

			public const int abc_prepend_shortcut_label = 2131230782;

			public const int abc_search_hint = 2131230783;

			public const int abc_searchview_description_clear = 2131230784;

			public const int abc_searchview_description_query = 2131230785;

			public const int abc_searchview_description_search = 2131230786;

			public const int abc_searchview_description_submit = 2131230787;

			public const int abc_searchview_description_voice = 2131230788;

			public const int abc_shareactionprovider_share_with = 2131230789;

			public const int abc_shareactionprovider_share_with_application = 2131230790;

			public const int abc_toolbar_collapse_description = 2131230791;

			public const int alert_branchnoselection = 2131231033;

			public const int alert_dataerror = 2131231035;

			public const int alert_generictitle = 2131231029;

			public const int alert_noemail = 2131231030;

			public const int alert_senderror = 2131231034;

			public const int alert_sendsuccess = 2131231036;

			public const int already_code = 2131231392;

			public const int app_name = 2131230820;

			public const int appavailable = 2131231109;

			public const int appavailable_description = 2131231110;

			public const int appbar_scrolling_view_behavior = 2131230805;

			public const int appnotavailable = 2131231106;

			public const int appnotavailable_description = 2131231107;

			public const int appviewer_designnotavailable = 2131231179;

			public const int biography = 2131230969;

			public const int blockedlogin_title = 2131230971;

			public const int boss_credit = 2131231156;

			public const int boss_customer = 2131231154;

			public const int boss_email = 2131231155;

			public const int boss_name = 2131231153;

			public const int boss_nocredit = 2131231157;

			public const int boss_personaldata = 2131231152;

			public const int bottom_sheet_behavior = 2131230806;

			public const int branch = 2131231323;

			public const int branch_intro = 2131231324;

			public const int branch_title = 2131231325;

			public const int caching_nointernet = 2131231391;

			public const int caching_nointernetandnocache = 2131231390;

			public const int calendar_add_message = 2131231349;

			public const int calendar_added = 2131231348;

			public const int calendar_denied = 2131231347;

			public const int calendar_events_added = 2131231412;

			public const int calendar_no_events = 2131231411;

			public const int calendar_subscribe = 2131231410;

			public const int cancelation = 2131231118;

			public const int cancelation_failed = 2131231123;

			public const int cancelation_failedmessage = 2131231124;

			public const int cancelation_question = 2131231141;

			public const int cancelation_success = 2131231125;

			public const int cancelation_successmessage = 2131231126;

			public const int carerix_app_name = 2131231350;

			public const int carerix_app_name_error = 2131231351;

			public const int change_email = 2131231127;

			public const int changeemail_body_boss = 2131231131;

			public const int changeemail_body_softwaresociety = 2131231132;

			public const int changeemail_subject = 2131231130;

			public const int character_counter_content_description = 2131230807;

			public const int character_counter_pattern = 2131230808;

			public const int chat_intro = 2131230991;

			public const int chat_send = 2131231326;

			public const int classboard_intro = 2131231406;

			public const int classboard_likeys = 2131231408;

			public const int classboard_login = 2131231407;

			public const int classboard_reactions = 2131231409;

			public const int combinedgroups_loginmessage = 2131231415;

			public const int common_google_play_services_enable_button = 2131230725;

			public const int common_google_play_services_enable_text = 2131230726;

			public const int common_google_play_services_enable_title = 2131230727;

			public const int common_google_play_services_install_button = 2131230728;

			public const int common_google_play_services_install_text = 2131230729;

			public const int common_google_play_services_install_title = 2131230730;

			public const int common_google_play_services_notification_ticker = 2131230731;

			public const int common_google_play_services_unknown_issue = 2131230724;

			public const int common_google_play_services_unsupported_text = 2131230732;

			public const int common_google_play_services_update_button = 2131230733;

			public const int common_google_play_services_update_text = 2131230734;

			public const int common_google_play_services_update_title = 2131230735;

			public const int common_google_play_services_updating_text = 2131230736;

			public const int common_google_play_services_wear_update_text = 2131230737;

			public const int common_open_on_phone = 2131230738;

			public const int common_signin_button_text = 2131230739;

			public const int common_signin_button_text_long = 2131230740;

			public const int confirmquit = 2131231273;

			public const int contact_me = 2131231128;

			public const int day_friday = 2131231050;

			public const int day_monday = 2131231046;

			public const int day_saturday = 2131231051;

			public const int day_sunday = 2131231052;

			public const int day_thursday = 2131231049;

			public const int day_tuesday = 2131231047;

			public const int day_wednesday = 2131231048;

			public const int dialog_chooseprofile = 2131231229;

			public const int dialog_removeall = 2131231233;

			public const int dialog_removeallconfirmationmessage = 2131231235;

			public const int dialog_removeallconfirmationtitle = 2131231234;

			public const int dialog_removeallsuccess = 2131231236;

			public const int dialog_saveprofile = 2131231230;

			public const int dialog_saveprofiledescription = 2131231231;

			public const int dialog_saveprofilesuccess = 2131231232;

			public const int emailevent_message = 2131231027;

			public const int emailevent_title = 2131231026;

			public const int emailjob_message = 2131231025;

			public const int emailjob_title = 2131231024;

			public const int emaillesson_message = 2131231023;

			public const int emaillesson_title = 2131231022;

			public const int events_addtocalendar = 2131231370;

			public const int events_subtitle = 2131230881;

			public const int events_title = 2131230880;

			public const int exercise_goal1 = 2131231327;

			public const int exercise_goal2 = 2131231328;

			public const int exercise_goal3 = 2131231329;

			public const int exercise_m = 2131231330;

			public const int exercise_phys1 = 2131231331;

			public const int exercise_phys2 = 2131231332;

			public const int exercise_phys3 = 2131231333;

			public const int exercise_v = 2131231334;

			public const int exercises_back = 2131230945;

			public const int exercises_belly = 2131230943;

			public const int exercises_biceps = 2131230941;

			public const int exercises_chest = 2131230942;

			public const int exercises_createschedule = 2131231335;

			public const int exercises_createschedulebtn = 2131231336;

			public const int exercises_disclaimer = 2131230928;

			public const int exercises_exercises = 2131230929;

			public const int exercises_fitnessexercises = 2131230930;

			public const int exercises_interval1m = 2131230938;

			public const int exercises_interval2m = 2131230939;

			public const int exercises_interval30s = 2131230937;

			public const int exercises_intervaltitle = 2131230936;

			public const int exercises_legs = 2131230940;

			public const int exercises_lowerarm = 2131230944;

			public const int exercises_reset = 2131230934;

			public const int exercises_scheduleage = 2131231337;

			public const int exercises_schedulebmi = 2131231338;

			public const int exercises_schedulegoal = 2131231339;

			public const int exercises_schedulephys = 2131231340;

			public const int exercises_schedulesex = 2131231341;

			public const int exercises_shoulders = 2131230946;

			public const int exercises_start = 2131230933;

			public const int exercises_stop = 2131230935;

			public const int exercises_stopwatch = 2131230932;

			public const int exercises_stretch = 2131230947;

			public const int exercises_total = 2131230948;

			public const int exercises_triceps = 2131230949;

			public const int exercises_workouts = 2131230931;

			public const int exo_controls_fastforward_description = 2131230821;

			public const int exo_controls_fullscreen_description = 2131230822;

			public const int exo_controls_next_description = 2131230823;

			public const int exo_controls_pause_description = 2131230824;

			public const int exo_controls_play_description = 2131230825;

			public const int exo_controls_previous_description = 2131230826;

			public const int exo_controls_repeat_all_description = 2131230827;

			public const int exo_controls_repeat_off_description = 2131230828;

			public const int exo_controls_repeat_one_description = 2131230829;

			public const int exo_controls_rewind_description = 2131230830;

			public const int exo_controls_shuffle_description = 2131230831;

			public const int exo_controls_stop_description = 2131230832;

			public const int exo_download_completed = 2131230833;

			public const int exo_download_description = 2131230834;

			public const int exo_download_downloading = 2131230835;

			public const int exo_download_failed = 2131230836;

			public const int exo_download_notification_channel_name = 2131230837;

			public const int exo_download_removing = 2131230838;

			public const int exo_item_list = 2131230839;

			public const int exo_track_bitrate = 2131230840;

			public const int exo_track_mono = 2131230841;

			public const int exo_track_resolution = 2131230842;

			public const int exo_track_selection_auto = 2131230843;

			public const int exo_track_selection_none = 2131230844;

			public const int exo_track_selection_title_audio = 2131230845;

			public const int exo_track_selection_title_text = 2131230846;

			public const int exo_track_selection_title_video = 2131230847;

			public const int exo_track_stereo = 2131230848;

			public const int exo_track_surround = 2131230849;

			public const int exo_track_surround_5_point_1 = 2131230850;

			public const int exo_track_surround_7_point_1 = 2131230851;

			public const int exo_track_unknown = 2131230852;

			public const int fab_transformation_scrim_behavior = 2131230809;

			public const int fab_transformation_sheet_behavior = 2131230810;

			public const int favorites_confirmremove = 2131231254;

			public const int favorites_confirmremovemessage = 2131231255;

			public const int favorites_favoriteadded = 2131231252;

			public const int favorites_favoriteremoved = 2131231253;

			public const int favorites_favoriteremoveerror = 2131231256;

			public const int favorites_mailbody = 2131231275;

			public const int favorites_mailsubject = 2131231274;

			public const int file_exercises = 2131231091;

			public const int file_exerciseschemachoises = 2131231096;

			public const int file_exerciseschemas_condition = 2131231094;

			public const int file_exerciseschemas_strength = 2131231095;

			public const int file_exerciseschemas_weightloss = 2131231093;

			public const int file_fitnesstips = 2131231090;

			public const int file_nutritiontips = 2131231089;

			public const int file_treshold = 2131231097;

			public const int file_workouts = 2131231092;

			public const int filter_setup = 2131231037;

			public const int fitnessvoordeel_accepted = 2131231189;

			public const int fitnessvoordeel_approved = 2131231183;

			public const int fitnessvoordeel_cashback = 2131231181;

			public const int fitnessvoordeel_data_not_found = 2131231192;

			public const int fitnessvoordeel_my_balance = 2131231184;

			public const int fitnessvoordeel_onhold = 2131231180;

			public const int fitnessvoordeel_payment_requested = 2131231191;

			public const int fitnessvoordeel_pending = 2131231182;

			public const int fitnessvoordeel_purchases = 2131231185;

			public const int fitnessvoordeel_request_payment_now = 2131231188;

			public const int fitnessvoordeel_status = 2131231186;

			public const int fitnessvoordeel_tobeapproved = 2131231190;

			public const int fitnessvoordeel_webstore = 2131231187;

			public const int fold = 2131230989;

			public const int form = 2131231105;

			public const int form_ageerrortitle = 2131230962;

			public const int form_ageerrortxt = 2131230963;

			public const int form_applytitle = 2131231269;

			public const int form_company = 2131231199;

			public const int form_datetime = 2131231201;

			public const int form_email = 2131231193;

			public const int form_firstname = 2131231194;

			public const int form_function = 2131231200;

			public const int form_heighterrortitle = 2131230964;

			public const int form_heighterrortxt = 2131230965;

			public const int form_image_change = 2131231165;

			public const int form_image_clear = 2131231166;

			public const int form_image_failed = 2131231168;

			public const int form_image_optionstitle = 2131231167;

			public const int form_image_pick = 2131231164;

			public const int form_image_record = 2131231169;

			public const int form_lastname = 2131231195;

			public const int form_linkedin = 2131231270;

			public const int form_makechoice = 2131231204;

			public const int form_media = 2131231197;

			public const int form_mediaselect = 2131231198;

			public const int form_missingselection = 2131231203;

			public const int form_missingsignature = 2131231396;

			public const int form_numpersons = 2131231202;

			public const int form_postal = 2131231207;

			public const int form_remarks = 2131231205;

			public const int form_reservateoverview = 2131231294;

			public const int form_reservateresulttext = 2131231297;

			public const int form_reservateresulttitle = 2131231296;

			public const int form_reservatesubtitle = 2131231295;

			public const int form_reservatetitle = 2131231293;

			public const int form_savedmessage = 2131231422;

			public const int form_send = 2131231162;

			public const int form_serialnumber = 2131231208;

			public const int form_signature = 2131231395;

			public const int form_street = 2131231206;

			public const int form_telephone = 2131231196;

			public const int form_video = 2131231245;

			public const int form_video_change = 2131231171;

			public const int form_video_changechoise = 2131231176;

			public const int form_video_clear = 2131231172;

			public const int form_video_failed = 2131231177;

			public const int form_video_optionstitle = 2131231173;

			public const int form_video_pick = 2131231170;

			public const int form_video_record = 2131231178;

			public const int form_video_toolongdescription = 2131231175;

			public const int form_video_toolongtitle = 2131231174;

			public const int forms_androidversiontoolow = 2131231369;

			public const int gcm_fallback_notification_channel_label = 2131230723;

			public const int generic_back = 2131231342;

			public const int generic_cancel = 2131230960;

			public const int generic_close = 2131231012;

			public const int generic_later = 2131231311;

			public const int generic_leaveapp = 2131231368;

			public const int generic_linkextern = 2131230958;

			public const int generic_linkexterndesc = 2131230959;

			public const int generic_loading = 2131230961;

			public const int generic_more = 2131231098;

			public const int generic_no = 2131231045;

			public const int generic_nodata = 2131230982;

			public const int generic_nonechosen = 2131231013;

			public const int generic_not_now = 2131231419;

			public const int generic_ok = 2131231018;

			public const int generic_save = 2131231021;

			public const int generic_search = 2131231301;

			public const int generic_settings = 2131231011;

			public const int generic_share = 2131230978;

			public const int generic_signout = 2131231104;

			public const int generic_signup = 2131231019;

			public const int generic_unknown = 2131231020;

			public const int generic_watchvideo = 2131231032;

			public const int generic_yes = 2131231044;

			public const int gotostore = 2131231111;

			public const int hello = 2131230819;

			public const int hide_bottom_view_on_scroll_behavior = 2131230811;

			public const int info_formcontact = 2131231038;

			public const int info_formemail = 2131231040;

			public const int info_formname = 2131231039;

			public const int info_formsend = 2131231043;

			public const int info_formtelephone = 2131231041;

			public const int info_formvia = 2131231042;

			public const int input_invalidnumber = 2131231302;

			public const int interestcategory_intro = 2131231015;

			public const int interestcategory_intro_school = 2131231398;

			public const int interestcategory_title = 2131231014;

			public const int interestcategory_title_school = 2131231397;

			public const int items_subtitle = 2131231288;

			public const int jobs_apply = 2131231031;

			public const int jobs_applyjobmailbody = 2131230980;

			public const int jobs_applyjobmailsubject = 2131230979;

			public const int jobs_category = 2131230975;

			public const int jobs_function = 2131230976;

			public const int jobs_link = 2131231306;

			public const int jobs_manage_interests = 2131231304;

			public const int jobs_pleaseenter = 2131230981;

			public const int jobs_region = 2131230977;

			public const int jobs_subtitle = 2131230974;

			public const int jobs_title = 2131230973;

			public const int jobs_videoapply = 2131231246;

			public const int klikschema_accountnotfound = 2131231228;

			public const int klikschema_activation = 2131231224;

			public const int klikschema_codeincorrect = 2131231226;

			public const int klikschema_codeinvalid = 2131231227;

			public const int klikschema_enteractivation = 2131231225;

			public const int lesson_signup_message = 2131231137;

			public const int lessons_applytowaitinglistfull = 2131231386;

			public const int lessons_applytowaitinglistsuccess = 2131231385;

			public const int lessons_branch = 2131230870;

			public const int lessons_category = 2131230874;

			public const int lessons_categoryall = 2131230875;

			public const int lessons_daily = 2131230873;

			public const int lessons_day = 2131230871;

			public const int lessons_month = 2131230872;

			public const int lessons_register = 2131230879;

			public const int lessons_search = 2131230878;

			public const int lessons_signoutconfirmation = 2131231101;

			public const int lessons_signupconfirmation = 2131231100;

			public const int lessons_signupdescription = 2131231099;

			public const int lessons_signupoverviewavailablepositions = 2131231383;

			public const int lessons_signupoverviewdescription = 2131231103;

			public const int lessons_signups = 2131231102;

			public const int lessons_subtitle = 2131230869;

			public const int lessons_title = 2131230868;

			public const int lessons_type = 2131230876;

			public const int lessons_typeall = 2131230877;

			public const int lessons_waitinglist = 2131231384;

			public const int lessons_waitingliststatus = 2131231387;

			public const int lessons_waitingliststatusapplied = 2131231388;

			public const int lessons_waitingliststatuswaitinglist = 2131231389;

			public const int lfconnect_activitylog = 2131231316;

			public const int lfconnect_burnedcalories = 2131231315;

			public const int lfconnect_intro = 2131231314;

			public const int lfconnect_setweeklycalgoal = 2131231317;

			public const int library_name = 2131230720;

			public const int llvs_active = 2131231361;

			public const int llvs_almostexpired = 2131231362;

			public const int llvs_cardnumber = 2131231360;

			public const int llvs_chooseuser = 2131231276;

			public const int llvs_credit = 2131231365;

			public const int llvs_currentlevel = 2131231279;

			public const int llvs_days = 2131231367;

			public const int llvs_enddate = 2131231366;

			public const int llvs_expired = 2131231363;

			public const int llvs_lastlesson = 2131231277;

			public const int llvs_lastlessonunkown = 2131231278;

			public const int llvs_lastlevel = 2131231283;

			public const int llvs_lessons = 2131231280;

			public const int llvs_noscore = 2131231282;

			public const int llvs_number = 2131231359;

			public const int llvs_subscriptions = 2131231358;

			public const int llvs_teacher = 2131231281;

			public const int llvs_validity = 2131231364;

			public const int location_activefilter = 2131231372;

			public const int location_address = 2131231375;

			public const int location_city = 2131231377;

			public const int location_email = 2131231380;

			public const int location_filter = 2131231371;

			public const int location_postalcode = 2131231376;

			public const int location_province = 2131231378;

			public const int location_routemessage = 2131231374;

			public const int location_tags = 2131231382;

			public const int location_telephone = 2131231379;

			public const int location_website = 2131231381;

			public const int login = 2131230972;

			public const int login_accountnumber = 2131231352;

			public const int login_birthdate = 2131231135;

			public const int login_chatnologin = 2131231001;

			public const int login_continue = 2131230992;

			public const int login_email = 2131231221;

			public const int login_errormessage = 2131231008;

			public const int login_existinginfo = 2131230999;

			public const int login_existingstatus = 2131231000;

			public const int login_exists = 2131230998;

			public const int login_first = 2131231116;

			public const int login_invaliddate = 2131231353;

			public const int login_lfconnecterror_didnotauthorize = 2131231321;

			public const int login_lfconnectlogoutmessage = 2131231320;

			public const int login_lfconnectlogoutsuccess = 2131231319;

			public const int login_lfconnectsuccess = 2131231318;

			public const int login_lifefitnessapp = 2131231313;

			public const int login_message = 2131231002;

			public const int login_message_klikschema = 2131231222;

			public const int login_missingmessage = 2131231010;

			public const int login_pass = 2131231005;

			public const int login_passnumber = 2131231134;

			public const int login_presstologin = 2131231003;

			public const int login_required = 2131231115;

			public const int login_signoutconfirm = 2131231299;

			public const int login_signoutsuccess = 2131231300;

			public const int login_socialerror = 2131231006;

			public const int login_socialsuccess = 2131231007;

			public const int login_successmessage = 2131231009;

			public const int login_technogymapp = 2131231210;

			public const int login_technogymappaccount = 2131231212;

			public const int login_technogymlogoff = 2131231213;

			public const int login_technogymlogoffsuccess = 2131231214;

			public const int login_technogymsuccess = 2131231211;

			public const int login_user = 2131231004;

			public const int logins = 2131231237;

			public const int logout = 2131231129;

			public const int main_rooster = 2131231402;

			public const int main_rooster_period = 2131231403;

			public const int makecallconformation = 2131231373;

			public const int manage_branches = 2131230993;

			public const int manage_interests = 2131230995;

			public const int manage_interests_school = 2131231399;

			public const int manage_login = 2131230994;

			public const int menu = 2131230953;

			public const int menu_callingfailed = 2131230985;

			public const int menu_callus = 2131230955;

			public const int menu_charsremaining = 2131230988;

			public const int menu_createmailscreenfailed = 2131230986;

			public const int menu_createmailsubject = 2131230987;

			public const int menu_emailus = 2131230956;

			public const int menu_options = 2131230954;

			public const int menu_visitwebsite = 2131230957;

			public const int menu_website = 2131231271;

			public const int messages_title = 2131231393;

			public const int month_april = 2131231056;

			public const int month_august = 2131231060;

			public const int month_december = 2131231064;

			public const int month_february = 2131231054;

			public const int month_january = 2131231053;

			public const int month_july = 2131231059;

			public const int month_june = 2131231058;

			public const int month_march = 2131231055;

			public const int month_may = 2131231057;

			public const int month_november = 2131231063;

			public const int month_october = 2131231062;

			public const int month_september = 2131231061;

			public const int mr_button_content_description = 2131230741;

			public const int mr_cast_button_connected = 2131230742;

			public const int mr_cast_button_connecting = 2131230743;

			public const int mr_cast_button_disconnected = 2131230744;

			public const int mr_cast_dialog_title_view_placeholder = 2131230762;

			public const int mr_chooser_searching = 2131230745;

			public const int mr_chooser_title = 2131230746;

			public const int mr_controller_album_art = 2131230747;

			public const int mr_controller_casting_screen = 2131230748;

			public const int mr_controller_close_description = 2131230749;

			public const int mr_controller_collapse_group = 2131230750;

			public const int mr_controller_disconnect = 2131230751;

			public const int mr_controller_expand_group = 2131230752;

			public const int mr_controller_no_info_available = 2131230753;

			public const int mr_controller_no_media_selected = 2131230754;

			public const int mr_controller_pause = 2131230755;

			public const int mr_controller_play = 2131230756;

			public const int mr_controller_stop = 2131230757;

			public const int mr_controller_stop_casting = 2131230758;

			public const int mr_controller_volume_slider = 2131230759;

			public const int mr_dialog_device_header = 2131230763;

			public const int mr_dialog_route_header = 2131230764;

			public const int mr_system_route_name = 2131230760;

			public const int mr_user_route_category_name = 2131230761;

			public const int mtrl_chip_close_icon_content_description = 2131230812;

			public const int naam = 2131230853;

			public const int noappfoundfortype = 2131231108;

			public const int nopush_message = 2131231017;

			public const int nopush_title = 2131231016;

			public const int nutricion_dairy = 2131231068;

			public const int nutricion_drinks = 2131231065;

			public const int nutricion_fish = 2131231071;

			public const int nutricion_fruit = 2131231067;

			public const int nutricion_grain = 2131231069;

			public const int nutricion_knollen = 2131231070;

			public const int nutricion_nuts = 2131231074;

			public const int nutricion_oil = 2131231073;

			public const int nutricion_peul = 2131231072;

			public const int nutricion_spices = 2131231076;

			public const int nutricion_sweets = 2131231075;

			public const int nutricion_veggies = 2131231066;

			public const int nutricionfile_dairy = 2131231080;

			public const int nutricionfile_drinks = 2131231077;

			public const int nutricionfile_fish = 2131231083;

			public const int nutricionfile_fruit = 2131231079;

			public const int nutricionfile_grain = 2131231081;

			public const int nutricionfile_knollen = 2131231082;

			public const int nutricionfile_nuts = 2131231086;

			public const int nutricionfile_oil = 2131231085;

			public const int nutricionfile_peul = 2131231084;

			public const int nutricionfile_spices = 2131231088;

			public const int nutricionfile_sweets = 2131231087;

			public const int nutricionfile_veggies = 2131231078;

			public const int open_lifefitnessapp = 2131231312;

			public const int open_technogymapp = 2131231209;

			public const int options_makefavorite = 2131231248;

			public const int options_makefavoritequestion = 2131231249;

			public const int options_removefavorite = 2131231250;

			public const int options_removefavoritequestion = 2131231251;

			public const int options_shareitemwith = 2131231247;

			public const int order = 2131231291;

			public const int order_noentries = 2131231303;

			public const int orderalert_title = 2131231292;

			public const int password_toggle_content_description = 2131230813;

			public const int path_password_eye = 2131230814;

			public const int path_password_eye_mask_strike_through = 2131230815;

			public const int path_password_eye_mask_visible = 2131230816;

			public const int path_password_strike_through = 2131230817;

			public const int permission_agenda = 2131231418;

			public const int permission_damage = 2131231416;

			public const int permission_imageselect = 2131231417;

			public const int permission_intro = 2131231413;

			public const int permission_location = 2131231420;

			public const int personalcontact_body = 2131231136;

			public const int personalcontact_subject = 2131231133;

			public const int photochoose_choose = 2131231160;

			public const int photochoose_chosen = 2131231161;

			public const int photochoose_question = 2131231158;

			public const int photochoose_take = 2131231159;

			public const int pickbranch = 2131230966;

			public const int poll_request = 2131231308;

			public const int poll_submit = 2131231309;

			public const int poll_success = 2131231310;

			public const int poll_title = 2131231307;

			public const int products_category = 2131231287;

			public const int products_subtitle = 2131231285;

			public const int products_title = 2131231284;

			public const int products_typeall = 2131231286;

			public const int pushmessage_receivedtitle = 2131231113;

			public const int register = 2131231117;

			public const int register_login = 2131231120;

			public const int register_question = 2131231119;

			public const int registration_failed = 2131231121;

			public const int registration_failedmessage = 2131231122;

			public const int registrations = 2131231114;

			public const int registrations_overview = 2131231140;

			public const int request = 2131231223;

			public const int reservate = 2131231290;

			public const int rooster = 2131231401;

			public const int search_menu_title = 2131230792;

			public const int search_placeholder = 2131231289;

			public const int section_about = 2131230858;

			public const int section_board = 2131231343;

			public const int section_contact = 2131230856;

			public const int section_events = 2131230865;

			public const int section_exercises = 2131230864;

			public const int section_favorites = 2131231346;

			public const int section_instructors = 2131230860;

			public const int section_jobs = 2131231344;

			public const int section_lessons = 2131230855;

			public const int section_locationfinder = 2131231345;

			public const int section_membership = 2131230857;

			public const int section_news = 2131230854;

			public const int section_partners = 2131230866;

			public const int section_personal = 2131231163;

			public const int section_photos = 2131230861;

			public const int section_social = 2131230859;

			public const int section_tests = 2131230862;

			public const int section_tips = 2131230863;

			public const int section_videos = 2131230867;

			public const int select_interests = 2131230996;

			public const int select_interests_school = 2131231400;

			public const int selected_branch = 2131230997;

			public const int @set = 2131230968;

			public const int settings = 2131230967;

			public const int share_app_error = 2131231355;

			public const int share_app_text = 2131231354;

			public const int share_funeral = 2131231423;

			public const int share_generic = 2131231028;

			public const int share_jobs = 2131231305;

			public const int share_sharewith = 2131230984;

			public const int show_messages = 2131231394;

			public const int showpdf_confirm = 2131231298;

			public const int signup_alreadysignedup = 2131231139;

			public const int signup_success = 2131231138;

			public const int startapp = 2131231112;

			public const int status_bar_notification_info_overflow = 2131230818;

			public const int synrgy_description = 2131231238;

			public const int technogym_effectiveness = 2131231217;

			public const int technogym_intro = 2131231219;

			public const int technogym_lastactivity = 2131231218;

			public const int technogym_weeklygoal = 2131231215;

			public const int technogym_weeklylevel = 2131231216;

			public const int tests_advicelevel = 2131230894;

			public const int tests_advicetitle = 2131230895;

			public const int tests_aerobezone = 2131230907;

			public const int tests_age = 2131230891;

			public const int tests_aim = 2131231260;

			public const int tests_bmi = 2131231257;

			public const int tests_bmibtn = 2131230883;

			public const int tests_bmidisclaimer = 2131230925;

			public const int tests_buildingmass = 2131231265;

			public const int tests_calculatebmi = 2131230888;

			public const int tests_calculatehearthrate = 2131230893;

			public const int tests_calculatetreshold = 2131230910;

			public const int tests_condition = 2131231264;

			public const int tests_create = 2131231267;

			public const int tests_fitness = 2131230882;

			public const int tests_gender = 2131231258;

			public const int tests_genericdisclaimer = 2131230924;

			public const int tests_heartgoal = 2131230896;

			public const int tests_hearthratebtn = 2131230884;

			public const int tests_heartratedisclaimer = 2131230926;

			public const int tests_heartstamina1 = 2131230898;

			public const int tests_heartstamina2 = 2131230899;

			public const int tests_heartstamina3 = 2131230900;

			public const int tests_heartweightloss = 2131230897;

			public const int tests_height = 2131230886;

			public const int tests_incorrectage = 2131230912;

			public const int tests_incorrectagedesc = 2131230913;

			public const int tests_incorrectheight = 2131230916;

			public const int tests_incorrectheightdesc = 2131230917;

			public const int tests_incorrectweight = 2131230914;

			public const int tests_incorrectweightdesc = 2131230915;

			public const int tests_info = 2131230911;

			public const int tests_man = 2131230889;

			public const int tests_maxheartrate = 2131230892;

			public const int tests_noschema = 2131231268;

			public const int tests_proficiency = 2131231259;

			public const int tests_proficiency_1 = 2131231261;

			public const int tests_proficiency_2 = 2131231262;

			public const int tests_proficiency_3 = 2131231263;

			public const int tests_result1 = 2131230918;

			public const int tests_result2 = 2131230919;

			public const int tests_result3 = 2131230920;

			public const int tests_result4 = 2131230921;

			public const int tests_result5 = 2131230922;

			public const int tests_result6 = 2131230923;

			public const int tests_selecttitle = 2131231266;

			public const int tests_thresholdbtn = 2131230885;

			public const int tests_tipsdisclaimer = 2131230927;

			public const int tests_treshold = 2131230908;

			public const int tests_tresholdnote = 2131230909;

			public const int tests_tresholdtype = 2131230901;

			public const int tests_tresholdtype1 = 2131230902;

			public const int tests_tresholdtype2 = 2131230903;

			public const int tests_tresholdtype3 = 2131230904;

			public const int tests_tresholdtype4 = 2131230905;

			public const int tests_tresholdtype5 = 2131230906;

			public const int tests_weight = 2131230887;

			public const int tests_woman = 2131230890;

			public const int tips_fitness = 2131230950;

			public const int tips_food = 2131230951;

			public const int tips_nutrition = 2131230952;

			public const int turn_on_location = 2131231421;

			public const int unfold = 2131230990;

			public const int until = 2131231404;

			public const int unvalid_email = 2131231405;

			public const int videochoose_choose = 2131231241;

			public const int videochoose_chosen = 2131231242;

			public const int videochoose_question = 2131231239;

			public const int videochoose_take = 2131231240;

			public const int videochoose_wrongduration = 2131231244;

			public const int videochoose_wrongfile = 2131231243;

			public const int watchvideo = 2131230970;

			public const int web_failedtoopen = 2131230983;

			public const int webbrowser_confirmcall = 2131231272;

			public const int webbrowser_notelephone = 2131231220;
		}
	}
}
#pragma warning restore 1591
