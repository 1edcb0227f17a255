#pragma warning disable 1591

namespace IxsaZo.Android {
	
	
	/// <summary>Auto-generated resource identifiers</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Id {
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f0b0000
			public const int abc_config_activityDefaultDur = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int abc_config_activityShortDur = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int app_bar_elevation_anim_duration = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int artwork_stack_view_max_height_coefficient = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int bottom_sheet_slide_duration = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int cancel_button_image_alpha = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int cast_libraries_material_featurehighlight_pulse_base_alpha = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int channel_grid_max_columns = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int config_tooltipAnimTime = 2131427336;
			
			// aapt resource value: 0x7f0b0009
			public const int design_snackbar_text_max_lines = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int design_tab_indicator_anim_duration_ms = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int google_play_services_version = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int hide_password_duration = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int mr_update_routes_delay_ms = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int mtrl_btn_anim_delay_ms = 2131427345;
			
			// aapt resource value: 0x7f0b0012
			public const int mtrl_btn_anim_duration_ms = 2131427346;
			
			// aapt resource value: 0x7f0b0013
			public const int mtrl_chip_anim_duration = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public const int mtrl_tab_indicator_anim_duration_ms = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int playlist_grid__max_columns = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int show_password_duration = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public const int status_bar_notification_info_maxnum = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int ua_iam_animation_duration = 2131427352;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
			// aapt resource value: 0x7f0c0000
			public const int mr_fast_out_slow_in = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int mr_linear_out_slow_in = 2131492865;
			
			// aapt resource value: 0x7f0c0002
			public const int mtrl_fast_out_linear_in = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public const int mtrl_fast_out_slow_in = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int mtrl_linear = 2131492868;
			
			// aapt resource value: 0x7f0c0005
			public const int mtrl_linear_out_slow_in = 2131492869;
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f0d0000
			public const int abc_action_bar_title_item = 2131558400;
			
			// aapt resource value: 0x7f0d0001
			public const int abc_action_bar_up_container = 2131558401;
			
			// aapt resource value: 0x7f0d0002
			public const int abc_action_menu_item_layout = 2131558402;
			
			// aapt resource value: 0x7f0d0003
			public const int abc_action_menu_layout = 2131558403;
			
			// aapt resource value: 0x7f0d0004
			public const int abc_action_mode_bar = 2131558404;
			
			// aapt resource value: 0x7f0d0005
			public const int abc_action_mode_close_item_material = 2131558405;
			
			// aapt resource value: 0x7f0d0006
			public const int abc_activity_chooser_view = 2131558406;
			
			// aapt resource value: 0x7f0d0007
			public const int abc_activity_chooser_view_list_item = 2131558407;
			
			// aapt resource value: 0x7f0d0008
			public const int abc_alert_dialog_button_bar_material = 2131558408;
			
			// aapt resource value: 0x7f0d0009
			public const int abc_alert_dialog_material = 2131558409;
			
			// aapt resource value: 0x7f0d000a
			public const int abc_alert_dialog_title_material = 2131558410;
			
			// aapt resource value: 0x7f0d000b
			public const int abc_cascading_menu_item_layout = 2131558411;
			
			// aapt resource value: 0x7f0d000c
			public const int abc_dialog_title_material = 2131558412;
			
			// aapt resource value: 0x7f0d000d
			public const int abc_expanded_menu_layout = 2131558413;
			
			// aapt resource value: 0x7f0d000e
			public const int abc_list_menu_item_checkbox = 2131558414;
			
			// aapt resource value: 0x7f0d000f
			public const int abc_list_menu_item_icon = 2131558415;
			
			// aapt resource value: 0x7f0d0010
			public const int abc_list_menu_item_layout = 2131558416;
			
			// aapt resource value: 0x7f0d0011
			public const int abc_list_menu_item_radio = 2131558417;
			
			// aapt resource value: 0x7f0d0012
			public const int abc_popup_menu_header_item_layout = 2131558418;
			
			// aapt resource value: 0x7f0d0013
			public const int abc_popup_menu_item_layout = 2131558419;
			
			// aapt resource value: 0x7f0d0014
			public const int abc_screen_content_include = 2131558420;
			
