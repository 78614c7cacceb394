#pragma warning disable 1591

namespace HueDisco.AppDroidNew {
    
    
    /// <summary>Auto-generated class for representing Android resources.
    ///  Do not edit manually, changes will be overwritten.
    ///  To regenerate this file, rebuild the project containing it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource {
        
        public partial class String {
            
            public const int About = 2131427534;
            
            public const int All_Lights_Off = 2131427513;
            
            public const int All_Lights_On = 2131427515;
            
            public const int Always = 2131427567;
            
            public const int AppLang = 2131427489;
            
            public const int AppVersion = 2131427658;
            
            public const int ApplicationName = 2131427475;
            
            public const int ApplicationNameDebug = 2131427476;
            
            public const int Auto_Adjust_Sensitivity = 2131427600;
            
            public const int Auto_Play_Disco_after_BPM_or_Strobe = 2131427622;
            
            public const int Auto_Start_Mood = 2131427593;
            
            public const int Auto_adjust_change_slider_to_protect_against_bridge_overload = 2131427601;
            
            public const int Auto_disco = 2131427509;
            
            public const int Auto_start_Disco_when_the_App_starts = 2131427592;
            
            public const int Auto_start_Mood_when_the_App_starts = 2131427594;
            
            public const int Automatic_text_in_feedback_email = 2131427606;
            
            public const int Back = 2131427609;
            
            public const int Black_light = 2131427519;
            
            public const int Blue = 2131427559;
            
            public const int Bridge_Select = 2131427612;
            
            public const int Brightness = 2131427496;
            
            public const int Bulbs = 2131427533;
            
            public const int CachedBridgeIP = 2131427654;
            
            public const int CachedUserName = 2131427655;
            
            public const int Cancel = 2131427581;
            
            public const int Candle_Light = 2131427560;
            
            public const int Change_Mood = 2131427595;
            
            public const int Change_amount = 2131427493;
            
            public const int Change_on_ = 2131427574;
            
            public const int Change_the_current_mood_when_the_device_is_shaken = 2131427596;
            
            public const int Choose_an_Email_client = 2131427649;
            
            public const int Christmas_FX = 2131427558;
            
            public const int Clap = 2131427575;
            
            public const int Color_Editor = 2131427535;
            
            public const int Color_Gradient = 2131427500;
            
            public const int Color_control = 2131427499;
            
            public const int Colorful = 2131427505;
            
            public const int Complementary = 2131427562;
            
            public const int Connected_to_bridge = 2131427615;
            
            public const int Connecting___ = 2131427614;
            
            public const int Create_a_new_Theme = 2131427540;
            
            public const int CurrentDeviceName = 2131427656;
            
            public const int Current_Theme = 2131427639;
            
            public const int Custom_color = 2131427524;
            
            public const int Cycle_time = 2131427554;
            
            public const int Darker = 2131427563;
            
            public const int Delete_Prefs = 2131427539;
            
            public const int Disco = 2131427530;
            
            public const int Disco_Theme = 2131427638;
            
            public const int Done = 2131427611;
            
            public const int Enter_theme_name_here = 2131427542;
            
            public const int Error = 2131427643;
            
            public const int Fast = 2131427573;
            
            public const int Fast_strobe = 2131427598;
            
            public const int Find_new_Bulbs = 2131427588;
            
            public const int Fine_on_most_systems_can_be_to_much_on_some_setups__Bridge_overload = 2131427599;
            
            public const int First_beat = 2131427516;
            
            public const int Follow_on_Twitter = 2131427537;
            
            public const int Frequent = 2131427570;
            
            public const int General = 2131427602;
            
            public const int Go_back = 2131427551;
            
            public const int Green_Meadow = 2131427561;
            
            public const int Hello = 2131427479;
            
            public const int Help__Swipe_to_remove_a_color__Long_press_to_move_colors_up_and_down_ = 2131427541;
            
            public const int Highest = 2131427498;
            
            public const int Hold_to_reset = 2131427518;
            
            public const int Hours = 2131427582;
            
            public const int HueMood = 2131427477;
            
            public const int Hue_Bridge = 2131427645;
            
            public const int Hue_Disco = 2131427490;
            
