#pragma warning disable 1591

namespace HueDisco.AppDroidNew {
	
	
	public partial class Resource {
		
		public class Animation {
			
			public const int abc_fade_in = 2131034112;
			
			public const int abc_fade_out = 2131034113;
			
			public const int slide_in_bottom = 2131034147;
			
			public const int slide_in_top = 2131034148;
			
			public const int slide_out_top = 2131034150;
			
			public const int topout = 2131034201;
			
			public const int topup = 2131034200;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Array {
			
			public const int disco_transition_styles = 2131558400;
			
			public const int mood_cycle_times = 2131558401;
			
			public const int mood_same_colors = 2131558402;
			
			public const int mood_transitions = 2131558403;
			
			public const int palette_same_colors = 2131558404;
			
			public const int palette_transitions = 2131558405;
			
			public const int sleeptimerarray = 2131558406;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public class Color {
			
			public const int attentionColor = 2131623936;
			
			public const int primaryColor = 2131623937;
			
			public const int progressColor = 2131623938;
			
			public const int progressHighlight = 2131623939;
			
			public const int red = 2131623940;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Drawable {
			
			public const int baseline_edit_blue = 2130837504;
			
			public const int baseline_edit_white = 2130837505;
			
			public const int bridge2012 = 2130837506;
			
			public const int bridge2015 = 2130837507;
			
			public const int circle = 2130837508;
			
			public const int ic_bolt_white_48dp = 2130837509;
			
			public const int ic_launcher = 2130837510;
			
			public const int ic_no_strobe_white_48dp = 2130837511;
			
			public const int ic_small_logo = 2130837512;
			
			public const int ic_speaker_white_48dp = 2130837513;
			
			public const int ic_stop_white_24dp = 2130837514;
			
			public const int ic_stop_white_48dp = 2130837515;
			
			public const int ic_strobe_white_48dp = 2130837516;
			
			public const int moonstars_32_dp = 2130837517;
			
			public const int round_rect = 2130837518;
			
			public const int slider_thumb_normal = 2130837519;
			
			public const int slider_thumb_pressed = 2130837520;
			
			public const int theme_80s_disco = 2130837521;
			
			public const int theme_candle_light = 2130837522;
			
			public const int theme_christmas_fx = 2130837523;
			
			public const int theme_complementary = 2130837524;
			
			public const int theme_gradient = 2130837525;
			
			public const int theme_love_shack = 2130837526;
			
			public const int theme_police = 2130837527;
			
			public const int theme_rain = 2130837528;
			
			public const int theme_reggae = 2130837529;
			
			public const int theme_sunset = 2130837530;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			public const int ALT = 2131361842;
			
			public const int BannerImage = 2131361970;
			
			public const int BriSlider = 2131362206;
			
			public const int ButtonClose = 2131361971;
			
			public const int CTRL = 2131361843;
			
			public const int ConnectingText = 2131361988;
			
			public const int FUNCTION = 2131361844;
			
			public const int GradientContainer = 2131362037;
			
			public const int LayoutBanner = 2131361969;
			
			public const int LayoutLogoIntro = 2131361984;
			
			public const int LayoutPushButton = 2131361992;
			
			public const int LayoutSelectBridgeList = 2131361989;
			
			public const int META = 2131361845;
			
			public const int SHIFT = 2131361846;
			
			public const int SYM = 2131361847;
			
			public const int SatSlider = 2131362207;
			
			public const int Swatch = 2131361980;
			
			public const int SwatchHit = 2131361981;
			
			public const int TextViewSecondsLeft = 2131361996;
			
			public const int Wheel = 2131362208;
			
			public const int WheelContainer = 2131361978;
			
			public const int action0 = 2131362160;
			
			public const int actionButton = 2131362209;
			
			public const int action_all_stop = 2131362210;
			
			public const int action_all_stop_lights_off = 2131362211;
			
			public const int action_all_stop_lights_on = 2131362212;
			
			public const int action_audio_start = 2131362213;
			
			public const int action_bar = 2131361916;
			
			public const int action_bar_activity_content = 2131361793;
			
			public const int action_bar_container = 2131361915;
			
			public const int action_bar_root = 2131361911;
			
			public const int action_bar_spinner = 2131361794;
			
			public const int action_bar_subtitle = 2131361883;
			
			public const int action_bar_title = 2131361882;
			
			public const int action_camera = 2131362186;
			
			public const int action_colorEditor = 2131362214;
			
			public const int action_container = 2131362157;
			
			public const int action_context_bar = 2131361917;
			
			public const int action_divider = 2131362164;
			
			public const int action_help = 2131362185;
			
			public const int action_image = 2131362158;
			
			public const int action_images = 2131362187;
			
			public const int action_manual = 2131362215;
			
			public const int action_menu_divider = 2131361795;
			
			public const int action_menu_presenter = 2131361796;
			
			public const int action_mode_bar = 2131361913;
			
			public const int action_mode_bar_stub = 2131361912;
			
			public const int action_mode_close_button = 2131361884;
			
			public const int action_more_bridge = 2131362216;
			
			public const int action_save = 2131362184;
			
			public const int action_send_email = 2131362217;
			
			public const int action_sleep_timer = 2131362218;
			
			public const int action_text = 2131362159;
			
			public const int actions = 2131362173;
			
			public const int activity_chooser_view_content = 2131361885;
			
			public const int @add = 2131361831;
			
			public const int add_color_theme = 2131362199;
			
			public const int alertChange = 2131362036;
			
			public const int alertDB = 2131362033;
			
			public const int alertTitle = 2131361904;
			
			public const int all = 2131361874;
			
			public const int always = 2131361848;
			
			public const int appBar = 2131361939;
			
			public const int appDescription = 2131362919;
			
			public const int appImage = 2131362920;
			
			public const int appTitle = 2131362918;
			
			public const int appbar = 2131362072;
			
			public const int @async = 2131361878;
			
			public const int auto = 2131361860;
			
			public const int backdrop = 2131362074;
			
			public const int bannerBackground = 2131362914;
			
			public const int beginning = 2131361839;
			
			public const int blacklightDuringStrobe = 2131362219;
			
			public const int blocking = 2131361879;
			
			public const int bottom = 2131361853;
			
			public const int bottomArea = 2131362123;
			
			public const int bottomSheetTitleText = 2131362220;
			
			public const int bottom_navigation = 2131362124;
			
			public const int bottomsheet = 2131362030;
			
			public const int bpmTextView = 2131362025;
			
			public const int briRange = 2131362221;
			
			public const int briSlider = 2131362222;
			
			public const int bri_slider = 2131361983;
			
			public const int bridge = 2131361972;
			
			public const int bridgeImageView = 2131361936;
			
			public const int bridgeInfoText = 2131361937;
			
			public const int bridgeList = 2131362223;
			
			public const int bridgeTitle = 2131361935;
			
			public const int bridge_list = 2131361991;
			
			public const int bridge_mac_ip = 2131361973;
			
			public const int bridgeicon = 2131362224;
			
			public const int btn_edit_theme = 2131362225;
			
			public const int bulbListItemSwitch = 2131362111;
			
			public const int bulbListRoomSwitch = 2131362106;
			
			public const int bulbsRecyclerView = 2131362029;
			
			public const int buttonBlackLight = 2131362017;
			
			public const int buttonContact = 2131361954;
			
			public const int buttonCurrentDiscoTheme = 2131362018;
			
			public const int buttonCustomColor = 2131362015;
			
			public const int buttonCustomIP = 2131362226;
			
			public const int buttonCustomIp = 2131361997;
			
			public const int buttonDown = 2131362026;
			
			public const int buttonEditTheme = 2131362071;
			
			public const int buttonEmail = 2131362227;
			
			public const int buttonFindNewBridge = 2131361932;
			
			public const int buttonFindNewLights = 2131361933;
			
			public const int buttonGreen = 2131361993;
			
			public const int buttonInstallOpen = 2131362117;
			
			public const int buttonNewPhotoScene = 2131362069;
			
			public const int buttonNewTheme = 2131362068;
			
			public const int buttonPanel = 2131361891;
			
			public const int buttonPickImage = 2131362070;
			
			public const int buttonPlay = 2131362921;
			
			public const int buttonRetry = 2131361953;
			
			public const int buttonSelectAll = 2131361975;
			
			public const int buttonSelectNone = 2131361976;
			
			public const int buttonSendSystemInfo = 2131361938;
			
			public const int buttonStrobeNewColor = 2131362014;
			
			public const int buttonStrobeRainbow = 2131362013;
			
			public const int buttonStrobeWhite = 2131362012;
			
			public const int buttonTapBeats = 2131362027;
			
			public const int buttonTheme = 2131362016;
			
			public const int buttonUp = 2131362028;
			
			public const int button_add_response = 2131362088;
			
			public const int button_attachment = 2131362083;
			
			public const int button_beat_white = 2131362228;
			
			public const int button_black_light = 2131362229;
			
			public const int button_bpm_down = 2131362230;
			
			public const int button_bpm_up = 2131362231;
			
			public const int button_current_disco_theme = 2131362232;
			
			public const int button_custom_color = 2131362233;
			
			public const int button_disco = 2131362180;
			
			public const int button_lights = 2131362182;
			
			public const int button_login = 2131362093;
			
			public const int button_moods = 2131362181;
			
			public const int button_new_color = 2131362234;
			
			public const int button_rainbow = 2131362235;
			
			public const int button_velsara = 2131362183;
			
			public const int button_refresh = 2131362089;
			
			public const int button_send = 2131362084;
			
			public const int button_tap_beats = 2131362236;
			
			public const int button_theme = 2131362237;
			
			public const int button_update = 2131362097;
			
			public const int cancel_action = 2131362161;
			
			public const int center = 2131361861;
			
			public const int center_horizontal = 2131361862;
			
			public const int center_vertical = 2131361863;
			
			public const int changeSlider = 2131362238;
			
			public const int checkbox = 2131361907;
			
			public const int checkboxInOrderPick = 2131361950;
			
			public const int checkboxRandomPick = 2131361949;
			
			public const int choosethemePalette = 2131362239;
			
			public const int chronometer = 2131362169;
			
			public const int clip_horizontal = 2131361870;
			
			public const int clip_vertical = 2131361871;
			
			public const int closeSheetButton = 2131361944;
			
			public const int close_sheet_button = 2131362240;
			
			public const int collapseActionView = 2131361849;
			
			public const int collapsing_toolbar = 2131362073;
			
			public const int colorEditor = 2131361945;
			
			public const int colorSwatch = 2131362112;
			
			public const int colorsRecyclerView = 2131361951;
			
			public const int connectLogo = 2131361985;
			
			public const int connectLogoHorizontal = 2131361986;
			
			public const int connecting_loading = 2131362241;
			
			public const int container = 2131362000;
			
			public const int containerCycleTime = 2131362912;
			
			public const int containerCycleTimeHeadder = 2131362913;
			
			public const int containerHue = 2131362038;
			
			public const int containerSameColor = 2131362050;
			
			public const int containerSameColorHeader = 2131362909;
			
			public const int containerSpeed = 2131362057;
			
			public const int containerTime = 2131362053;
			
			public const int containerTimingConsole = 2131362911;
			
			public const int containerTimingHeader = 2131362910;
			
			public const int content = 2131361934;
			
			public const int contentAll = 2131361931;
			
			public const int contentPanel = 2131361894;
			
			public const int coordinator = 2131362001;
			
			public const int countdownPB = 2131361994;
			
			public const int cp_app_theme_image = 2131362242;
			
			public const int cp_color_swatch = 2131362243;
			
			public const int custom = 2131361901;
			
			public const int customPanel = 2131361900;
			
			public const int decor_content_parent = 2131361914;
			
			public const int default_activity_button = 2131361888;
			
			public const int descriptionTextView = 2131362244;
			
			public const int design_bottom_sheet = 2131362003;
			
			public const int design_menu_item_action_area = 2131362010;
			
			public const int design_menu_item_action_area_stub = 2131362009;
			
			public const int design_menu_item_text = 2131362008;
			
			public const int design_navigation_view = 2131362007;
			
			public const int disableHome = 2131361824;
			
			public const int discoContainer = 2131362245;
			
			public const int dismissBanner = 2131362915;
			
			public const int dm_facebook_page = 2131362246;
			
			public const int dm_manual = 2131362247;
			
			public const int dm_send_email = 2131362248;
			
			public const int dm_settings = 2131362249;
			
			public const int dm_themes = 2131362250;
			
			public const int dm_tweet_to_developer = 2131362251;
			
			public const int drawer_layout = 2131362121;
			
			public const int editMode = 2131362120;
			
			public const int edit_query = 2131361918;
			
			public const int end = 2131361840;
			
			public const int end_padder = 2131362175;
			
			public const int enterAlways = 2131361855;
			
			public const int enterAlwaysCollapsed = 2131361856;
			
			public const int exitUntilCollapsed = 2131361857;
			
			public const int expand_activities_button = 2131361886;
			
			public const int expanded_menu = 2131361906;
			
			public const int fab = 2131361952;
			
			public const int fabBpm = 2131362252;
			
			public const int fabDisco = 2131362253;
			
			public const int fabMood = 2131362254;
			
			public const int fabStrobe = 2131362255;
			
			public const int fab_BPM = 2131362125;
			
			public const int fab_disco = 2131362127;
			
			public const int fab_mood = 2131362130;
			
			public const int fab_mood_container = 2131362128;
			
			public const int fab_strobe = 2131362126;
			
			public const int fill = 2131361872;
			
			public const int fill_horizontal = 2131361873;
			
			public const int fill_vertical = 2131361864;
			
			public const int @fixed = 2131361876;
			
			public const int forever = 2131361880;
			
			public const int frag_container = 2131362046;
			
			public const int fragmentContainer = 2131362256;
			
			public const int frameLayoutPanel = 2131362257;
			
			public const int frameView = 2131362021;
			
			public const int ghost_view = 2131361802;
			
			public const int grRange = 2131362258;
			
			public const int gradientRange = 2131362259;
			
			public const int handle = 2131362113;
			
			public const int headerSameColor = 2131362049;
			
			public const int headerTime = 2131362052;
			
			public const int helpBalloon = 2131361942;
			
			public const int home = 2131361797;
			
			public const int homeAsUp = 2131361825;
			
			public const int icon = 2131361890;
			
			public const int iconMic = 2131362031;
			
			public const int iconView = 2131362260;
			
			public const int icon_group = 2131362174;
			
			public const int ifRoom = 2131361850;
			
			public const int image = 2131361887;
			
			public const int imageViewIcon = 2131362114;
			
			public const int imageViewThemeImage = 2131362905;
			
			public const int imagebutton = 2131362261;
			
			public const int info = 2131362170;
			
			public const int input_email = 2131362079;
			
			public const int input_message = 2131362081;
			
			public const int input_name = 2131362078;
			
			public const int input_password = 2131362092;
			
			public const int input_subject = 2131362080;
			
			public const int italic = 2131361881;
			
			public const int item_touch_helper_previous_elevation = 2131361792;
			
			public const int iv_move_handle = 2131362262;
			
			public const int lNameLayout = 2131361947;
			
			public const int label_author = 2131362099;
			
			public const int label_date = 2131362100;
			
			public const int label_last_updated = 2131362086;
			
			public const int label_message = 2131362075;
			
			public const int label_text = 2131362101;
			
			public const int label_title = 2131362095;
			
			public const int label_version = 2131362096;
			
			public const int largeLabel = 2131361999;
			
			public const int layoutCustomColor = 2131362022;
			
			public const int layoutStrobeCustomColor = 2131362064;
			
			public const int layout_custom_color = 2131362263;
			
			public const int left = 2131361865;
			
			public const int levelBarChange = 2131362035;
			
			public const int levelBarDBinput = 2131362032;
			
			public const int line1 = 2131361815;
			
			public const int line3 = 2131361816;
			
			public const int listBulbIcon = 2131362108;
			
			public const int listItemParent = 2131362103;
			
			public const int listMode = 2131361821;
			
			public const int list_attachments = 2131362102;
			
			public const int list_feedback_messages = 2131362090;
			
			public const int list_item = 2131361889;
			
			public const int logoText = 2131361987;
			
			public const int mainToolbar = 2131362264;
			
			public const int masked = 2131362179;
			
			public const int media_actions = 2131362163;
			
			public const int menu_all_selected_lights_off = 2131362203;
			
			public const int menu_all_selected_lights_on = 2131362202;
			
			public const int menu_bottom = 2131362194;
			
			public const int menu_find_new_bridge = 2131362200;
			
			public const int menu_help = 2131362198;
			
			public const int menu_middle = 2131362191;
			
			public const int menu_pickpicture = 2131362265;
			
			public const int menu_request_permission = 2131362205;
			
			public const int menu_save = 2131362266;
			
			public const int menu_send_feedback = 2131362204;
			
			public const int menu_stop_all = 2131362201;
			
			public const int menu_takepicture = 2131362267;
			
			public const int menu_top = 2131362188;
			
			public const int message = 2131362177;
			
			public const int middle = 2131361841;
			
			public const int mini = 2131361875;
			
			public const int moodProgress = 2131362268;
			
			public const int mood_progress_imageview = 2131362129;
			
			public const int mood_sleep_timer = 2131362197;
			
			public const int mr_art = 2131362143;
			
			public const int mr_chooser_list = 2131362132;
			
			public const int mr_chooser_route_desc = 2131362135;
			
			public const int mr_chooser_route_icon = 2131362133;
			
			public const int mr_chooser_route_name = 2131362134;
			
			public const int mr_chooser_title = 2131362131;
			
			public const int mr_close = 2131362140;
			
			public const int mr_control_divider = 2131362146;
			
			public const int mr_control_playback_ctrl = 2131362152;
			
			public const int mr_control_subtitle = 2131362155;
			
			public const int mr_control_title = 2131362154;
			
			public const int mr_control_title_container = 2131362153;
			
			public const int mr_custom_control = 2131362141;
			
			public const int mr_default_control = 2131362142;
			
			public const int mr_dialog_area = 2131362137;
			
			public const int mr_expandable_area = 2131362136;
			
			public const int mr_group_expand_collapse = 2131362156;
			
			public const int mr_media_main_control = 2131362144;
			
			public const int mr_name = 2131362139;
			
			public const int mr_playback_control = 2131362145;
			
			public const int mr_title_bar = 2131362138;
			
			public const int mr_volume_control = 2131362147;
			
			public const int mr_volume_group_list = 2131362148;
			
			public const int mr_volume_item_icon = 2131362150;
			
			public const int mr_volume_slider = 2131362151;
			
			public const int multiply = 2131361832;
			
			public const int nav_color_editor = 2131362189;
			
			public const int nav_email = 2131362193;
			
			public const int nav_follow_on_facebook = 2131362196;
			
			public const int nav_follow_on_twitter = 2131362195;
			
			public const int nav_manual = 2131362192;
			
			public const int nav_settings = 2131362190;
			
			public const int nav_view = 2131362122;
			
			public const int navigation_dashboard = 2131362269;
			
			public const int navigation_discover = 2131362270;
			
			public const int navigation_header_container = 2131362006;
			
			public const int navigation_home = 2131362271;
			
			public const int navigation_notifications = 2131362272;
			
			public const int never = 2131361851;
			
			public const int none = 2131361826;
			
			public const int normal = 2131361822;
			
			public const int notification_background = 2131362172;
			
			public const int notification_main_column = 2131362166;
			
			public const int notification_main_column_container = 2131362165;
			
			public const int onoffswitch = 2131362273;
			
			public const int onoffswitchRoom = 2131362274;
			
			public const int paletteImage = 2131362275;
			
			public const int paletteView = 2131362020;
			
			public const int palette_image = 2131362276;
			
			public const int parallax = 2131361868;
			
			public const int parentPanel = 2131361893;
			
			public const int parent_matrix = 2131361803;
			
			public const int pb = 2131362277;
			
			public const int pin = 2131361869;
			
			public const int preset = 2131362278;
			
			public const int preset_title = 2131362279;
			
			public const int progress_circular = 2131361798;
			
			public const int progress_horizontal = 2131361799;
			
			public const int progressedRadialSeekbarBrightness = 2131362900;
			
			public const int progressedRadialSeekbarHue = 2131362902;
			
			public const int progressedRadialSeekbarSaturation = 2131362901;
			
			public const int progressedRadialSeekbarSpeed = 2131362903;
			
			public const int r_bri = 2131362280;
			
			public const int r_sat = 2131362281;
			
			public const int radio = 2131361909;
			
			public const int randomStrobe = 2131362282;
			
			public const int rangeBarBri = 2131362041;
			
			public const int rangeBarHue = 2131362039;
			
			public const int rangeBarSat = 2131362048;
			
			public const int rangebar_brightness = 2131362283;
			
			public const int rangebar_hue = 2131362284;
			
			public const int rangebar_staturation = 2131362285;
			
			public const int recyclerViewLights = 2131361977;
			
			public const int recyclerViewStarred = 2131362286;
			
			public const int right = 2131361866;
			
			public const int right_icon = 2131362171;
			
			public const int right_side = 2131362167;
			
			public const int rowAutoStartDisco = 2131361955;
			
			public const int rowAutoStartDiscoAfterStrobeOrBPM = 2131361963;
			
			public const int rowAutoStartMood = 2131361959;
			
			public const int rowBulb = 2131362107;
			
			public const int rowSection = 2131362104;
			
			public const int rowSectionheader = 2131362287;
			
			public const int row_auto_start_disco = 2131362288;
			
			public const int row_auto_start_disco_after_strobe_or_bpm = 2131362289;
			
			public const int row_auto_start_mood = 2131362290;
			
			public const int sat_slider = 2131361982;
			
			public const int save_image_matrix = 2131361804;
			
			public const int save_non_transition_alpha = 2131361805;
			
			public const int save_scale_type = 2131361806;
			
			public const int screen = 2131361833;
			
			public const int scroll = 2131361858;
			
			public const int scrollCont = 2131362917;
			
			public const int scrollIndicatorDown = 2131361899;
			
			public const int scrollIndicatorUp = 2131361895;
			
			public const int scrollLayout = 2131362059;
			
			public const int scrollView = 2131361896;
			
			public const int scrollable = 2131361877;
			
			public const int search_badge = 2131361920;
			
			public const int search_bar = 2131361919;
			
			public const int search_button = 2131361921;
			
			public const int search_close_btn = 2131361926;
			
			public const int search_edit_frame = 2131361922;
			
			public const int search_go_btn = 2131361928;
			
			public const int search_mag_icon = 2131361923;
			
			public const int search_plate = 2131361924;
			
			public const int search_src_text = 2131361925;
			
			public const int search_voice_btn = 2131361929;
			
			public const int sectionheader = 2131362105;
			
			public const int select_dialog_listview = 2131361930;
			
			public const int selectbar = 2131361974;
			
			public const int sensSlider = 2131362291;
			
			public const int settingsHeader = 2131361943;
			
			public const int settings_header = 2131362292;
			
			public const int setupsolutionstext = 2131362176;
			
			public const int shortcut = 2131361908;
			
			public const int showCustom = 2131361827;
			
			public const int showHome = 2131361828;
			
			public const int showTitle = 2131361829;
			
			public const int sliderBarBriMult = 2131362042;
			
			public const int sliderBarSat = 2131362043;
			
			public const int smallLabel = 2131361998;
			
			public const int snackbar_action = 2131362005;
			
			public const int snackbar_text = 2131362004;
			
			public const int snap = 2131361859;
			
			public const int spacer = 2131361892;
			
			public const int speedBar = 2131362058;
			
			public const int speedSlider = 2131362063;
			
			public const int speed_bar = 2131362293;
			
			public const int spinner = 2131362294;
			
			public const int spinnerCycleTime = 2131362054;
			
			public const int spinnerFavoriteCategory3 = 2131362906;
			
			public const int spinnerMoodTime = 2131362908;
			
			public const int spinnerMoodTransitionTime = 2131362055;
			
			public const int spinnerSameColor = 2131362051;
			
			public const int spinnerTime = 2131362907;
			
			public const int spinner_cycle_time = 2131362295;
			
			public const int spinner_mood_transition_time = 2131362296;
			
			public const int spinner_same_color = 2131362297;
			
			public const int spinner_same_colot = 2131362298;
			
			public const int spinner_transition_time = 2131362299;
			
			public const int split_action_bar = 2131361800;
			
			public const int src_atop = 2131361834;
			
			public const int src_in = 2131361835;
			
			public const int src_over = 2131361836;
			
			public const int start = 2131361867;
			
			public const int status_bar_latest_event_content = 2131362162;
			
			public const int strobe_StrobePaletteImageView = 2131362300;
			
			public const int submenuarrow = 2131361910;
			
			public const int submit_area = 2131361927;
			
			public const int subtitle = 2131362060;
			
			public const int subtitleAboutText = 2131361968;
			
			public const int subtitleAutoPlayDiscoAfterBPMStrobe = 2131361965;
			
			public const int subtitleStartDisco = 2131361957;
			
			public const int subtitleStartMood = 2131361961;
			
			public const int swatchCustomColor = 2131362024;
			
			public const int swatchStrobeCustomColor = 2131362066;
			
			public const int swatch_custom_color = 2131362301;
			
			public const int switchAutoDisco = 2131362045;
			
			public const int switchAutoStartDisco = 2131361958;
			
			public const int switchAutoStartDiscoAfterBPMStrobe = 2131361966;
			
			public const int switchAutoStartMood = 2131361962;
			
			public const int switchUseBlackLight = 2131362062;
			
			public const int switchUseRandomStrobeMode = 2131362061;
			
			public const int switch_auto_start_disco = 2131362302;
			
			public const int switch_auto_start_disco_after_bpm_strobe = 2131362303;
			
			public const int switch_auto_start_mood = 2131362304;
			
			public const int tabMode = 2131361823;
			
			public const int tag_transition_group = 2131361817;
			
			public const int text = 2131361818;
			
			public const int text2 = 2131361819;
			
			public const int textSpacerNoButtons = 2131361898;
			
			public const int textSpacerNoTitle = 2131361897;
			
			public const int textView1 = 2131361990;
			
			public const int textViewBulbName = 2131362109;
			
			public const int textViewBulbType = 2131362110;
			
			public const int textViewDescription = 2131362116;
			
			public const int textViewPleasePressTheButton = 2131361995;
			
			public const int textViewThemeSelectorInfo = 2131362904;
			
			public const int textViewTitle = 2131362115;
			
			public const int text_bpm = 2131362305;
			
			public const int text_headline = 2131362091;
			
			public const int text_input_password_toggle = 2131362011;
			
			public const int textinput_counter = 2131361812;
			
			public const int textinput_error = 2131361813;
			
			public const int themeImageView = 2131362040;
			
			public const int themeName = 2131361948;
			
			public const int themeProperties = 2131361946;
			
			public const int themeRecyclerview = 2131362306;
			
			public const int themeRow = 2131362118;
			
			public const int themeRowCore = 2131362119;
			
			public const int themeSelect = 2131362019;
			
			public const int themeSelectorDropDown = 2131362047;
			
			public const int theme_row = 2131362307;
			
			public const int theme_title = 2131362308;
			
			public const int themesRecyclerView = 2131362067;
			
			public const int themeselect = 2131362309;
			
			public const int time = 2131362168;
			
			public const int title = 2131361820;
			
			public const int titleCustomColor = 2131362023;
			
			public const int titleDividerNoCustom = 2131361905;
			
			public const int titleHolder = 2131362310;
			
			public const int titleSpeedContainer = 2131362056;
			
			public const int titleStrobeCustomColor = 2131362065;
			
			public const int titleTextView = 2131362311;
			
			public const int title_template = 2131361903;
			
			public const int titlteAboutHueDisco = 2131361967;
			
			public const int titlteChance = 2131362034;
			
			public const int titlteStartDisco = 2131361956;
			
			public const int titlteStartDiscoAfterStrobeOrBPM = 2131361964;
			
			public const int titlteStartMood = 2131361960;
			
			public const int toolbar = 2131361940;
			
			public const int toolbar2 = 2131362916;
			
			public const int top = 2131361854;
			
			public const int topControls = 2131361941;
			
			public const int topPanel = 2131361902;
			
			public const int touch_outside = 2131362002;
			
			public const int transitionStyle = 2131362044;
			
			public const int transition_current_scene = 2131361807;
			
			public const int transition_layout_save = 2131361808;
			
			public const int transition_position = 2131361809;
			
			public const int transition_scene_layoutid_cache = 2131361810;
			
			public const int transition_transform = 2131361811;
			
			public const int txtTitleDesc = 2131362312;
			
			public const int uniform = 2131361837;
			
			public const int up = 2131361801;
			
			public const int useLogo = 2131361830;
			
			public const int view_header = 2131362094;
			
			public const int view_offset_helper = 2131361814;
			
			public const int visible = 2131362178;
			
			public const int volume_item_container = 2131362149;
			
			public const int web_update_details = 2131362098;
			
			public const int wheel = 2131361979;
			
			public const int withText = 2131361852;
			
			public const int wrap_content = 2131361838;
			
			public const int wrapper_attachments = 2131362082;
			
			public const int wrapper_feedback = 2131362077;
			
			public const int wrapper_feedback_scroll = 2131362076;
			
			public const int wrapper_messages = 2131362085;
			
			public const int wrapper_messages_buttons = 2131362087;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public const int abc_config_activityDefaultDur = 2131492867;
			
			public const int abc_config_activityShortDur = 2131492868;
			
			public const int app_bar_elevation_anim_duration = 2131492872;
			
			public const int bottom_sheet_slide_duration = 2131492873;
			
			public const int cancel_button_image_alpha = 2131492869;
			
			public const int config_tooltipAnimTime = 2131492870;
			
			public const int design_snackbar_text_max_lines = 2131492871;
			
			public const int hide_password_duration = 2131492874;
			
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131492864;
			
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131492865;
			
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131492866;
			
			public const int show_password_duration = 2131492875;
			
			public const int status_bar_notification_info_maxnum = 2131492876;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
			public const int mr_fast_out_slow_in = 2131165184;
			
			public const int mr_linear_out_slow_in = 2131165185;
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		public class Layout {
			
			public const int BridgeSettings = 2130968900;
			
			public const int abc_action_bar_title_item = 2130968576;
			
			public const int abc_action_bar_up_container = 2130968577;
			
			public const int abc_action_menu_item_layout = 2130968578;
			
			public const int abc_action_menu_layout = 2130968579;
			
			public const int abc_action_mode_bar = 2130968580;
			
			public const int abc_action_mode_close_item_material = 2130968581;
			
			public const int abc_activity_chooser_view = 2130968582;
			
			public const int abc_activity_chooser_view_list_item = 2130968583;
			
			public const int abc_alert_dialog_button_bar_material = 2130968584;
			
			public const int abc_alert_dialog_material = 2130968585;
			
			public const int abc_alert_dialog_title_material = 2130968586;
			
			public const int abc_dialog_title_material = 2130968587;
			
			public const int abc_expanded_menu_layout = 2130968588;
			
			public const int abc_list_menu_item_checkbox = 2130968589;
			
			public const int abc_list_menu_item_icon = 2130968590;
			
			public const int abc_list_menu_item_layout = 2130968591;
			
			public const int abc_list_menu_item_radio = 2130968592;
			
			public const int abc_popup_menu_header_item_layout = 2130968593;
			
			public const int abc_popup_menu_item_layout = 2130968594;
			
			public const int abc_screen_content_include = 2130968595;
			
			public const int abc_screen_simple = 2130968596;
			
			public const int abc_screen_simple_overlay_action_mode = 2130968597;
			
			public const int abc_screen_toolbar = 2130968598;
			
			public const int abc_search_dropdown_item_icons_2line = 2130968599;
			
			public const int abc_search_view = 2130968600;
			
			public const int abc_select_dialog_material = 2130968601;
			
			public const int activity_bridge = 2130968602;
			
			public const int activity_color_editor = 2130968603;
			
			public const int activity_main = 2130968678;
			
			public const int activity_no_license = 2130968679;
			
			public const int activity_nolicense = 2130968604;
			
			public const int activity_settings = 2130968605;
			
			public const int app_item_layout = 2130968903;
			
			public const int banner_bar = 2130968606;
			
			public const int bannerlayout = 2130968901;
			
			public const int bridge_select_bridge_item = 2130968607;
			
			public const int brigelistitem = 2130968680;
			
			public const int bulblistitem = 2130968681;
			
			public const int bulbs = 2130968608;
			
			public const int color_picker = 2130968609;
			
			public const int colorBarRow = 2130968682;
			
			public const int ColorEditorLayout = 2130968683;
			
			public const int ColorPicker = 2130968684;
			
			public const int Connect = 2130968610;
			
			public const int design_bottom_navigation_item = 2130968611;
			
			public const int design_bottom_sheet_dialog = 2130968612;
			
			public const int design_layout_snackbar = 2130968613;
			
			public const int design_layout_snackbar_include = 2130968614;
			
			public const int design_layout_tab_icon = 2130968615;
			
			public const int design_layout_tab_text = 2130968616;
			
			public const int design_menu_item_action_area = 2130968617;
			
			public const int design_navigation_item = 2130968618;
			
			public const int design_navigation_item_header = 2130968619;
			
			public const int design_navigation_item_separator = 2130968620;
			
			public const int design_navigation_item_subheader = 2130968621;
			
			public const int design_navigation_menu = 2130968622;
			
			public const int design_navigation_menu_item = 2130968623;
			
			public const int design_text_input_password_icon = 2130968624;
			
			public const int drawer_nav_header = 2130968625;
			
			public const int fr_palette = 2130968685;
			
			public const int fr_palette_proc = 2130968686;
			
			public const int fragment_beats = 2130968626;
			
			public const int fragment_bulbs = 2130968627;
			
			public const int fragment_disco = 2130968628;
			
			public const int fragment_disco_container = 2130968629;
			
			public const int fragment_mood = 2130968630;
			
			public const int fragment_mood_container = 2130968631;
			
			public const int fragment_mood_gradient = 2130968632;
			
			public const int fragment_mood_manager_container = 2130968687;
			
			public const int fragment_mood_palette = 2130968633;
			
			public const int fragment_mood_proc = 2130968634;
			
			public const int fragment_velsara = 2130968635;
			
			public const int FragmentLayoutDisco = 2130968688;
			
			public const int fragment_strobe = 2130968636;
			
			public const int fragment_theme_viewer = 2130968637;
			
			public const int header_short_no_tabs = 2130968638;
			
			public const int hockeyapp_activity_expiry_info = 2130968639;
			
			public const int hockeyapp_activity_feedback = 2130968640;
			
			public const int hockeyapp_activity_login = 2130968641;
			
			public const int hockeyapp_fragment_update = 2130968642;
			
			public const int hockeyapp_view_feedback_message = 2130968643;
			
			public const int item_bulb_row = 2130968644;
			
			public const int item_color_row_for_editor = 2130968645;
			
			public const int item_hueapp = 2130968646;
			
			public const int item_theme_column = 2130968647;
			
			public const int layout_FragmentStrobe = 2130968689;
			
			public const int layout_FragmentVelsara = 2130968690;
			
			public const int layout_SubFragmentVelsaRa = 2130968691;
			
			public const int Main = 2130968648;
			
			public const int main_coordinator_layout = 2130968649;
			
			public const int more_4_hue = 2130968650;
			
			public const int mr_chooser_dialog = 2130968651;
			
			public const int mr_chooser_list_item = 2130968652;
			
			public const int mr_controller_material_dialog_b = 2130968653;
			
			public const int mr_controller_volume_item = 2130968654;
			
			public const int mr_playback_control = 2130968655;
			
			public const int mr_volume_control = 2130968656;
			
			public const int notification_action = 2130968657;
			
			public const int notification_action_tombstone = 2130968658;
			
			public const int notification_media_action = 2130968659;
			
			public const int notification_media_cancel_action = 2130968660;
			
			public const int notification_template_big_media = 2130968661;
			
			public const int notification_template_big_media_custom = 2130968662;
			
			public const int notification_template_big_media_narrow = 2130968663;
			
			public const int notification_template_big_media_narrow_custom = 2130968664;
			
			public const int notification_template_custom_big = 2130968665;
			
			public const int notification_template_icon_group = 2130968666;
			
			public const int notification_template_lines_media = 2130968667;
			
			public const int notification_template_media = 2130968668;
			
			public const int notification_template_media_custom = 2130968669;
			
			public const int notification_template_part_chronometer = 2130968670;
			
			public const int notification_template_part_time = 2130968671;
			
			public const int select_dialog_item_material = 2130968672;
			
			public const int select_dialog_multichoice_material = 2130968673;
			
			public const int select_dialog_singlechoice_material = 2130968674;
			
			public const int SetupSolutions = 2130968675;
			
			public const int support_simple_spinner_dropdown_item = 2130968676;
			
			public const int templateslistitem = 2130968692;
			
			public const int tooltip = 2130968677;
			
			public const int velsara = 2130968902;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			public const int AddColourToolbar = 2131820549;
			
			public const int bottom_navigation_main = 2131820544;
			
			public const int color_editor = 2131820545;
			
			public const int drawer_menu = 2131820546;
			
			public const int home = 2131820547;
			
			public const int main = 2131820550;
			
			public const int popup_menu = 2131820548;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Mipmap {
			
			public const int Icon = 2130903040;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Raw {
			
			public const int raw = 2131230720;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class Styleable {
			
			public static int[] SliderImageRange = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973};
			
			public const int SliderImageRange_clipForeground = 1;
			
			public const int SliderImageRange_foregroundImage = 5;
			
			public const int SliderImageRange_isLevelBar = 2;
			
			public const int SliderImageRange_isRangeBar = 0;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