			// aapt resource value: 0x7f0d0015
			public const int abc_screen_simple = 2131558421;
			
			// aapt resource value: 0x7f0d0016
			public const int abc_screen_simple_overlay_action_mode = 2131558422;
			
			// aapt resource value: 0x7f0d0017
			public const int abc_screen_toolbar = 2131558423;
			
			// aapt resource value: 0x7f0d0018
			public const int abc_search_dropdown_item_icons_2line = 2131558424;
			
			// aapt resource value: 0x7f0d0019
			public const int abc_search_view = 2131558425;
			
			// aapt resource value: 0x7f0d001a
			public const int abc_select_dialog_material = 2131558426;
			
			// aapt resource value: 0x7f0d001b
			public const int abc_tooltip = 2131558427;
			
			// aapt resource value: 0x7f0d001c
			public const int ad_banner_dialog = 2131558428;
			
			// aapt resource value: 0x7f0d001d
			public const int artwork_stack_layout = 2131558429;
			
			// aapt resource value: 0x7f0d001e
			public const int artwork_tile_view = 2131558430;
			
			// aapt resource value: 0x7f0d001f
			public const int audio_ad_companion_banner = 2131558431;
			
			// aapt resource value: 0x7f0d0020
			public const int bar_widget = 2131558432;
			
			// aapt resource value: 0x7f0d0021
			public const int bottom_navigation = 2131558433;
			
			// aapt resource value: 0x7f0d0022
			public const int browser_actions_context_menu_page = 2131558434;
			
			// aapt resource value: 0x7f0d0023
			public const int browser_actions_context_menu_row = 2131558435;
			
			// aapt resource value: 0x7f0d0024
			public const int bubble_message = 2131558436;
			
			// aapt resource value: 0x7f0d0025
			public const int bubble_message_simple = 2131558437;
			
			// aapt resource value: 0x7f0d0026
			public const int calendar_event_cell = 2131558438;
			
			// aapt resource value: 0x7f0d0027
			public const int calendar_event_cell_show_text = 2131558439;
			
			// aapt resource value: 0x7f0d0028
			public const int cast_expanded_controller_activity = 2131558440;
			
			// aapt resource value: 0x7f0d0029
			public const int cast_help_text = 2131558441;
			
			// aapt resource value: 0x7f0d002a
			public const int cast_intro_overlay = 2131558442;
			
			// aapt resource value: 0x7f0d002b
			public const int cast_mini_controller = 2131558443;
			
			// aapt resource value: 0x7f0d002c
			public const int cast_tracks_chooser_dialog_layout = 2131558444;
			
			// aapt resource value: 0x7f0d002d
			public const int cast_tracks_chooser_dialog_row_layout = 2131558445;
			
			// aapt resource value: 0x7f0d002e
			public const int channel_cell = 2131558446;
			
			// aapt resource value: 0x7f0d002f
			public const int channel_cell_context_menu = 2131558447;
			
			// aapt resource value: 0x7f0d0030
			public const int com_facebook_activity_layout = 2131558448;
			
			// aapt resource value: 0x7f0d0031
			public const int com_facebook_device_auth_dialog_fragment = 2131558449;
			
			// aapt resource value: 0x7f0d0032
			public const int com_facebook_login_fragment = 2131558450;
			
			// aapt resource value: 0x7f0d0033
			public const int com_facebook_smart_device_dialog_fragment = 2131558451;
			
			// aapt resource value: 0x7f0d0034
			public const int com_facebook_tooltip_bubble = 2131558452;
			
			// aapt resource value: 0x7f0d0035
			public const int contact_layout = 2131558453;
			
			// aapt resource value: 0x7f0d0036
			public const int design_bottom_navigation_item = 2131558454;
			
			// aapt resource value: 0x7f0d0037
			public const int design_bottom_sheet_dialog = 2131558455;
			
			// aapt resource value: 0x7f0d0038
			public const int design_layout_snackbar = 2131558456;
			
			// aapt resource value: 0x7f0d0039
			public const int design_layout_snackbar_include = 2131558457;
			