            public const int Hue_Disco_Manual = 2131427607;
            
            public const int Hue_Disco_Settings = 2131427591;
            
            public const int Hue_Disco_V2 = 2131427627;
            
            public const int Hue_Disco_needs_the_Record_Audio_Permission = 2131427640;
            
            public const int If_you_did_not_buy_this_app_in_the_Google_Play_Store_please_visit = 2131427637;
            
            public const int If_you_purchased_Hue_Disco = 2131427634;
            
            public const int In_order = 2131427546;
            
            public const int Leave_without_saving_changes = 2131427550;
            
            public const int Less = 2131427495;
            
            public const int License_error = 2131427632;
            
            public const int Like_on_Facebook = 2131427538;
            
            public const int Lowest = 2131427497;
            
            public const int Make_sure_that_the_first_time_you = 2131427635;
            
            public const int Max = 2131427625;
            
            public const int Max_brightness = 2131427564;
            
            public const int Medium = 2131427572;
            
            public const int Microphone_sensitivity = 2131427491;
            
            public const int Min_ = 2131427556;
            
            public const int Mix = 2131427508;
            
            public const int Mood_theme = 2131427553;
            
            public const int Moods = 2131427531;
            
            public const int More = 2131427494;
            
            public const int More_4_Hue = 2131427608;
            
            public const int More_apps = 2131427610;
            
            public const int Never = 2131427568;
            
            public const int New_Color = 2131427522;
            
            public const int OS = 2131427657;
            
            public const int Off = 2131427523;
            
            public const int Performance_optimizations = 2131427597;
            
            public const int Pick_Colors_In_order = 2131427629;
            
            public const int Pick_Colors_Randomly = 2131427628;
            
            public const int Pick_colors_when_playing_ = 2131427544;
            
            public const int Pick_your_color = 2131427547;
            
            public const int Please_select_a_bridge_ = 2131427613;
            
            public const int Press_the_button_on_the_bridge = 2131427590;
            
            public const int Rainbow = 2131427521;
            
            public const int Random_Order = 2131427527;
            
            public const int Randomly = 2131427545;
            
            public const int Reggae = 2131427502;
            
            public const int Repair = 2131427587;
            
            public const int Same_color = 2131427566;
            
            public const int Searching___ = 2131427589;
            
            public const int Sec_ = 2131427555;
            
            public const int Select = 2131427548;
            
            public const int Select_All = 2131427585;
            
            public const int Select_None = 2131427586;
            
            public const int Select_bulbs_to_use = 2131427584;
            
            public const int Select_your_Theme = 2131427501;
            
            public const int Send_Feedback = 2131427605;
            
            public const int Set = 2131427580;
            
            public const int Settings = 2131427532;
            
            public const int Shake = 2131427576;
            
            public const int Share = 2131427536;
            
            public const int Sleep_Timer = 2131427579;
            
            public const int Smooth = 2131427506;
            
            public const int Snap = 2131427507;
            
            public const int SoftwareVersion = 2131427652;
            
            public const int Sometimes = 2131427569;
            
            public const int Speed = 2131427624;
            
            public const int Start = 2131427511;
            
            public const int Start_Mood = 2131427577;
            
            public const int Stop = 2131427512;
            
            public const int Stop_Mood = 2131427578;
            
            public const int Strobe = 2131427514;
            
            public const int Strobe_Mode = 2131427529;
            
            public const int Strobe_settings = 2131427526;
            
            public const int Sunrise = 2131427557;
            
            public const int Swipe = 2131427528;
            
            public const int Tap_a_few_Beats = 2131427517;
            
            public const int Theme = 2131427525;
            
            public const int Theme_changed = 2131427549;
            
            public const int Transition = 2131427510;
            
            public const int Transition_time = 2131427571;
            
            public const int User_Theme = 2131427543;
            
            public const int VISIT_STORE = 2131427631;
            
            public const int We_aim_to_become_the_best_Philips_Hue_Disco_controller_for_Android__If_you_have_any_trouble_using_our_app__Please_use_the_Feedback_link_in_the_Drawer_menu__We_will_help_you_out__Party_on = 2131427604;
            
            public const int We_could_not_check_your_license = 2131427633;
            
