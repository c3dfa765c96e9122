namespace Velrivel.Forms.Resx {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Strings_de {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings_de() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrivel.Forms.Resx.Strings_de", global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Strings_de)).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string accomodatie_availableprovisions {
            get {
                return ResourceManager.GetString("accomodatie_availableprovisions", resourceCulture);
            }
        }
        
        internal static string accomodatie_availablewithlimitation {
            get {
                return ResourceManager.GetString("accomodatie_availablewithlimitation", resourceCulture);
            }
        }
        
        internal static string accomodatie_contactdetails {
            get {
                return ResourceManager.GetString("accomodatie_contactdetails", resourceCulture);
            }
        }
        
        internal static string accomodatie_eadoperatoravailable {
            get {
                return ResourceManager.GetString("accomodatie_eadoperatoravailable", resourceCulture);
            }
        }
        
        internal static string accomodatie_email {
            get {
                return ResourceManager.GetString("accomodatie_email", resourceCulture);
            }
        }
        
        internal static string accomodatie_phone {
            get {
                return ResourceManager.GetString("accomodatie_phone", resourceCulture);
            }
        }
        
        internal static string accomodatie_website {
            get {
                return ResourceManager.GetString("accomodatie_website", resourceCulture);
            }
        }
        
        internal static string alertagendamessage {
            get {
                return ResourceManager.GetString("alertagendamessage", resourceCulture);
            }
        }
        
        internal static string alertagendatitle {
            get {
                return ResourceManager.GetString("alertagendatitle", resourceCulture);
            }
        }
        
        internal static string detailaddtoagenda {
            get {
                return ResourceManager.GetString("detailaddtoagenda", resourceCulture);
            }
        }
        
        internal static string detailshare {
            get {
                return ResourceManager.GetString("detailshare", resourceCulture);
            }
        }
        
        internal static string detailsharetext {
            get {
                return ResourceManager.GetString("detailsharetext", resourceCulture);
            }
        }
        
        internal static string detailsharetextsc {
            get {
                return ResourceManager.GetString("detailsharetextsc", resourceCulture);
            }
        }
        
        internal static string detailsignup {
            get {
                return ResourceManager.GetString("detailsignup", resourceCulture);
            }
        }
        
        internal static string daltavo_activateaccount {
            get {
                return ResourceManager.GetString("daltavo_activateaccount", resourceCulture);
            }
        }
        
        internal static string daltavo_alertagendamessage {
            get {
                return ResourceManager.GetString("daltavo_alertagendamessage", resourceCulture);
            }
        }
        
        internal static string daltavo_alertagendatitle {
            get {
                return ResourceManager.GetString("daltavo_alertagendatitle", resourceCulture);
            }
        }
        
        internal static string daltavo_cardnumber {
            get {
                return ResourceManager.GetString("daltavo_cardnumber", resourceCulture);
            }
        }
        
        internal static string daltavo_cellphone {
            get {
                return ResourceManager.GetString("daltavo_cellphone", resourceCulture);
            }
        }
        
        internal static string daltavo_changecontact {
            get {
                return ResourceManager.GetString("daltavo_changecontact", resourceCulture);
            }
        }
        
        internal static string daltavo_changecontacttext {
            get {
                return ResourceManager.GetString("daltavo_changecontacttext", resourceCulture);
            }
        }
        
        internal static string daltavo_childage {
            get {
                return ResourceManager.GetString("daltavo_childage", resourceCulture);
            }
        }
        
        internal static string daltavo_childagedescription {
            get {
                return ResourceManager.GetString("daltavo_childagedescription", resourceCulture);
            }
        }
        
        internal static string daltavo_childagemonths {
            get {
                return ResourceManager.GetString("daltavo_childagemonths", resourceCulture);
            }
        }
        
        internal static string daltavo_childcareoptional {
            get {
                return ResourceManager.GetString("daltavo_childcareoptional", resourceCulture);
            }
        }
        
        internal static string daltavo_childdescription {
            get {
                return ResourceManager.GetString("daltavo_childdescription", resourceCulture);
            }
        }
        
        internal static string daltavo_childname {
            get {
                return ResourceManager.GetString("daltavo_childname", resourceCulture);
            }
        }
        
        internal static string daltavo_childreservate {
            get {
                return ResourceManager.GetString("daltavo_childreservate", resourceCulture);
            }
        }
        
        internal static string daltavo_contactform {
            get {
                return ResourceManager.GetString("daltavo_contactform", resourceCulture);
            }
        }
        
        internal static string daltavo_continue {
            get {
                return ResourceManager.GetString("daltavo_continue", resourceCulture);
            }
        }
        
        internal static string daltavo_detailaddtoagenda {
            get {
                return ResourceManager.GetString("daltavo_detailaddtoagenda", resourceCulture);
            }
        }
        
        internal static string daltavo_detaildate {
            get {
                return ResourceManager.GetString("daltavo_detaildate", resourceCulture);
            }
        }
        
        internal static string daltavo_detaillocation {
            get {
                return ResourceManager.GetString("daltavo_detaillocation", resourceCulture);
            }
        }
        
        internal static string daltavo_detailregisterfailed {
            get {
                return ResourceManager.GetString("daltavo_detailregisterfailed", resourceCulture);
            }
        }
        
        internal static string daltavo_detailregisterfailed_alreadysubscribed {
            get {
                return ResourceManager.GetString("daltavo_detailregisterfailed_alreadysubscribed", resourceCulture);
            }
        }
        
        internal static string daltavo_detailregisterfailed_cannotsubscribeinthepast {
            get {
                return ResourceManager.GetString("daltavo_detailregisterfailed_cannotsubscribeinthepast", resourceCulture);
            }
        }
        
        internal static string daltavo_detailregisterfailed_exceededmaxsubscriptions {
            get {
                return ResourceManager.GetString("daltavo_detailregisterfailed_exceededmaxsubscriptions", resourceCulture);
            }
        }
        
        internal static string daltavo_detailregisterfailed_full {
            get {
                return ResourceManager.GetString("daltavo_detailregisterfailed_full", resourceCulture);
            }
        }
        
        internal static string daltavo_detailshare {
            get {
                return ResourceManager.GetString("daltavo_detailshare", resourceCulture);
            }
        }
        
        internal static string daltavo_detailsharetext {
            get {
                return ResourceManager.GetString("daltavo_detailsharetext", resourceCulture);
            }
        }
        
        internal static string daltavo_detailsharetextsc {
            get {
                return ResourceManager.GetString("daltavo_detailsharetextsc", resourceCulture);
            }
        }
        
        internal static string daltavo_detailsignoff {
            get {
                return ResourceManager.GetString("daltavo_detailsignoff", resourceCulture);
            }
        }
        
        internal static string daltavo_detailsignoffmessage {
            get {
                return ResourceManager.GetString("daltavo_detailsignoffmessage", resourceCulture);
            }
        }
        
        internal static string daltavo_detailsignoffsuccess {
            get {
                return ResourceManager.GetString("daltavo_detailsignoffsuccess", resourceCulture);
            }
        }
        
        internal static string daltavo_detailsignofftitle {
            get {
                return ResourceManager.GetString("daltavo_detailsignofftitle", resourceCulture);
            }
        }
        
        internal static string daltavo_detailsignup {
            get {
                return ResourceManager.GetString("daltavo_detailsignup", resourceCulture);
            }
        }
        
        internal static string daltavo_detailsignupmessage {
            get {
                return ResourceManager.GetString("daltavo_detailsignupmessage", resourceCulture);
            }
        }
        
        internal static string daltavo_detailsignupsuccess {
            get {
                return ResourceManager.GetString("daltavo_detailsignupsuccess", resourceCulture);
            }
        }
        
        internal static string daltavo_detailsignuptitle {
            get {
                return ResourceManager.GetString("daltavo_detailsignuptitle", resourceCulture);
            }
        }
        
        internal static string daltavo_detailtime {
            get {
                return ResourceManager.GetString("daltavo_detailtime", resourceCulture);
            }
        }
        
        internal static string daltavo_detailvenue {
            get {
                return ResourceManager.GetString("daltavo_detailvenue", resourceCulture);
            }
        }
        
        internal static string daltavo_editprofiledescription {
            get {
                return ResourceManager.GetString("daltavo_editprofiledescription", resourceCulture);
            }
        }
        
        internal static string daltavo_email {
            get {
                return ResourceManager.GetString("daltavo_email", resourceCulture);
            }
        }
        
        internal static string daltavo_errorblockedcardDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_errorblockedcardDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_errorblockedcardSC {
            get {
                return ResourceManager.GetString("daltavo_errorblockedcardSC", resourceCulture);
            }
        }
        
        internal static string daltavo_errorcannotsubcribeDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_errorcannotsubcribeDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_errorcannotsubcribeSC {
            get {
                return ResourceManager.GetString("daltavo_errorcannotsubcribeSC", resourceCulture);
            }
        }
        
        internal static string daltavo_errorfullybookedDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_errorfullybookedDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_errorfullybookedSC {
            get {
                return ResourceManager.GetString("daltavo_errorfullybookedSC", resourceCulture);
            }
        }
        
        internal static string daltavo_errorgenericDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_errorgenericDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_errorgenericSC {
            get {
                return ResourceManager.GetString("daltavo_errorgenericSC", resourceCulture);
            }
        }
        
        internal static string daltavo_errormaxsubscriptionsDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_errormaxsubscriptionsDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_errormaxsubscriptionsSC {
            get {
                return ResourceManager.GetString("daltavo_errormaxsubscriptionsSC", resourceCulture);
            }
        }
        
        internal static string daltavo_errornotallowedDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_errornotallowedDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_errornotallowedSC {
            get {
                return ResourceManager.GetString("daltavo_errornotallowedSC", resourceCulture);
            }
        }
        
        internal static string daltavo_erroroverlapDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_erroroverlapDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_erroroverlapSC {
            get {
                return ResourceManager.GetString("daltavo_erroroverlapSC", resourceCulture);
            }
        }
        
        internal static string daltavo_errorpastDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_errorpastDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_errorpastSC {
            get {
                return ResourceManager.GetString("daltavo_errorpastSC", resourceCulture);
            }
        }
        
        internal static string daltavo_errorschedulenotactiveDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_errorschedulenotactiveDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_errorschedulenotactiveSC {
            get {
                return ResourceManager.GetString("daltavo_errorschedulenotactiveSC", resourceCulture);
            }
        }
        
        internal static string daltavo_errorunvalidsessionDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_errorunvalidsessionDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_errorunvalidsessionSC {
            get {
                return ResourceManager.GetString("daltavo_errorunvalidsessionSC", resourceCulture);
            }
        }
        
        internal static string daltavo_filterchangedate {
            get {
                return ResourceManager.GetString("daltavo_filterchangedate", resourceCulture);
            }
        }
        
        internal static string daltavo_filterdescription {
            get {
                return ResourceManager.GetString("daltavo_filterdescription", resourceCulture);
            }
        }
        
        internal static string daltavo_filterdescriptionDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_filterdescriptionDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_genericinfo {
            get {
                return ResourceManager.GetString("daltavo_genericinfo", resourceCulture);
            }
        }
        
        internal static string daltavo_lessonavailableplaces1 {
            get {
                return ResourceManager.GetString("daltavo_lessonavailableplaces1", resourceCulture);
            }
        }
        
        internal static string daltavo_lessonavailableplaces2 {
            get {
                return ResourceManager.GetString("daltavo_lessonavailableplaces2", resourceCulture);
            }
        }
        
        internal static string daltavo_lessonavailableplaces3 {
            get {
                return ResourceManager.GetString("daltavo_lessonavailableplaces3", resourceCulture);
            }
        }
        
        internal static string daltavo_lessoncanceled {
            get {
                return ResourceManager.GetString("daltavo_lessoncanceled", resourceCulture);
            }
        }
        
        internal static string daltavo_lessonfull {
            get {
                return ResourceManager.GetString("daltavo_lessonfull", resourceCulture);
            }
        }
        
        internal static string daltavo_login {
            get {
                return ResourceManager.GetString("daltavo_login", resourceCulture);
            }
        }
        
        internal static string daltavo_login_logoffsuccess {
            get {
                return ResourceManager.GetString("daltavo_login_logoffsuccess", resourceCulture);
            }
        }
        
        internal static string daltavo_login_logoffsuccessDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_login_logoffsuccessDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_login_logoffsuccessSC {
            get {
                return ResourceManager.GetString("daltavo_login_logoffsuccessSC", resourceCulture);
            }
        }
        
        internal static string daltavo_login_membernotfound {
            get {
                return ResourceManager.GetString("daltavo_login_membernotfound", resourceCulture);
            }
        }
        
        internal static string daltavo_login_nomemberidset {
            get {
                return ResourceManager.GetString("daltavo_login_nomemberidset", resourceCulture);
            }
        }
        
        internal static string daltavo_login_nopostcodeset {
            get {
                return ResourceManager.GetString("daltavo_login_nopostcodeset", resourceCulture);
            }
        }
        
        internal static string daltavo_login_success {
            get {
                return ResourceManager.GetString("daltavo_login_success", resourceCulture);
            }
        }
        
        internal static string daltavo_login_successDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_login_successDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_login_successSC {
            get {
                return ResourceManager.GetString("daltavo_login_successSC", resourceCulture);
            }
        }
        
        internal static string daltavo_loginBottomTextDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_loginBottomTextDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_loginBottomTextSC {
            get {
                return ResourceManager.GetString("daltavo_loginBottomTextSC", resourceCulture);
            }
        }
        
        internal static string daltavo_loginBottomTitleDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_loginBottomTitleDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_loginBottomTitleSC {
            get {
                return ResourceManager.GetString("daltavo_loginBottomTitleSC", resourceCulture);
            }
        }
        
        internal static string daltavo_logindescription {
            get {
                return ResourceManager.GetString("daltavo_logindescription", resourceCulture);
            }
        }
        
        internal static string daltavo_logindescriptionDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_logindescriptionDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_logindescriptionSC {
            get {
                return ResourceManager.GetString("daltavo_logindescriptionSC", resourceCulture);
            }
        }
        
        internal static string daltavo_loginnotamember {
            get {
                return ResourceManager.GetString("daltavo_loginnotamember", resourceCulture);
            }
        }
        
        internal static string daltavo_loginwelcome {
            get {
                return ResourceManager.GetString("daltavo_loginwelcome", resourceCulture);
            }
        }
        
        internal static string daltavo_loginwelcomenew {
            get {
                return ResourceManager.GetString("daltavo_loginwelcomenew", resourceCulture);
            }
        }
        
        internal static string daltavo_mostlyasked {
            get {
                return ResourceManager.GetString("daltavo_mostlyasked", resourceCulture);
            }
        }
        
        internal static string daltavo_myenviromentbottomDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_myenviromentbottomDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_myenviromentbottomSC {
            get {
                return ResourceManager.GetString("daltavo_myenviromentbottomSC", resourceCulture);
            }
        }
        
        internal static string daltavo_myenviromenttext1DALTAVO {
            get {
                return ResourceManager.GetString("daltavo_myenviromenttext1DALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_myenviromenttext1SC {
            get {
                return ResourceManager.GetString("daltavo_myenviromenttext1SC", resourceCulture);
            }
        }
        
        internal static string daltavo_myenviromenttext2DALTAVO {
            get {
                return ResourceManager.GetString("daltavo_myenviromenttext2DALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_myenviromenttext2SC {
            get {
                return ResourceManager.GetString("daltavo_myenviromenttext2SC", resourceCulture);
            }
        }
        
        internal static string daltavo_myenviromenttitleDALTAVO {
            get {
                return ResourceManager.GetString("daltavo_myenviromenttitleDALTAVO", resourceCulture);
            }
        }
        
        internal static string daltavo_myenviromenttitleSC {
            get {
                return ResourceManager.GetString("daltavo_myenviromenttitleSC", resourceCulture);
            }
        }
        
        internal static string daltavo_noreservationsSC {
            get {
                return ResourceManager.GetString("daltavo_noreservationsSC", resourceCulture);
            }
        }
        
        internal static string daltavo_postcode {
            get {
                return ResourceManager.GetString("daltavo_postcode", resourceCulture);
            }
        }
        
        internal static string daltavo_profilecancel {
            get {
                return ResourceManager.GetString("daltavo_profilecancel", resourceCulture);
            }
        }
        
        internal static string daltavo_profilechangedetails {
            get {
                return ResourceManager.GetString("daltavo_profilechangedetails", resourceCulture);
            }
        }
        
        internal static string daltavo_profilecontactdetails {
            get {
                return ResourceManager.GetString("daltavo_profilecontactdetails", resourceCulture);
            }
        }
        
        internal static string daltavo_profilelogout {
            get {
                return ResourceManager.GetString("daltavo_profilelogout", resourceCulture);
            }
        }
        
        internal static string daltavo_profilemyagenda {
            get {
                return ResourceManager.GetString("daltavo_profilemyagenda", resourceCulture);
            }
        }
        
        internal static string daltavo_profilemyprofile {
            get {
                return ResourceManager.GetString("daltavo_profilemyprofile", resourceCulture);
            }
        }
        
        internal static string daltavo_profilemyprofilenew {
            get {
                return ResourceManager.GetString("daltavo_profilemyprofilenew", resourceCulture);
            }
        }
        
        internal static string daltavo_profilenoreservationsfound {
            get {
                return ResourceManager.GetString("daltavo_profilenoreservationsfound", resourceCulture);
            }
        }
        
        internal static string daltavo_profilesave {
            get {
                return ResourceManager.GetString("daltavo_profilesave", resourceCulture);
            }
        }
        
        internal static string daltavo_profilesavenotice {
            get {
                return ResourceManager.GetString("daltavo_profilesavenotice", resourceCulture);
            }
        }
        
        internal static string daltavo_profilesavesuccess {
            get {
                return ResourceManager.GetString("daltavo_profilesavesuccess", resourceCulture);
            }
        }
        
        internal static string daltavo_reserveother {
            get {
                return ResourceManager.GetString("daltavo_reserveother", resourceCulture);
            }
        }
        
        internal static string daltavo_venueschoose {
            get {
                return ResourceManager.GetString("daltavo_venueschoose", resourceCulture);
            }
        }
        
        internal static string Groepslessen {
            get {
                return ResourceManager.GetString("Groepslessen", resourceCulture);
            }
        }
        
        internal static string hour {
            get {
                return ResourceManager.GetString("hour", resourceCulture);
            }
        }
        
        internal static string list_switchtomaps {
            get {
                return ResourceManager.GetString("list_switchtomaps", resourceCulture);
            }
        }
        
        internal static string llvs_nosubscriptionsfound {
            get {
                return ResourceManager.GetString("llvs_nosubscriptionsfound", resourceCulture);
            }
        }
        
        internal static string llvs_notloggedin {
            get {
                return ResourceManager.GetString("llvs_notloggedin", resourceCulture);
            }
        }
        
        internal static string maps_switchtolist {
            get {
                return ResourceManager.GetString("maps_switchtolist", resourceCulture);
            }
        }
        
        internal static string messages_description {
            get {
                return ResourceManager.GetString("messages_description", resourceCulture);
            }
        }
        
        internal static string messages_popup_title {
            get {
                return ResourceManager.GetString("messages_popup_title", resourceCulture);
            }
        }
        
        internal static string messages_type_notification {
            get {
                return ResourceManager.GetString("messages_type_notification", resourceCulture);
            }
        }
        
        internal static string messages_type_notification_title {
            get {
                return ResourceManager.GetString("messages_type_notification_title", resourceCulture);
            }
        }
        
        internal static string messages_type_push {
            get {
                return ResourceManager.GetString("messages_type_push", resourceCulture);
            }
        }
        
        internal static string training_addfavoritebuttonname {
            get {
                return ResourceManager.GetString("training_addfavoritebuttonname", resourceCulture);
            }
        }
        
        internal static string training_addfavoritetitle {
            get {
                return ResourceManager.GetString("training_addfavoritetitle", resourceCulture);
            }
        }
        
        internal static string training_favoriteadded {
            get {
                return ResourceManager.GetString("training_favoriteadded", resourceCulture);
            }
        }
        
        internal static string verenigingen_accomodaties {
            get {
                return ResourceManager.GetString("verenigingen_accomodaties", resourceCulture);
            }
        }
        
        internal static string verenigingen_email {
            get {
                return ResourceManager.GetString("verenigingen_email", resourceCulture);
            }
        }
        
        internal static string verenigingen_expectingmembers {
            get {
                return ResourceManager.GetString("verenigingen_expectingmembers", resourceCulture);
            }
        }
        
        internal static string verenigingen_generalinfo {
            get {
                return ResourceManager.GetString("verenigingen_generalinfo", resourceCulture);
            }
        }
        
        internal static string verenigingen_limitsfiltertitle {
            get {
                return ResourceManager.GetString("verenigingen_limitsfiltertitle", resourceCulture);
            }
        }
        
        internal static string verenigingen_moreinfo {
            get {
                return ResourceManager.GetString("verenigingen_moreinfo", resourceCulture);
            }
        }
        
        internal static string verenigingen_sport {
            get {
                return ResourceManager.GetString("verenigingen_sport", resourceCulture);
            }
        }
        
        internal static string verenigingen_sportfiltertitle {
            get {
                return ResourceManager.GetString("verenigingen_sportfiltertitle", resourceCulture);
            }
        }
        
        internal static string verenigingen_subtitle {
            get {
                return ResourceManager.GetString("verenigingen_subtitle", resourceCulture);
            }
        }
        
        internal static string verenigingen_targetages {
            get {
                return ResourceManager.GetString("verenigingen_targetages", resourceCulture);
            }
        }
        
        internal static string verenigingen_targetagesunknown {
            get {
                return ResourceManager.GetString("verenigingen_targetagesunknown", resourceCulture);
            }
        }
        
        internal static string verenigingen_targetfiltertitle {
            get {
                return ResourceManager.GetString("verenigingen_targetfiltertitle", resourceCulture);
            }
        }
        
        internal static string verenigingen_title {
            get {
                return ResourceManager.GetString("verenigingen_title", resourceCulture);
            }
        }
        
        internal static string verenigingen_trailperiod {
            get {
                return ResourceManager.GetString("verenigingen_trailperiod", resourceCulture);
            }
        }
        
        internal static string verenigingen_verwachtinggeenverwachting {
            get {
                return ResourceManager.GetString("verenigingen_verwachtinggeenverwachting", resourceCulture);
            }
        }
        
        internal static string verenigingen_verwachtingonbekend {
            get {
                return ResourceManager.GetString("verenigingen_verwachtingonbekend", resourceCulture);
            }
        }
        
        internal static string verenigingen_verwachtingsporterskeus {
            get {
                return ResourceManager.GetString("verenigingen_verwachtingsporterskeus", resourceCulture);
            }
        }
        
        internal static string verenigingen_verwachtingvoldoendevrijwilligers {
            get {
                return ResourceManager.GetString("verenigingen_verwachtingvoldoendevrijwilligers", resourceCulture);
            }
        }
        
        internal static string verenigingen_website {
            get {
                return ResourceManager.GetString("verenigingen_website", resourceCulture);
            }
        }
        
        internal static string verenigingen_withdisability {
            get {
                return ResourceManager.GetString("verenigingen_withdisability", resourceCulture);
            }
        }
        
        internal static string verenigingen_withdisabilitynotpossible {
            get {
                return ResourceManager.GetString("verenigingen_withdisabilitynotpossible", resourceCulture);
            }
        }
        
        internal static string verenigingen_withdisabilitypossible {
            get {
                return ResourceManager.GetString("verenigingen_withdisabilitypossible", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_activitytype {
            get {
                return ResourceManager.GetString("verenigingeninfo_activitytype", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_costs {
            get {
                return ResourceManager.GetString("verenigingeninfo_costs", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_ensurance {
            get {
                return ResourceManager.GetString("verenigingeninfo_ensurance", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_firstaidpresent {
            get {
                return ResourceManager.GetString("verenigingeninfo_firstaidpresent", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_level {
            get {
                return ResourceManager.GetString("verenigingeninfo_level", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_limittype {
            get {
                return ResourceManager.GetString("verenigingeninfo_limittype", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_mentor {
            get {
                return ResourceManager.GetString("verenigingeninfo_mentor", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_mentorlevel {
            get {
                return ResourceManager.GetString("verenigingeninfo_mentorlevel", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_mentorphone {
            get {
                return ResourceManager.GetString("verenigingeninfo_mentorphone", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_sporttype {
            get {
                return ResourceManager.GetString("verenigingeninfo_sporttype", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_timemoment {
            get {
                return ResourceManager.GetString("verenigingeninfo_timemoment", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_waitinglist {
            get {
                return ResourceManager.GetString("verenigingeninfo_waitinglist", resourceCulture);
            }
        }
        
        internal static string verenigingeninfo_wheelchairaccessible {
            get {
                return ResourceManager.GetString("verenigingeninfo_wheelchairaccessible", resourceCulture);
            }
        }
    }
}