			// aapt resource value: 0x7f0d003a
			public const int design_layout_tab_icon = 2131558458;
			
			// aapt resource value: 0x7f0d003b
			public const int design_layout_tab_text = 2131558459;
			
			// aapt resource value: 0x7f0d003c
			public const int design_menu_item_action_area = 2131558460;
			
			// aapt resource value: 0x7f0d003d
			public const int design_navigation_item = 2131558461;
			
			// aapt resource value: 0x7f0d003e
			public const int design_navigation_item_header = 2131558462;
			
			// aapt resource value: 0x7f0d003f
			public const int design_navigation_item_separator = 2131558463;
			
			// aapt resource value: 0x7f0d0040
			public const int design_navigation_item_subheader = 2131558464;
			
			// aapt resource value: 0x7f0d0041
			public const int design_navigation_menu = 2131558465;
			
			// aapt resource value: 0x7f0d0042
			public const int design_navigation_menu_item = 2131558466;
			
			// aapt resource value: 0x7f0d0043
			public const int design_text_input_password_icon = 2131558467;
			
			// aapt resource value: 0x7f0d0044
			public const int dialog_app_rating = 2131558468;
			
			// aapt resource value: 0x7f0d0045
			public const int dialog_event_reminders = 2131558469;
			
			// aapt resource value: 0x7f0d0046
			public const int dialog_privacy_settings = 2131558470;
			
			// aapt resource value: 0x7f0d0047
			public const int dialog_radio_button_choice = 2131558471;
			
			// aapt resource value: 0x7f0d0048
			public const int dialog_radio_button_choice_cell = 2131558472;
			
			// aapt resource value: 0x7f0d0049
			public const int dialog_tag_selector = 2131558473;
			
			// aapt resource value: 0x7f0d004a
			public const int dialog_track = 2131558474;
			
			// aapt resource value: 0x7f0d004b
			public const int email_auth_method = 2131558475;
			
			// aapt resource value: 0x7f0d004c
			public const int exo_list_divider = 2131558476;
			
			// aapt resource value: 0x7f0d004d
			public const int exo_playback_control_view = 2131558477;
			
			// aapt resource value: 0x7f0d004e
			public const int exo_player_control_view = 2131558478;
			
			// aapt resource value: 0x7f0d004f
			public const int exo_player_view = 2131558479;
			
			// aapt resource value: 0x7f0d0050
			public const int exo_simple_player_view = 2131558480;
			
			// aapt resource value: 0x7f0d0051
			public const int exo_track_selection_dialog = 2131558481;
			
			// aapt resource value: 0x7f0d0052
			public const int fragment_channel_detail = 2131558482;
			
			// aapt resource value: 0x7f0d0053
			public const int fragment_channel_list_channellistview = 2131558483;
			
			// aapt resource value: 0x7f0d0054
			public const int fragment_channels_list = 2131558484;
			
			// aapt resource value: 0x7f0d0055
			public const int fragment_channels_navigator = 2131558485;
			
			// aapt resource value: 0x7f0d0056
			public const int fragment_contact_form = 2131558486;
			
			// aapt resource value: 0x7f0d0057
			public const int fragment_curator_detail = 2131558487;
			
			// aapt resource value: 0x7f0d0058
			public const int fragment_curator_detail_header = 2131558488;
			
			// aapt resource value: 0x7f0d0059
			public const int fragment_favorites_list = 2131558489;
			
			// aapt resource value: 0x7f0d005a
			public const int fragment_followed_shows = 2131558490;
			
			// aapt resource value: 0x7f0d005b
			public const int fragment_my_account = 2131558491;
			
			// aapt resource value: 0x7f0d005c
			public const int fragment_payment_failed = 2131558492;
			
			// aapt resource value: 0x7f0d005d
			public const int fragment_player = 2131558493;
			
			// aapt resource value: 0x7f0d005e
			public const int fragment_player_collapsed = 2131558494;
			
			// aapt resource value: 0x7f0d005f
			public const int fragment_player_expanded = 2131558495;
			
			// aapt resource value: 0x7f0d0060
			public const int fragment_player_expanded_ad_banner = 2131558496;
			