            public const int When_you_stop_the_BPM_or_Strobe_player_auto_start_Disco = 2131427623;
            
            public const int White = 2131427520;
            
            public const int Whiter = 2131427565;
            
            public const int Yes_leave = 2131427552;
            
            public const int You_did_not_buy_Hue_Disco_in_the_Google_Play_Store = 2131427636;
            
            public const int ZigbeeChannel = 2131427653;
            
            public const int abc_action_bar_home_description = 2131427349;
            
            public const int abc_action_bar_up_description = 2131427350;
            
            public const int abc_action_menu_overflow_description = 2131427351;
            
            public const int abc_action_mode_done = 2131427352;
            
            public const int abc_activity_chooser_view_see_all = 2131427353;
            
            public const int abc_activitychooserview_choose_application = 2131427354;
            
            public const int abc_capital_off = 2131427355;
            
            public const int abc_capital_on = 2131427356;
            
            public const int abc_font_family_body_1_material = 2131427367;
            
            public const int abc_font_family_body_2_material = 2131427368;
            
            public const int abc_font_family_button_material = 2131427369;
            
            public const int abc_font_family_caption_material = 2131427370;
            
            public const int abc_font_family_display_1_material = 2131427371;
            
            public const int abc_font_family_display_2_material = 2131427372;
            
            public const int abc_font_family_display_3_material = 2131427373;
            
            public const int abc_font_family_display_4_material = 2131427374;
            
            public const int abc_font_family_headline_material = 2131427375;
            
            public const int abc_font_family_menu_material = 2131427376;
            
            public const int abc_font_family_subhead_material = 2131427377;
            
            public const int abc_font_family_title_material = 2131427378;
            
            public const int abc_search_hint = 2131427357;
            
            public const int abc_searchview_description_clear = 2131427358;
            
            public const int abc_searchview_description_query = 2131427359;
            
            public const int abc_searchview_description_search = 2131427360;
            
            public const int abc_searchview_description_submit = 2131427361;
            
            public const int abc_searchview_description_voice = 2131427362;
            
            public const int abc_shareactionprovider_share_with = 2131427363;
            
            public const int abc_shareactionprovider_share_with_application = 2131427364;
            
            public const int abc_toolbar_collapse_description = 2131427365;
            
            public const int about = 2131427603;
            
            public const int add_new_color_theme = 2131427503;
            
            public const int app_name = 2131427486;
            
            public const int appbar_scrolling_view_behavior = 2131427379;
            
            public const int bottom_sheet_behavior = 2131427380;
            
            public const int bridge_and_system_information = 2131427619;
            
            public const int cancel = 2131427504;
            
            public const int character_counter_pattern = 2131427381;
            
            public const int crash_toast_text = 2131427642;
            
            public const int custom_ip = 2131427659;
            
            public const int dB = 2131427492;
            
            public const int debug = 2131427620;
            
            public const int favorites = 2131427480;
            
            public const int hello = 2131427478;
            
            public const int help = 2131427616;
            
            public const int hockeyapp_crash_dialog_app_name_fallback = 2131427389;
            
            public const int hockeyapp_crash_dialog_message = 2131427390;
            
            public const int hockeyapp_crash_dialog_negative_button = 2131427391;
            
            public const int hockeyapp_crash_dialog_neutral_button = 2131427392;
            
            public const int hockeyapp_crash_dialog_positive_button = 2131427393;
            
            public const int hockeyapp_crash_dialog_title = 2131427394;
            
            public const int hockeyapp_dialog_error_message = 2131427395;
            
            public const int hockeyapp_dialog_error_title = 2131427396;
            
            public const int hockeyapp_dialog_positive_button = 2131427397;
            
            public const int hockeyapp_download_failed_dialog_message = 2131427398;
            
            public const int hockeyapp_download_failed_dialog_negative_button = 2131427399;
            
            public const int hockeyapp_download_failed_dialog_positive_button = 2131427400;
            
            public const int hockeyapp_download_failed_dialog_title = 2131427401;
            
            public const int hockeyapp_error_install_form_unknown_sources_disabled = 2131427402;
            
            public const int hockeyapp_error_no_external_storage_permission = 2131427403;
            
