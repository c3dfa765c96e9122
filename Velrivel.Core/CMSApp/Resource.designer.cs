#pragma warning disable 1591

namespace CMSApp
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
		}
		
		public class Attribute
		{
			
			// aapt resource value: 0x7f010000
			public const int mapType = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int cameraBearing = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int cameraTargetLat = 2130771970;
			
			// aapt resource value: 0x7f010003
			public const int cameraTargetLng = 2130771971;
			
			// aapt resource value: 0x7f010004
			public const int cameraTilt = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int cameraZoom = 2130771973;
			
			// aapt resource value: 0x7f010006
			public const int uiCompass = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int uiRotateGestures = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int uiScrollGestures = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int uiTiltGestures = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int uiZoomControls = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public const int uiZoomGestures = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public const int useViewLifecycle = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public const int zOrderOnTop = 2130771981;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int app_icon = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int bg_appviewer_login = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int bg_chatbox_bottom = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int bg_chatbox_own_bottom = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int bg_chatbox_pic = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int bg_chatbox_top = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int bg_testresults = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int bg_testtables = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int bg_textinput = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int board1 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int board2 = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int board3 = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int board4 = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int book1 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int book2 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int book3 = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int booking1 = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int booking2 = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int btn_active = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int btn_apps = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int btn_gradient = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int btn_inactive = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int btn_info = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int btn_navleft = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int btn_navright = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int btn_playvideo = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int btn_setfilter = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int btn_video = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int btn_website = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int chat1 = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int chat2 = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int chat3 = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int chat4 = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int chkDisabled = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int chkEnabled = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int contact1 = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int contact2 = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int contact3 = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int contact4 = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int doc1 = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int event1 = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int event2 = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int event3 = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int event4 = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int exercise1 = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int exercise2 = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int exercise3 = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int exercise4 = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int fitness1 = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int fitness2 = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int fitness3 = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int fitness4 = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int fitness5 = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int fitness6 = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int flyout_item_bc = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int milato1 = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int gallery1 = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int gallery2 = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int gallery3 = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int gallery4 = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int gastro1 = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int gastro10 = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int gastro2 = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int gastro3 = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int gastro4 = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int gastro5 = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int gastro6 = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int gastro7 = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int gastro8 = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int gastro9 = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int generic1 = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int generic10 = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int generic11 = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int generic12 = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int generic13 = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int generic14 = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int generic15 = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int generic16 = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int generic17 = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int generic18 = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int generic19 = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int generic2 = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int generic20 = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int generic21 = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int generic22 = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int generic23 = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int generic24 = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int generic25 = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int generic26 = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int generic27 = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int generic28 = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int generic29 = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int generic3 = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int generic30 = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int generic31 = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int generic32 = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int generic33 = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int generic34 = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int generic35 = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int generic36 = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int generic37 = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int generic38 = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int generic39 = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int generic4 = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int generic40 = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int generic5 = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int generic6 = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int generic7 = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int generic8 = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int generic9 = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int home1 = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int home2 = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int home3 = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int icn_facebook = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int icn_googleplus = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int icn_link = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int icn_linkedin = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int icn_mail = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int icn_phone = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int icn_twitter = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int img_na = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int info1 = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int info2 = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int info3 = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int info4 = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int instructor1 = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int instructor2 = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int instructor3 = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int instructor4 = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int job1 = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int job2 = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int job3 = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int job4 = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int job5 = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int leefstijlclub = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int lessons1 = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int lessons2 = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int lessons3 = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int lessons4 = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int list_selection = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int location1 = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int location2 = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int location3 = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int location4 = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int location5 = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int logo = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int member1 = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int member2 = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int milon1 = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int more1 = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int music1 = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int music2 = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int music3 = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int music4 = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int navbar_bg = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int navbar_logo = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int news1 = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int news2 = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int news3 = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int news4 = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int notification_icon = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int partner1 = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int partner2 = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int partner3 = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int partner4 = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int person_na_carroussel = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int person_na_list = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int powered = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int powered_bizz = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int powered_buildingprojects = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int powered_velrivel = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int powered_milato = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int powered_gym = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int powered_recruit = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int powered_swim = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int powered_union = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int separator_vertical = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int shop1 = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int shop2 = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int shop3 = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int shop4 = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public const int social1 = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int social2 = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int social3 = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int social4 = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int tab_focus = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int tab_indicator = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public const int tab_indicator_appviewer = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int tab_press = 2130837692;
			
			// aapt resource value: 0x7f0200bd
			public const int tab_selected = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public const int tab_selected_appviewer = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public const int tab_unselected = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public const int tests1 = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public const int tests2 = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public const int tests3 = 2130837698;
			
			// aapt resource value: 0x7f0200c3
			public const int tests4 = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public const int texture1 = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public const int texture2 = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public const int texture3 = 2130837702;
			
			// aapt resource value: 0x7f0200c7
			public const int texture4 = 2130837703;
			
			// aapt resource value: 0x7f0200c8
			public const int texture5 = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public const int texture6 = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public const int texture7 = 2130837706;
			
			// aapt resource value: 0x7f0200cb
			public const int texture8 = 2130837707;
			
			// aapt resource value: 0x7f0200cc
			public const int texture9 = 2130837708;
			
			// aapt resource value: 0x7f0200cd
			public const int time1 = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public const int time2 = 2130837710;
			
			// aapt resource value: 0x7f0200cf
			public const int tips1 = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public const int top_image = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public const int topimg_synrgy360 = 2130837713;
			
			// aapt resource value: 0x7f0200d2
			public const int topimg_technogym = 2130837714;
			
			// aapt resource value: 0x7f0200d3
			public const int trd_buttonlogo_technogym = 2130837715;
			
			// aapt resource value: 0x7f0200d4
			public const int trd_fitnessvoordeelpas_approved = 2130837716;
			
			// aapt resource value: 0x7f0200d5
			public const int trd_fitnessvoordeelpas_onhold = 2130837717;
			
			// aapt resource value: 0x7f0200d6
			public const int trd_fitnessvoordeelpas_pending = 2130837718;
			
			// aapt resource value: 0x7f0200d7
			public const int video1 = 2130837719;
			
			// aapt resource value: 0x7f0200d8
			public const int video2 = 2130837720;
			
			// aapt resource value: 0x7f0200d9
			public const int video3 = 2130837721;
			
			// aapt resource value: 0x7f0200da
			public const int video4 = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public const int webview1 = 2130837723;
			
			// aapt resource value: 0x7f0200dc
			public const int woman1 = 2130837724;
			
			// aapt resource value: 0x7f0200dd
			public const int woman2 = 2130837725;
			
			// aapt resource value: 0x7f0200de
			public const int woman3 = 2130837726;
			
			// aapt resource value: 0x7f0200df
			public const int woman4 = 2130837727;
			
			// aapt resource value: 0x7f0200e0
			public const int woman5 = 2130837728;
			
			// aapt resource value: 0x7f0200e1
			public const int appcolor1 = 2130837729;
			
			// aapt resource value: 0x7f0200e2
			public const int appcolor2 = 2130837730;
			
			// aapt resource value: 0x7f0200e3
			public const int appcolor3 = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public const int appcolor4 = 2130837732;
			
			// aapt resource value: 0x7f0200e5
			public const int appcolor5 = 2130837733;
			
			// aapt resource value: 0x7f0200e6
			public const int appcolor6 = 2130837734;
			
			// aapt resource value: 0x7f0200e7
			public const int appcolor7 = 2130837735;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f0900dd
			public const int ActivityLevelLayout = 2131099869;
			
			// aapt resource value: 0x7f0900cd
			public const int ButtonsLayout = 2131099853;
			
			// aapt resource value: 0x7f0900e2
			public const int EffectivenessLevelLayout = 2131099874;
			
			// aapt resource value: 0x7f09002a
			public const int LayoutOther = 2131099690;
			
			// aapt resource value: 0x7f090031
			public const int LayoutOwn = 2131099697;
			
			// aapt resource value: 0x7f0900d6
			public const int MenuContainer = 2131099862;
			
			// aapt resource value: 0x7f090026
			public const int MessagePanel = 2131099686;
			
			// aapt resource value: 0x7f0900db
			public const int OpenAppButtonLayout = 2131099867;
			
			// aapt resource value: 0x7f09000e
			public const int StartingAppProgressBar = 2131099662;
			
			// aapt resource value: 0x7f09000d
			public const int ViewAppLoader = 2131099661;
			
			// aapt resource value: 0x7f09004d
			public const int adlayout = 2131099725;
			
			// aapt resource value: 0x7f09002d
			public const int authorTextView = 2131099693;
			
			// aapt resource value: 0x7f090008
			public const int backgroundimageview = 2131099656;
			
			// aapt resource value: 0x7f09002f
			public const int bgchatbox_bottom = 2131099695;
			
			// aapt resource value: 0x7f09002b
			public const int bgchatbox_top = 2131099691;
			
			// aapt resource value: 0x7f09001b
			public const int btnAanmelden = 2131099675;
			
			// aapt resource value: 0x7f09001a
			public const int btnAanmeldingen = 2131099674;
			
			// aapt resource value: 0x7f09008c
			public const int btnAdvies = 2131099788;
			
			// aapt resource value: 0x7f090067
			public const int btnAskPayment = 2131099751;
			
			// aapt resource value: 0x7f09008b
			public const int btnBereken = 2131099787;
			
			// aapt resource value: 0x7f090056
			public const int btnBio = 2131099734;
			
			// aapt resource value: 0x7f090071
			public const int btnBranch = 2131099761;
			
			// aapt resource value: 0x7f0900a0
			public const int btnCalculateAerobe = 2131099808;
			
			// aapt resource value: 0x7f090084
			public const int btnCalculateBMI = 2131099780;
			
			// aapt resource value: 0x7f090076
			public const int btnCategory = 2131099766;
			
			// aapt resource value: 0x7f0900f6
			public const int btnChooseBranch = 2131099894;
			
			// aapt resource value: 0x7f0900f8
			public const int btnChooseLogin = 2131099896;
			
			// aapt resource value: 0x7f0900e6
			public const int btnCreateAccount = 2131099878;
			
			// aapt resource value: 0x7f090074
			public const int btnDay = 2131099764;
			
			// aapt resource value: 0x7f090058
			public const int btnExercises = 2131099736;
			
			// aapt resource value: 0x7f0900d0
			public const int btnFacebook = 2131099856;
			
			// aapt resource value: 0x7f0900f1
			public const int btnForm = 2131099889;
			
			// aapt resource value: 0x7f090087
			public const int btnHeartFemale = 2131099783;
			
			// aapt resource value: 0x7f090086
			public const int btnHeartMale = 2131099782;
			
			// aapt resource value: 0x7f090010
			public const int btnInfo = 2131099664;
			
			// aapt resource value: 0x7f09007e
			public const int btnLogin = 2131099774;
			
			// aapt resource value: 0x7f0900f4
			public const int btnLoginsList = 2131099892;
			
			// aapt resource value: 0x7f0900fa
			public const int btnManageInterestZones = 2131099898;
			
			// aapt resource value: 0x7f0900f2
			public const int btnOptions = 2131099890;
			
			// aapt resource value: 0x7f0900f5
			public const int btnOptions_Right = 2131099893;
			
			// aapt resource value: 0x7f09000f
			public const int btnPreview = 2131099663;
			
			// aapt resource value: 0x7f0900ee
			public const int btnSave = 2131099886;
			
			// aapt resource value: 0x7f09004c
			public const int btnSearch = 2131099724;
			
			// aapt resource value: 0x7f09007a
			public const int btnSearchLesson = 2131099770;
			
			// aapt resource value: 0x7f090028
			public const int btnSend = 2131099688;
			
			// aapt resource value: 0x7f090049
			public const int btnSet = 2131099721;
			
			// aapt resource value: 0x7f0900f0
			public const int btnSettings = 2131099888;
			
			// aapt resource value: 0x7f0900ed
			public const int btnShare = 2131099885;
			
			// aapt resource value: 0x7f0900c6
			public const int btnShareCancel = 2131099846;
			
			// aapt resource value: 0x7f0900c7
			public const int btnShareSend = 2131099847;
			
			// aapt resource value: 0x7f0900e5
			public const int btnSignIn = 2131099877;
			
			// aapt resource value: 0x7f0900f3
			public const int btnSignOut = 2131099891;
			
			// aapt resource value: 0x7f090011
			public const int btnSite1 = 2131099665;
			
			// aapt resource value: 0x7f090012
			public const int btnSite2 = 2131099666;
			
			// aapt resource value: 0x7f090006
			public const int btnStartApp = 2131099654;
			
			// aapt resource value: 0x7f09005a
			public const int btnStopwatch = 2131099738;
			
			// aapt resource value: 0x7f090061
			public const int btnStopwatchInterval1 = 2131099745;
			
			// aapt resource value: 0x7f090062
			public const int btnStopwatchInterval2 = 2131099746;
			
			// aapt resource value: 0x7f090060
			public const int btnStopwatchInterval30 = 2131099744;
			
			// aapt resource value: 0x7f09005f
			public const int btnStopwatchReset = 2131099743;
			
			// aapt resource value: 0x7f09005e
			public const int btnStopwatchStart = 2131099742;
			
			// aapt resource value: 0x7f0900ce
			public const int btnTemplateButton = 2131099854;
			
			// aapt resource value: 0x7f09009a
			public const int btnTestAnaerobe = 2131099802;
			
			// aapt resource value: 0x7f090098
			public const int btnTestBMI = 2131099800;
			
			// aapt resource value: 0x7f090099
			public const int btnTestHeart = 2131099801;
			
			// aapt resource value: 0x7f0900a5
			public const int btnTipsFitness = 2131099813;
			
			// aapt resource value: 0x7f0900a7
			public const int btnTipsGuidelines = 2131099815;
			
			// aapt resource value: 0x7f0900a6
			public const int btnTipsNutrition = 2131099814;
			
			// aapt resource value: 0x7f090079
			public const int btnTraining = 2131099769;
			
			// aapt resource value: 0x7f0900a1
			public const int btnTresholdAdvice = 2131099809;
			
			// aapt resource value: 0x7f09009c
			public const int btnTresholdFemale = 2131099804;
			
			// aapt resource value: 0x7f09009b
			public const int btnTresholdMale = 2131099803;
			
			// aapt resource value: 0x7f0900cf
			public const int btnTwitter = 2131099855;
			
			// aapt resource value: 0x7f0900ef
			public const int btnUnfold = 2131099887;
			
			// aapt resource value: 0x7f090037
			public const int btnUpload = 2131099703;
			
			// aapt resource value: 0x7f090019
			public const int btnWatchVideo = 2131099673;
			
			// aapt resource value: 0x7f090059
			public const int btnWorkouts = 2131099737;
			
			// aapt resource value: 0x7f090018
			public const int buttonsHeader = 2131099672;
			
			// aapt resource value: 0x7f090054
			public const int carousselLayout = 2131099732;
			
			// aapt resource value: 0x7f09001c
			public const int chatIcon = 2131099676;
			
			// aapt resource value: 0x7f090020
			public const int chatboxlistview = 2131099680;
			
			// aapt resource value: 0x7f09002c
			public const int contentLayout = 2131099692;
			
			// aapt resource value: 0x7f090050
			public const int contentView = 2131099728;
			
			// aapt resource value: 0x7f09003b
			public const int controlslayout = 2131099707;
			
			// aapt resource value: 0x7f090039
			public const int customformMain = 2131099705;
			
			// aapt resource value: 0x7f09003f
			public const int dateDay = 2131099711;
			
			// aapt resource value: 0x7f090040
			public const int dateMonth = 2131099712;
			
			// aapt resource value: 0x7f090030
			public const int dateTextView = 2131099696;
			
			// aapt resource value: 0x7f090041
			public const int dateYear = 2131099713;
			
			// aapt resource value: 0x7f09003c
			public const int description = 2131099708;
			
			// aapt resource value: 0x7f0900d5
			public const int descriptionlabel = 2131099861;
			
			// aapt resource value: 0x7f09004f
			public const int drawer = 2131099727;
			
			// aapt resource value: 0x7f090051
			public const int drawerView = 2131099729;
			
			// aapt resource value: 0x7f090027
			public const int edittext = 2131099687;
			
			// aapt resource value: 0x7f090052
			public const int gridView = 2131099730;
			
			// aapt resource value: 0x7f0900dc
			public const int header1main = 2131099868;
			
			// aapt resource value: 0x7f090005
			public const int headerimage = 2131099653;
			
			// aapt resource value: 0x7f090004
			public const int hybrid = 2131099652;
			
			// aapt resource value: 0x7f0900d7
			public const int icon = 2131099863;
			
			// aapt resource value: 0x7f0900a9
			public const int imageView = 2131099817;
			
			// aapt resource value: 0x7f090009
			public const int imageView1 = 2131099657;
			
			// aapt resource value: 0x7f0900d4
			public const int imgBanner = 2131099860;
			
			// aapt resource value: 0x7f090035
			public const int input = 2131099701;
			
			// aapt resource value: 0x7f090088
			public const int inputAgeHeart = 2131099784;
			
			// aapt resource value: 0x7f09009d
			public const int inputAgeTreshold = 2131099805;
			
			// aapt resource value: 0x7f0900b6
			public const int inputEmail = 2131099830;
			
			// aapt resource value: 0x7f0900be
			public const int inputEmail2 = 2131099838;
			
			// aapt resource value: 0x7f09007f
			public const int inputHeightBMI = 2131099775;
			
			// aapt resource value: 0x7f0900b4
			public const int inputName = 2131099828;
			
			// aapt resource value: 0x7f0900bc
			public const int inputName2 = 2131099836;
			
			// aapt resource value: 0x7f09007d
			public const int inputPassword = 2131099773;
			
			// aapt resource value: 0x7f0900c1
			public const int inputReward = 2131099841;
			
			// aapt resource value: 0x7f0900b8
			public const int inputTelephone = 2131099832;
			
			// aapt resource value: 0x7f09007c
			public const int inputUser = 2131099772;
			
			// aapt resource value: 0x7f090080
			public const int inputWeightBMI = 2131099776;
			
			// aapt resource value: 0x7f090042
			public const int itemImage = 2131099714;
			
			// aapt resource value: 0x7f0900a8
			public const int itemText = 2131099816;
			
			// aapt resource value: 0x7f09004a
			public const int layout = 2131099722;
			
			// aapt resource value: 0x7f090055
			public const int layoutButtons = 2131099733;
			
			// aapt resource value: 0x7f090066
			public const int lblApprovedNumber = 2131099750;
			
			// aapt resource value: 0x7f0900f7
			public const int lblBranch = 2131099895;
			
			// aapt resource value: 0x7f09006d
			public const int lblCashBack = 2131099757;
			
			// aapt resource value: 0x7f0900c5
			public const int lblContent = 2131099845;
			
			// aapt resource value: 0x7f0900e9
			public const int lblDate = 2131099881;
			
			// aapt resource value: 0x7f0900fb
			public const int lblInterests = 2131099899;
			
			// aapt resource value: 0x7f0900e1
			public const int lblLatestTrainingOn = 2131099873;
			
			// aapt resource value: 0x7f0900f9
			public const int lblLogin = 2131099897;
			
			// aapt resource value: 0x7f0900de
			public const int lblName = 2131099870;
			
			// aapt resource value: 0x7f090063
			public const int lblOnHoldNumber = 2131099747;
			
			// aapt resource value: 0x7f090064
			public const int lblPendingNumber = 2131099748;
			
			// aapt resource value: 0x7f09006b
			public const int lblStatus = 2131099755;
			
			// aapt resource value: 0x7f0900ea
			public const int lblSubject = 2131099882;
			
			// aapt resource value: 0x7f0900e3
			public const int lblTrainingEff = 2131099875;
			
			// aapt resource value: 0x7f0900e4
			public const int lblTrainingStatus = 2131099876;
			
			// aapt resource value: 0x7f09006c
			public const int lblWebStore = 2131099756;
			
			// aapt resource value: 0x7f0900df
			public const int lblWeeklyActivityLevel = 2131099871;
			
			// aapt resource value: 0x7f0900e0
			public const int lblWeeklyTarget = 2131099872;
			
			// aapt resource value: 0x7f09006a
			public const int leads = 2131099754;
			
			// aapt resource value: 0x7f090007
			public const int linear = 2131099655;
			
			// aapt resource value: 0x7f09006f
			public const int linearBranch = 2131099759;
			
			// aapt resource value: 0x7f090075
			public const int linearCategory = 2131099765;
			
			// aapt resource value: 0x7f090072
			public const int linearDay = 2131099762;
			
			// aapt resource value: 0x7f090016
			public const int linearLayout = 2131099670;
			
			// aapt resource value: 0x7f09000c
			public const int linearLayout1 = 2131099660;
			
			// aapt resource value: 0x7f09001d
			public const int linearLayout2 = 2131099677;
			
			// aapt resource value: 0x7f09005b
			public const int linearLayout3 = 2131099739;
			
			// aapt resource value: 0x7f09008e
			public const int linearLayout4 = 2131099790;
			
			// aapt resource value: 0x7f0900ba
			public const int linearLayout7 = 2131099834;
			
			// aapt resource value: 0x7f0900b2
			public const int linearLayout9 = 2131099826;
			
			// aapt resource value: 0x7f090077
			public const int linearLesson = 2131099767;
			
			// aapt resource value: 0x7f090043
			public const int linearText = 2131099715;
			
			// aapt resource value: 0x7f09003e
			public const int linearTextDate = 2131099710;
			
			// aapt resource value: 0x7f09004b
			public const int listFilters = 2131099723;
			
			// aapt resource value: 0x7f090017
			public const int listView = 2131099671;
			
			// aapt resource value: 0x7f090025
			public const int listview = 2131099685;
			
			// aapt resource value: 0x7f0900af
			public const int map = 2131099823;
			
			// aapt resource value: 0x7f09002e
			public const int messageTextView = 2131099694;
			
			// aapt resource value: 0x7f0900eb
			public const int navbar_bg = 2131099883;
			
			// aapt resource value: 0x7f0900ec
			public const int navbar_logo = 2131099884;
			
			// aapt resource value: 0x7f090000
			public const int none = 2131099648;
			
			// aapt resource value: 0x7f090001
			public const int normal = 2131099649;
			
			// aapt resource value: 0x7f09003d
			public const int numericfield = 2131099709;
			
			// aapt resource value: 0x7f0900da
			public const int openappbtn = 2131099866;
			
			// aapt resource value: 0x7f0900e8
			public const int picture = 2131099880;
			
			// aapt resource value: 0x7f090038
			public const int preview = 2131099704;
			
			// aapt resource value: 0x7f090032
			public const int profileImageLeft = 2131099698;
			
			// aapt resource value: 0x7f090033
			public const int profileImageRight = 2131099699;
			
			// aapt resource value: 0x7f0900d9
			public const int progressBarHeaders = 2131099865;
			
			// aapt resource value: 0x7f0900d8
			public const int progressBarHeadersLayout = 2131099864;
			
			// aapt resource value: 0x7f090024
			public const int pushToggleButton = 2131099684;
			
			// aapt resource value: 0x7f090029
			public const int relativeLayout1 = 2131099689;
			
			// aapt resource value: 0x7f090081
			public const int resultBackground = 2131099777;
			
			// aapt resource value: 0x7f090002
			public const int satellite = 2131099650;
			
			// aapt resource value: 0x7f0900b0
			public const int separator = 2131099824;
			
			// aapt resource value: 0x7f090047
			public const int separatorImage = 2131099719;
			
			// aapt resource value: 0x7f0900c2
			public const int shareMainLayout = 2131099842;
			
			// aapt resource value: 0x7f0900c9
			public const int shareto_dialog_root = 2131099849;
			
			// aapt resource value: 0x7f0900ca
			public const int shareto_itemImage = 2131099850;
			
			// aapt resource value: 0x7f0900cb
			public const int shareto_itemText = 2131099851;
			
			// aapt resource value: 0x7f0900e7
			public const int sidepiece = 2131099879;
			
			// aapt resource value: 0x7f0900cc
			public const int socialLoginMain = 2131099852;
			
			// aapt resource value: 0x7f090034
			public const int spinner = 2131099700;
			
			// aapt resource value: 0x7f0900d3
			public const int splashMain = 2131099859;
			
			// aapt resource value: 0x7f09004e
			public const int tableRow1 = 2131099726;
			
			// aapt resource value: 0x7f090003
			public const int terrain = 2131099651;
			
			// aapt resource value: 0x7f090036
			public const int text = 2131099702;
			
			// aapt resource value: 0x7f090070
			public const int textBranch = 2131099760;
			
			// aapt resource value: 0x7f090046
			public const int textCategory = 2131099718;
			
			// aapt resource value: 0x7f090023
			public const int textChatboxSubtitle = 2131099683;
			
			// aapt resource value: 0x7f090022
			public const int textChatboxTitle = 2131099682;
			
			// aapt resource value: 0x7f090044
			public const int textDate = 2131099716;
			
			// aapt resource value: 0x7f090073
			public const int textDay = 2131099763;
			
			// aapt resource value: 0x7f090085
			public const int textDisclaimer = 2131099781;
			
			// aapt resource value: 0x7f0900c4
			public const int textFieldShare = 2131099844;
			
			// aapt resource value: 0x7f0900b1
			public const int textInfo = 2131099825;
			
			// aapt resource value: 0x7f09008f
			public const int textInfoTableHeart = 2131099791;
			
			// aapt resource value: 0x7f0900a2
			public const int textInfoTableTreshold = 2131099810;
			
			// aapt resource value: 0x7f09006e
			public const int textInstructor = 2131099758;
			
			// aapt resource value: 0x7f090078
			public const int textLesson = 2131099768;
			
			// aapt resource value: 0x7f0900ae
			public const int textLessonsLocation = 2131099822;
			
			// aapt resource value: 0x7f0900ad
			public const int textLessonsTime = 2131099821;
			
			// aapt resource value: 0x7f0900ac
			public const int textLessonsTitle = 2131099820;
			
			// aapt resource value: 0x7f090013
			public const int textLoading = 2131099667;
			
			// aapt resource value: 0x7f0900ab
			public const int textLocation = 2131099819;
			
			// aapt resource value: 0x7f09007b
			public const int textLoginIntro = 2131099771;
			
			// aapt resource value: 0x7f090091
			public const int textMax1 = 2131099793;
			
			// aapt resource value: 0x7f090093
			public const int textMax2 = 2131099795;
			
			// aapt resource value: 0x7f090095
			public const int textMax3 = 2131099797;
			
			// aapt resource value: 0x7f090097
			public const int textMax4 = 2131099799;
			
			// aapt resource value: 0x7f0900a4
			public const int textMax5 = 2131099812;
			
			// aapt resource value: 0x7f09005d
			public const int textMilli = 2131099741;
			
			// aapt resource value: 0x7f090090
			public const int textMin1 = 2131099792;
			
			// aapt resource value: 0x7f090092
			public const int textMin2 = 2131099794;
			
			// aapt resource value: 0x7f090094
			public const int textMin3 = 2131099796;
			
			// aapt resource value: 0x7f090096
			public const int textMin4 = 2131099798;
			
			// aapt resource value: 0x7f0900a3
			public const int textMin5 = 2131099811;
			
			// aapt resource value: 0x7f090045
			public const int textReps = 2131099717;
			
			// aapt resource value: 0x7f090082
			public const int textResultBMI1 = 2131099778;
			
			// aapt resource value: 0x7f090083
			public const int textResultBMI2 = 2131099779;
			
			// aapt resource value: 0x7f090089
			public const int textResultHeart1 = 2131099785;
			
			// aapt resource value: 0x7f09008a
			public const int textResultHeart2 = 2131099786;
			
			// aapt resource value: 0x7f09009e
			public const int textResultTreshold1 = 2131099806;
			
			// aapt resource value: 0x7f09009f
			public const int textResultTreshold2 = 2131099807;
			
			// aapt resource value: 0x7f090048
			public const int textSelection = 2131099720;
			
			// aapt resource value: 0x7f09001f
			public const int textSubtitle = 2131099679;
			
			// aapt resource value: 0x7f09005c
			public const int textTime = 2131099740;
			
			// aapt resource value: 0x7f09001e
			public const int textTitle = 2131099678;
			
			// aapt resource value: 0x7f090053
			public const int textTop = 2131099731;
			
			// aapt resource value: 0x7f090015
			public const int textView1 = 2131099669;
			
			// aapt resource value: 0x7f09008d
			public const int textView2 = 2131099789;
			
			// aapt resource value: 0x7f090069
			public const int textView3 = 2131099753;
			
			// aapt resource value: 0x7f090065
			public const int textView4 = 2131099749;
			
			// aapt resource value: 0x7f090068
			public const int textView5 = 2131099752;
			
			// aapt resource value: 0x7f090021
			public const int textsLayout = 2131099681;
			
			// aapt resource value: 0x7f0900c3
			public const int title = 2131099843;
			
			// aapt resource value: 0x7f0900bf
			public const int txtAction = 2131099839;
			
			// aapt resource value: 0x7f09000b
			public const int txtAppCode = 2131099659;
			
			// aapt resource value: 0x7f0900c8
			public const int txtCharsLeft = 2131099848;
			
			// aapt resource value: 0x7f0900b5
			public const int txtEmail = 2131099829;
			
			// aapt resource value: 0x7f0900b3
			public const int txtName = 2131099827;
			
			// aapt resource value: 0x7f0900b7
			public const int txtPhone = 2131099831;
			
			// aapt resource value: 0x7f0900c0
			public const int txtReward = 2131099840;
			
			// aapt resource value: 0x7f0900bb
			public const int txtTipper = 2131099835;
			
			// aapt resource value: 0x7f0900bd
			public const int txtTipperEmail = 2131099837;
			
			// aapt resource value: 0x7f09003a
			public const int txtTitle = 2131099706;
			
			// aapt resource value: 0x7f0900b9
			public const int txtTitleTipper = 2131099833;
			
			// aapt resource value: 0x7f09000a
			public const int txtUsername = 2131099658;
			
			// aapt resource value: 0x7f0900fd
			public const int videoButton = 2131099901;
			
			// aapt resource value: 0x7f0900fc
			public const int videoImageContainer = 2131099900;
			
			// aapt resource value: 0x01010000
			public const int viewPager = 16842752;
			
			// aapt resource value: 0x7f090057
			public const int webview = 2131099735;
			
			// aapt resource value: 0x7f0900d2
			public const int webviewFacebook = 2131099858;
			
			// aapt resource value: 0x7f0900d1
			public const int webviewTwitter = 2131099857;
			
			// aapt resource value: 0x7f090014
			public const int widget28 = 2131099668;
			
			// aapt resource value: 0x7f0900aa
			public const int widget29 = 2131099818;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int appstarter = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int appviewer = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int branches_listview = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int buttonbar = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int chat = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int chat_listitem = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int chatbox = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int chatbox_listitem = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int customform_combobox = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int customform_commentbox = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int customform_description = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int customform_imageupload = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int customform_main = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int customform_textbox = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int customform_title = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int customform_videoupload = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int dialog = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int event1_listitem = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int event2_listitem = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int exercise_listitem = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int exercise_workout_listitem = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int filter1_listitem = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int filter2_listitem = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int filtermenu = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int flyoutcontainer = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int flyoutmenu = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int gallery_listitem = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int generic_caroussel = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int generic_chooser_listitem = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int generic_chooser_listitem_hint = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int generic_detailview = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int generic_listitem_nopic = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int generic_listview = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int genericlist3_item = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int genericlist5_item = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int genericlist6_item = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int gym_exercise_home = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int gym_exercise_stopwatch = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int gym_fitness_voordeelpas = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int gym_fitness_voordeelpas_listitem = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int gym_instructor_carroussel_view = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int gym_leefstijlclub = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int gym_lessons_home = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int gym_login = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int gym_tests_bmi = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int gym_tests_heart = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int gym_tests_heart_table = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int gym_tests_home = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int gym_tests_treshold = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int gym_tests_treshold_table = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int gym_tips_home = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int interestzones = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int interestzones_listitem = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int job1_listitem = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int lesson1_listitem = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int lesson_signup = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int lesson_signupoverview = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int location1_listitem = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int Main = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int mapview = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int menu = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int menu10_listitem = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int menu1_listitem = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int menu2_listitem = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int menu3_listitem = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int more_item = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int news1_listitem = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int news2_listitem = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int news3_listitem = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int partner_listitem = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int prospectform = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int share = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int shareto_dialog = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int shareto_listitem = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int social_login = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int socialmedia = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int splashscreen = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int submenu = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int tab_indicator = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int tab_indicator_appviewer = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int technogym_content = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int technogym_header1 = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int technogym_header2 = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int technogym_home = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int technogym_listitem = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int titlebar = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int user_settings = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int video_listitem = 2130903127;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Raw
		{
			
			// aapt resource value: 0x7f040000
			public const int beep = 2130968576;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f070126
			public const int AlreadyDeleted = 2131034406;
			
			// aapt resource value: 0x7f070127
			public const int ClientDoesNotExistInLesson = 2131034407;
			
			// aapt resource value: 0x7f070123
			public const int LessonCanceled = 2131034403;
			
			// aapt resource value: 0x7f070124
			public const int NoLessonAtThisTime = 2131034404;
			
			// aapt resource value: 0x7f07011f
			public const int NoSlotsAvailable = 2131034399;
			
			// aapt resource value: 0x7f070125
			public const int OnlineNotAllowedAnymore = 2131034405;
			
			// aapt resource value: 0x7f070120
			public const int RegistrationTooEarly = 2131034400;
			
			// aapt resource value: 0x7f070121
			public const int RegistrationTooLate = 2131034401;
			
			// aapt resource value: 0x7f070122
			public const int RegistrationWrongDate = 2131034402;
			
			// aapt resource value: 0x7f0700b6
			public const int alert_branchnoselection = 2131034294;
			
			// aapt resource value: 0x7f0700b8
			public const int alert_dataerror = 2131034296;
			
			// aapt resource value: 0x7f0700b2
			public const int alert_generictitle = 2131034290;
			
			// aapt resource value: 0x7f0700b3
			public const int alert_noemail = 2131034291;
			
			// aapt resource value: 0x7f0700b7
			public const int alert_senderror = 2131034295;
			
			// aapt resource value: 0x7f0700b9
			public const int alert_sendsuccess = 2131034297;
			
			// aapt resource value: 0x7f0700fe
			public const int appavailable = 2131034366;
			
			// aapt resource value: 0x7f0700ff
			public const int appavailable_description = 2131034367;
			
			// aapt resource value: 0x7f0700fb
			public const int appnotavailable = 2131034363;
			
			// aapt resource value: 0x7f0700fc
			public const int appnotavailable_description = 2131034364;
			
			// aapt resource value: 0x7f070141
			public const int appviewer_designnotavailable = 2131034433;
			
			// aapt resource value: 0x7f07018a
			public const int auth_client_availability_notification_title = 2131034506;
			
			// aapt resource value: 0x7f07018b
			public const int auth_client_play_services_err_notification_msg = 2131034507;
			
			// aapt resource value: 0x7f07018c
			public const int auth_client_requested_by_msg = 2131034508;
			
			// aapt resource value: 0x7f070075
			public const int biography = 2131034229;
			
			// aapt resource value: 0x7f070077
			public const int blockedlogin_title = 2131034231;
			
			// aapt resource value: 0x7f07012c
			public const int boss_credit = 2131034412;
			
			// aapt resource value: 0x7f07012a
			public const int boss_customer = 2131034410;
			
			// aapt resource value: 0x7f07012b
			public const int boss_email = 2131034411;
			
			// aapt resource value: 0x7f070129
			public const int boss_name = 2131034409;
			
			// aapt resource value: 0x7f07012d
			public const int boss_nocredit = 2131034413;
			
			// aapt resource value: 0x7f070128
			public const int boss_personaldata = 2131034408;
			
			// aapt resource value: 0x7f070107
			public const int cancelation = 2131034375;
			
			// aapt resource value: 0x7f07010c
			public const int cancelation_failed = 2131034380;
			
			// aapt resource value: 0x7f07010d
			public const int cancelation_failedmessage = 2131034381;
			
			// aapt resource value: 0x7f07011e
			public const int cancelation_question = 2131034398;
			
			// aapt resource value: 0x7f07010e
			public const int cancelation_success = 2131034382;
			
			// aapt resource value: 0x7f07010f
			public const int cancelation_successmessage = 2131034383;
			
			// aapt resource value: 0x7f070110
			public const int change_email = 2131034384;
			
			// aapt resource value: 0x7f070114
			public const int changeemail_body_boss = 2131034388;
			
			// aapt resource value: 0x7f070115
			public const int changeemail_body_softwaresociety = 2131034389;
			
			// aapt resource value: 0x7f070113
			public const int changeemail_subject = 2131034387;
			
			// aapt resource value: 0x7f07008c
			public const int chat_intro = 2131034252;
			
			// aapt resource value: 0x7f070182
			public const int common_google_play_services_enable_button = 2131034498;
			
			// aapt resource value: 0x7f070181
			public const int common_google_play_services_enable_text = 2131034497;
			
			// aapt resource value: 0x7f070180
			public const int common_google_play_services_enable_title = 2131034496;
			
			// aapt resource value: 0x7f07017f
			public const int common_google_play_services_install_button = 2131034495;
			
			// aapt resource value: 0x7f07017d
			public const int common_google_play_services_install_text_phone = 2131034493;
			
			// aapt resource value: 0x7f07017e
			public const int common_google_play_services_install_text_tablet = 2131034494;
			
			// aapt resource value: 0x7f07017c
			public const int common_google_play_services_install_title = 2131034492;
			
			// aapt resource value: 0x7f070185
			public const int common_google_play_services_unknown_issue = 2131034501;
			
			// aapt resource value: 0x7f070187
			public const int common_google_play_services_unsupported_text = 2131034503;
			
			// aapt resource value: 0x7f070186
			public const int common_google_play_services_unsupported_title = 2131034502;
			
			// aapt resource value: 0x7f070188
			public const int common_google_play_services_update_button = 2131034504;
			
			// aapt resource value: 0x7f070184
			public const int common_google_play_services_update_text = 2131034500;
			
			// aapt resource value: 0x7f070183
			public const int common_google_play_services_update_title = 2131034499;
			
			// aapt resource value: 0x7f070189
			public const int common_signin_button_text_long = 2131034505;
			
			// aapt resource value: 0x7f070111
			public const int contact_me = 2131034385;
			
			// aapt resource value: 0x7f0700c7
			public const int day_friday = 2131034311;
			
			// aapt resource value: 0x7f0700c3
			public const int day_monday = 2131034307;
			
			// aapt resource value: 0x7f0700c8
			public const int day_saturday = 2131034312;
			
			// aapt resource value: 0x7f0700c9
			public const int day_sunday = 2131034313;
			
			// aapt resource value: 0x7f0700c6
			public const int day_thursday = 2131034310;
			
			// aapt resource value: 0x7f0700c4
			public const int day_tuesday = 2131034308;
			
			// aapt resource value: 0x7f0700c5
			public const int day_wednesday = 2131034309;
			
			// aapt resource value: 0x7f070173
			public const int dialog_chooseprofile = 2131034483;
			
			// aapt resource value: 0x7f070177
			public const int dialog_removeall = 2131034487;
			
			// aapt resource value: 0x7f070179
			public const int dialog_removeallconfirmationmessage = 2131034489;
			
			// aapt resource value: 0x7f070178
			public const int dialog_removeallconfirmationtitle = 2131034488;
			
			// aapt resource value: 0x7f07017a
			public const int dialog_removeallsuccess = 2131034490;
			
			// aapt resource value: 0x7f070174
			public const int dialog_saveprofile = 2131034484;
			
			// aapt resource value: 0x7f070175
			public const int dialog_saveprofiledescription = 2131034485;
			
			// aapt resource value: 0x7f070176
			public const int dialog_saveprofilesuccess = 2131034486;
			
			// aapt resource value: 0x7f0700b0
			public const int emailevent_message = 2131034288;
			
			// aapt resource value: 0x7f0700af
			public const int emailevent_title = 2131034287;
			
			// aapt resource value: 0x7f0700ae
			public const int emailjob_message = 2131034286;
			
			// aapt resource value: 0x7f0700ad
			public const int emailjob_title = 2131034285;
			
			// aapt resource value: 0x7f0700ac
			public const int emaillesson_message = 2131034284;
			
			// aapt resource value: 0x7f0700ab
			public const int emaillesson_title = 2131034283;
			
			// aapt resource value: 0x7f070082
			public const int events_noitemsavailable = 2131034242;
			
			// aapt resource value: 0x7f07001c
			public const int events_subtitle = 2131034140;
			
			// aapt resource value: 0x7f07001b
			public const int events_title = 2131034139;
			
			// aapt resource value: 0x7f07005c
			public const int exercises_back = 2131034204;
			
			// aapt resource value: 0x7f07005a
			public const int exercises_belly = 2131034202;
			
			// aapt resource value: 0x7f070058
			public const int exercises_biceps = 2131034200;
			
			// aapt resource value: 0x7f070059
			public const int exercises_chest = 2131034201;
			
			// aapt resource value: 0x7f07004b
			public const int exercises_disclaimer = 2131034187;
			
			// aapt resource value: 0x7f07004c
			public const int exercises_exercises = 2131034188;
			
			// aapt resource value: 0x7f07004d
			public const int exercises_fitnessexercises = 2131034189;
			
			// aapt resource value: 0x7f070055
			public const int exercises_interval1m = 2131034197;
			
			// aapt resource value: 0x7f070056
			public const int exercises_interval2m = 2131034198;
			
			// aapt resource value: 0x7f070054
			public const int exercises_interval30s = 2131034196;
			
			// aapt resource value: 0x7f070053
			public const int exercises_intervaltitle = 2131034195;
			
			// aapt resource value: 0x7f070057
			public const int exercises_legs = 2131034199;
			
			// aapt resource value: 0x7f07005b
			public const int exercises_lowerarm = 2131034203;
			
			// aapt resource value: 0x7f070051
			public const int exercises_reset = 2131034193;
			
			// aapt resource value: 0x7f07005d
			public const int exercises_shoulders = 2131034205;
			
			// aapt resource value: 0x7f070050
			public const int exercises_start = 2131034192;
			
			// aapt resource value: 0x7f070052
			public const int exercises_stop = 2131034194;
			
			// aapt resource value: 0x7f07004f
			public const int exercises_stopwatch = 2131034191;
			
			// aapt resource value: 0x7f07005e
			public const int exercises_stretch = 2131034206;
			
			// aapt resource value: 0x7f07005f
			public const int exercises_total = 2131034207;
			
			// aapt resource value: 0x7f070060
			public const int exercises_triceps = 2131034208;
			
			// aapt resource value: 0x7f07004e
			public const int exercises_workouts = 2131034190;
			
			// aapt resource value: 0x7f0700f0
			public const int file_exercises = 2131034352;
			
			// aapt resource value: 0x7f0700ef
			public const int file_fitnesstips = 2131034351;
			
			// aapt resource value: 0x7f0700ee
			public const int file_nutritiontips = 2131034350;
			
			// aapt resource value: 0x7f0700f2
			public const int file_treshold = 2131034354;
			
			// aapt resource value: 0x7f0700f1
			public const int file_workouts = 2131034353;
			
			// aapt resource value: 0x7f0700ba
			public const int filter_setup = 2131034298;
			
			// aapt resource value: 0x7f07014b
			public const int fitnessvoordeel_accepted = 2131034443;
			
			// aapt resource value: 0x7f070145
			public const int fitnessvoordeel_approved = 2131034437;
			
			// aapt resource value: 0x7f070143
			public const int fitnessvoordeel_cashback = 2131034435;
			
			// aapt resource value: 0x7f07014e
			public const int fitnessvoordeel_data_not_found = 2131034446;
			
			// aapt resource value: 0x7f070146
			public const int fitnessvoordeel_my_balance = 2131034438;
			
			// aapt resource value: 0x7f070142
			public const int fitnessvoordeel_onhold = 2131034434;
			
			// aapt resource value: 0x7f07014d
			public const int fitnessvoordeel_payment_requested = 2131034445;
			
			// aapt resource value: 0x7f070144
			public const int fitnessvoordeel_pending = 2131034436;
			
			// aapt resource value: 0x7f070147
			public const int fitnessvoordeel_purchases = 2131034439;
			
			// aapt resource value: 0x7f07014a
			public const int fitnessvoordeel_request_payment_now = 2131034442;
			
			// aapt resource value: 0x7f070148
			public const int fitnessvoordeel_status = 2131034440;
			
			// aapt resource value: 0x7f07014c
			public const int fitnessvoordeel_tobeapproved = 2131034444;
			
			// aapt resource value: 0x7f070149
			public const int fitnessvoordeel_webstore = 2131034441;
			
			// aapt resource value: 0x7f07008a
			public const int fold = 2131034250;
			
			// aapt resource value: 0x7f0700fa
			public const int form = 2131034362;
			
			// aapt resource value: 0x7f07006d
			public const int form_ageerrortitle = 2131034221;
			
			// aapt resource value: 0x7f07006e
			public const int form_ageerrortxt = 2131034222;
			
			// aapt resource value: 0x7f070155
			public const int form_company = 2131034453;
			
			// aapt resource value: 0x7f070157
			public const int form_datetime = 2131034455;
			
			// aapt resource value: 0x7f07014f
			public const int form_email = 2131034447;
			
			// aapt resource value: 0x7f070150
			public const int form_firstname = 2131034448;
			
			// aapt resource value: 0x7f070156
			public const int form_function = 2131034454;
			
			// aapt resource value: 0x7f07006f
			public const int form_heighterrortitle = 2131034223;
			
			// aapt resource value: 0x7f070070
			public const int form_heighterrortxt = 2131034224;
			
			// aapt resource value: 0x7f070135
			public const int form_image_change = 2131034421;
			
			// aapt resource value: 0x7f070136
			public const int form_image_clear = 2131034422;
			
			// aapt resource value: 0x7f070138
			public const int form_image_failed = 2131034424;
			
			// aapt resource value: 0x7f070137
			public const int form_image_optionstitle = 2131034423;
			
			// aapt resource value: 0x7f070134
			public const int form_image_pick = 2131034420;
			
			// aapt resource value: 0x7f070151
			public const int form_lastname = 2131034449;
			
			// aapt resource value: 0x7f07015a
			public const int form_makechoice = 2131034458;
			
			// aapt resource value: 0x7f070153
			public const int form_media = 2131034451;
			
			// aapt resource value: 0x7f070154
			public const int form_mediaselect = 2131034452;
			
			// aapt resource value: 0x7f070159
			public const int form_missingselection = 2131034457;
			
			// aapt resource value: 0x7f070158
			public const int form_numpersons = 2131034456;
			
			// aapt resource value: 0x7f07015d
			public const int form_postal = 2131034461;
			
			// aapt resource value: 0x7f07015b
			public const int form_remarks = 2131034459;
			
			// aapt resource value: 0x7f070132
			public const int form_send = 2131034418;
			
			// aapt resource value: 0x7f07015e
			public const int form_serialnumber = 2131034462;
			
			// aapt resource value: 0x7f07015c
			public const int form_street = 2131034460;
			
			// aapt resource value: 0x7f070152
			public const int form_telephone = 2131034450;
			
			// aapt resource value: 0x7f07013a
			public const int form_video_change = 2131034426;
			
			// aapt resource value: 0x7f07013f
			public const int form_video_changechoise = 2131034431;
			
			// aapt resource value: 0x7f07013b
			public const int form_video_clear = 2131034427;
			
			// aapt resource value: 0x7f070140
			public const int form_video_failed = 2131034432;
			
			// aapt resource value: 0x7f07013c
			public const int form_video_optionstitle = 2131034428;
			
			// aapt resource value: 0x7f070139
			public const int form_video_pick = 2131034425;
			
			// aapt resource value: 0x7f07013e
			public const int form_video_toolongdescription = 2131034430;
			
			// aapt resource value: 0x7f07013d
			public const int form_video_toolongtitle = 2131034429;
			
			// aapt resource value: 0x7f07006b
			public const int generic_cancel = 2131034219;
			
			// aapt resource value: 0x7f0700a1
			public const int generic_close = 2131034273;
			
			// aapt resource value: 0x7f070069
			public const int generic_linkextern = 2131034217;
			
			// aapt resource value: 0x7f07006a
			public const int generic_linkexterndesc = 2131034218;
			
			// aapt resource value: 0x7f07006c
			public const int generic_loading = 2131034220;
			
			// aapt resource value: 0x7f0700f3
			public const int generic_more = 2131034355;
			
			// aapt resource value: 0x7f0700c2
			public const int generic_no = 2131034306;
			
			// aapt resource value: 0x7f0700a2
			public const int generic_nonechosen = 2131034274;
			
			// aapt resource value: 0x7f0700a7
			public const int generic_ok = 2131034279;
			
			// aapt resource value: 0x7f0700aa
			public const int generic_save = 2131034282;
			
			// aapt resource value: 0x7f0700a0
			public const int generic_settings = 2131034272;
			
			// aapt resource value: 0x7f07007e
			public const int generic_share = 2131034238;
			
			// aapt resource value: 0x7f0700f9
			public const int generic_signout = 2131034361;
			
			// aapt resource value: 0x7f0700a8
			public const int generic_signup = 2131034280;
			
			// aapt resource value: 0x7f0700a9
			public const int generic_unknown = 2131034281;
			
			// aapt resource value: 0x7f0700b5
			public const int generic_watchvideo = 2131034293;
			
			// aapt resource value: 0x7f0700c1
			public const int generic_yes = 2131034305;
			
			// aapt resource value: 0x7f070100
			public const int gotostore = 2131034368;
			
			// aapt resource value: 0x7f0700bb
			public const int info_formcontact = 2131034299;
			
			// aapt resource value: 0x7f0700bd
			public const int info_formemail = 2131034301;
			
			// aapt resource value: 0x7f0700bc
			public const int info_formname = 2131034300;
			
			// aapt resource value: 0x7f0700c0
			public const int info_formsend = 2131034304;
			
			// aapt resource value: 0x7f0700be
			public const int info_formtelephone = 2131034302;
			
			// aapt resource value: 0x7f0700bf
			public const int info_formvia = 2131034303;
			
			// aapt resource value: 0x7f0700a4
			public const int interestcategory_intro = 2131034276;
			
			// aapt resource value: 0x7f0700a3
			public const int interestcategory_title = 2131034275;
			
			// aapt resource value: 0x7f0700b4
			public const int jobs_apply = 2131034292;
			
			// aapt resource value: 0x7f070080
			public const int jobs_applyjobmailbody = 2131034240;
			
			// aapt resource value: 0x7f07007f
			public const int jobs_applyjobmailsubject = 2131034239;
			
			// aapt resource value: 0x7f07007b
			public const int jobs_category = 2131034235;
			
			// aapt resource value: 0x7f07007c
			public const int jobs_function = 2131034236;
			
			// aapt resource value: 0x7f070081
			public const int jobs_pleaseenter = 2131034241;
			
			// aapt resource value: 0x7f07007d
			public const int jobs_region = 2131034237;
			
			// aapt resource value: 0x7f07007a
			public const int jobs_subtitle = 2131034234;
			
			// aapt resource value: 0x7f070079
			public const int jobs_title = 2131034233;
			
			// aapt resource value: 0x7f070172
			public const int klikschema_accountnotfound = 2131034482;
			
			// aapt resource value: 0x7f07016e
			public const int klikschema_activation = 2131034478;
			
			// aapt resource value: 0x7f070171
			public const int klikschema_codeincorrect = 2131034481;
			
			// aapt resource value: 0x7f070170
			public const int klikschema_codeinvalid = 2131034480;
			
			// aapt resource value: 0x7f07016f
			public const int klikschema_enteractivation = 2131034479;
			
			// aapt resource value: 0x7f07011a
			public const int lesson_signup_message = 2131034394;
			
			// aapt resource value: 0x7f070011
			public const int lessons_branch = 2131034129;
			
			// aapt resource value: 0x7f070015
			public const int lessons_category = 2131034133;
			
			// aapt resource value: 0x7f070016
			public const int lessons_categoryall = 2131034134;
			
			// aapt resource value: 0x7f070014
			public const int lessons_daily = 2131034132;
			
			// aapt resource value: 0x7f070012
			public const int lessons_day = 2131034130;
			
			// aapt resource value: 0x7f070013
			public const int lessons_month = 2131034131;
			
			// aapt resource value: 0x7f07001a
			public const int lessons_register = 2131034138;
			
			// aapt resource value: 0x7f070019
			public const int lessons_search = 2131034137;
			
			// aapt resource value: 0x7f0700f6
			public const int lessons_signoutconfirmation = 2131034358;
			
			// aapt resource value: 0x7f0700f5
			public const int lessons_signupconfirmation = 2131034357;
			
			// aapt resource value: 0x7f0700f4
			public const int lessons_signupdescription = 2131034356;
			
			// aapt resource value: 0x7f0700f8
			public const int lessons_signupoverviewdescription = 2131034360;
			
			// aapt resource value: 0x7f0700f7
			public const int lessons_signups = 2131034359;
			
			// aapt resource value: 0x7f070010
			public const int lessons_subtitle = 2131034128;
			
			// aapt resource value: 0x7f07000f
			public const int lessons_title = 2131034127;
			
			// aapt resource value: 0x7f070017
			public const int lessons_type = 2131034135;
			
			// aapt resource value: 0x7f070018
			public const int lessons_typeall = 2131034136;
			
			// aapt resource value: 0x7f070072
			public const int loading = 2131034226;
			
			// aapt resource value: 0x7f070078
			public const int login = 2131034232;
			
			// aapt resource value: 0x7f070118
			public const int login_birthdate = 2131034392;
			
			// aapt resource value: 0x7f070096
			public const int login_chatnologin = 2131034262;
			
			// aapt resource value: 0x7f07008d
			public const int login_continue = 2131034253;
			
			// aapt resource value: 0x7f07016b
			public const int login_email = 2131034475;
			
			// aapt resource value: 0x7f07009d
			public const int login_errormessage = 2131034269;
			
			// aapt resource value: 0x7f070094
			public const int login_existinginfo = 2131034260;
			
			// aapt resource value: 0x7f070095
			public const int login_existingstatus = 2131034261;
			
			// aapt resource value: 0x7f070093
			public const int login_exists = 2131034259;
			
			// aapt resource value: 0x7f070105
			public const int login_first = 2131034373;
			
			// aapt resource value: 0x7f070097
			public const int login_message = 2131034263;
			
			// aapt resource value: 0x7f07016c
			public const int login_message_klikschema = 2131034476;
			
			// aapt resource value: 0x7f07009f
			public const int login_missingmessage = 2131034271;
			
			// aapt resource value: 0x7f07009a
			public const int login_pass = 2131034266;
			
			// aapt resource value: 0x7f070117
			public const int login_passnumber = 2131034391;
			
			// aapt resource value: 0x7f070098
			public const int login_presstologin = 2131034264;
			
			// aapt resource value: 0x7f070104
			public const int login_required = 2131034372;
			
			// aapt resource value: 0x7f07009b
			public const int login_socialerror = 2131034267;
			
			// aapt resource value: 0x7f07009c
			public const int login_socialsuccess = 2131034268;
			
			// aapt resource value: 0x7f07009e
			public const int login_successmessage = 2131034270;
			
			// aapt resource value: 0x7f070160
			public const int login_technogymapp = 2131034464;
			
			// aapt resource value: 0x7f070162
			public const int login_technogymappaccount = 2131034466;
			
			// aapt resource value: 0x7f070163
			public const int login_technogymlogoff = 2131034467;
			
			// aapt resource value: 0x7f070164
			public const int login_technogymlogoffsuccess = 2131034468;
			
			// aapt resource value: 0x7f070161
			public const int login_technogymsuccess = 2131034465;
			
			// aapt resource value: 0x7f070099
			public const int login_user = 2131034265;
			
			// aapt resource value: 0x7f070112
			public const int logout = 2131034386;
			
			// aapt resource value: 0x7f07008e
			public const int manage_branches = 2131034254;
			
			// aapt resource value: 0x7f070090
			public const int manage_interests = 2131034256;
			
			// aapt resource value: 0x7f07008f
			public const int manage_login = 2131034255;
			
			// aapt resource value: 0x7f070064
			public const int menu = 2131034212;
			
			// aapt resource value: 0x7f070086
			public const int menu_callingfailed = 2131034246;
			
			// aapt resource value: 0x7f070066
			public const int menu_callus = 2131034214;
			
			// aapt resource value: 0x7f070089
			public const int menu_charsremaining = 2131034249;
			
			// aapt resource value: 0x7f070087
			public const int menu_createmailscreenfailed = 2131034247;
			
			// aapt resource value: 0x7f070088
			public const int menu_createmailsubject = 2131034248;
			
			// aapt resource value: 0x7f070067
			public const int menu_emailus = 2131034215;
			
			// aapt resource value: 0x7f070065
			public const int menu_options = 2131034213;
			
			// aapt resource value: 0x7f070068
			public const int menu_visitwebsite = 2131034216;
			
			// aapt resource value: 0x7f0700cd
			public const int month_april = 2131034317;
			
			// aapt resource value: 0x7f0700d1
			public const int month_august = 2131034321;
			
			// aapt resource value: 0x7f0700d5
			public const int month_december = 2131034325;
			
			// aapt resource value: 0x7f0700cb
			public const int month_february = 2131034315;
			
			// aapt resource value: 0x7f0700ca
			public const int month_january = 2131034314;
			
			// aapt resource value: 0x7f0700d0
			public const int month_july = 2131034320;
			
			// aapt resource value: 0x7f0700cf
			public const int month_june = 2131034319;
			
			// aapt resource value: 0x7f0700cc
			public const int month_march = 2131034316;
			
			// aapt resource value: 0x7f0700ce
			public const int month_may = 2131034318;
			
			// aapt resource value: 0x7f0700d4
			public const int month_november = 2131034324;
			
			// aapt resource value: 0x7f0700d3
			public const int month_october = 2131034323;
			
			// aapt resource value: 0x7f0700d2
			public const int month_september = 2131034322;
			
			// aapt resource value: 0x7f070000
			public const int naam = 2131034112;
			
			// aapt resource value: 0x7f0700fd
			public const int noappfoundfortype = 2131034365;
			
			// aapt resource value: 0x7f0700a6
			public const int nopush_message = 2131034278;
			
			// aapt resource value: 0x7f0700a5
			public const int nopush_title = 2131034277;
			
			// aapt resource value: 0x7f0700d9
			public const int nutricion_dairy = 2131034329;
			
			// aapt resource value: 0x7f0700d6
			public const int nutricion_drinks = 2131034326;
			
			// aapt resource value: 0x7f0700dc
			public const int nutricion_fish = 2131034332;
			
			// aapt resource value: 0x7f0700d8
			public const int nutricion_fruit = 2131034328;
			
			// aapt resource value: 0x7f0700da
			public const int nutricion_grain = 2131034330;
			
			// aapt resource value: 0x7f0700db
			public const int nutricion_knollen = 2131034331;
			
			// aapt resource value: 0x7f0700df
			public const int nutricion_nuts = 2131034335;
			
			// aapt resource value: 0x7f0700de
			public const int nutricion_oil = 2131034334;
			
			// aapt resource value: 0x7f0700dd
			public const int nutricion_peul = 2131034333;
			
			// aapt resource value: 0x7f0700e1
			public const int nutricion_spices = 2131034337;
			
			// aapt resource value: 0x7f0700e0
			public const int nutricion_sweets = 2131034336;
			
			// aapt resource value: 0x7f0700d7
			public const int nutricion_veggies = 2131034327;
			
			// aapt resource value: 0x7f0700e5
			public const int nutricionfile_dairy = 2131034341;
			
			// aapt resource value: 0x7f0700e2
			public const int nutricionfile_drinks = 2131034338;
			
			// aapt resource value: 0x7f0700e8
			public const int nutricionfile_fish = 2131034344;
			
			// aapt resource value: 0x7f0700e4
			public const int nutricionfile_fruit = 2131034340;
			
			// aapt resource value: 0x7f0700e6
			public const int nutricionfile_grain = 2131034342;
			
			// aapt resource value: 0x7f0700e7
			public const int nutricionfile_knollen = 2131034343;
			
			// aapt resource value: 0x7f0700eb
			public const int nutricionfile_nuts = 2131034347;
			
			// aapt resource value: 0x7f0700ea
			public const int nutricionfile_oil = 2131034346;
			
			// aapt resource value: 0x7f0700e9
			public const int nutricionfile_peul = 2131034345;
			
			// aapt resource value: 0x7f0700ed
			public const int nutricionfile_spices = 2131034349;
			
			// aapt resource value: 0x7f0700ec
			public const int nutricionfile_sweets = 2131034348;
			
			// aapt resource value: 0x7f0700e3
			public const int nutricionfile_veggies = 2131034339;
			
			// aapt resource value: 0x7f07015f
			public const int open_technogymapp = 2131034463;
			
			// aapt resource value: 0x7f070119
			public const int personalcontact_body = 2131034393;
			
			// aapt resource value: 0x7f070116
			public const int personalcontact_subject = 2131034390;
			
			// aapt resource value: 0x7f070130
			public const int photochoose_choose = 2131034416;
			
			// aapt resource value: 0x7f070131
			public const int photochoose_chosen = 2131034417;
			
			// aapt resource value: 0x7f07012e
			public const int photochoose_question = 2131034414;
			
			// aapt resource value: 0x7f07012f
			public const int photochoose_take = 2131034415;
			
			// aapt resource value: 0x7f070071
			public const int pickbranch = 2131034225;
			
			// aapt resource value: 0x7f070102
			public const int pushmessage_receivedtitle = 2131034370;
			
			// aapt resource value: 0x7f070106
			public const int register = 2131034374;
			
			// aapt resource value: 0x7f070109
			public const int register_login = 2131034377;
			
			// aapt resource value: 0x7f070108
			public const int register_question = 2131034376;
			
			// aapt resource value: 0x7f07010a
			public const int registration_failed = 2131034378;
			
			// aapt resource value: 0x7f07010b
			public const int registration_failedmessage = 2131034379;
			
			// aapt resource value: 0x7f070103
			public const int registrations = 2131034371;
			
			// aapt resource value: 0x7f07011d
			public const int registrations_overview = 2131034397;
			
			// aapt resource value: 0x7f07016d
			public const int request = 2131034477;
			
			// aapt resource value: 0x7f070005
			public const int section_about = 2131034117;
			
			// aapt resource value: 0x7f070003
			public const int section_contact = 2131034115;
			
			// aapt resource value: 0x7f07000c
			public const int section_events = 2131034124;
			
			// aapt resource value: 0x7f07000b
			public const int section_exercises = 2131034123;
			
			// aapt resource value: 0x7f070007
			public const int section_instructors = 2131034119;
			
			// aapt resource value: 0x7f070002
			public const int section_lessons = 2131034114;
			
			// aapt resource value: 0x7f070004
			public const int section_membership = 2131034116;
			
			// aapt resource value: 0x7f070001
			public const int section_news = 2131034113;
			
			// aapt resource value: 0x7f07000d
			public const int section_partners = 2131034125;
			
			// aapt resource value: 0x7f070133
			public const int section_personal = 2131034419;
			
			// aapt resource value: 0x7f070008
			public const int section_photos = 2131034120;
			
			// aapt resource value: 0x7f070006
			public const int section_social = 2131034118;
			
			// aapt resource value: 0x7f070009
			public const int section_tests = 2131034121;
			
			// aapt resource value: 0x7f07000a
			public const int section_tips = 2131034122;
			
			// aapt resource value: 0x7f07000e
			public const int section_videos = 2131034126;
			
			// aapt resource value: 0x7f070091
			public const int select_interests = 2131034257;
			
			// aapt resource value: 0x7f070092
			public const int selected_branch = 2131034258;
			
			// aapt resource value: 0x7f070074
			public const int @set = 2131034228;
			
			// aapt resource value: 0x7f070073
			public const int settings = 2131034227;
			
			// aapt resource value: 0x7f0700b1
			public const int share_generic = 2131034289;
			
			// aapt resource value: 0x7f070084
			public const int share_sharewith = 2131034244;
			
			// aapt resource value: 0x7f070085
			public const int share_standardmessage = 2131034245;
			
			// aapt resource value: 0x7f07011c
			public const int signup_alreadysignedup = 2131034396;
			
			// aapt resource value: 0x7f07011b
			public const int signup_success = 2131034395;
			
			// aapt resource value: 0x7f070101
			public const int startapp = 2131034369;
			
			// aapt resource value: 0x7f07017b
			public const int synrgy_description = 2131034491;
			
			// aapt resource value: 0x7f070167
			public const int technogym_effectiveness = 2131034471;
			
			// aapt resource value: 0x7f070169
			public const int technogym_intro = 2131034473;
			
			// aapt resource value: 0x7f070168
			public const int technogym_lastactivity = 2131034472;
			
			// aapt resource value: 0x7f070165
			public const int technogym_weeklygoal = 2131034469;
			
			// aapt resource value: 0x7f070166
			public const int technogym_weeklylevel = 2131034470;
			
			// aapt resource value: 0x7f070029
			public const int tests_advicelevel = 2131034153;
			
			// aapt resource value: 0x7f07002a
			public const int tests_advicetitle = 2131034154;
			
			// aapt resource value: 0x7f070036
			public const int tests_aerobezone = 2131034166;
			
			// aapt resource value: 0x7f070026
			public const int tests_age = 2131034150;
			
			// aapt resource value: 0x7f07001e
			public const int tests_bmibtn = 2131034142;
			
			// aapt resource value: 0x7f070048
			public const int tests_bmidisclaimer = 2131034184;
			
			// aapt resource value: 0x7f070023
			public const int tests_calculatebmi = 2131034147;
			
			// aapt resource value: 0x7f070028
			public const int tests_calculatehearthrate = 2131034152;
			
			// aapt resource value: 0x7f070039
			public const int tests_calculatetreshold = 2131034169;
			
			// aapt resource value: 0x7f07001d
			public const int tests_fitness = 2131034141;
			
			// aapt resource value: 0x7f070047
			public const int tests_genericdisclaimer = 2131034183;
			
			// aapt resource value: 0x7f07002b
			public const int tests_heartgoal = 2131034155;
			
			// aapt resource value: 0x7f07001f
			public const int tests_hearthratebtn = 2131034143;
			
			// aapt resource value: 0x7f070049
			public const int tests_heartratedisclaimer = 2131034185;
			
			// aapt resource value: 0x7f07002d
			public const int tests_heartstamina1 = 2131034157;
			
			// aapt resource value: 0x7f07002e
			public const int tests_heartstamina2 = 2131034158;
			
			// aapt resource value: 0x7f07002f
			public const int tests_heartstamina3 = 2131034159;
			
			// aapt resource value: 0x7f07002c
			public const int tests_heartweightloss = 2131034156;
			
			// aapt resource value: 0x7f070021
			public const int tests_height = 2131034145;
			
			// aapt resource value: 0x7f07003b
			public const int tests_incorrectage = 2131034171;
			
			// aapt resource value: 0x7f07003c
			public const int tests_incorrectagedesc = 2131034172;
			
			// aapt resource value: 0x7f07003f
			public const int tests_incorrectheight = 2131034175;
			
			// aapt resource value: 0x7f070040
			public const int tests_incorrectheightdesc = 2131034176;
			
			// aapt resource value: 0x7f07003d
			public const int tests_incorrectweight = 2131034173;
			
			// aapt resource value: 0x7f07003e
			public const int tests_incorrectweightdesc = 2131034174;
			
			// aapt resource value: 0x7f07003a
			public const int tests_info = 2131034170;
			
			// aapt resource value: 0x7f070024
			public const int tests_man = 2131034148;
			
			// aapt resource value: 0x7f070027
			public const int tests_maxheartrate = 2131034151;
			
			// aapt resource value: 0x7f070041
			public const int tests_result1 = 2131034177;
			
			// aapt resource value: 0x7f070042
			public const int tests_result2 = 2131034178;
			
			// aapt resource value: 0x7f070043
			public const int tests_result3 = 2131034179;
			
			// aapt resource value: 0x7f070044
			public const int tests_result4 = 2131034180;
			
			// aapt resource value: 0x7f070045
			public const int tests_result5 = 2131034181;
			
			// aapt resource value: 0x7f070046
			public const int tests_result6 = 2131034182;
			
			// aapt resource value: 0x7f070020
			public const int tests_thresholdbtn = 2131034144;
			
			// aapt resource value: 0x7f07004a
			public const int tests_tipsdisclaimer = 2131034186;
			
			// aapt resource value: 0x7f070037
			public const int tests_treshold = 2131034167;
			
			// aapt resource value: 0x7f070038
			public const int tests_tresholdnote = 2131034168;
			
			// aapt resource value: 0x7f070030
			public const int tests_tresholdtype = 2131034160;
			
			// aapt resource value: 0x7f070031
			public const int tests_tresholdtype1 = 2131034161;
			
			// aapt resource value: 0x7f070032
			public const int tests_tresholdtype2 = 2131034162;
			
			// aapt resource value: 0x7f070033
			public const int tests_tresholdtype3 = 2131034163;
			
			// aapt resource value: 0x7f070034
			public const int tests_tresholdtype4 = 2131034164;
			
			// aapt resource value: 0x7f070035
			public const int tests_tresholdtype5 = 2131034165;
			
			// aapt resource value: 0x7f070022
			public const int tests_weight = 2131034146;
			
			// aapt resource value: 0x7f070025
			public const int tests_woman = 2131034149;
			
			// aapt resource value: 0x7f070061
			public const int tips_fitness = 2131034209;
			
			// aapt resource value: 0x7f070062
			public const int tips_food = 2131034210;
			
			// aapt resource value: 0x7f070063
			public const int tips_nutrition = 2131034211;
			
			// aapt resource value: 0x7f07008b
			public const int unfold = 2131034251;
			
			// aapt resource value: 0x7f070076
			public const int watchvideo = 2131034230;
			
			// aapt resource value: 0x7f070083
			public const int web_failedtoopen = 2131034243;
			
			// aapt resource value: 0x7f07016a
			public const int webbrowser_notelephone = 2131034474;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f060001
			public const int CustomTheme = 2131165185;
			
			// aapt resource value: 0x7f060000
			public const int CustomWindowTitleBackground = 2131165184;
			
			// aapt resource value: 0x7f060002
			public const int Theme_Splash = 2131165186;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Styleable
		{
			
			// aapt resource value: { 0x7f010000,0x7f010001,0x7f010002,0x7f010003,0x7f010004,0x7f010005,0x7f010006,0x7f010007,0x7f010008,0x7f010009,0x7f01000a,0x7f01000b,0x7f01000c,0x7f01000d }
			public static int[] MapAttrs = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981};
			// aapt resource value: 0
			public const int MapAttrs_mapType = 0;
			
			// aapt resource value: 1
			public const int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public const int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public const int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public const int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public const int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 6
			public const int MapAttrs_uiCompass = 6;
			
			// aapt resource value: 7
			public const int MapAttrs_uiRotateGestures = 7;
			
			// aapt resource value: 8
			public const int MapAttrs_uiScrollGestures = 8;
			
			// aapt resource value: 9
			public const int MapAttrs_uiTiltGestures = 9;
			
			// aapt resource value: 10
			public const int MapAttrs_uiZoomControls = 10;
			
			// aapt resource value: 11
			public const int MapAttrs_uiZoomGestures = 11;
			
			// aapt resource value: 12
			public const int MapAttrs_useViewLifecycle = 12;
			
			// aapt resource value: 13
			public const int MapAttrs_zOrderOnTop = 13;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