			// aapt resource value: 0x7f0d0061
			public const int fragment_player_expanded_controls = 2131558497;
			
			// aapt resource value: 0x7f0d0062
			public const int fragment_player_expanded_topbar = 2131558498;
			
			// aapt resource value: 0x7f0d0063
			public const int fragment_playlist_detail = 2131558499;
			
			// aapt resource value: 0x7f0d0064
			public const int fragment_playlist_detail_header = 2131558500;
			
			// aapt resource value: 0x7f0d0065
			public const int fragment_playlist_detail_stats = 2131558501;
			
			// aapt resource value: 0x7f0d0066
			public const int fragment_playlist_detail_stats_new_tracks = 2131558502;
			
			// aapt resource value: 0x7f0d0067
			public const int fragment_playlists = 2131558503;
			
			// aapt resource value: 0x7f0d0068
			public const int fragment_playlists_ordered_set = 2131558504;
			
			// aapt resource value: 0x7f0d0069
			public const int fragment_playlists_ordered_set_listview = 2131558505;
			
			// aapt resource value: 0x7f0d006a
			public const int fragment_premium = 2131558506;
			
			// aapt resource value: 0x7f0d006b
			public const int fragment_premium_plans = 2131558507;
			
			// aapt resource value: 0x7f0d006c
			public const int fragment_privacy_settings = 2131558508;
			
			// aapt resource value: 0x7f0d006d
			public const int fragment_processing_payment = 2131558509;
			
			// aapt resource value: 0x7f0d006e
			public const int fragment_qualitysettings = 2131558510;
			
			// aapt resource value: 0x7f0d006f
			public const int fragment_radio_show_detail = 2131558511;
			
			// aapt resource value: 0x7f0d0070
			public const int fragment_radio_show_detail_header = 2131558512;
			
			// aapt resource value: 0x7f0d0071
			public const int fragment_radio_show_detail_header_banner = 2131558513;
			
			// aapt resource value: 0x7f0d0072
			public const int fragment_radio_shows = 2131558514;
			
			// aapt resource value: 0x7f0d0073
			public const int fragment_search = 2131558515;
			
			// aapt resource value: 0x7f0d0074
			public const int fragment_settings = 2131558516;
			
			// aapt resource value: 0x7f0d0075
			public const int fragment_styles_list = 2131558517;
			
			// aapt resource value: 0x7f0d0076
			public const int fragment_tracks = 2131558518;
			
			// aapt resource value: 0x7f0d0077
			public const int link_accounts = 2131558519;
			
			// aapt resource value: 0x7f0d0078
			public const int loading_footer = 2131558520;
			
			// aapt resource value: 0x7f0d0079
			public const int login = 2131558521;
			
			// aapt resource value: 0x7f0d007a
			public const int main_layout = 2131558522;
			
			// aapt resource value: 0x7f0d007b
			public const int main_layout_bottom = 2131558523;
			
			// aapt resource value: 0x7f0d007c
			public const int manage_channel_cell = 2131558524;
			
			// aapt resource value: 0x7f0d007d
			public const int media_route_controller_fragment_media = 2131558525;
			
			// aapt resource value: 0x7f0d007e
			public const int messenger_button_send_blue_large = 2131558526;
			
			// aapt resource value: 0x7f0d007f
			public const int messenger_button_send_blue_round = 2131558527;
			
			// aapt resource value: 0x7f0d0080
			public const int messenger_button_send_blue_small = 2131558528;
			
			// aapt resource value: 0x7f0d0081
			public const int messenger_button_send_white_large = 2131558529;
			
			// aapt resource value: 0x7f0d0082
			public const int messenger_button_send_white_round = 2131558530;
			
			// aapt resource value: 0x7f0d0083
			public const int messenger_button_send_white_small = 2131558531;
			
			// aapt resource value: 0x7f0d0084
			public const int midroll_dialog = 2131558532;
			
			// aapt resource value: 0x7f0d0085
			public const int mr_cast_dialog = 2131558533;
			
			// aapt resource value: 0x7f0d0086
			public const int mr_cast_group_item = 2131558534;
			