            public const int hockeyapp_error_no_network_message = 2131427404;
            
            public const int hockeyapp_expiry_info_text = 2131427405;
            
            public const int hockeyapp_expiry_info_title = 2131427406;
            
            public const int hockeyapp_feedback_attach_file = 2131427407;
            
            public const int hockeyapp_feedback_attach_picture = 2131427408;
            
            public const int hockeyapp_feedback_attachment_added = 2131427409;
            
            public const int hockeyapp_feedback_attachment_button_text = 2131427410;
            
            public const int hockeyapp_feedback_attachment_error = 2131427411;
            
            public const int hockeyapp_feedback_attachment_loading = 2131427412;
            
            public const int hockeyapp_feedback_attachment_remove_description = 2131427413;
            
            public const int hockeyapp_feedback_attachment_removed = 2131427414;
            
            public const int hockeyapp_feedback_email_hint = 2131427415;
            
            public const int hockeyapp_feedback_email_hint_required = 2131427416;
            
            public const int hockeyapp_feedback_fetching_feedback_text = 2131427417;
            
            public const int hockeyapp_feedback_last_updated_text = 2131427418;
            
            public const int hockeyapp_feedback_max_attachments_allowed = 2131427419;
            
            public const int hockeyapp_feedback_message_hint = 2131427420;
            
            public const int hockeyapp_feedback_message_hint_required = 2131427421;
            
            public const int hockeyapp_feedback_name_hint = 2131427422;
            
            public const int hockeyapp_feedback_name_hint_required = 2131427423;
            
            public const int hockeyapp_feedback_new_answer_notification_message = 2131427424;
            
            public const int hockeyapp_feedback_notification_channel = 2131427473;
            
            public const int hockeyapp_feedback_notification_title = 2131427425;
            
            public const int hockeyapp_feedback_refresh_button_text = 2131427426;
            
            public const int hockeyapp_feedback_response_button_text = 2131427427;
            
            public const int hockeyapp_feedback_screenshot_fail = 2131427428;
            
            public const int hockeyapp_feedback_screenshot_notification_message = 2131427429;
            
            public const int hockeyapp_feedback_select_file = 2131427430;
            
            public const int hockeyapp_feedback_select_picture = 2131427431;
            
            public const int hockeyapp_feedback_send_button_text = 2131427432;
            
            public const int hockeyapp_feedback_send_generic_error = 2131427433;
            
            public const int hockeyapp_feedback_send_network_error = 2131427434;
            
            public const int hockeyapp_feedback_sending_feedback_text = 2131427435;
            
            public const int hockeyapp_feedback_sent_toast = 2131427436;
            
            public const int hockeyapp_feedback_subject_hint = 2131427437;
            
            public const int hockeyapp_feedback_subject_hint_required = 2131427438;
            
            public const int hockeyapp_feedback_title = 2131427439;
            
            public const int hockeyapp_feedback_validate_email_empty = 2131427440;
            
            public const int hockeyapp_feedback_validate_email_error = 2131427441;
            
            public const int hockeyapp_feedback_validate_name_error = 2131427442;
            
            public const int hockeyapp_feedback_validate_subject_error = 2131427443;
            
            public const int hockeyapp_feedback_validate_text_error = 2131427444;
            
            public const int hockeyapp_login_email_hint_required = 2131427445;
            
            public const int hockeyapp_login_headline_text = 2131427446;
            
            public const int hockeyapp_login_headline_text_email_only = 2131427447;
            
            public const int hockeyapp_login_login_button_text = 2131427448;
            
            public const int hockeyapp_login_missing_credentials_toast = 2131427449;
            
            public const int hockeyapp_login_password_hint_required = 2131427450;
            
            public const int hockeyapp_paint_dialog_message = 2131427451;
            
            public const int hockeyapp_paint_dialog_negative_button = 2131427452;
            
            public const int hockeyapp_paint_dialog_neutral_button = 2131427453;
            
            public const int hockeyapp_paint_dialog_positive_button = 2131427454;
            
            public const int hockeyapp_paint_indicator_toast = 2131427455;
            
            public const int hockeyapp_paint_menu_clear = 2131427456;
            
            public const int hockeyapp_paint_menu_save = 2131427457;
            
