namespace Velrivel.Views.Data.Files.Translation {
    /// <summary>
    ///   Class with strongly-type resources.
    /// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class Strings_fi {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Strings_fi() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrivel.Views.Data.Files.Translation.Strings_fi", global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Strings_fi)).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Nieuws {
            get {
                return ResourceManager.GetString("Nieuws", resourceCulture);
            }
        }
        
        internal static string More {
            get {
                return ResourceManager.GetString("More", resourceCulture);
            }
        }
        
        internal static string section_news {
            get {
                return ResourceManager.GetString("section_news", resourceCulture);
            }
        }
        
        internal static string section_lessons {
            get {
                return ResourceManager.GetString("section_lessons", resourceCulture);
            }
        }
        
        internal static string section_contact {
            get {
                return ResourceManager.GetString("section_contact", resourceCulture);
            }
        }
        
        internal static string section_membership {
            get {
                return ResourceManager.GetString("section_membership", resourceCulture);
            }
        }
        
        internal static string section_about {
            get {
                return ResourceManager.GetString("section_about", resourceCulture);
            }
        }
        
        internal static string section_social {
            get {
                return ResourceManager.GetString("section_social", resourceCulture);
            }
        }
        
        internal static string section_instructors {
            get {
                return ResourceManager.GetString("section_instructors", resourceCulture);
            }
        }
        
        internal static string section_photos {
            get {
                return ResourceManager.GetString("section_photos", resourceCulture);
            }
        }
        
        internal static string section_tests {
            get {
                return ResourceManager.GetString("section_tests", resourceCulture);
            }
        }
        
        internal static string section_tips {
            get {
                return ResourceManager.GetString("section_tips", resourceCulture);
            }
        }
        
        internal static string section_exercises {
            get {
                return ResourceManager.GetString("section_exercises", resourceCulture);
            }
        }
        
        internal static string section_events {
            get {
                return ResourceManager.GetString("section_events", resourceCulture);
            }
        }
        
        internal static string section_partners {
            get {
                return ResourceManager.GetString("section_partners", resourceCulture);
            }
        }
        
        internal static string section_videos {
            get {
                return ResourceManager.GetString("section_videos", resourceCulture);
            }
        }
        
        internal static string lessons_title {
            get {
                return ResourceManager.GetString("lessons_title", resourceCulture);
            }
        }
        
        internal static string lessons_subtitle {
            get {
                return ResourceManager.GetString("lessons_subtitle", resourceCulture);
            }
        }
        
        internal static string lessons_day {
            get {
                return ResourceManager.GetString("lessons_day", resourceCulture);
            }
        }
        
        internal static string lessons_month {
            get {
                return ResourceManager.GetString("lessons_month", resourceCulture);
            }
        }
        
        internal static string lessons_daily {
            get {
                return ResourceManager.GetString("lessons_daily", resourceCulture);
            }
        }
        
        internal static string lessons_category {
            get {
                return ResourceManager.GetString("lessons_category", resourceCulture);
            }
        }
        
        internal static string lessons_categoryall {
            get {
                return ResourceManager.GetString("lessons_categoryall", resourceCulture);
            }
        }
        
        internal static string lessons_type {
            get {
                return ResourceManager.GetString("lessons_type", resourceCulture);
            }
        }
        
        internal static string lessons_typeall {
            get {
                return ResourceManager.GetString("lessons_typeall", resourceCulture);
            }
        }
        
        internal static string lessons_search {
            get {
                return ResourceManager.GetString("lessons_search", resourceCulture);
            }
        }
        
        internal static string events_title {
            get {
                return ResourceManager.GetString("events_title", resourceCulture);
            }
        }
        
        internal static string events_subtitle {
            get {
                return ResourceManager.GetString("events_subtitle", resourceCulture);
            }
        }
        
        internal static string tests_fitness {
            get {
                return ResourceManager.GetString("tests_fitness", resourceCulture);
            }
        }
        
        internal static string tests_bmibtn {
            get {
                return ResourceManager.GetString("tests_bmibtn", resourceCulture);
            }
        }
        
        internal static string tests_hearthratebtn {
            get {
                return ResourceManager.GetString("tests_hearthratebtn", resourceCulture);
            }
        }
        
        internal static string tests_thresholdbtn {
            get {
                return ResourceManager.GetString("tests_thresholdbtn", resourceCulture);
            }
        }
        
        internal static string tests_height {
            get {
                return ResourceManager.GetString("tests_height", resourceCulture);
            }
        }
        
        internal static string tests_weight {
            get {
                return ResourceManager.GetString("tests_weight", resourceCulture);
            }
        }
        
        internal static string tests_calculatebmi {
            get {
                return ResourceManager.GetString("tests_calculatebmi", resourceCulture);
            }
        }
        
        internal static string tests_man {
            get {
                return ResourceManager.GetString("tests_man", resourceCulture);
            }
        }
        
        internal static string tests_woman {
            get {
                return ResourceManager.GetString("tests_woman", resourceCulture);
            }
        }
        
        internal static string tests_age {
            get {
                return ResourceManager.GetString("tests_age", resourceCulture);
            }
        }
        
        internal static string tests_maxheartrate {
            get {
                return ResourceManager.GetString("tests_maxheartrate", resourceCulture);
            }
        }
        
        internal static string tests_calculatehearthrate {
            get {
                return ResourceManager.GetString("tests_calculatehearthrate", resourceCulture);
            }
        }
        
        internal static string tests_advicelevel {
            get {
                return ResourceManager.GetString("tests_advicelevel", resourceCulture);
            }
        }
        
        internal static string tests_advicetitle {
            get {
                return ResourceManager.GetString("tests_advicetitle", resourceCulture);
            }
        }
        
        internal static string tests_heartgoal {
            get {
                return ResourceManager.GetString("tests_heartgoal", resourceCulture);
            }
        }
        
        internal static string tests_heartweightloss {
            get {
                return ResourceManager.GetString("tests_heartweightloss", resourceCulture);
            }
        }
        
        internal static string tests_heartstamina1 {
            get {
                return ResourceManager.GetString("tests_heartstamina1", resourceCulture);
            }
        }
        
        internal static string tests_heartstamina2 {
            get {
                return ResourceManager.GetString("tests_heartstamina2", resourceCulture);
            }
        }
        
        internal static string tests_heartstamina3 {
            get {
                return ResourceManager.GetString("tests_heartstamina3", resourceCulture);
            }
        }
        
        internal static string tests_tresholdtype {
            get {
                return ResourceManager.GetString("tests_tresholdtype", resourceCulture);
            }
        }
        
        internal static string tests_tresholdtype1 {
            get {
                return ResourceManager.GetString("tests_tresholdtype1", resourceCulture);
            }
        }
        
        internal static string tests_tresholdtype2 {
            get {
                return ResourceManager.GetString("tests_tresholdtype2", resourceCulture);
            }
        }
        
        internal static string tests_tresholdtype3 {
            get {
                return ResourceManager.GetString("tests_tresholdtype3", resourceCulture);
            }
        }
        
        internal static string tests_tresholdtype4 {
            get {
                return ResourceManager.GetString("tests_tresholdtype4", resourceCulture);
            }
        }
        
        internal static string tests_tresholdtype5 {
            get {
                return ResourceManager.GetString("tests_tresholdtype5", resourceCulture);
            }
        }
        
        internal static string tests_aerobezone {
            get {
                return ResourceManager.GetString("tests_aerobezone", resourceCulture);
            }
        }
        
        internal static string tests_treshold {
            get {
                return ResourceManager.GetString("tests_treshold", resourceCulture);
            }
        }
        
        internal static string tests_tresholdnote {
            get {
                return ResourceManager.GetString("tests_tresholdnote", resourceCulture);
            }
        }
        
        internal static string tests_info {
            get {
                return ResourceManager.GetString("tests_info", resourceCulture);
            }
        }
        
        internal static string tests_incorrectage {
            get {
                return ResourceManager.GetString("tests_incorrectage", resourceCulture);
            }
        }
        
        internal static string tests_incorrectagedesc {
            get {
                return ResourceManager.GetString("tests_incorrectagedesc", resourceCulture);
            }
        }
        
        internal static string tests_incorrectweight {
            get {
                return ResourceManager.GetString("tests_incorrectweight", resourceCulture);
            }
        }
        
        internal static string tests_incorrectweightdesc {
            get {
                return ResourceManager.GetString("tests_incorrectweightdesc", resourceCulture);
            }
        }
        
        internal static string tests_incorrectheight {
            get {
                return ResourceManager.GetString("tests_incorrectheight", resourceCulture);
            }
        }
        
        internal static string tests_incorrectheightdesc {
            get {
                return ResourceManager.GetString("tests_incorrectheightdesc", resourceCulture);
            }
        }
        
        internal static string tests_result1 {
            get {
                return ResourceManager.GetString("tests_result1", resourceCulture);
            }
        }
        
        internal static string tests_result2 {
            get {
                return ResourceManager.GetString("tests_result2", resourceCulture);
            }
        }
        
        internal static string tests_result3 {
            get {
                return ResourceManager.GetString("tests_result3", resourceCulture);
            }
        }
        
        internal static string tests_result4 {
            get {
                return ResourceManager.GetString("tests_result4", resourceCulture);
            }
        }
        
        internal static string tests_result5 {
            get {
                return ResourceManager.GetString("tests_result5", resourceCulture);
            }
        }
        
        internal static string tests_result6 {
            get {
                return ResourceManager.GetString("tests_result6", resourceCulture);
            }
        }
        
        internal static string tests_genericdisclaimer {
            get {
                return ResourceManager.GetString("tests_genericdisclaimer", resourceCulture);
            }
        }
        
        internal static string tests_bmidisclaimer {
            get {
                return ResourceManager.GetString("tests_bmidisclaimer", resourceCulture);
            }
        }
        
        internal static string tests_heartratedisclaimer {
            get {
                return ResourceManager.GetString("tests_heartratedisclaimer", resourceCulture);
            }
        }
        
        internal static string tests_tipsdisclaimer {
            get {
                return ResourceManager.GetString("tests_tipsdisclaimer", resourceCulture);
            }
        }
        
        internal static string exercises_disclaimer {
            get {
                return ResourceManager.GetString("exercises_disclaimer", resourceCulture);
            }
        }
        
        internal static string exercises_fitnessexercises {
            get {
                return ResourceManager.GetString("exercises_fitnessexercises", resourceCulture);
            }
        }
        
        internal static string exercises_exercises {
            get {
                return ResourceManager.GetString("exercises_exercises", resourceCulture);
            }
        }
        
        internal static string exercises_workouts {
            get {
                return ResourceManager.GetString("exercises_workouts", resourceCulture);
            }
        }
        
        internal static string exercises_stopwatch {
            get {
                return ResourceManager.GetString("exercises_stopwatch", resourceCulture);
            }
        }
        
        internal static string exercises_start {
            get {
                return ResourceManager.GetString("exercises_start", resourceCulture);
            }
        }
        
        internal static string exercises_reset {
            get {
                return ResourceManager.GetString("exercises_reset", resourceCulture);
            }
        }
        
        internal static string exercises_intervaltitle {
            get {
                return ResourceManager.GetString("exercises_intervaltitle", resourceCulture);
            }
        }
        
        internal static string exercises_interval30s {
            get {
                return ResourceManager.GetString("exercises_interval30s", resourceCulture);
            }
        }
        
        internal static string exercises_interval1m {
            get {
                return ResourceManager.GetString("exercises_interval1m", resourceCulture);
            }
        }
        
        internal static string exercises_interval2m {
            get {
                return ResourceManager.GetString("exercises_interval2m", resourceCulture);
            }
        }
        
        internal static string exercises_legs {
            get {
                return ResourceManager.GetString("exercises_legs", resourceCulture);
            }
        }
        
        internal static string exercises_biceps {
            get {
                return ResourceManager.GetString("exercises_biceps", resourceCulture);
            }
        }
        
        internal static string exercises_chest {
            get {
                return ResourceManager.GetString("exercises_chest", resourceCulture);
            }
        }
        
        internal static string exercises_belly {
            get {
                return ResourceManager.GetString("exercises_belly", resourceCulture);
            }
        }
        
        internal static string exercises_lowerarm {
            get {
                return ResourceManager.GetString("exercises_lowerarm", resourceCulture);
            }
        }
        
        internal static string exercises_back {
            get {
                return ResourceManager.GetString("exercises_back", resourceCulture);
            }
        }
        
        internal static string exercises_shoulders {
            get {
                return ResourceManager.GetString("exercises_shoulders", resourceCulture);
            }
        }
        
        internal static string exercises_stretch {
            get {
                return ResourceManager.GetString("exercises_stretch", resourceCulture);
            }
        }
        
        internal static string exercises_total {
            get {
                return ResourceManager.GetString("exercises_total", resourceCulture);
            }
        }
        
        internal static string exercises_triceps {
            get {
                return ResourceManager.GetString("exercises_triceps", resourceCulture);
            }
        }
        
        internal static string tips_fitness {
            get {
                return ResourceManager.GetString("tips_fitness", resourceCulture);
            }
        }
        
        internal static string tips_food {
            get {
                return ResourceManager.GetString("tips_food", resourceCulture);
            }
        }
        
        internal static string tips_nutrition {
            get {
                return ResourceManager.GetString("tips_nutrition", resourceCulture);
            }
        }
        
        internal static string menu_options {
            get {
                return ResourceManager.GetString("menu_options", resourceCulture);
            }
        }
        
        internal static string menu_callus {
            get {
                return ResourceManager.GetString("menu_callus", resourceCulture);
            }
        }
        
        internal static string menu_emailus {
            get {
                return ResourceManager.GetString("menu_emailus", resourceCulture);
            }
        }
        
        internal static string menu_visitwebsite {
            get {
                return ResourceManager.GetString("menu_visitwebsite", resourceCulture);
            }
        }
        
        internal static string generic_linkextern {
            get {
                return ResourceManager.GetString("generic_linkextern", resourceCulture);
            }
        }
        
        internal static string generic_linkexterndesc {
            get {
                return ResourceManager.GetString("generic_linkexterndesc", resourceCulture);
            }
        }
        
        internal static string generic_cancel {
            get {
                return ResourceManager.GetString("generic_cancel", resourceCulture);
            }
        }
        
        internal static string generic_loading {
            get {
                return ResourceManager.GetString("generic_loading", resourceCulture);
            }
        }
        
        internal static string form_ageerrortitle {
            get {
                return ResourceManager.GetString("form_ageerrortitle", resourceCulture);
            }
        }
        
        internal static string form_ageerrortxt {
            get {
                return ResourceManager.GetString("form_ageerrortxt", resourceCulture);
            }
        }
        
        internal static string form_heighterrortitle {
            get {
                return ResourceManager.GetString("form_heighterrortitle", resourceCulture);
            }
        }
        
        internal static string form_heighterrortxt {
            get {
                return ResourceManager.GetString("form_heighterrortxt", resourceCulture);
            }
        }
        
        internal static string branch {
            get {
                return ResourceManager.GetString("branch", resourceCulture);
            }
        }
        
        internal static string branch_title {
            get {
                return ResourceManager.GetString("branch_title", resourceCulture);
            }
        }
        
        internal static string branch_intro {
            get {
                return ResourceManager.GetString("branch_intro", resourceCulture);
            }
        }
        
        internal static string jobs_title {
            get {
                return ResourceManager.GetString("jobs_title", resourceCulture);
            }
        }
        
        internal static string jobs_subtitle {
            get {
                return ResourceManager.GetString("jobs_subtitle", resourceCulture);
            }
        }
        
        internal static string jobs_category {
            get {
                return ResourceManager.GetString("jobs_category", resourceCulture);
            }
        }
        
        internal static string jobs_function {
            get {
                return ResourceManager.GetString("jobs_function", resourceCulture);
            }
        }
        
        internal static string jobs_region {
            get {
                return ResourceManager.GetString("jobs_region", resourceCulture);
            }
        }
        
        internal static string generic_share {
            get {
                return ResourceManager.GetString("generic_share", resourceCulture);
            }
        }
        
        internal static string generic_nodata {
            get {
                return ResourceManager.GetString("generic_nodata", resourceCulture);
            }
        }
        
        internal static string chat_intro {
            get {
                return ResourceManager.GetString("chat_intro", resourceCulture);
            }
        }
        
        internal static string login_continue {
            get {
                return ResourceManager.GetString("login_continue", resourceCulture);
            }
        }
        
        internal static string manage_branches {
            get {
                return ResourceManager.GetString("manage_branches", resourceCulture);
            }
        }
        
        internal static string manage_login {
            get {
                return ResourceManager.GetString("manage_login", resourceCulture);
            }
        }
        
        internal static string manage_interests {
            get {
                return ResourceManager.GetString("manage_interests", resourceCulture);
            }
        }
        
        internal static string select_interests {
            get {
                return ResourceManager.GetString("select_interests", resourceCulture);
            }
        }
        
        internal static string selected_branch {
            get {
                return ResourceManager.GetString("selected_branch", resourceCulture);
            }
        }
        
        internal static string login_exists {
            get {
                return ResourceManager.GetString("login_exists", resourceCulture);
            }
        }
        
        internal static string login_existinginfo {
            get {
                return ResourceManager.GetString("login_existinginfo", resourceCulture);
            }
        }
        
        internal static string login_existingstatus {
            get {
                return ResourceManager.GetString("login_existingstatus", resourceCulture);
            }
        }
        
        internal static string login_chatnologin {
            get {
                return ResourceManager.GetString("login_chatnologin", resourceCulture);
            }
        }
        
        internal static string login_message {
            get {
                return ResourceManager.GetString("login_message", resourceCulture);
            }
        }
        
        internal static string login_presstologin {
            get {
                return ResourceManager.GetString("login_presstologin", resourceCulture);
            }
        }
        
        internal static string login_user {
            get {
                return ResourceManager.GetString("login_user", resourceCulture);
            }
        }
        
        internal static string login_pass {
            get {
                return ResourceManager.GetString("login_pass", resourceCulture);
            }
        }
        
        internal static string login_socialerror {
            get {
                return ResourceManager.GetString("login_socialerror", resourceCulture);
            }
        }
        
        internal static string login_socialsuccess {
            get {
                return ResourceManager.GetString("login_socialsuccess", resourceCulture);
            }
        }
        
        internal static string login_errormessage {
            get {
                return ResourceManager.GetString("login_errormessage", resourceCulture);
            }
        }
        
        internal static string login_successmessage {
            get {
                return ResourceManager.GetString("login_successmessage", resourceCulture);
            }
        }
        
        internal static string login_missingmessage {
            get {
                return ResourceManager.GetString("login_missingmessage", resourceCulture);
            }
        }
        
        internal static string generic_settings {
            get {
                return ResourceManager.GetString("generic_settings", resourceCulture);
            }
        }
        
        internal static string generic_close {
            get {
                return ResourceManager.GetString("generic_close", resourceCulture);
            }
        }
        
        internal static string generic_nonechosen {
            get {
                return ResourceManager.GetString("generic_nonechosen", resourceCulture);
            }
        }
        
        internal static string interestcategory_title {
            get {
                return ResourceManager.GetString("interestcategory_title", resourceCulture);
            }
        }
        
        internal static string interestcategory_intro {
            get {
                return ResourceManager.GetString("interestcategory_intro", resourceCulture);
            }
        }
        
        internal static string nopush_title {
            get {
                return ResourceManager.GetString("nopush_title", resourceCulture);
            }
        }
        
        internal static string nopush_message {
            get {
                return ResourceManager.GetString("nopush_message", resourceCulture);
            }
        }
        
        internal static string section_personal {
            get {
                return ResourceManager.GetString("section_personal", resourceCulture);
            }
        }
        
        internal static string generic_ok {
            get {
                return ResourceManager.GetString("generic_ok", resourceCulture);
            }
        }
        
        internal static string generic_signup {
            get {
                return ResourceManager.GetString("generic_signup", resourceCulture);
            }
        }
        
        internal static string generic_unknown {
            get {
                return ResourceManager.GetString("generic_unknown", resourceCulture);
            }
        }
        
        internal static string generic_save {
            get {
                return ResourceManager.GetString("generic_save", resourceCulture);
            }
        }
        
        internal static string emaillesson_title {
            get {
                return ResourceManager.GetString("emaillesson_title", resourceCulture);
            }
        }
        
        internal static string emaillesson_message {
            get {
                return ResourceManager.GetString("emaillesson_message", resourceCulture);
            }
        }
        
        internal static string emailjob_title {
            get {
                return ResourceManager.GetString("emailjob_title", resourceCulture);
            }
        }
        
        internal static string emailjob_message {
            get {
                return ResourceManager.GetString("emailjob_message", resourceCulture);
            }
        }
        
        internal static string emailevent_title {
            get {
                return ResourceManager.GetString("emailevent_title", resourceCulture);
            }
        }
        
        internal static string emailevent_message {
            get {
                return ResourceManager.GetString("emailevent_message", resourceCulture);
            }
        }
        
        internal static string share_generic {
            get {
                return ResourceManager.GetString("share_generic", resourceCulture);
            }
        }
        
        internal static string alert_generictitle {
            get {
                return ResourceManager.GetString("alert_generictitle", resourceCulture);
            }
        }
        
        internal static string alert_noemail {
            get {
                return ResourceManager.GetString("alert_noemail", resourceCulture);
            }
        }
        
        internal static string jobs_apply {
            get {
                return ResourceManager.GetString("jobs_apply", resourceCulture);
            }
        }
        
        internal static string generic_watchvideo {
            get {
                return ResourceManager.GetString("generic_watchvideo", resourceCulture);
            }
        }
        
        internal static string alert_branchnoselection {
            get {
                return ResourceManager.GetString("alert_branchnoselection", resourceCulture);
            }
        }
        
        internal static string alert_senderror {
            get {
                return ResourceManager.GetString("alert_senderror", resourceCulture);
            }
        }
        
        internal static string alert_dataerror {
            get {
                return ResourceManager.GetString("alert_dataerror", resourceCulture);
            }
        }
        
        internal static string alert_sendsuccess {
            get {
                return ResourceManager.GetString("alert_sendsuccess", resourceCulture);
            }
        }
        
        internal static string filter_setup {
            get {
                return ResourceManager.GetString("filter_setup", resourceCulture);
            }
        }
        
        internal static string info_formcontact {
            get {
                return ResourceManager.GetString("info_formcontact", resourceCulture);
            }
        }
        
        internal static string info_formname {
            get {
                return ResourceManager.GetString("info_formname", resourceCulture);
            }
        }
        
        internal static string info_formemail {
            get {
                return ResourceManager.GetString("info_formemail", resourceCulture);
            }
        }
        
        internal static string info_formtelephone {
            get {
                return ResourceManager.GetString("info_formtelephone", resourceCulture);
            }
        }
        
        internal static string info_formvia {
            get {
                return ResourceManager.GetString("info_formvia", resourceCulture);
            }
        }
        
        internal static string info_formsend {
            get {
                return ResourceManager.GetString("info_formsend", resourceCulture);
            }
        }
        
        internal static string generic_yes {
            get {
                return ResourceManager.GetString("generic_yes", resourceCulture);
            }
        }
        
        internal static string generic_no {
            get {
                return ResourceManager.GetString("generic_no", resourceCulture);
            }
        }
        
        internal static string day_monday {
            get {
                return ResourceManager.GetString("day_monday", resourceCulture);
            }
        }
        
        internal static string day_tuesday {
            get {
                return ResourceManager.GetString("day_tuesday", resourceCulture);
            }
        }
        
        internal static string day_wednesday {
            get {
                return ResourceManager.GetString("day_wednesday", resourceCulture);
            }
        }
        
        internal static string day_thursday {
            get {
                return ResourceManager.GetString("day_thursday", resourceCulture);
            }
        }
        
        internal static string day_friday {
            get {
                return ResourceManager.GetString("day_friday", resourceCulture);
            }
        }
        
        internal static string day_saturday {
            get {
                return ResourceManager.GetString("day_saturday", resourceCulture);
            }
        }
        
        internal static string day_sunday {
            get {
                return ResourceManager.GetString("day_sunday", resourceCulture);
            }
        }
        
        internal static string month_january {
            get {
                return ResourceManager.GetString("month_january", resourceCulture);
            }
        }
        
        internal static string month_february {
            get {
                return ResourceManager.GetString("month_february", resourceCulture);
            }
        }
        
        internal static string month_march {
            get {
                return ResourceManager.GetString("month_march", resourceCulture);
            }
        }
        
        internal static string month_april {
            get {
                return ResourceManager.GetString("month_april", resourceCulture);
            }
        }
        
        internal static string month_may {
            get {
                return ResourceManager.GetString("month_may", resourceCulture);
            }
        }
        
        internal static string month_june {
            get {
                return ResourceManager.GetString("month_june", resourceCulture);
            }
        }
        
        internal static string month_july {
            get {
                return ResourceManager.GetString("month_july", resourceCulture);
            }
        }
        
        internal static string month_august {
            get {
                return ResourceManager.GetString("month_august", resourceCulture);
            }
        }
        
        internal static string month_september {
            get {
                return ResourceManager.GetString("month_september", resourceCulture);
            }
        }
        
        internal static string month_october {
            get {
                return ResourceManager.GetString("month_october", resourceCulture);
            }
        }
        
        internal static string month_november {
            get {
                return ResourceManager.GetString("month_november", resourceCulture);
            }
        }
        
        internal static string month_december {
            get {
                return ResourceManager.GetString("month_december", resourceCulture);
            }
        }
        
        internal static string nutricion_drinks {
            get {
                return ResourceManager.GetString("nutricion_drinks", resourceCulture);
            }
        }
        
        internal static string nutricion_veggies {
            get {
                return ResourceManager.GetString("nutricion_veggies", resourceCulture);
            }
        }
        
        internal static string nutricion_fruit {
            get {
                return ResourceManager.GetString("nutricion_fruit", resourceCulture);
            }
        }
        
        internal static string nutricion_dairy {
            get {
                return ResourceManager.GetString("nutricion_dairy", resourceCulture);
            }
        }
        
        internal static string nutricion_grain {
            get {
                return ResourceManager.GetString("nutricion_grain", resourceCulture);
            }
        }
        
        internal static string nutricion_knollen {
            get {
                return ResourceManager.GetString("nutricion_knollen", resourceCulture);
            }
        }
        
        internal static string nutricion_fish {
            get {
                return ResourceManager.GetString("nutricion_fish", resourceCulture);
            }
        }
        
        internal static string nutricion_peul {
            get {
                return ResourceManager.GetString("nutricion_peul", resourceCulture);
            }
        }
        
        internal static string nutricion_oil {
            get {
                return ResourceManager.GetString("nutricion_oil", resourceCulture);
            }
        }
        
        internal static string nutricion_nuts {
            get {
                return ResourceManager.GetString("nutricion_nuts", resourceCulture);
            }
        }
        
        internal static string nutricion_sweets {
            get {
                return ResourceManager.GetString("nutricion_sweets", resourceCulture);
            }
        }
        
        internal static string nutricion_spices {
            get {
                return ResourceManager.GetString("nutricion_spices", resourceCulture);
            }
        }
        
        internal static string nutricionfile_drinks {
            get {
                return ResourceManager.GetString("nutricionfile_drinks", resourceCulture);
            }
        }
        
        internal static string nutricionfile_veggies {
            get {
                return ResourceManager.GetString("nutricionfile_veggies", resourceCulture);
            }
        }
        
        internal static string nutricionfile_fruit {
            get {
                return ResourceManager.GetString("nutricionfile_fruit", resourceCulture);
            }
        }
        
        internal static string nutricionfile_dairy {
            get {
                return ResourceManager.GetString("nutricionfile_dairy", resourceCulture);
            }
        }
        
        internal static string nutricionfile_grain {
            get {
                return ResourceManager.GetString("nutricionfile_grain", resourceCulture);
            }
        }
        
        internal static string nutricionfile_knollen {
            get {
                return ResourceManager.GetString("nutricionfile_knollen", resourceCulture);
            }
        }
        
        internal static string nutricionfile_fish {
            get {
                return ResourceManager.GetString("nutricionfile_fish", resourceCulture);
            }
        }
        
        internal static string nutricionfile_peul {
            get {
                return ResourceManager.GetString("nutricionfile_peul", resourceCulture);
            }
        }
        
        internal static string nutricionfile_oil {
            get {
                return ResourceManager.GetString("nutricionfile_oil", resourceCulture);
            }
        }
        
        internal static string nutricionfile_nuts {
            get {
                return ResourceManager.GetString("nutricionfile_nuts", resourceCulture);
            }
        }
        
        internal static string nutricionfile_sweets {
            get {
                return ResourceManager.GetString("nutricionfile_sweets", resourceCulture);
            }
        }
        
        internal static string nutricionfile_spices {
            get {
                return ResourceManager.GetString("nutricionfile_spices", resourceCulture);
            }
        }
        
        internal static string file_nutritiontips {
            get {
                return ResourceManager.GetString("file_nutritiontips", resourceCulture);
            }
        }
        
        internal static string file_fitnesstips {
            get {
                return ResourceManager.GetString("file_fitnesstips", resourceCulture);
            }
        }
        
        internal static string file_exercises {
            get {
                return ResourceManager.GetString("file_exercises", resourceCulture);
            }
        }
        
        internal static string file_workouts {
            get {
                return ResourceManager.GetString("file_workouts", resourceCulture);
            }
        }
        
        internal static string file_treshold {
            get {
                return ResourceManager.GetString("file_treshold", resourceCulture);
            }
        }
        
        internal static string chat_send {
            get {
                return ResourceManager.GetString("chat_send", resourceCulture);
            }
        }
        
        internal static string open_technogymapp {
            get {
                return ResourceManager.GetString("open_technogymapp", resourceCulture);
            }
        }
        
        internal static string registrations {
            get {
                return ResourceManager.GetString("registrations", resourceCulture);
            }
        }
        
        internal static string login_required {
            get {
                return ResourceManager.GetString("login_required", resourceCulture);
            }
        }
        
        internal static string login_first {
            get {
                return ResourceManager.GetString("login_first", resourceCulture);
            }
        }
        
        internal static string login {
            get {
                return ResourceManager.GetString("login", resourceCulture);
            }
        }
        
        internal static string register {
            get {
                return ResourceManager.GetString("register", resourceCulture);
            }
        }
        
        internal static string cancelation {
            get {
                return ResourceManager.GetString("cancelation", resourceCulture);
            }
        }
        
        internal static string register_question {
            get {
                return ResourceManager.GetString("register_question", resourceCulture);
            }
        }
        
        internal static string register_login {
            get {
                return ResourceManager.GetString("register_login", resourceCulture);
            }
        }
        
        internal static string registration_failed {
            get {
                return ResourceManager.GetString("registration_failed", resourceCulture);
            }
        }
        
        internal static string registration_failedmessage {
            get {
                return ResourceManager.GetString("registration_failedmessage", resourceCulture);
            }
        }
        
        internal static string cancelation_failed {
            get {
                return ResourceManager.GetString("cancelation_failed", resourceCulture);
            }
        }
        
        internal static string cancelation_failedmessage {
            get {
                return ResourceManager.GetString("cancelation_failedmessage", resourceCulture);
            }
        }
        
        internal static string cancelation_success {
            get {
                return ResourceManager.GetString("cancelation_success", resourceCulture);
            }
        }
        
        internal static string cancelation_successmessage {
            get {
                return ResourceManager.GetString("cancelation_successmessage", resourceCulture);
            }
        }
        
        internal static string change_email {
            get {
                return ResourceManager.GetString("change_email", resourceCulture);
            }
        }
        
        internal static string contact_me {
            get {
                return ResourceManager.GetString("contact_me", resourceCulture);
            }
        }
        
        internal static string logout {
            get {
                return ResourceManager.GetString("logout", resourceCulture);
            }
        }
        
        internal static string changeemail_subject {
            get {
                return ResourceManager.GetString("changeemail_subject", resourceCulture);
            }
        }
        
        internal static string changeemail_body_boss {
            get {
                return ResourceManager.GetString("changeemail_body_boss", resourceCulture);
            }
        }
        
        internal static string changeemail_body_softwaresociety {
            get {
                return ResourceManager.GetString("changeemail_body_softwaresociety", resourceCulture);
            }
        }
        
        internal static string personalcontact_subject {
            get {
                return ResourceManager.GetString("personalcontact_subject", resourceCulture);
            }
        }
        
        internal static string login_passnumber {
            get {
                return ResourceManager.GetString("login_passnumber", resourceCulture);
            }
        }
        
        internal static string login_birthdate {
            get {
                return ResourceManager.GetString("login_birthdate", resourceCulture);
            }
        }
        
        internal static string personalcontact_body {
            get {
                return ResourceManager.GetString("personalcontact_body", resourceCulture);
            }
        }
        
        internal static string lesson_signup_message {
            get {
                return ResourceManager.GetString("lesson_signup_message", resourceCulture);
            }
        }
        
        internal static string signup_success {
            get {
                return ResourceManager.GetString("signup_success", resourceCulture);
            }
        }
        
        internal static string signup_alreadysignedup {
            get {
                return ResourceManager.GetString("signup_alreadysignedup", resourceCulture);
            }
        }
        
        internal static string registrations_overview {
            get {
                return ResourceManager.GetString("registrations_overview", resourceCulture);
            }
        }
        
        internal static string cancelation_question {
            get {
                return ResourceManager.GetString("cancelation_question", resourceCulture);
            }
        }
        
        internal static string NoSlotsAvailable {
            get {
                return ResourceManager.GetString("NoSlotsAvailable", resourceCulture);
            }
        }
        
        internal static string RegistrationTooEarly {
            get {
                return ResourceManager.GetString("RegistrationTooEarly", resourceCulture);
            }
        }
        
        internal static string RegistrationTooLate {
            get {
                return ResourceManager.GetString("RegistrationTooLate", resourceCulture);
            }
        }
        
        internal static string RegistrationWrongDate {
            get {
                return ResourceManager.GetString("RegistrationWrongDate", resourceCulture);
            }
        }
        
        internal static string LessonCanceled {
            get {
                return ResourceManager.GetString("LessonCanceled", resourceCulture);
            }
        }
        
        internal static string NoLessonAtThisTime {
            get {
                return ResourceManager.GetString("NoLessonAtThisTime", resourceCulture);
            }
        }
        
        internal static string OnlineNotAllowedAnymore {
            get {
                return ResourceManager.GetString("OnlineNotAllowedAnymore", resourceCulture);
            }
        }
        
        internal static string AlreadyDeleted {
            get {
                return ResourceManager.GetString("AlreadyDeleted", resourceCulture);
            }
        }
        
        internal static string ClientDoesNotExistInLesson {
            get {
                return ResourceManager.GetString("ClientDoesNotExistInLesson", resourceCulture);
            }
        }
        
        internal static string boss_personaldata {
            get {
                return ResourceManager.GetString("boss_personaldata", resourceCulture);
            }
        }
        
        internal static string boss_name {
            get {
                return ResourceManager.GetString("boss_name", resourceCulture);
            }
        }
        
        internal static string boss_customer {
            get {
                return ResourceManager.GetString("boss_customer", resourceCulture);
            }
        }
        
        internal static string boss_email {
            get {
                return ResourceManager.GetString("boss_email", resourceCulture);
            }
        }
        
        internal static string boss_credit {
            get {
                return ResourceManager.GetString("boss_credit", resourceCulture);
            }
        }
        
        internal static string boss_nocredit {
            get {
                return ResourceManager.GetString("boss_nocredit", resourceCulture);
            }
        }
        
        internal static string photochoose_question {
            get {
                return ResourceManager.GetString("photochoose_question", resourceCulture);
            }
        }
        
        internal static string photochoose_take {
            get {
                return ResourceManager.GetString("photochoose_take", resourceCulture);
            }
        }
        
        internal static string photochoose_choose {
            get {
                return ResourceManager.GetString("photochoose_choose", resourceCulture);
            }
        }
        
        internal static string photochoose_chosen {
            get {
                return ResourceManager.GetString("photochoose_chosen", resourceCulture);
            }
        }
        
        internal static string form_email {
            get {
                return ResourceManager.GetString("form_email", resourceCulture);
            }
        }
        
        internal static string form_firstname {
            get {
                return ResourceManager.GetString("form_firstname", resourceCulture);
            }
        }
        
        internal static string form_lastname {
            get {
                return ResourceManager.GetString("form_lastname", resourceCulture);
            }
        }
        
        internal static string form_telephone {
            get {
                return ResourceManager.GetString("form_telephone", resourceCulture);
            }
        }
        
        internal static string form_media {
            get {
                return ResourceManager.GetString("form_media", resourceCulture);
            }
        }
        
        internal static string form_mediaselect {
            get {
                return ResourceManager.GetString("form_mediaselect", resourceCulture);
            }
        }
        
        internal static string form_company {
            get {
                return ResourceManager.GetString("form_company", resourceCulture);
            }
        }
        
        internal static string form_function {
            get {
                return ResourceManager.GetString("form_function", resourceCulture);
            }
        }
        
        internal static string form_datetime {
            get {
                return ResourceManager.GetString("form_datetime", resourceCulture);
            }
        }
        
        internal static string form_numpersons {
            get {
                return ResourceManager.GetString("form_numpersons", resourceCulture);
            }
        }
        
        internal static string form_missingselection {
            get {
                return ResourceManager.GetString("form_missingselection", resourceCulture);
            }
        }
        
        internal static string form_makechoice {
            get {
                return ResourceManager.GetString("form_makechoice", resourceCulture);
            }
        }
        
        internal static string form_remarks {
            get {
                return ResourceManager.GetString("form_remarks", resourceCulture);
            }
        }
        
        internal static string form_street {
            get {
                return ResourceManager.GetString("form_street", resourceCulture);
            }
        }
        
        internal static string form_postal {
            get {
                return ResourceManager.GetString("form_postal", resourceCulture);
            }
        }
        
        internal static string form_serialnumber {
            get {
                return ResourceManager.GetString("form_serialnumber", resourceCulture);
            }
        }
        
        internal static string exercises_createschedule {
            get {
                return ResourceManager.GetString("exercises_createschedule", resourceCulture);
            }
        }
        
        internal static string exercises_createschedulebtn {
            get {
                return ResourceManager.GetString("exercises_createschedulebtn", resourceCulture);
            }
        }
        
        internal static string exercises_schedulesex {
            get {
                return ResourceManager.GetString("exercises_schedulesex", resourceCulture);
            }
        }
        
        internal static string exercises_scheduleage {
            get {
                return ResourceManager.GetString("exercises_scheduleage", resourceCulture);
            }
        }
        
        internal static string exercises_schedulebmi {
            get {
                return ResourceManager.GetString("exercises_schedulebmi", resourceCulture);
            }
        }
        
        internal static string exercises_schedulephys {
            get {
                return ResourceManager.GetString("exercises_schedulephys", resourceCulture);
            }
        }
        
        internal static string exercises_schedulegoal {
            get {
                return ResourceManager.GetString("exercises_schedulegoal", resourceCulture);
            }
        }
        
        internal static string exercise_m {
            get {
                return ResourceManager.GetString("exercise_m", resourceCulture);
            }
        }
        
        internal static string exercise_v {
            get {
                return ResourceManager.GetString("exercise_v", resourceCulture);
            }
        }
        
        internal static string exercise_phys1 {
            get {
                return ResourceManager.GetString("exercise_phys1", resourceCulture);
            }
        }
        
        internal static string exercise_phys2 {
            get {
                return ResourceManager.GetString("exercise_phys2", resourceCulture);
            }
        }
        
        internal static string exercise_phys3 {
            get {
                return ResourceManager.GetString("exercise_phys3", resourceCulture);
            }
        }
        
        internal static string exercise_goal1 {
            get {
                return ResourceManager.GetString("exercise_goal1", resourceCulture);
            }
        }
        
        internal static string exercise_goal2 {
            get {
                return ResourceManager.GetString("exercise_goal2", resourceCulture);
            }
        }
        
        internal static string exercise_goal3 {
            get {
                return ResourceManager.GetString("exercise_goal3", resourceCulture);
            }
        }
        
        internal static string login_technogymapp {
            get {
                return ResourceManager.GetString("login_technogymapp", resourceCulture);
            }
        }
        
        internal static string login_technogymsuccess {
            get {
                return ResourceManager.GetString("login_technogymsuccess", resourceCulture);
            }
        }
        
        internal static string login_technogymlogoff {
            get {
                return ResourceManager.GetString("login_technogymlogoff", resourceCulture);
            }
        }
        
        internal static string login_technogymlogoffsuccess {
            get {
                return ResourceManager.GetString("login_technogymlogoffsuccess", resourceCulture);
            }
        }
        
        internal static string login_technogymappaccount {
            get {
                return ResourceManager.GetString("login_technogymappaccount", resourceCulture);
            }
        }
        
        internal static string technogym_weeklygoal {
            get {
                return ResourceManager.GetString("technogym_weeklygoal", resourceCulture);
            }
        }
        
        internal static string technogym_weeklylevel {
            get {
                return ResourceManager.GetString("technogym_weeklylevel", resourceCulture);
            }
        }
        
        internal static string technogym_effectiveness {
            get {
                return ResourceManager.GetString("technogym_effectiveness", resourceCulture);
            }
        }
        
        internal static string technogym_lastactivity {
            get {
                return ResourceManager.GetString("technogym_lastactivity", resourceCulture);
            }
        }
        
        internal static string technogym_intro {
            get {
                return ResourceManager.GetString("technogym_intro", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_onhold {
            get {
                return ResourceManager.GetString("fitnessvoordeel_onhold", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_cashback {
            get {
                return ResourceManager.GetString("fitnessvoordeel_cashback", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_pending {
            get {
                return ResourceManager.GetString("fitnessvoordeel_pending", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_approved {
            get {
                return ResourceManager.GetString("fitnessvoordeel_approved", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_my_balance {
            get {
                return ResourceManager.GetString("fitnessvoordeel_my_balance", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_purchases {
            get {
                return ResourceManager.GetString("fitnessvoordeel_purchases", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_status {
            get {
                return ResourceManager.GetString("fitnessvoordeel_status", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_webstore {
            get {
                return ResourceManager.GetString("fitnessvoordeel_webstore", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_request_payment_now {
            get {
                return ResourceManager.GetString("fitnessvoordeel_request_payment_now", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_accepted {
            get {
                return ResourceManager.GetString("fitnessvoordeel_accepted", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_tobeapproved {
            get {
                return ResourceManager.GetString("fitnessvoordeel_tobeapproved", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_payment_requested {
            get {
                return ResourceManager.GetString("fitnessvoordeel_payment_requested", resourceCulture);
            }
        }
        
        internal static string fitnessvoordeel_data_not_found {
            get {
                return ResourceManager.GetString("fitnessvoordeel_data_not_found", resourceCulture);
            }
        }
        
        internal static string section_locationfinder {
            get {
                return ResourceManager.GetString("section_locationfinder", resourceCulture);
            }
        }
        
        internal static string section_board {
            get {
                return ResourceManager.GetString("section_board", resourceCulture);
            }
        }
        
        internal static string section_jobs {
            get {
                return ResourceManager.GetString("section_jobs", resourceCulture);
            }
        }
        
        internal static string login_email {
            get {
                return ResourceManager.GetString("login_email", resourceCulture);
            }
        }
        
        internal static string login_message_klikschema {
            get {
                return ResourceManager.GetString("login_message_klikschema", resourceCulture);
            }
        }
        
        internal static string request {
            get {
                return ResourceManager.GetString("request", resourceCulture);
            }
        }
        
        internal static string klikschema_activation {
            get {
                return ResourceManager.GetString("klikschema_activation", resourceCulture);
            }
        }
        
        internal static string klikschema_enteractivation {
            get {
                return ResourceManager.GetString("klikschema_enteractivation", resourceCulture);
            }
        }
        
        internal static string klikschema_codeincorrect {
            get {
                return ResourceManager.GetString("klikschema_codeincorrect", resourceCulture);
            }
        }
        
        internal static string klikschema_codeinvalid {
            get {
                return ResourceManager.GetString("klikschema_codeinvalid", resourceCulture);
            }
        }
        
        internal static string klikschema_accountnotfound {
            get {
                return ResourceManager.GetString("klikschema_accountnotfound", resourceCulture);
            }
        }
        
        internal static string generic_back {
            get {
                return ResourceManager.GetString("generic_back", resourceCulture);
            }
        }
        
        internal static string videochoose_question {
            get {
                return ResourceManager.GetString("videochoose_question", resourceCulture);
            }
        }
        
        internal static string videochoose_take {
            get {
                return ResourceManager.GetString("videochoose_take", resourceCulture);
            }
        }
        
        internal static string videochoose_choose {
            get {
                return ResourceManager.GetString("videochoose_choose", resourceCulture);
            }
        }
        
        internal static string videochoose_chosen {
            get {
                return ResourceManager.GetString("videochoose_chosen", resourceCulture);
            }
        }
        
        internal static string form_video {
            get {
                return ResourceManager.GetString("form_video", resourceCulture);
            }
        }
        
        internal static string jobs_videoapply {
            get {
                return ResourceManager.GetString("jobs_videoapply", resourceCulture);
            }
        }
        
        internal static string form_applytitle {
            get {
                return ResourceManager.GetString("form_applytitle", resourceCulture);
            }
        }
        
        internal static string form_linkedin {
            get {
                return ResourceManager.GetString("form_linkedin", resourceCulture);
            }
        }
        
        internal static string options_shareitemwith {
            get {
                return ResourceManager.GetString("options_shareitemwith", resourceCulture);
            }
        }
        
        internal static string options_makefavorite {
            get {
                return ResourceManager.GetString("options_makefavorite", resourceCulture);
            }
        }
        
        internal static string options_makefavoritequestion {
            get {
                return ResourceManager.GetString("options_makefavoritequestion", resourceCulture);
            }
        }
        
        internal static string options_removefavorite {
            get {
                return ResourceManager.GetString("options_removefavorite", resourceCulture);
            }
        }
        
        internal static string favorites_favoriteadded {
            get {
                return ResourceManager.GetString("favorites_favoriteadded", resourceCulture);
            }
        }
        
        internal static string favorites_favoriteremoved {
            get {
                return ResourceManager.GetString("favorites_favoriteremoved", resourceCulture);
            }
        }
        
        internal static string favorites_confirmremove {
            get {
                return ResourceManager.GetString("favorites_confirmremove", resourceCulture);
            }
        }
        
        internal static string favorites_confirmremovemessage {
            get {
                return ResourceManager.GetString("favorites_confirmremovemessage", resourceCulture);
            }
        }
        
        internal static string favorites_favoriteremoveerror {
            get {
                return ResourceManager.GetString("favorites_favoriteremoveerror", resourceCulture);
            }
        }
        
        internal static string favorites_mailsubject {
            get {
                return ResourceManager.GetString("favorites_mailsubject", resourceCulture);
            }
        }
        
        internal static string favorites_mailbody {
            get {
                return ResourceManager.GetString("favorites_mailbody", resourceCulture);
            }
        }
        
        internal static string llvs_chooseuser {
            get {
                return ResourceManager.GetString("llvs_chooseuser", resourceCulture);
            }
        }
        
        internal static string llvs_lastlesson {
            get {
                return ResourceManager.GetString("llvs_lastlesson", resourceCulture);
            }
        }
        
        internal static string llvs_lastlessonunkown {
            get {
                return ResourceManager.GetString("llvs_lastlessonunkown", resourceCulture);
            }
        }
        
        internal static string llvs_currentlevel {
            get {
                return ResourceManager.GetString("llvs_currentlevel", resourceCulture);
            }
        }
        
        internal static string llvs_lessons {
            get {
                return ResourceManager.GetString("llvs_lessons", resourceCulture);
            }
        }
        
        internal static string llvs_teacher {
            get {
                return ResourceManager.GetString("llvs_teacher", resourceCulture);
            }
        }
        
        internal static string llvs_noscore {
            get {
                return ResourceManager.GetString("llvs_noscore", resourceCulture);
            }
        }
        
        internal static string products_title {
            get {
                return ResourceManager.GetString("products_title", resourceCulture);
            }
        }
        
        internal static string products_subtitle {
            get {
                return ResourceManager.GetString("products_subtitle", resourceCulture);
            }
        }
        
        internal static string products_typeall {
            get {
                return ResourceManager.GetString("products_typeall", resourceCulture);
            }
        }
        
        internal static string products_category {
            get {
                return ResourceManager.GetString("products_category", resourceCulture);
            }
        }
        
        internal static string search_placeholder {
            get {
                return ResourceManager.GetString("search_placeholder", resourceCulture);
            }
        }
        
        internal static string reservate {
            get {
                return ResourceManager.GetString("reservate", resourceCulture);
            }
        }
        
        internal static string order {
            get {
                return ResourceManager.GetString("order", resourceCulture);
            }
        }
        
        internal static string orderalert_title {
            get {
                return ResourceManager.GetString("orderalert_title", resourceCulture);
            }
        }
        
        internal static string form_reservatetitle {
            get {
                return ResourceManager.GetString("form_reservatetitle", resourceCulture);
            }
        }
        
        internal static string form_reservateoverview {
            get {
                return ResourceManager.GetString("form_reservateoverview", resourceCulture);
            }
        }
        
        internal static string form_reservatesubtitle {
            get {
                return ResourceManager.GetString("form_reservatesubtitle", resourceCulture);
            }
        }
        
        internal static string form_reservateresulttitle {
            get {
                return ResourceManager.GetString("form_reservateresulttitle", resourceCulture);
            }
        }
        
        internal static string form_reservateresulttext {
            get {
                return ResourceManager.GetString("form_reservateresulttext", resourceCulture);
            }
        }
        
        internal static string dialog_chooseprofile {
            get {
                return ResourceManager.GetString("dialog_chooseprofile", resourceCulture);
            }
        }
        
        internal static string dialog_saveprofile {
            get {
                return ResourceManager.GetString("dialog_saveprofile", resourceCulture);
            }
        }
        
        internal static string dialog_saveprofiledescription {
            get {
                return ResourceManager.GetString("dialog_saveprofiledescription", resourceCulture);
            }
        }
        
        internal static string dialog_saveprofilesuccess {
            get {
                return ResourceManager.GetString("dialog_saveprofilesuccess", resourceCulture);
            }
        }
        
        internal static string dialog_removeall {
            get {
                return ResourceManager.GetString("dialog_removeall", resourceCulture);
            }
        }
        
        internal static string dialog_removeallconfirmationtitle {
            get {
                return ResourceManager.GetString("dialog_removeallconfirmationtitle", resourceCulture);
            }
        }
        
        internal static string dialog_removeallconfirmationmessage {
            get {
                return ResourceManager.GetString("dialog_removeallconfirmationmessage", resourceCulture);
            }
        }
        
        internal static string dialog_removeallsuccess {
            get {
                return ResourceManager.GetString("dialog_removeallsuccess", resourceCulture);
            }
        }
        
        internal static string dialog_nologins {
            get {
                return ResourceManager.GetString("dialog_nologins", resourceCulture);
            }
        }
        
        internal static string dialog_alreadyloggedin {
            get {
                return ResourceManager.GetString("dialog_alreadyloggedin", resourceCulture);
            }
        }
        
        internal static string logins {
            get {
                return ResourceManager.GetString("logins", resourceCulture);
            }
        }
        
        internal static string jobs_manage_interests {
            get {
                return ResourceManager.GetString("jobs_manage_interests", resourceCulture);
            }
        }
        
        internal static string share_jobs {
            get {
                return ResourceManager.GetString("share_jobs", resourceCulture);
            }
        }
        
        internal static string jobs_link {
            get {
                return ResourceManager.GetString("jobs_link", resourceCulture);
            }
        }
        
        internal static string poll_request {
            get {
                return ResourceManager.GetString("poll_request", resourceCulture);
            }
        }
        
        internal static string poll_submit {
            get {
                return ResourceManager.GetString("poll_submit", resourceCulture);
            }
        }
        
        internal static string poll_success {
            get {
                return ResourceManager.GetString("poll_success", resourceCulture);
            }
        }
        
        internal static string generic_later {
            get {
                return ResourceManager.GetString("generic_later", resourceCulture);
            }
        }
        
        internal static string items_subtitle {
            get {
                return ResourceManager.GetString("items_subtitle", resourceCulture);
            }
        }
        
        internal static string current_location {
            get {
                return ResourceManager.GetString("current_location", resourceCulture);
            }
        }
        
        internal static string location_routemessage {
            get {
                return ResourceManager.GetString("location_routemessage", resourceCulture);
            }
        }
        
        internal static string location_address {
            get {
                return ResourceManager.GetString("location_address", resourceCulture);
            }
        }
        
        internal static string location_postalcode {
            get {
                return ResourceManager.GetString("location_postalcode", resourceCulture);
            }
        }
        
        internal static string location_city {
            get {
                return ResourceManager.GetString("location_city", resourceCulture);
            }
        }
        
        internal static string location_province {
            get {
                return ResourceManager.GetString("location_province", resourceCulture);
            }
        }
        
        internal static string location_telephone {
            get {
                return ResourceManager.GetString("location_telephone", resourceCulture);
            }
        }
        
        internal static string location_email {
            get {
                return ResourceManager.GetString("location_email", resourceCulture);
            }
        }
        
        internal static string location_website {
            get {
                return ResourceManager.GetString("location_website", resourceCulture);
            }
        }
        
        internal static string location_hintmessage {
            get {
                return ResourceManager.GetString("location_hintmessage", resourceCulture);
            }
        }
        
        internal static string locations_title {
            get {
                return ResourceManager.GetString("locations_title", resourceCulture);
            }
        }
        
        internal static string locations_subtitle {
            get {
                return ResourceManager.GetString("locations_subtitle", resourceCulture);
            }
        }
        
        internal static string locations_typeall {
            get {
                return ResourceManager.GetString("locations_typeall", resourceCulture);
            }
        }
        
        internal static string locations_category {
            get {
                return ResourceManager.GetString("locations_category", resourceCulture);
            }
        }
        
        internal static string call_message {
            get {
                return ResourceManager.GetString("call_message", resourceCulture);
            }
        }
        
        internal static string show_detail {
            get {
                return ResourceManager.GetString("show_detail", resourceCulture);
            }
        }
        
        internal static string login_lifefitness_errormessage {
            get {
                return ResourceManager.GetString("login_lifefitness_errormessage", resourceCulture);
            }
        }
        
        internal static string lfconnect_burnedcalories {
            get {
                return ResourceManager.GetString("lfconnect_burnedcalories", resourceCulture);
            }
        }
        
        internal static string lfconnect_activitylog {
            get {
                return ResourceManager.GetString("lfconnect_activitylog", resourceCulture);
            }
        }
        
        internal static string lfconnect_setweeklycalgoal {
            get {
                return ResourceManager.GetString("lfconnect_setweeklycalgoal", resourceCulture);
            }
        }
        
        internal static string lfconnect_calories {
            get {
                return ResourceManager.GetString("lfconnect_calories", resourceCulture);
            }
        }
        
        internal static string lfconnect_weeklygoal {
            get {
                return ResourceManager.GetString("lfconnect_weeklygoal", resourceCulture);
            }
        }
        
        internal static string open_lifefitnessapp {
            get {
                return ResourceManager.GetString("open_lifefitnessapp", resourceCulture);
            }
        }
        
        internal static string login_lifefitnessapp {
            get {
                return ResourceManager.GetString("login_lifefitnessapp", resourceCulture);
            }
        }
        
        internal static string logout_lifefitnessapp {
            get {
                return ResourceManager.GetString("logout_lifefitnessapp", resourceCulture);
            }
        }
        
        internal static string lfconnect_intro {
            get {
                return ResourceManager.GetString("lfconnect_intro", resourceCulture);
            }
        }
        
        internal static string login_lfconnectlogoutmessage {
            get {
                return ResourceManager.GetString("login_lfconnectlogoutmessage", resourceCulture);
            }
        }
        
        internal static string login_lfconnectlogoutsuccess {
            get {
                return ResourceManager.GetString("login_lfconnectlogoutsuccess", resourceCulture);
            }
        }
        
        internal static string login_lfconnectsuccess {
            get {
                return ResourceManager.GetString("login_lfconnectsuccess", resourceCulture);
            }
        }
        
        internal static string lfconnect_average {
            get {
                return ResourceManager.GetString("lfconnect_average", resourceCulture);
            }
        }
        
        internal static string lfconnect_createaccount {
            get {
                return ResourceManager.GetString("lfconnect_createaccount", resourceCulture);
            }
        }
        
        internal static string now {
            get {
                return ResourceManager.GetString("now", resourceCulture);
            }
        }
        
        internal static string calendar_denied {
            get {
                return ResourceManager.GetString("calendar_denied", resourceCulture);
            }
        }
        
        internal static string calendar_added {
            get {
                return ResourceManager.GetString("calendar_added", resourceCulture);
            }
        }
        
        internal static string calendar_add_message {
            get {
                return ResourceManager.GetString("calendar_add_message", resourceCulture);
            }
        }
        
        internal static string carerix_app_name {
            get {
                return ResourceManager.GetString("carerix_app_name", resourceCulture);
            }
        }
        
        internal static string carerix_app_name_error {
            get {
                return ResourceManager.GetString("carerix_app_name_error", resourceCulture);
            }
        }
        
        internal static string Afleveradres {
            get {
                return ResourceManager.GetString("Afleveradres", resourceCulture);
            }
        }
        
        internal static string Betaalmethode {
            get {
                return ResourceManager.GetString("Betaalmethode", resourceCulture);
            }
        }
        
        internal static string branch_loadfail_message {
            get {
                return ResourceManager.GetString("branch_loadfail_message", resourceCulture);
            }
        }
        
        internal static string calendar_add {
            get {
                return ResourceManager.GetString("calendar_add", resourceCulture);
            }
        }
        
        internal static string generic_share_app {
            get {
                return ResourceManager.GetString("generic_share_app", resourceCulture);
            }
        }
        
        internal static string share_app_text {
            get {
                return ResourceManager.GetString("share_app_text", resourceCulture);
            }
        }
        
        internal static string location_filter {
            get {
                return ResourceManager.GetString("location_filter", resourceCulture);
            }
        }
        
        internal static string location_activefilter {
            get {
                return ResourceManager.GetString("location_activefilter", resourceCulture);
            }
        }
        
        internal static string location_tags {
            get {
                return ResourceManager.GetString("location_tags", resourceCulture);
            }
        }
        
        internal static string lessons_signupoverviewavailablepositions {
            get {
                return ResourceManager.GetString("lessons_signupoverviewavailablepositions", resourceCulture);
            }
        }
        
        internal static string lessons_waitinglist {
            get {
                return ResourceManager.GetString("lessons_waitinglist", resourceCulture);
            }
        }
        
        internal static string lessons_applytowaitinglistsuccess {
            get {
                return ResourceManager.GetString("lessons_applytowaitinglistsuccess", resourceCulture);
            }
        }
        
        internal static string lessons_applytowaitinglistfull {
            get {
                return ResourceManager.GetString("lessons_applytowaitinglistfull", resourceCulture);
            }
        }
        
        internal static string lessons_waitingliststatus {
            get {
                return ResourceManager.GetString("lessons_waitingliststatus", resourceCulture);
            }
        }
        
        internal static string lessons_waitingliststatusapplied {
            get {
                return ResourceManager.GetString("lessons_waitingliststatusapplied", resourceCulture);
            }
        }
        
        internal static string lessons_waitingliststatuswaitinglist {
            get {
                return ResourceManager.GetString("lessons_waitingliststatuswaitinglist", resourceCulture);
            }
        }
        
        internal static string messages_title {
            get {
                return ResourceManager.GetString("messages_title", resourceCulture);
            }
        }
        
        internal static string show_messages {
            get {
                return ResourceManager.GetString("show_messages", resourceCulture);
            }
        }
        
        internal static string reserveringstool_uur {
            get {
                return ResourceManager.GetString("reserveringstool_uur", resourceCulture);
            }
        }
        
        internal static string reserveringstool_signupdescription {
            get {
                return ResourceManager.GetString("reserveringstool_signupdescription", resourceCulture);
            }
        }
        
        internal static string reserveringstool_signupconfirmationtitle {
            get {
                return ResourceManager.GetString("reserveringstool_signupconfirmationtitle", resourceCulture);
            }
        }
        
        internal static string reserveringstool_signupconfirmationmessage {
            get {
                return ResourceManager.GetString("reserveringstool_signupconfirmationmessage", resourceCulture);
            }
        }
        
        internal static string reserveringstool_signupsuccessmessage {
            get {
                return ResourceManager.GetString("reserveringstool_signupsuccessmessage", resourceCulture);
            }
        }
        
        internal static string reserveringstool_reportpresent {
            get {
                return ResourceManager.GetString("reserveringstool_reportpresent", resourceCulture);
            }
        }
        
        internal static string reserveringstool_reportpresentmessage {
            get {
                return ResourceManager.GetString("reserveringstool_reportpresentmessage", resourceCulture);
            }
        }
        
        internal static string reserveringstool_alreadypresent {
            get {
                return ResourceManager.GetString("reserveringstool_alreadypresent", resourceCulture);
            }
        }
        
        internal static string reserveringstool_title {
            get {
                return ResourceManager.GetString("reserveringstool_title", resourceCulture);
            }
        }
        
        internal static string reserveringstool_infopart1 {
            get {
                return ResourceManager.GetString("reserveringstool_infopart1", resourceCulture);
            }
        }
        
        internal static string reserveringstool_infopart2 {
            get {
                return ResourceManager.GetString("reserveringstool_infopart2", resourceCulture);
            }
        }
        
        internal static string reserveringstool_reservelessons {
            get {
                return ResourceManager.GetString("reserveringstool_reservelessons", resourceCulture);
            }
        }
        
        internal static string reserveringstool_backtomain {
            get {
                return ResourceManager.GetString("reserveringstool_backtomain", resourceCulture);
            }
        }
        
        internal static string form_signature {
            get {
                return ResourceManager.GetString("form_signature", resourceCulture);
            }
        }
        
        internal static string form_signature_edit {
            get {
                return ResourceManager.GetString("form_signature_edit", resourceCulture);
            }
        }
        
        internal static string llvs_subscriptions {
            get {
                return ResourceManager.GetString("llvs_subscriptions", resourceCulture);
            }
        }
        
        internal static string llvs_number {
            get {
                return ResourceManager.GetString("llvs_number", resourceCulture);
            }
        }
        
        internal static string llvs_cardnumber {
            get {
                return ResourceManager.GetString("llvs_cardnumber", resourceCulture);
            }
        }
        
        internal static string llvs_active {
            get {
                return ResourceManager.GetString("llvs_active", resourceCulture);
            }
        }
        
        internal static string llvs_almostexpired {
            get {
                return ResourceManager.GetString("llvs_almostexpired", resourceCulture);
            }
        }
        
        internal static string llvs_expired {
            get {
                return ResourceManager.GetString("llvs_expired", resourceCulture);
            }
        }
        
        internal static string llvs_validity {
            get {
                return ResourceManager.GetString("llvs_validity", resourceCulture);
            }
        }
        
        internal static string llvs_credit {
            get {
                return ResourceManager.GetString("llvs_credit", resourceCulture);
            }
        }
        
        internal static string llvs_enddate {
            get {
                return ResourceManager.GetString("llvs_enddate", resourceCulture);
            }
        }
        
        internal static string llvs_days {
            get {
                return ResourceManager.GetString("llvs_days", resourceCulture);
            }
        }
        
        internal static string interestcategory_title_school {
            get {
                return ResourceManager.GetString("interestcategory_title_school", resourceCulture);
            }
        }
        
        internal static string interestcategory_intro_school {
            get {
                return ResourceManager.GetString("interestcategory_intro_school", resourceCulture);
            }
        }
        
        internal static string manage_interests_school {
            get {
                return ResourceManager.GetString("manage_interests_school", resourceCulture);
            }
        }
        
        internal static string select_interests_school {
            get {
                return ResourceManager.GetString("select_interests_school", resourceCulture);
            }
        }
        
        internal static string rooster {
            get {
                return ResourceManager.GetString("rooster", resourceCulture);
            }
        }
        
        internal static string main_rooster {
            get {
                return ResourceManager.GetString("main_rooster", resourceCulture);
            }
        }
        
        internal static string main_rooster_period {
            get {
                return ResourceManager.GetString("main_rooster_period", resourceCulture);
            }
        }
        
        internal static string until {
            get {
                return ResourceManager.GetString("until", resourceCulture);
            }
        }
        
        internal static string login_useremail {
            get {
                return ResourceManager.GetString("login_useremail", resourceCulture);
            }
        }
        
        internal static string classboard_intro {
            get {
                return ResourceManager.GetString("classboard_intro", resourceCulture);
            }
        }
        
        internal static string classboard_login {
            get {
                return ResourceManager.GetString("classboard_login", resourceCulture);
            }
        }
        
        internal static string classboard_likeys {
            get {
                return ResourceManager.GetString("classboard_likeys", resourceCulture);
            }
        }
        
        internal static string classboard_comments {
            get {
                return ResourceManager.GetString("classboard_comments", resourceCulture);
            }
        }
        
        internal static string events_calendar_subscription {
            get {
                return ResourceManager.GetString("events_calendar_subscription", resourceCulture);
            }
        }
        
        internal static string events_calendar_full {
            get {
                return ResourceManager.GetString("events_calendar_full", resourceCulture);
            }
        }
        
        internal static string events_calendar_category {
            get {
                return ResourceManager.GetString("events_calendar_category", resourceCulture);
            }
        }
        
        internal static string combinedgroups_notnow {
            get {
                return ResourceManager.GetString("combinedgroups_notnow", resourceCulture);
            }
        }
        
        internal static string combinedgroups_login {
            get {
                return ResourceManager.GetString("combinedgroups_login", resourceCulture);
            }
        }
        
        internal static string combinedgroups_welcome {
            get {
                return ResourceManager.GetString("combinedgroups_welcome", resourceCulture);
            }
        }
        
        internal static string combinedgroups_loginmessage {
            get {
                return ResourceManager.GetString("combinedgroups_loginmessage", resourceCulture);
            }
        }
        
        internal static string form_savedmessage {
            get {
                return ResourceManager.GetString("form_savedmessage", resourceCulture);
            }
        }
        
        internal static string share_funeral {
            get {
                return ResourceManager.GetString("share_funeral", resourceCulture);
            }
        }
        
        internal static string select_inapp_intro_school {
            get {
                return ResourceManager.GetString("select_inapp_intro_school", resourceCulture);
            }
        }
        
        internal static string select_inapp_intro_standard {
            get {
                return ResourceManager.GetString("select_inapp_intro_standard", resourceCulture);
            }
        }
        
        internal static string logout_inapp_standard {
            get {
                return ResourceManager.GetString("logout_inapp_standard", resourceCulture);
            }
        }
        
        internal static string logout_inapp_school {
            get {
                return ResourceManager.GetString("logout_inapp_school", resourceCulture);
            }
        }
        
        internal static string change_icon_title {
            get {
                return ResourceManager.GetString("change_icon_title", resourceCulture);
            }
        }
        
        internal static string change_icon_text {
            get {
                return ResourceManager.GetString("change_icon_text", resourceCulture);
            }
        }
        
        internal static string ask_login {
            get {
                return ResourceManager.GetString("ask_login", resourceCulture);
            }
        }
        
        internal static string logout_school {
            get {
                return ResourceManager.GetString("logout_school", resourceCulture);
            }
        }
        
        internal static string logout_app {
            get {
                return ResourceManager.GetString("logout_app", resourceCulture);
            }
        }
        
        internal static string logout_school_text {
            get {
                return ResourceManager.GetString("logout_school_text", resourceCulture);
            }
        }
        
        internal static string logout_app_text {
            get {
                return ResourceManager.GetString("logout_app_text", resourceCulture);
            }
        }
        
        internal static string comments_disabled {
            get {
                return ResourceManager.GetString("comments_disabled", resourceCulture);
            }
        }
        
        internal static string changeicon_app_text {
            get {
                return ResourceManager.GetString("changeicon_app_text", resourceCulture);
            }
        }
        
        internal static string changeicon_app {
            get {
                return ResourceManager.GetString("changeicon_app", resourceCulture);
            }
        }
        
        internal static string change_icon_revert_title {
            get {
                return ResourceManager.GetString("change_icon_revert_title", resourceCulture);
            }
        }
        
        internal static string change_icon_revert_text {
            get {
                return ResourceManager.GetString("change_icon_revert_text", resourceCulture);
            }
        }
        
        internal static string select_app_icon {
            get {
                return ResourceManager.GetString("select_app_icon", resourceCulture);
            }
        }
        
        internal static string default_app_icon {
            get {
                return ResourceManager.GetString("default_app_icon", resourceCulture);
            }
        }
        
        internal static string welkom_text_inapp {
            get {
                return ResourceManager.GetString("welkom_text_inapp", resourceCulture);
            }
        }
        
        internal static string welkom_text_inapp_long {
            get {
                return ResourceManager.GetString("welkom_text_inapp_long", resourceCulture);
            }
        }
        
        internal static string search_title {
            get {
                return ResourceManager.GetString("search_title", resourceCulture);
            }
        }
        
        internal static string search_text_intro {
            get {
                return ResourceManager.GetString("search_text_intro", resourceCulture);
            }
        }
        
        internal static string GA_VERDER {
            get {
                return ResourceManager.GetString("GA VERDER", resourceCulture);
            }
        }
        
        internal static string inapp_setting_up {
            get {
                return ResourceManager.GetString("inapp_setting_up", resourceCulture);
            }
        }
        
        internal static string add_events {
            get {
                return ResourceManager.GetString("add_events", resourceCulture);
            }
        }
        
        internal static string select_category {
            get {
                return ResourceManager.GetString("select_category", resourceCulture);
            }
        }
        
        internal static string enter_name_location {
            get {
                return ResourceManager.GetString("enter_name_location", resourceCulture);
            }
        }
        
        internal static string qr_failed {
            get {
                return ResourceManager.GetString("qr_failed", resourceCulture);
            }
        }
        
        internal static string problem_receiving_data {
            get {
                return ResourceManager.GetString("problem_receiving_data", resourceCulture);
            }
        }
        
        internal static string welcome {
            get {
                return ResourceManager.GetString("welcome", resourceCulture);
            }
        }
        
        internal static string permission_request_photo {
            get {
                return ResourceManager.GetString("permission_request_photo", resourceCulture);
            }
        }
        
        internal static string permission_request_calendar {
            get {
                return ResourceManager.GetString("permission_request_calendar", resourceCulture);
            }
        }
        
        internal static string permission_request_location {
            get {
                return ResourceManager.GetString("permission_request_location", resourceCulture);
            }
        }
        
        internal static string no_email_setup {
            get {
                return ResourceManager.GetString("no_email_setup", resourceCulture);
            }
        }
        
        internal static string revert_icon_original {
            get {
                return ResourceManager.GetString("revert_icon_original", resourceCulture);
            }
        }
        
        internal static string revert_icon {
            get {
                return ResourceManager.GetString("revert_icon", resourceCulture);
            }
        }
        
        internal static string revert_icon_original_short {
            get {
                return ResourceManager.GetString("revert_icon_original_short", resourceCulture);
            }
        }
        
        internal static string app_icon_select {
            get {
                return ResourceManager.GetString("app_icon_select", resourceCulture);
            }
        }
        
        internal static string app_icon_select_description {
            get {
                return ResourceManager.GetString("app_icon_select_description", resourceCulture);
            }
        }
        
        internal static string app_icon_default {
            get {
                return ResourceManager.GetString("app_icon_default", resourceCulture);
            }
        }
        
        internal static string app_icon_change {
            get {
                return ResourceManager.GetString("app_icon_change", resourceCulture);
            }
        }
        
        internal static string select_school {
            get {
                return ResourceManager.GetString("select_school", resourceCulture);
            }
        }
        
        internal static string welkom_text_inapp_long_school {
            get {
                return ResourceManager.GetString("welkom_text_inapp_long_school", resourceCulture);
            }
        }
        
        internal static string content_manager_title {
            get {
                return ResourceManager.GetString("content_manager_title", resourceCulture);
            }
        }
        
        internal static string content_manager_description {
            get {
                return ResourceManager.GetString("content_manager_description", resourceCulture);
            }
        }
        
        internal static string content_edit {
            get {
                return ResourceManager.GetString("content_edit", resourceCulture);
            }
        }
        
        internal static string content_intro {
            get {
                return ResourceManager.GetString("content_intro", resourceCulture);
            }
        }
        
        internal static string videochoose_wrongfile {
            get {
                return ResourceManager.GetString("videochoose_wrongfile", resourceCulture);
            }
        }
        
        internal static string exercises_stop {
            get {
                return ResourceManager.GetString("exercises_stop", resourceCulture);
            }
        }
    }
}