			// aapt resource value: 0x7f0d0087
			public const int mr_cast_group_volume_item = 2131558535;
			
			// aapt resource value: 0x7f0d0088
			public const int mr_cast_media_metadata = 2131558536;
			
			// aapt resource value: 0x7f0d0089
			public const int mr_cast_route_item = 2131558537;
			
			// aapt resource value: 0x7f0d008a
			public const int mr_chooser_dialog = 2131558538;
			
			// aapt resource value: 0x7f0d008b
			public const int mr_chooser_list_item = 2131558539;
			
			// aapt resource value: 0x7f0d008c
			public const int mr_controller_material_dialog_b = 2131558540;
			
			// aapt resource value: 0x7f0d008d
			public const int mr_controller_volume_item = 2131558541;
			
			// aapt resource value: 0x7f0d008e
			public const int mr_dialog_header_item = 2131558542;
			
			// aapt resource value: 0x7f0d008f
			public const int mr_picker_dialog = 2131558543;
			
			// aapt resource value: 0x7f0d0090
			public const int mr_picker_route_item = 2131558544;
			
			// aapt resource value: 0x7f0d0091
			public const int mr_playback_control = 2131558545;
			
			// aapt resource value: 0x7f0d0092
			public const int mr_volume_control = 2131558546;
			
			// aapt resource value: 0x7f0d0093
			public const int mtrl_layout_snackbar = 2131558547;
			
			// aapt resource value: 0x7f0d0094
			public const int mtrl_layout_snackbar_include = 2131558548;
			
			// aapt resource value: 0x7f0d0095
			public const int navigation_cell = 2131558549;
			
			// aapt resource value: 0x7f0d0096
			public const int navigation_divider = 2131558550;
			
			// aapt resource value: 0x7f0d0097
			public const int navigation_divider_empty = 2131558551;
			
			// aapt resource value: 0x7f0d0098
			public const int navigation_label = 2131558552;
			
			// aapt resource value: 0x7f0d0099
			public const int no_internet_bar = 2131558553;
			
			// aapt resource value: 0x7f0d009a
			public const int notification_action = 2131558554;
			
			// aapt resource value: 0x7f0d009b
			public const int notification_action_tombstone = 2131558555;
			
			// aapt resource value: 0x7f0d009c
			public const int notification_media_action = 2131558556;
			
			// aapt resource value: 0x7f0d009d
			public const int notification_media_cancel_action = 2131558557;
			
			// aapt resource value: 0x7f0d009e
			public const int notification_template_big_media = 2131558558;
			
			// aapt resource value: 0x7f0d009f
			public const int notification_template_big_media_custom = 2131558559;
			
			// aapt resource value: 0x7f0d00a0
			public const int notification_template_big_media_narrow = 2131558560;
			
			// aapt resource value: 0x7f0d00a1
			public const int notification_template_big_media_narrow_custom = 2131558561;
			
			// aapt resource value: 0x7f0d00a2
			public const int notification_template_custom_big = 2131558562;
			
			// aapt resource value: 0x7f0d00a3
			public const int notification_template_icon_group = 2131558563;
			
			// aapt resource value: 0x7f0d00a4
			public const int notification_template_lines_media = 2131558564;
			
			// aapt resource value: 0x7f0d00a5
			public const int notification_template_media = 2131558565;
			
			// aapt resource value: 0x7f0d00a6
			public const int notification_template_media_custom = 2131558566;
			
			// aapt resource value: 0x7f0d00a7
			public const int notification_template_part_chronometer = 2131558567;
			
			// aapt resource value: 0x7f0d00a8
			public const int notification_template_part_time = 2131558568;
			
			// aapt resource value: 0x7f0d00a9
			public const int playlist_cell = 2131558569;
			
			// aapt resource value: 0x7f0d00aa
			public const int playlist_context_menu = 2131558570;
			
			// aapt resource value: 0x7f0d00ab
			public const int playlist_end_dialog = 2131558571;
			
			// aapt resource value: 0x7f0d00ac
			public const int playlist_grid_cell = 2131558572;
			
			// aapt resource value: 0x7f0d00ad
			public const int playlist_search_cell = 2131558573;
			