            public const int hockeyapp_paint_menu_undo = 2131427458;
            
            public const int hockeyapp_update_already_installed = 2131427459;
            
            public const int hockeyapp_update_button = 2131427460;
            
            public const int hockeyapp_update_dialog_message = 2131427461;
            
            public const int hockeyapp_update_dialog_negative_button = 2131427462;
            
            public const int hockeyapp_update_dialog_positive_button = 2131427463;
            
            public const int hockeyapp_update_dialog_title = 2131427464;
            
            public const int hockeyapp_update_loading = 2131427465;
            
            public const int hockeyapp_update_mandatory_toast = 2131427466;
            
            public const int hockeyapp_update_newest_version = 2131427467;
            
            public const int hockeyapp_update_no_info = 2131427468;
            
            public const int hockeyapp_update_restore = 2131427469;
            
            public const int hockeyapp_update_title = 2131427470;
            
            public const int hockeyapp_update_unknown_size = 2131427471;
            
            public const int hockeyapp_update_version = 2131427472;
            
            public const int hockeyapp_update_version_details_label = 2131427474;
            
            public const int hue_disco_plus = 2131427660;
            
            public const int hue_disco_pro = 2131427661;
            
            public const int library_name = 2131427388;
            
            public const int lights = 2131427481;
            
            public const int love_shack = 2131427647;
            
            public const int menu_find_bridge = 2131427641;
            
            public const int min_ = 2131427583;
            
            public const int velsara = 2131427484;
            
            public const int mr_button_content_description = 2131427328;
            
            public const int mr_cast_button_connected = 2131427329;
            
            public const int mr_cast_button_connecting = 2131427330;
            
            public const int mr_cast_button_disconnected = 2131427331;
            
            public const int mr_chooser_searching = 2131427332;
            
            public const int mr_chooser_title = 2131427333;
            
            public const int mr_controller_album_art = 2131427334;
            
            public const int mr_controller_casting_screen = 2131427335;
            
            public const int mr_controller_close_description = 2131427336;
            
            public const int mr_controller_collapse_group = 2131427337;
            
            public const int mr_controller_disconnect = 2131427338;
            
            public const int mr_controller_expand_group = 2131427339;
            
            public const int mr_controller_no_info_available = 2131427340;
            
            public const int mr_controller_no_media_selected = 2131427341;
            
            public const int mr_controller_pause = 2131427342;
            
            public const int mr_controller_play = 2131427343;
            
            public const int mr_controller_stop = 2131427344;
            
            public const int mr_controller_stop_casting = 2131427345;
            
            public const int mr_controller_volume_slider = 2131427346;
            
            public const int mr_system_route_name = 2131427347;
            
            public const int mr_user_route_category_name = 2131427348;
            
            public const int my_favorites = 2131427662;
            
            public const int navigation_drawer_close = 2131427488;
            
            public const int navigation_drawer_open = 2131427487;
            
            public const int password_toggle_content_description = 2131427382;
            
            public const int path_password_eye = 2131427383;
            
            public const int path_password_eye_mask_strike_through = 2131427384;
            
            public const int path_password_eye_mask_visible = 2131427385;
            
            public const int path_password_strike_through = 2131427386;
            
            public const int philips_hue_bridge = 2131427618;
            
            public const int pick_picture = 2131427663;
            
            public const int playground = 2131427485;
            
            public const int police = 2131427648;
            
            public const int rain_drops = 2131427644;
            
            public const int retry_license = 2131427630;
            
            public const int save = 2131427664;
            
            public const int search_menu_title = 2131427366;
            
            public const int searching_for_new_lights = 2131427651;
            
            public const int send_system_info_to_developer = 2131427621;
            
            public const int sensor_actions = 2131427483;
            
            public const int settings = 2131427482;
            
            public const int settings_activity = 2131427665;
            
            public const int status_bar_notification_info_overflow = 2131427387;
            
            public const int strobe_theme = 2131427626;
            
            public const int swipe_to_remove = 2131427617;
            
            public const int t80s_disco = 2131427646;
            
            public const int take_picture = 2131427666;
            
            public const int wifi_is_disabled = 2131427650;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
    }
}
#pragma warning restore 1591