			// aapt resource value: 0x7f0d00ae
			public const int playlists_filter_bar = 2131558574;
			
			// aapt resource value: 0x7f0d00af
			public const int premium_feature_dialog = 2131558575;
			
			// aapt resource value: 0x7f0d00b0
			public const int premium_navigation_cell = 2131558576;
			
			// aapt resource value: 0x7f0d00b1
			public const int premium_plan_cell = 2131558577;
			
			// aapt resource value: 0x7f0d00b2
			public const int premium_plan_dialog = 2131558578;
			
			// aapt resource value: 0x7f0d00b3
			public const int premium_upsell_cell = 2131558579;
			
			// aapt resource value: 0x7f0d00b4
			public const int premium_upsell_dummy_cell = 2131558580;
			
			// aapt resource value: 0x7f0d00b5
			public const int premium_upsell_feature = 2131558581;
			
			// aapt resource value: 0x7f0d00b6
			public const int premium_upsell_points = 2131558582;
			
			// aapt resource value: 0x7f0d00b7
			public const int premium_upsell_tour = 2131558583;
			
			// aapt resource value: 0x7f0d00b8
			public const int previous_event_cell = 2131558584;
			
			// aapt resource value: 0x7f0d00b9
			public const int privacy_dialog = 2131558585;
			
			// aapt resource value: 0x7f0d00ba
			public const int purchase_complete_dialog = 2131558586;
			
			// aapt resource value: 0x7f0d00bb
			public const int qualitysetting_cell = 2131558587;
			
			// aapt resource value: 0x7f0d00bc
			public const int recently_played_cell = 2131558588;
			
			// aapt resource value: 0x7f0d00bd
			public const int request_reset_password = 2131558589;
			
			// aapt resource value: 0x7f0d00be
			public const int request_reset_password_confirmation = 2131558590;
			
			// aapt resource value: 0x7f0d00bf
			public const int reset_password = 2131558591;
			
			// aapt resource value: 0x7f0d00c0
			public const int search_channel_cell = 2131558592;
			
			// aapt resource value: 0x7f0d00c1
			public const int search_footer_cell = 2131558593;
			
			// aapt resource value: 0x7f0d00c2
			public const int search_header_cell = 2131558594;
			
			// aapt resource value: 0x7f0d00c3
			public const int search_show_cell = 2131558595;
			
			// aapt resource value: 0x7f0d00c4
			public const int search_track_cell = 2131558596;
			
			// aapt resource value: 0x7f0d00c5
			public const int select_dialog_item_material = 2131558597;
			
			// aapt resource value: 0x7f0d00c6
			public const int select_dialog_multichoice_material = 2131558598;
			
			// aapt resource value: 0x7f0d00c7
			public const int select_dialog_singlechoice_material = 2131558599;
			
			// aapt resource value: 0x7f0d00c8
			public const int show_cell = 2131558600;
			
			// aapt resource value: 0x7f0d00c9
			public const int signup_email = 2131558601;
			
			// aapt resource value: 0x7f0d00ca
			public const int signup_methods = 2131558602;
			
			// aapt resource value: 0x7f0d00cb
			public const int similar_channel_cell = 2131558603;
			
			// aapt resource value: 0x7f0d00cc
			public const int simple_list_item = 2131558604;
			
			// aapt resource value: 0x7f0d00cd
			public const int social_auth_methods = 2131558605;
			
			// aapt resource value: 0x7f0d00ce
			public const int splash_layout = 2131558606;
			
			// aapt resource value: 0x7f0d00cf
			public const int style_cell = 2131558607;
			
			// aapt resource value: 0x7f0d00d0
			public const int support_simple_spinner_dropdown_item = 2131558608;
			
			// aapt resource value: 0x7f0d00d1
			public const int tile_widget = 2131558609;
			
			// aapt resource value: 0x7f0d00d2
			public const int toolbar = 2131558610;
			
			// aapt resource value: 0x7f0d00d3
			public const int toolbar_spinner = 2131558611;
			
			// aapt resource value: 0x7f0d00d4
			public const int toolbar_tab_layout = 2131558612;
			
			// aapt resource value: 0x7f0d00d5
			public const int toolbar_title = 2131558613;
			
			// aapt resource value: 0x7f0d00d6
			public const int toolbars = 2131558614;
			
			// aapt resource value: 0x7f0d00d7
			public const int toolbars_wide = 2131558615;
			
			// aapt resource value: 0x7f0d00d8
			public const int tour = 2131558616;
			
			// aapt resource value: 0x7f0d00d9
			public const int tour1 = 2131558617;
			
			// aapt resource value: 0x7f0d00da
			public const int tour2 = 2131558618;
			
			// aapt resource value: 0x7f0d00db
			public const int tour3 = 2131558619;
			
			// aapt resource value: 0x7f0d00dc
			public const int tour4 = 2131558620;
			
			// aapt resource value: 0x7f0d00dd
			public const int tour5 = 2131558621;
			
			// aapt resource value: 0x7f0d00de
			public const int track_cell = 2131558622;
			
			// aapt resource value: 0x7f0d00df
			public const int ua_activity_channel_capture = 2131558623;
			
			// aapt resource value: 0x7f0d00e0
			public const int ua_activity_landing_page = 2131558624;
			
			// aapt resource value: 0x7f0d00e1
			public const int ua_fragment_iam = 2131558625;
			
			// aapt resource value: 0x7f0d00e2
			public const int ua_fragment_iam_card = 2131558626;
			
			// aapt resource value: 0x7f0d00e3
			public const int ua_fragment_mc = 2131558627;
			
			// aapt resource value: 0x7f0d00e4
			public const int ua_fragment_message = 2131558628;
			
			// aapt resource value: 0x7f0d00e5
			public const int ua_fragment_message_list = 2131558629;
			
			// aapt resource value: 0x7f0d00e6
			public const int ua_fragment_no_message_selected = 2131558630;
			
			// aapt resource value: 0x7f0d00e7
			public const int ua_iam_button = 2131558631;
			
			// aapt resource value: 0x7f0d00e8
			public const int ua_iam_content = 2131558632;
			
			// aapt resource value: 0x7f0d00e9
			public const int ua_item_mc = 2131558633;
			
			// aapt resource value: 0x7f0d00ea
			public const int ua_item_mc_content = 2131558634;
			
			// aapt resource value: 0x7f0d00eb
			public const int ua_item_mc_icon_content = 2131558635;
			
			// aapt resource value: 0x7f0d00ec
			public const int upcoming_event_cell = 2131558636;
			
			// aapt resource value: 0x7f0d00ed
			public const int upcoming_show_cell = 2131558637;
			
			// aapt resource value: 0x7f0d00ee
			public const int webview = 2131558638;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f0e0000
			public const int channel_detail_options = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int channel_options = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int channels_options = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int contact_form_menu = 2131623939;
			
			// aapt resource value: 0x7f0e0004
			public const int followed_playlists_options = 2131623940;
			
			// aapt resource value: 0x7f0e0005
			public const int followed_shows_options = 2131623941;
			
			// aapt resource value: 0x7f0e0006
			public const int menu_button_menu = 2131623942;
			
			// aapt resource value: 0x7f0e0007
			public const int playlist_detail_options = 2131623943;
			
			// aapt resource value: 0x7f0e0008
			public const int search_track_result_menu = 2131623944;
			
			// aapt resource value: 0x7f0e0009
			public const int show_detail_options = 2131623945;
			
			// aapt resource value: 0x7f0e000a
			public const int ua_mc_action_mode = 2131623946;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Mipmap {
			
			// aapt resource value: 0x7f0f0000
			public const int ic_background = 2131689472;
			
			// aapt resource value: 0x7f0f0001
			public const int ic_foreground = 2131689473;
			
			// aapt resource value: 0x7f0f0002
			public const int icon = 2131689474;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Raw {
			
			// aapt resource value: 0x7f110000
			public const int ua_native_bridge = 2131820544;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class Plurals {
			
			// aapt resource value: 0x7f100000
			public const int ua_selected_count = 2131755008;
			
			static Plurals() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Plurals() {
			}
		}
	}
}
#pragma warning restore 1591
