#pragma warning disable 1591

namespace IxsaZo.Android {
    
    
    public partial class Resource {
        
        public partial class String {
            
            // aapt resource value: 0x7f0e0002
            public const int abc_action_bar_home_description = 2131886082;
            
            // aapt resource value: 0x7f0e0003
            public const int abc_action_bar_up_description = 2131886083;
            
            // aapt resource value: 0x7f0e0004
            public const int abc_action_menu_overflow_description = 2131886084;
            
            // aapt resource value: 0x7f0e0005
            public const int abc_action_mode_done = 2131886085;
            
            // aapt resource value: 0x7f0e0006
            public const int abc_activity_chooser_view_see_all = 2131886086;
            
            // aapt resource value: 0x7f0e0007
            public const int abc_activitychooserview_choose_application = 2131886087;
            
            // aapt resource value: 0x7f0e0008
            public const int abc_capital_off = 2131886088;
            
            // aapt resource value: 0x7f0e0009
            public const int abc_capital_on = 2131886089;
            
            // aapt resource value: 0x7f0e000a
            public const int abc_font_family_body_1_material = 2131886090;
            
            // aapt resource value: 0x7f0e000b
            public const int abc_font_family_body_2_material = 2131886091;
            
            // aapt resource value: 0x7f0e000c
            public const int abc_font_family_button_material = 2131886092;
            
            // aapt resource value: 0x7f0e000d
            public const int abc_font_family_caption_material = 2131886093;
            
            // aapt resource value: 0x7f0e000e
            public const int abc_font_family_display_1_material = 2131886094;
            
            // aapt resource value: 0x7f0e000f
            public const int abc_font_family_display_2_material = 2131886095;
            
            // aapt resource value: 0x7f0e0010
            public const int abc_font_family_display_3_material = 2131886096;
            
            // aapt resource value: 0x7f0e0011
            public const int abc_font_family_display_4_material = 2131886097;
            
            // aapt resource value: 0x7f0e0012
            public const int abc_font_family_headline_material = 2131886098;
            
            // aapt resource value: 0x7f0e0013
            public const int abc_font_family_menu_material = 2131886099;
            
            // aapt resource value: 0x7f0e0014
            public const int abc_font_family_subhead_material = 2131886100;
            
            // aapt resource value: 0x7f0e0015
            public const int abc_font_family_title_material = 2131886101;
            
            // aapt resource value: 0x7f0e0016
            public const int abc_menu_alt_shortcut_label = 2131886102;
            
            // aapt resource value: 0x7f0e0017
            public const int abc_menu_ctrl_shortcut_label = 2131886103;
            
            // aapt resource value: 0x7f0e0018
            public const int abc_menu_delete_shortcut_label = 2131886104;
            
            // aapt resource value: 0x7f0e0019
            public const int abc_menu_enter_shortcut_label = 2131886105;
            
            // aapt resource value: 0x7f0e001a
            public const int abc_menu_function_shortcut_label = 2131886106;
            
            // aapt resource value: 0x7f0e001b
            public const int abc_menu_meta_shortcut_label = 2131886107;
            
            // aapt resource value: 0x7f0e001c
            public const int abc_menu_shift_shortcut_label = 2131886108;
            
            // aapt resource value: 0x7f0e001d
            public const int abc_menu_space_shortcut_label = 2131886109;
            
            // aapt resource value: 0x7f0e001e
            public const int abc_menu_sym_shortcut_label = 2131886110;
            
            // aapt resource value: 0x7f0e001f
            public const int abc_prepend_shortcut_label = 2131886111;
            
            // aapt resource value: 0x7f0e0020
            public const int abc_search_hint = 2131886112;
            
            // aapt resource value: 0x7f0e0021
            public const int abc_searchview_description_clear = 2131886113;
            
            // aapt resource value: 0x7f0e0022
            public const int abc_searchview_description_query = 2131886114;
            
            // aapt resource value: 0x7f0e0023
            public const int abc_searchview_description_search = 2131886115;
            
            // aapt resource value: 0x7f0e0024
            public const int abc_searchview_description_submit = 2131886116;
            
            // aapt resource value: 0x7f0e0025
            public const int abc_searchview_description_voice = 2131886117;
            
            // aapt resource value: 0x7f0e0026
            public const int abc_shareactionprovider_share_with = 2131886118;
            
            // aapt resource value: 0x7f0e0027
            public const int abc_shareactionprovider_share_with_application = 2131886119;
            
            // aapt resource value: 0x7f0e0028
            public const int abc_toolbar_collapse_description = 2131886120;
            
            // aapt resource value: 0x7f0e0029
            public const int about_premium = 2131886121;
            
            // aapt resource value: 0x7f0e002a
            public const int about_vertical = 2131886122;
            
            // aapt resource value: 0x7f0e002b
            public const int account_type = 2131886123;
            
            // aapt resource value: 0x7f0e002c
            public const int active = 2131886124;
            
            // aapt resource value: 0x7f0e002d
            public const int add_to_favorites = 2131886125;
            
            // aapt resource value: 0x7f0e002e
            public const int add_x_to_favorites = 2131886126;
            
            // aapt resource value: 0x7f0e002f
            public const int advertisement = 2131886127;
            
            // aapt resource value: 0x7f0e0030
            public const int advertisement_slash = 2131886128;
            
            // aapt resource value: 0x7f0e0031
            public const int all = 2131886129;
            
            // aapt resource value: 0x7f0e0032
            public const int all_channels = 2131886130;
            
            // aapt resource value: 0x7f0e0033
            public const int all_shows = 2131886131;
            
            // aapt resource value: 0x7f0e0000
            public const int ApplicationName = 2131886080;
            
            // aapt resource value: 0x7f0e0034
            public const int app_name = 2131886132;
            
            // aapt resource value: 0x7f0e0035
            public const int appbar_scrolling_view_behavior = 2131886133;
            
            // aapt resource value: 0x7f0e0036
            public const int autolock_explanation = 2131886134;
            
            // aapt resource value: 0x7f0e0037
            public const int autolock_screen = 2131886135;
            
            // aapt resource value: 0x7f0e0001
            public const int a_show_i_follow_goes_on_air = 2131886081;
            
            // aapt resource value: 0x7f0e0038
            public const int bandwidth_settings = 2131886136;
            
            // aapt resource value: 0x7f0e0039
            public const int bar_widget_video_ad_message = 2131886137;
            
            // aapt resource value: 0x7f0e003a
            public const int big_upsell_paragraph1 = 2131886138;
            
            // aapt resource value: 0x7f0e003b
            public const int big_upsell_paragraph2 = 2131886139;
            
            // aapt resource value: 0x7f0e003c
            public const int big_upsell_paragraph3 = 2131886140;
            
            // aapt resource value: 0x7f0e003d
            public const int big_upsell_paragraph3_highlighted_text = 2131886141;
            
            // aapt resource value: 0x7f0e003e
            public const int big_upsell_paragraph4 = 2131886142;
            
            // aapt resource value: 0x7f0e003f
            public const int big_upsell_paragraph4_highlighted_text = 2131886143;
            
            // aapt resource value: 0x7f0e0040
            public const int big_upsell_title1 = 2131886144;
            
            // aapt resource value: 0x7f0e0041
            public const int big_upsell_title2 = 2131886145;
            
            // aapt resource value: 0x7f0e0042
            public const int big_upsell_title3 = 2131886146;
            
            // aapt resource value: 0x7f0e0043
            public const int big_upsell_title4 = 2131886147;
            
            // aapt resource value: 0x7f0e0044
            public const int bottom_navigation_channels = 2131886148;
            
            // aapt resource value: 0x7f0e0045
            public const int bottom_navigation_my_account = 2131886149;
            
            // aapt resource value: 0x7f0e0046
            public const int bottom_navigation_playlists = 2131886150;
            
            // aapt resource value: 0x7f0e0047
            public const int bottom_navigation_premium = 2131886151;
            
            // aapt resource value: 0x7f0e0048
            public const int bottom_navigation_shows = 2131886152;
            
            // aapt resource value: 0x7f0e0049
            public const int bottom_sheet_behavior = 2131886153;
            
            // aapt resource value: 0x7f0e004a
            public const int buffering = 2131886154;
            
            // aapt resource value: 0x7f0e004b
            public const int by_author = 2131886155;
            
            // aapt resource value: 0x7f0e004c
            public const int by_x = 2131886156;
            
            // aapt resource value: 0x7f0e004e
            public const int cancel = 2131886158;
            
            // aapt resource value: 0x7f0e004f
            public const int cancel_anytime = 2131886159;
            
            // aapt resource value: 0x7f0e004d
            public const int can_we_help = 2131886157;
            
            // aapt resource value: 0x7f0e0050
            public const int cast = 2131886160;
            
            // aapt resource value: 0x7f0e0051
            public const int cast_ad_label = 2131886161;
            
            // aapt resource value: 0x7f0e0052
            public const int cast_casting_to_device = 2131886162;
            
            // aapt resource value: 0x7f0e0053
            public const int cast_closed_captions = 2131886163;
            
            // aapt resource value: 0x7f0e0054
            public const int cast_closed_captions_unavailable = 2131886164;
            
            // aapt resource value: 0x7f0e0055
            public const int cast_connecting_to_device = 2131886165;
            
            // aapt resource value: 0x7f0e0056
            public const int cast_disconnect = 2131886166;
            
            // aapt resource value: 0x7f0e0057
            public const int cast_expanded_controller_ad_image_description = 2131886167;
            
            // aapt resource value: 0x7f0e0058
            public const int cast_expanded_controller_ad_in_progress = 2131886168;
            
            // aapt resource value: 0x7f0e0059
            public const int cast_expanded_controller_background_image = 2131886169;
            
            // aapt resource value: 0x7f0e005a
            public const int cast_expanded_controller_live_stream_indicator = 2131886170;
            
            // aapt resource value: 0x7f0e005b
            public const int cast_expanded_controller_loading = 2131886171;
            
            // aapt resource value: 0x7f0e005c
            public const int cast_expanded_controller_skip_ad_label = 2131886172;
            
            // aapt resource value: 0x7f0e005d
            public const int cast_forward = 2131886173;
            
            // aapt resource value: 0x7f0e005e
            public const int cast_forward_10 = 2131886174;
            
            // aapt resource value: 0x7f0e005f
            public const int cast_forward_30 = 2131886175;
            
            // aapt resource value: 0x7f0e0060
            public const int cast_intro_overlay_button_text = 2131886176;
            
            // aapt resource value: 0x7f0e0061
            public const int cast_invalid_stream_duration_text = 2131886177;
            
            // aapt resource value: 0x7f0e0062
            public const int cast_invalid_stream_position_text = 2131886178;
            
            // aapt resource value: 0x7f0e0063
            public const int cast_mute = 2131886179;
            
            // aapt resource value: 0x7f0e0064
            public const int cast_notification_connected_message = 2131886180;
            
            // aapt resource value: 0x7f0e0065
            public const int cast_notification_connecting_message = 2131886181;
            
            // aapt resource value: 0x7f0e0066
            public const int cast_notification_disconnect = 2131886182;
            
            // aapt resource value: 0x7f0e0067
            public const int cast_pause = 2131886183;
            
            // aapt resource value: 0x7f0e0068
            public const int cast_play = 2131886184;
            
            // aapt resource value: 0x7f0e0069
            public const int cast_rewind = 2131886185;
            
            // aapt resource value: 0x7f0e006a
            public const int cast_rewind_10 = 2131886186;
            
            // aapt resource value: 0x7f0e006b
            public const int cast_rewind_30 = 2131886187;
            
            // aapt resource value: 0x7f0e006c
            public const int cast_seek_bar = 2131886188;
            
            // aapt resource value: 0x7f0e006d
            public const int cast_skip_next = 2131886189;
            
            // aapt resource value: 0x7f0e006e
            public const int cast_skip_prev = 2131886190;
            
            // aapt resource value: 0x7f0e006f
            public const int cast_something_instruction = 2131886191;
            
            // aapt resource value: 0x7f0e0070
            public const int cast_stop = 2131886192;
            
            // aapt resource value: 0x7f0e0071
            public const int cast_stop_live_stream = 2131886193;
            
            // aapt resource value: 0x7f0e0072
            public const int cast_tracks_chooser_dialog_audio = 2131886194;
            
            // aapt resource value: 0x7f0e0073
            public const int cast_tracks_chooser_dialog_cancel = 2131886195;
            
            // aapt resource value: 0x7f0e0074
            public const int cast_tracks_chooser_dialog_closed_captions = 2131886196;
            
            // aapt resource value: 0x7f0e0075
            public const int cast_tracks_chooser_dialog_default_track_name = 2131886197;
            
            // aapt resource value: 0x7f0e0076
            public const int cast_tracks_chooser_dialog_none = 2131886198;
            
            // aapt resource value: 0x7f0e0077
            public const int cast_tracks_chooser_dialog_ok = 2131886199;
            
            // aapt resource value: 0x7f0e0078
            public const int cast_tracks_chooser_dialog_subtitles = 2131886200;
            
            // aapt resource value: 0x7f0e0079
            public const int cast_unmute = 2131886201;
            
            // aapt resource value: 0x7f0e007a
            public const int cell_settings = 2131886202;
            
            // aapt resource value: 0x7f0e007b
            public const int cellular = 2131886203;
            
            // aapt resource value: 0x7f0e007c
            public const int cellular_disabled_message = 2131886204;
            
            // aapt resource value: 0x7f0e007d
            public const int change = 2131886205;
            
            // aapt resource value: 0x7f0e007e
            public const int change_password = 2131886206;
            
            // aapt resource value: 0x7f0e007f
            public const int change_plan = 2131886207;
            
            // aapt resource value: 0x7f0e0080
            public const int channel_favoriting_a11y_message = 2131886208;
            
            // aapt resource value: 0x7f0e0081
            public const int character_counter_content_description = 2131886209;
            
            // aapt resource value: 0x7f0e0082
            public const int character_counter_pattern = 2131886210;
            
            // aapt resource value: 0x7f0e0083
            public const int check_out_playlists_by_xname_on_xnetwork = 2131886211;
            
            // aapt resource value: 0x7f0e0084
            public const int check_out_playlists_by_xname_xtwitterhandle = 2131886212;
            
            // aapt resource value: 0x7f0e0085
            public const int check_out_xchannel_on_xnetwork = 2131886213;
            
            // aapt resource value: 0x7f0e0086
            public const int check_out_xshow_on_xchannel_on_xnetwork = 2131886214;
            
            // aapt resource value: 0x7f0e0087
            public const int check_out_xshow_on_xnetwork = 2131886215;
            
            // aapt resource value: 0x7f0e0088
            public const int check_out_xtepisode_with_xartist_on_xnetwork = 2131886216;
            
            // aapt resource value: 0x7f0e0089
            public const int check_out_xtrack_on_xchannel_on_xnetwork = 2131886217;
            
            // aapt resource value: 0x7f0e008a
            public const int check_out_xtrack_on_xnetwork = 2131886218;
            
            // aapt resource value: 0x7f0e008b
            public const int choose_your = 2131886219;
            
            // aapt resource value: 0x7f0e008c
            public const int classical_radio_description = 2131886220;
            
            // aapt resource value: 0x7f0e008d
            public const int classical_radio_label = 2131886221;
            
            // aapt resource value: 0x7f0e008e
            public const int com_facebook_device_auth_instructions = 2131886222;
            
            // aapt resource value: 0x7f0e008f
            public const int com_facebook_image_download_unknown_error = 2131886223;
            
            // aapt resource value: 0x7f0e0090
            public const int com_facebook_internet_permission_error_message = 2131886224;
            
            // aapt resource value: 0x7f0e0091
            public const int com_facebook_internet_permission_error_title = 2131886225;
            
            // aapt resource value: 0x7f0e0092
            public const int com_facebook_like_button_liked = 2131886226;
            
            // aapt resource value: 0x7f0e0093
            public const int com_facebook_like_button_not_liked = 2131886227;
            
            // aapt resource value: 0x7f0e0094
            public const int com_facebook_loading = 2131886228;
            
            // aapt resource value: 0x7f0e0095
            public const int com_facebook_loginview_cancel_action = 2131886229;
            
            // aapt resource value: 0x7f0e0096
            public const int com_facebook_loginview_log_in_button = 2131886230;
            
            // aapt resource value: 0x7f0e0097
            public const int com_facebook_loginview_log_in_button_continue = 2131886231;
            
            // aapt resource value: 0x7f0e0098
            public const int com_facebook_loginview_log_in_button_long = 2131886232;
            
            // aapt resource value: 0x7f0e0099
            public const int com_facebook_loginview_log_out_action = 2131886233;
            
            // aapt resource value: 0x7f0e009a
            public const int com_facebook_loginview_log_out_button = 2131886234;
            
            // aapt resource value: 0x7f0e009b
            public const int com_facebook_loginview_logged_in_as = 2131886235;
            
            // aapt resource value: 0x7f0e009c
            public const int com_facebook_loginview_logged_in_using_facebook = 2131886236;
            
            // aapt resource value: 0x7f0e009d
            public const int com_facebook_send_button_text = 2131886237;
            
            // aapt resource value: 0x7f0e009e
            public const int com_facebook_share_button_text = 2131886238;
            
            // aapt resource value: 0x7f0e009f
            public const int com_facebook_smart_device_instructions = 2131886239;
            
            // aapt resource value: 0x7f0e00a0
            public const int com_facebook_smart_device_instructions_or = 2131886240;
            
            // aapt resource value: 0x7f0e00a1
            public const int com_facebook_smart_login_confirmation_cancel = 2131886241;
            
            // aapt resource value: 0x7f0e00a2
            public const int com_facebook_smart_login_confirmation_continue_as = 2131886242;
            
            // aapt resource value: 0x7f0e00a3
            public const int com_facebook_smart_login_confirmation_title = 2131886243;
            
            // aapt resource value: 0x7f0e00a4
            public const int com_facebook_tooltip_default = 2131886244;
            
            // aapt resource value: 0x7f0e00a5
            public const int common_google_play_services_enable_button = 2131886245;
            
            // aapt resource value: 0x7f0e00a6
            public const int common_google_play_services_enable_text = 2131886246;
            
            // aapt resource value: 0x7f0e00a7
            public const int common_google_play_services_enable_title = 2131886247;
            
            // aapt resource value: 0x7f0e00a8
            public const int common_google_play_services_install_button = 2131886248;
            
            // aapt resource value: 0x7f0e00a9
            public const int common_google_play_services_install_text = 2131886249;
            
            // aapt resource value: 0x7f0e00aa
            public const int common_google_play_services_install_title = 2131886250;
            
            // aapt resource value: 0x7f0e00ab
            public const int common_google_play_services_notification_ticker = 2131886251;
            
            // aapt resource value: 0x7f0e00ac
            public const int common_google_play_services_unknown_issue = 2131886252;
            
            // aapt resource value: 0x7f0e00ad
            public const int common_google_play_services_unsupported_text = 2131886253;
            
            // aapt resource value: 0x7f0e00ae
            public const int common_google_play_services_update_button = 2131886254;
            
            // aapt resource value: 0x7f0e00af
            public const int common_google_play_services_update_text = 2131886255;
            
            // aapt resource value: 0x7f0e00b0
            public const int common_google_play_services_update_title = 2131886256;
            
            // aapt resource value: 0x7f0e00b1
            public const int common_google_play_services_updating_text = 2131886257;
            
            // aapt resource value: 0x7f0e00b2
            public const int common_google_play_services_wear_update_text = 2131886258;
            
            // aapt resource value: 0x7f0e00b3
            public const int common_open_on_phone = 2131886259;
            
            // aapt resource value: 0x7f0e00b4
            public const int common_signin_button_text = 2131886260;
            
            // aapt resource value: 0x7f0e00b5
            public const int common_signin_button_text_long = 2131886261;
            
            // aapt resource value: 0x7f0e00b6
            public const int company = 2131886262;
            
            // aapt resource value: 0x7f0e00b7
            public const int connected_to_x = 2131886263;
            
            // aapt resource value: 0x7f0e00b8
            public const int contact_support = 2131886264;
            
            // aapt resource value: 0x7f0e00b9
            public const int contact_support_if_not_received = 2131886265;
            
            // aapt resource value: 0x7f0e00ba
            public const int created_by = 2131886266;
            
            // aapt resource value: 0x7f0e00bb
            public const int curated_by = 2131886267;
            
            // aapt resource value: 0x7f0e00bc
            public const int curated_by_x = 2131886268;
            
            // aapt resource value: 0x7f0e00bd
            public const int daily = 2131886269;
            
            // aapt resource value: 0x7f0e00be
            public const int data_settings = 2131886270;
            
            // aapt resource value: 0x7f0e00bf
            public const int data_we_collect = 2131886271;
            
            // aapt resource value: 0x7f0e00c0
            public const int data_we_collect_explanation = 2131886272;
            
            // aapt resource value: 0x7f0e00c1
            public const int day = 2131886273;
            
            // aapt resource value: 0x7f0e00c2
            public const int default_web_client_id = 2131886274;
            
            // aapt resource value: 0x7f0e00c3
            public const int description = 2131886275;
            
            // aapt resource value: 0x7f0e00c4
            public const int dislike = 2131886276;
            
            // aapt resource value: 0x7f0e00c5
            public const int display_now_playing_info = 2131886277;
            
            // aapt resource value: 0x7f0e00c6
            public const int dont_miss_premium = 2131886278;
            
            // aapt resource value: 0x7f0e00c7
            public const int duration_x = 2131886279;
            
            // aapt resource value: 0x7f0e00c8
            public const int edit_favorites = 2131886280;
            
            // aapt resource value: 0x7f0e00c9
            public const int edit_followed_playlists = 2131886281;
            
            // aapt resource value: 0x7f0e00ca
            public const int edit_followed_shows = 2131886282;
            
            // aapt resource value: 0x7f0e00cb
            public const int email = 2131886283;
            
            // aapt resource value: 0x7f0e00cc
            public const int email_address = 2131886284;
            
            // aapt resource value: 0x7f0e00cd
            public const int email_preferences = 2131886285;
            
            // aapt resource value: 0x7f0e00ce
            public const int email_share_install_footer = 2131886286;
            
            // aapt resource value: 0x7f0e00cf
            public const int email_signup_support = 2131886287;
            
            // aapt resource value: 0x7f0e00d0
            public const int enable_show_reminder_question = 2131886288;
            
            // aapt resource value: 0x7f0e00d1
            public const int enable_third_party_eq = 2131886289;
            
            // aapt resource value: 0x7f0e00d2
            public const int enjoy_the_music = 2131886290;
            
            // aapt resource value: 0x7f0e00d3
            public const int enjoyed_xtrack_on_xchannel = 2131886291;
            
            // aapt resource value: 0x7f0e00d4
            public const int enjoyed_xtrack_on_xchannel_on_xnetwork = 2131886292;
            
            // aapt resource value: 0x7f0e00d5
            public const int enjoying_xchannel_on_xnetwork = 2131886293;
            
            // aapt resource value: 0x7f0e00d6
            public const int enjoying_xepisode_with_xartist_on_xchannel_on_xnetwork = 2131886294;
            
            // aapt resource value: 0x7f0e00d7
            public const int enjoying_xplaylist_on_xnetwork = 2131886295;
            
            // aapt resource value: 0x7f0e00d8
            public const int enjoying_xshow_on_xchannel_on_xnetwork = 2131886296;
            
            // aapt resource value: 0x7f0e00d9
            public const int enjoying_xtrack_on_xchannel = 2131886297;
            
            // aapt resource value: 0x7f0e00da
            public const int enjoying_xtrack_on_xchannel_on_xnetwork = 2131886298;
            
            // aapt resource value: 0x7f0e00db
            public const int enjoying_xtrack_on_xnetwork = 2131886299;
            
            // aapt resource value: 0x7f0e00dc
            public const int enter_tag = 2131886300;
            
            // aapt resource value: 0x7f0e00dd
            public const int error_email_blank = 2131886301;
            
            // aapt resource value: 0x7f0e00de
            public const int error_password_blank = 2131886302;
            
            // aapt resource value: 0x7f0e00df
            public const int event_reminder_notification_category_name = 2131886303;
            
            // aapt resource value: 0x7f0e00e0
            public const int existing_user_privacy_dialog_text = 2131886304;
            
            // aapt resource value: 0x7f0e00e1
            public const int exit_app = 2131886305;
            
            // aapt resource value: 0x7f0e00e2
            public const int exo_controls_fastforward_description = 2131886306;
            
            // aapt resource value: 0x7f0e00e3
            public const int exo_controls_fullscreen_description = 2131886307;
            
            // aapt resource value: 0x7f0e00e4
            public const int exo_controls_next_description = 2131886308;
            
            // aapt resource value: 0x7f0e00e5
            public const int exo_controls_pause_description = 2131886309;
            
            // aapt resource value: 0x7f0e00e6
            public const int exo_controls_play_description = 2131886310;
            
            // aapt resource value: 0x7f0e00e7
            public const int exo_controls_previous_description = 2131886311;
            
            // aapt resource value: 0x7f0e00e8
            public const int exo_controls_repeat_all_description = 2131886312;
            
            // aapt resource value: 0x7f0e00e9
            public const int exo_controls_repeat_off_description = 2131886313;
            
            // aapt resource value: 0x7f0e00ea
            public const int exo_controls_repeat_one_description = 2131886314;
            
            // aapt resource value: 0x7f0e00eb
            public const int exo_controls_rewind_description = 2131886315;
            
            // aapt resource value: 0x7f0e00ec
            public const int exo_controls_shuffle_description = 2131886316;
            
            // aapt resource value: 0x7f0e00ed
            public const int exo_controls_stop_description = 2131886317;
            
            // aapt resource value: 0x7f0e00ee
            public const int exo_download_completed = 2131886318;
            
            // aapt resource value: 0x7f0e00ef
            public const int exo_download_description = 2131886319;
            
            // aapt resource value: 0x7f0e00f0
            public const int exo_download_downloading = 2131886320;
            
            // aapt resource value: 0x7f0e00f1
            public const int exo_download_failed = 2131886321;
            
            // aapt resource value: 0x7f0e00f2
            public const int exo_download_notification_channel_name = 2131886322;
            
            // aapt resource value: 0x7f0e00f3
            public const int exo_download_removing = 2131886323;
            
            // aapt resource value: 0x7f0e00f4
            public const int exo_item_list = 2131886324;
            
            // aapt resource value: 0x7f0e00f5
            public const int exo_track_bitrate = 2131886325;
            
            // aapt resource value: 0x7f0e00f6
            public const int exo_track_mono = 2131886326;
            
            // aapt resource value: 0x7f0e00f7
            public const int exo_track_resolution = 2131886327;
            
            // aapt resource value: 0x7f0e00f8
            public const int exo_track_selection_auto = 2131886328;
            
            // aapt resource value: 0x7f0e00f9
            public const int exo_track_selection_none = 2131886329;
            
            // aapt resource value: 0x7f0e00fa
            public const int exo_track_selection_title_audio = 2131886330;
            
            // aapt resource value: 0x7f0e00fb
            public const int exo_track_selection_title_text = 2131886331;
            
            // aapt resource value: 0x7f0e00fc
            public const int exo_track_selection_title_video = 2131886332;
            
            // aapt resource value: 0x7f0e00fd
            public const int exo_track_stereo = 2131886333;
            
            // aapt resource value: 0x7f0e00fe
            public const int exo_track_surround = 2131886334;
            
            // aapt resource value: 0x7f0e00ff
            public const int exo_track_surround_5_point_1 = 2131886335;
            
            // aapt resource value: 0x7f0e0100
            public const int exo_track_surround_7_point_1 = 2131886336;
            
            // aapt resource value: 0x7f0e0101
            public const int exo_track_unknown = 2131886337;
            
            // aapt resource value: 0x7f0e0102
            public const int expanded_player = 2131886338;
            
            // aapt resource value: 0x7f0e0103
            public const int expiration_date = 2131886339;
            
            // aapt resource value: 0x7f0e0104
            public const int expired = 2131886340;
            
            // aapt resource value: 0x7f0e0105
            public const int fab_transformation_scrim_behavior = 2131886341;
            
            // aapt resource value: 0x7f0e0106
            public const int fab_transformation_sheet_behavior = 2131886342;
            
            // aapt resource value: 0x7f0e0108
            public const int facebook_app_id = 2131886344;
            
            // aapt resource value: 0x7f0e0109
            public const int facebook_app_name = 2131886345;
            
            // aapt resource value: 0x7f0e0107
            public const int facebook = 2131886343;
            
            // aapt resource value: 0x7f0e010d
            public const int fb_login_protocol_scheme = 2131886349;
            
            // aapt resource value: 0x7f0e010e
            public const int feedback_cancelled_body = 2131886350;
            
            // aapt resource value: 0x7f0e010f
            public const int feedback_cancelled_title = 2131886351;
            
            // aapt resource value: 0x7f0e0110
            public const int feedback_error_body = 2131886352;
            
            // aapt resource value: 0x7f0e0111
            public const int feedback_error_title = 2131886353;
            
            // aapt resource value: 0x7f0e0112
            public const int feedback_success_body = 2131886354;
            
            // aapt resource value: 0x7f0e0113
            public const int feedback_success_title = 2131886355;
            
            // aapt resource value: 0x7f0e010a
            public const int favorite_channels = 2131886346;
            
            // aapt resource value: 0x7f0e010b
            public const int favorites = 2131886347;
            
            // aapt resource value: 0x7f0e010c
            public const int favorites_only = 2131886348;
            
            // aapt resource value: 0x7f0e0114
            public const int filter = 2131886356;
            
            // aapt resource value: 0x7f0e0115
            public const int filter_by_tag = 2131886357;
            
            // aapt resource value: 0x7f0e0116
            public const int find_playlists_to_follow = 2131886358;
            
            // aapt resource value: 0x7f0e0117
            public const int find_shows_to_follow = 2131886359;
            
            // aapt resource value: 0x7f0e0118
            public const int finish_editing_favorites = 2131886360;
            
            // aapt resource value: 0x7f0e0119
            public const int finish_editing_playlists = 2131886361;
            
            // aapt resource value: 0x7f0e011a
            public const int finish_editing_shows = 2131886362;
            
            // aapt resource value: 0x7f0e011b
            public const int firebase_database_url = 2131886363;
            
            // aapt resource value: 0x7f0e011c
            public const int first_name = 2131886364;
            
            // aapt resource value: 0x7f0e011d
            public const int first_skip_free = 2131886365;
            
            // aapt resource value: 0x7f0e011e
            public const int first_time_dislike_pressed_skips_available = 2131886366;
            
            // aapt resource value: 0x7f0e011f
            public const int follow = 2131886367;
            
            // aapt resource value: 0x7f0e0120
            public const int follow_show = 2131886368;
            
            // aapt resource value: 0x7f0e0121
            public const int followed_playlists_explanation = 2131886369;
            
            // aapt resource value: 0x7f0e0122
            public const int followed_shows_explanation = 2131886370;
            
            // aapt resource value: 0x7f0e0123
            public const int followed_x = 2131886371;
            
            // aapt resource value: 0x7f0e0124
            public const int followers = 2131886372;
            
            // aapt resource value: 0x7f0e0125
            public const int following = 2131886373;
            
            // aapt resource value: 0x7f0e0126
            public const int forgot_password = 2131886374;
            
            // aapt resource value: 0x7f0e0127
            public const int free = 2131886375;
            
            // aapt resource value: 0x7f0e0128
            public const int free_listener = 2131886376;
            
            // aapt resource value: 0x7f0e0129
            public const int free_miss_out_great_features = 2131886377;
            
            // aapt resource value: 0x7f0e012a
            public const int free_sign_up = 2131886378;
            
            // aapt resource value: 0x7f0e012b
            public const int gcm_defaultSenderId = 2131886379;
            
            // aapt resource value: 0x7f0e012c
            public const int gcm_fallback_notification_channel_label = 2131886380;
            
            // aapt resource value: 0x7f0e012d
            public const int get_back_to_the_music = 2131886381;
            
            // aapt resource value: 0x7f0e012e
            public const int getting_your_plan_details = 2131886382;
            
            // aapt resource value: 0x7f0e012f
            public const int go_premium = 2131886383;
            
            // aapt resource value: 0x7f0e0130
            public const int go_to_channel_view = 2131886384;
            
            // aapt resource value: 0x7f0e0131
            public const int go_to_the_app = 2131886385;
            
            // aapt resource value: 0x7f0e0132
            public const int google_api_key = 2131886386;
            
            // aapt resource value: 0x7f0e0133
            public const int google_app_id = 2131886387;
            
            // aapt resource value: 0x7f0e0134
            public const int google_crash_reporting_api_key = 2131886388;
            
            // aapt resource value: 0x7f0e0135
            public const int google_storage_bucket = 2131886389;
            
            // aapt resource value: 0x7f0e0136
            public const int googleplus = 2131886390;
            
            // aapt resource value: 0x7f0e0137
            public const int got_it = 2131886391;
            
            // aapt resource value: 0x7f0e0138
            public const int great = 2131886392;
            
            // aapt resource value: 0x7f0e0139
            public const int help = 2131886393;
            
            // aapt resource value: 0x7f0e013a
            public const int hide_bottom_view_on_scroll_behavior = 2131886394;
            
            // aapt resource value: 0x7f0e013b
            public const int hide_menu = 2131886395;
            
            // aapt resource value: 0x7f0e013d
            public const int in_app_power_management = 2131886397;
            
            // aapt resource value: 0x7f0e013c
            public const int important_privacy_updates = 2131886396;
            
            // aapt resource value: 0x7f0e013e
            public const int info = 2131886398;
            
            // aapt resource value: 0x7f0e013f
            public const int install_app = 2131886399;
            
            // aapt resource value: 0x7f0e0140
            public const int is_live_on_x = 2131886400;
            
            // aapt resource value: 0x7f0e0141
            public const int jazz_radio_description = 2131886401;
            
            // aapt resource value: 0x7f0e0142
            public const int jazz_radio_label = 2131886402;
            
            // aapt resource value: 0x7f0e0143
            public const int last_name = 2131886403;
            
            // aapt resource value: 0x7f0e0144
            public const int later = 2131886404;
            
            // aapt resource value: 0x7f0e0145
            public const int learn_about_premium = 2131886405;
            
            // aapt resource value: 0x7f0e0146
            public const int library_name = 2131886406;
            
            // aapt resource value: 0x7f0e0147
            public const int like = 2131886407;
            
            // aapt resource value: 0x7f0e0148
            public const int like_some_tracks = 2131886408;
            
            // aapt resource value: 0x7f0e0149
            public const int like_to_email_support = 2131886409;
            
            // aapt resource value: 0x7f0e014a
            public const int link = 2131886410;
            
            // aapt resource value: 0x7f0e014b
            public const int link_account = 2131886411;
            
            // aapt resource value: 0x7f0e014c
            public const int link_account_explanation = 2131886412;
            
            // aapt resource value: 0x7f0e014d
            public const int link_and_log_in = 2131886413;
            
            // aapt resource value: 0x7f0e014e
            public const int live_now = 2131886414;
            
            // aapt resource value: 0x7f0e014f
            public const int live_on_x = 2131886415;
            
            // aapt resource value: 0x7f0e0150
            public const int live_show_reminders_disabled = 2131886416;
            
            // aapt resource value: 0x7f0e0151
            public const int loading = 2131886417;
            
            // aapt resource value: 0x7f0e0152
            public const int log_in = 2131886418;
            
            // aapt resource value: 0x7f0e0153
            public const int log_in_with_email = 2131886419;
            
            // aapt resource value: 0x7f0e0154
            public const int log_in_with_social = 2131886420;
            
            // aapt resource value: 0x7f0e0155
            public const int log_out = 2131886421;
            
            // aapt resource value: 0x7f0e0156
            public const int logged_in_as_x = 2131886422;
            
            // aapt resource value: 0x7f0e0157
            public const int logged_out = 2131886423;
            
            // aapt resource value: 0x7f0e0158
            public const int logging_you_out = 2131886424;
            
            // aapt resource value: 0x7f0e0159
            public const int login_to_proceed = 2131886425;
            
            // aapt resource value: 0x7f0e015a
            public const int login_with_x_unavailable = 2131886426;
            
            // aapt resource value: 0x7f0e015b
            public const int manage_followed_shows = 2131886427;
            
            // aapt resource value: 0x7f0e015c
            public const int manage_subscription = 2131886428;
            
            // aapt resource value: 0x7f0e015d
            public const int maybe_later = 2131886429;
            
            // aapt resource value: 0x7f0e015e
            public const int media_type_channel = 2131886430;
            
            // aapt resource value: 0x7f0e015f
            public const int media_type_playlist = 2131886431;
            
            // aapt resource value: 0x7f0e0160
            public const int media_type_show = 2131886432;
            
            // aapt resource value: 0x7f0e0161
            public const int messages = 2131886433;
            
            // aapt resource value: 0x7f0e0162
            public const int messenger_send_button_text = 2131886434;
            
            // aapt resource value: 0x7f0e0163
            public const int midroll_choice = 2131886435;
            
            // aapt resource value: 0x7f0e0164
            public const int midroll_choice_amazon = 2131886436;
            
            // aapt resource value: 0x7f0e0165
            public const int month = 2131886437;
            
            // aapt resource value: 0x7f0e0166
            public const int monthly = 2131886438;
            
            // aapt resource value: 0x7f0e0167
            public const int monthly_membership = 2131886439;
            
            // aapt resource value: 0x7f0e0168
            public const int mopub = 2131886440;
            
            // aapt resource value: 0x7f0e0169
            public const int mr_button_content_description = 2131886441;
            
            // aapt resource value: 0x7f0e016a
            public const int mr_cast_button_connected = 2131886442;
            
            // aapt resource value: 0x7f0e016b
            public const int mr_cast_button_connecting = 2131886443;
            
            // aapt resource value: 0x7f0e016c
            public const int mr_cast_button_disconnected = 2131886444;
            
            // aapt resource value: 0x7f0e016d
            public const int mr_cast_dialog_title_view_placeholder = 2131886445;
            
            // aapt resource value: 0x7f0e016e
            public const int mr_chooser_searching = 2131886446;
            
            // aapt resource value: 0x7f0e016f
            public const int mr_chooser_title = 2131886447;
            
            // aapt resource value: 0x7f0e0170
            public const int mr_controller_album_art = 2131886448;
            
            // aapt resource value: 0x7f0e0171
            public const int mr_controller_casting_screen = 2131886449;
            
            // aapt resource value: 0x7f0e0172
            public const int mr_controller_close_description = 2131886450;
            
            // aapt resource value: 0x7f0e0173
            public const int mr_controller_collapse_group = 2131886451;
            
            // aapt resource value: 0x7f0e0174
            public const int mr_controller_disconnect = 2131886452;
            
            // aapt resource value: 0x7f0e0175
            public const int mr_controller_expand_group = 2131886453;
            
            // aapt resource value: 0x7f0e0176
            public const int mr_controller_no_info_available = 2131886454;
            
            // aapt resource value: 0x7f0e0177
            public const int mr_controller_no_media_selected = 2131886455;
            
            // aapt resource value: 0x7f0e0178
            public const int mr_controller_pause = 2131886456;
            
            // aapt resource value: 0x7f0e0179
            public const int mr_controller_play = 2131886457;
            
            // aapt resource value: 0x7f0e017a
            public const int mr_controller_stop = 2131886458;
            
            // aapt resource value: 0x7f0e017b
            public const int mr_controller_stop_casting = 2131886459;
            
            // aapt resource value: 0x7f0e017c
            public const int mr_controller_volume_slider = 2131886460;
            
            // aapt resource value: 0x7f0e017d
            public const int mr_dialog_device_header = 2131886461;
            
            // aapt resource value: 0x7f0e017e
            public const int mr_dialog_route_header = 2131886462;
            
            // aapt resource value: 0x7f0e017f
            public const int mr_system_route_name = 2131886463;
            
            // aapt resource value: 0x7f0e0180
            public const int mr_user_route_category_name = 2131886464;
            
            // aapt resource value: 0x7f0e0181
            public const int mtrl_chip_close_icon_content_description = 2131886465;
            
            // aapt resource value: 0x7f0e0182
            public const int my_plan = 2131886466;
            
            // aapt resource value: 0x7f0e0183
            public const int nav_account = 2131886467;
            
            // aapt resource value: 0x7f0e0184
            public const int nav_channels = 2131886468;
            
            // aapt resource value: 0x7f0e0185
            public const int nav_followed_playlists = 2131886469;
            
            // aapt resource value: 0x7f0e0186
            public const int nav_followed_shows = 2131886470;
            
            // aapt resource value: 0x7f0e0187
            public const int nav_likes = 2131886471;
            
            // aapt resource value: 0x7f0e0188
            public const int nav_my_collection = 2131886472;
            
            // aapt resource value: 0x7f0e0189
            public const int nav_playlists = 2131886473;
            
            // aapt resource value: 0x7f0e018a
            public const int nav_premium = 2131886474;
            
            // aapt resource value: 0x7f0e018b
            public const int nav_premium_plans = 2131886475;
            
            // aapt resource value: 0x7f0e018c
            public const int nav_privacy_settings = 2131886476;
            
            // aapt resource value: 0x7f0e018d
            public const int nav_processing = 2131886477;
            
            // aapt resource value: 0x7f0e018e
            public const int nav_radio_shows = 2131886478;
            
            // aapt resource value: 0x7f0e018f
            public const int nav_settings = 2131886479;
            
            // aapt resource value: 0x7f0e0190
            public const int navigation = 2131886480;
            
            // aapt resource value: 0x7f0e0191
            public const int network_name = 2131886481;
            
            // aapt resource value: 0x7f0e0192
            public const int network_name_short = 2131886482;
            
            // aapt resource value: 0x7f0e0193
            public const int new_password = 2131886483;
            
            // aapt resource value: 0x7f0e0194
            public const int new_tracks_added_recently = 2131886484;
            
            // aapt resource value: 0x7f0e0195
            public const int new_user_privacy_dialog_text = 2131886485;
            
            // aapt resource value: 0x7f0e0196
            public const int newsletters = 2131886486;
            
            // aapt resource value: 0x7f0e0197
            public const int newsletters_explanation = 2131886487;
            
            // aapt resource value: 0x7f0e0198
            public const int next = 2131886488;
            
            // aapt resource value: 0x7f0e0199
            public const int no = 2131886489;
            
            // aapt resource value: 0x7f0e019a
            public const int no_application_to_share = 2131886490;
            
            // aapt resource value: 0x7f0e019b
            public const int no_channels_found_for_x = 2131886491;
            
            // aapt resource value: 0x7f0e019c
            public const int no_favorites_selected = 2131886492;
            
            // aapt resource value: 0x7f0e019d
            public const int no_internet_connection = 2131886493;
            
            // aapt resource value: 0x7f0e019e
            public const int no_live_shows_favorite_channels = 2131886494;
            
            // aapt resource value: 0x7f0e019f
            public const int no_live_shows_favorite_channels_this_day = 2131886495;
            
            // aapt resource value: 0x7f0e01a0
            public const int no_live_shows_this_day = 2131886496;
            
            // aapt resource value: 0x7f0e01a1
            public const int no_live_shows_with_notifications_this_day = 2131886497;
            
            // aapt resource value: 0x7f0e01a2
            public const int no_more_skips_free = 2131886498;
            
            // aapt resource value: 0x7f0e01a3
            public const int no_more_skips_premium = 2131886499;
            
            // aapt resource value: 0x7f0e01a4
            public const int no_of_tracks = 2131886500;
            
            // aapt resource value: 0x7f0e01a5
            public const int no_playlists_found_for_x = 2131886501;
            
            // aapt resource value: 0x7f0e01a6
            public const int no_results_found_for_x = 2131886502;
            
            // aapt resource value: 0x7f0e01a7
            public const int no_shows_found_for_x = 2131886503;
            
            // aapt resource value: 0x7f0e01a8
            public const int no_shows_with_notifications = 2131886504;
            
            // aapt resource value: 0x7f0e01a9
            public const int no_thanks = 2131886505;
            
            // aapt resource value: 0x7f0e01aa
            public const int no_tracks_found_for_x = 2131886506;
            
            // aapt resource value: 0x7f0e01ab
            public const int no_tracks_liked = 2131886507;
            
            // aapt resource value: 0x7f0e01ac
            public const int not_available_abbr = 2131886508;
            
            // aapt resource value: 0x7f0e01ad
            public const int not_following_any_playlists = 2131886509;
            
            // aapt resource value: 0x7f0e01ae
            public const int not_following_any_shows = 2131886510;
            
            // aapt resource value: 0x7f0e01af
            public const int not_now = 2131886511;
            
            // aapt resource value: 0x7f0e01b0
            public const int notification = 2131886512;
            
            // aapt resource value: 0x7f0e01b1
            public const int notification_ad_content = 2131886513;
            
            // aapt resource value: 0x7f0e01b2
            public const int notification_ad_title = 2131886514;
            
            // aapt resource value: 0x7f0e01b3
            public const int notifications = 2131886515;
            
            // aapt resource value: 0x7f0e01b4
            public const int notifications_for_x_are_now_disabled = 2131886516;
            
            // aapt resource value: 0x7f0e01b5
            public const int notifications_for_x_are_now_enabled = 2131886517;
            
            // aapt resource value: 0x7f0e01b6
            public const int now_playing = 2131886518;
            
            // aapt resource value: 0x7f0e01b7
            public const int now_playing_widget = 2131886519;
            
            // aapt resource value: 0x7f0e01b8
            public const int offers_and_promotions = 2131886520;
            
            // aapt resource value: 0x7f0e01b9
            public const int offers_and_promotions_explanation = 2131886521;
            
            // aapt resource value: 0x7f0e01ba
            public const int ok = 2131886522;
            
            // aapt resource value: 0x7f0e01bb
            public const int one_day = 2131886523;
            
            // aapt resource value: 0x7f0e01bc
            public const int one_month = 2131886524;
            
            // aapt resource value: 0x7f0e01bd
            public const int one_week = 2131886525;
            
            // aapt resource value: 0x7f0e01be
            public const int one_year = 2131886526;
            
            // aapt resource value: 0x7f0e01bf
            public const int open_player_on_tune_in = 2131886527;
            
            // aapt resource value: 0x7f0e01c0
            public const int open_player_on_tune_in_info = 2131886528;
            
            // aapt resource value: 0x7f0e01c1
            public const int or = 2131886529;
            
            // aapt resource value: 0x7f0e01c2
            public const int other = 2131886530;
            
            // aapt resource value: 0x7f0e01c3
            public const int our_other_apps = 2131886531;
            
            // aapt resource value: 0x7f0e01c4
            public const int overflow_button_content_description = 2131886532;
            
            // aapt resource value: 0x7f0e01c5
            public const int partners = 2131886533;
            
            // aapt resource value: 0x7f0e01c6
            public const int password = 2131886534;
            
            // aapt resource value: 0x7f0e01c7
            public const int password_toggle_content_description = 2131886535;
            
            // aapt resource value: 0x7f0e01c8
            public const int path_password_eye = 2131886536;
            
            // aapt resource value: 0x7f0e01c9
            public const int path_password_eye_mask_strike_through = 2131886537;
            
            // aapt resource value: 0x7f0e01ca
            public const int path_password_eye_mask_visible = 2131886538;
            
            // aapt resource value: 0x7f0e01cb
            public const int path_password_strike_through = 2131886539;
            
            // aapt resource value: 0x7f0e01cc
            public const int pause = 2131886540;
            
            // aapt resource value: 0x7f0e01cd
            public const int payment_failed_body = 2131886541;
            
            // aapt resource value: 0x7f0e01ce
            public const int payment_failed_header = 2131886542;
            
            // aapt resource value: 0x7f0e01cf
            public const int personal_info = 2131886543;
            
            // aapt resource value: 0x7f0e01d0
            public const int personalize_ads = 2131886544;
            
            // aapt resource value: 0x7f0e01d1
            public const int personalize_ads_explanation = 2131886545;
            
            // aapt resource value: 0x7f0e01d2
            public const int play = 2131886546;
            
            // aapt resource value: 0x7f0e01d3
            public const int play_now = 2131886547;
            
            // aapt resource value: 0x7f0e01d4
            public const int playback_notification_category_description = 2131886548;
            
            // aapt resource value: 0x7f0e01d5
            public const int playback_notification_category_name = 2131886549;
            
            // aapt resource value: 0x7f0e01d6
            public const int playing_on_x = 2131886550;
            
            // aapt resource value: 0x7f0e01d7
            public const int playlist_context__follow_playlist = 2131886551;
            
            // aapt resource value: 0x7f0e01d8
            public const int playlist_context__go_to_playlist = 2131886552;
            
            // aapt resource value: 0x7f0e01d9
            public const int playlist_context__pause_playlist = 2131886553;
            
            // aapt resource value: 0x7f0e01da
            public const int playlist_context__play_playlist = 2131886554;
            
            // aapt resource value: 0x7f0e01db
            public const int playlist_context__unfollow_playlist = 2131886555;
            
            // aapt resource value: 0x7f0e01dc
            public const int playlist_end__that_is_it = 2131886556;
            
            // aapt resource value: 0x7f0e01dd
            public const int playlist_end_play_again = 2131886557;
            
            // aapt resource value: 0x7f0e01de
            public const int playlist_end_reached = 2131886558;
            
            // aapt resource value: 0x7f0e01df
            public const int playlist_end_reached_will_able_to_play_again = 2131886559;
            
            // aapt resource value: 0x7f0e01e0
            public const int playlist_ordering_name_a_z = 2131886560;
            
            // aapt resource value: 0x7f0e01e1
            public const int playlist_ordering_recently_followed = 2131886561;
            
            // aapt resource value: 0x7f0e01e2
            public const int playlist_progress = 2131886562;
            
            // aapt resource value: 0x7f0e01e3
            public const int playlists = 2131886563;
            
            // aapt resource value: 0x7f0e01e4
            public const int plays = 2131886564;
            
            // aapt resource value: 0x7f0e01e5
            public const int please_rate_our_app = 2131886565;
            
            // aapt resource value: 0x7f0e01e6
            public const int please_use_matching_google_account_to_manage_plan = 2131886566;
            
            // aapt resource value: 0x7f0e01e7
            public const int please_use_xapp_to_manage_plan = 2131886567;
            
            // aapt resource value: 0x7f0e01e8
            public const int popular = 2131886568;
            
            // aapt resource value: 0x7f0e01e9
            public const int popular_channels = 2131886569;
            
            // aapt resource value: 0x7f0e01ea
            public const int premium = 2131886570;
            
            // aapt resource value: 0x7f0e01eb
            public const int premium_feature = 2131886571;
            
            // aapt resource value: 0x7f0e01ec
            public const int premium_feature_dialog_text_body = 2131886572;
            
            // aapt resource value: 0x7f0e01ed
            public const int premium_member = 2131886573;
            
            // aapt resource value: 0x7f0e01ee
            public const int premium_plan = 2131886574;
            
            // aapt resource value: 0x7f0e01ef
            public const int premium_plan_cancel_anytime = 2131886575;
            
            // aapt resource value: 0x7f0e01f0
            public const int premium_plan_dialog_text_body = 2131886576;
            
            // aapt resource value: 0x7f0e01f1
            public const int premium_plan_failed_header = 2131886577;
            
            // aapt resource value: 0x7f0e01f2
            public const int premium_plan_failed_reason = 2131886578;
            
            // aapt resource value: 0x7f0e01f3
            public const int premium_subscribers_get = 2131886579;
            
            // aapt resource value: 0x7f0e01f4
            public const int premium_subscription_works_on_all_platforms = 2131886580;
            
            // aapt resource value: 0x7f0e01f5
            public const int premium_trial = 2131886581;
            
            // aapt resource value: 0x7f0e01f6
            public const int previous = 2131886582;
            
            // aapt resource value: 0x7f0e01f7
            public const int privacy_policy = 2131886583;
            
            // aapt resource value: 0x7f0e01f8
            public const int processing_payment_body = 2131886584;
            
            // aapt resource value: 0x7f0e01f9
            public const int processing_payment_header = 2131886585;
            
            // aapt resource value: 0x7f0e01fa
            public const int profile = 2131886586;
            
            // aapt resource value: 0x7f0e01fb
            public const int push_notifications = 2131886587;
            
            // aapt resource value: 0x7f0e01fc
            public const int qualitysettings_upgrade_message = 2131886588;
            
            // aapt resource value: 0x7f0e01fd
            public const int qualitysettings_upgrade_message_amazon = 2131886589;
            
            // aapt resource value: 0x7f0e01fe
            public const int radio_tunes_description = 2131886590;
            
            // aapt resource value: 0x7f0e01ff
            public const int radio_tunes_label = 2131886591;
            
            // aapt resource value: 0x7f0e0200
            public const int read_more = 2131886592;
            
            // aapt resource value: 0x7f0e0201
            public const int recently_played_heading = 2131886593;
            
            // aapt resource value: 0x7f0e0202
            public const int remind_me_later = 2131886594;
            
            // aapt resource value: 0x7f0e0203
            public const int reminders_only = 2131886595;
            
            // aapt resource value: 0x7f0e0204
            public const int remove_ads = 2131886596;
            
            // aapt resource value: 0x7f0e0205
            public const int remove_from_favorites = 2131886597;
            
            // aapt resource value: 0x7f0e0206
            public const int remove_from_likes = 2131886598;
            
            // aapt resource value: 0x7f0e0207
            public const int remove_x_from_favorites = 2131886599;
            
            // aapt resource value: 0x7f0e0208
            public const int renew_membership = 2131886600;
            
            // aapt resource value: 0x7f0e0209
            public const int renew_your_membership = 2131886601;
            
            // aapt resource value: 0x7f0e020a
            public const int renewal_date = 2131886602;
            
            // aapt resource value: 0x7f0e020b
            public const int request_reset_password_enter_email_address = 2131886603;
            
            // aapt resource value: 0x7f0e020c
            public const int request_reset_password_enter_x_email = 2131886604;
            
            // aapt resource value: 0x7f0e020d
            public const int request_reset_password_sent = 2131886605;
            
            // aapt resource value: 0x7f0e020e
            public const int reset_password = 2131886606;
            
            // aapt resource value: 0x7f0e020f
            public const int reset_password_enter_new_password = 2131886607;
            
            // aapt resource value: 0x7f0e0210
            public const int reset_password_success = 2131886608;
            
            // aapt resource value: 0x7f0e0211
            public const int rock_radio_description = 2131886609;
            
            // aapt resource value: 0x7f0e0212
            public const int rock_radio_label = 2131886610;
            
            // aapt resource value: 0x7f0e0213
            public const int s1 = 2131886611;
            
            // aapt resource value: 0x7f0e0214
            public const int s2 = 2131886612;
            
            // aapt resource value: 0x7f0e0215
            public const int s3 = 2131886613;
            
            // aapt resource value: 0x7f0e0216
            public const int s4 = 2131886614;
            
            // aapt resource value: 0x7f0e0217
            public const int s5 = 2131886615;
            
            // aapt resource value: 0x7f0e0218
            public const int s6 = 2131886616;
            
            // aapt resource value: 0x7f0e0219
            public const int save = 2131886617;
            
            // aapt resource value: 0x7f0e021a
            public const int save_x_pct = 2131886618;
            
            // aapt resource value: 0x7f0e021c
            public const int saved = 2131886620;
            
            // aapt resource value: 0x7f0e021b
            public const int save_your_favorites = 2131886619;
            
            // aapt resource value: 0x7f0e021d
            public const int saving = 2131886621;
            
            // aapt resource value: 0x7f0e021e
            public const int search = 2131886622;
            
            // aapt resource value: 0x7f0e021f
            public const int search_footer_channels = 2131886623;
            
            // aapt resource value: 0x7f0e0220
            public const int search_footer_playlists = 2131886624;
            
            // aapt resource value: 0x7f0e0221
            public const int search_footer_shows = 2131886625;
            
            // aapt resource value: 0x7f0e0222
            public const int search_footer_tracks = 2131886626;
            
            // aapt resource value: 0x7f0e0223
            public const int search_for_everything = 2131886627;
            
            // aapt resource value: 0x7f0e0224
            public const int search_header_channels = 2131886628;
            
            // aapt resource value: 0x7f0e0225
            public const int search_header_channels_x = 2131886629;
            
            // aapt resource value: 0x7f0e0226
            public const int search_header_playlists = 2131886630;
            
            // aapt resource value: 0x7f0e0227
            public const int search_header_playlists_x = 2131886631;
            
            // aapt resource value: 0x7f0e0228
            public const int search_header_shows = 2131886632;
            
            // aapt resource value: 0x7f0e0229
            public const int search_header_shows_x = 2131886633;
            
            // aapt resource value: 0x7f0e022a
            public const int search_header_tracks = 2131886634;
            
            // aapt resource value: 0x7f0e022b
            public const int search_header_tracks_x = 2131886635;
            
            // aapt resource value: 0x7f0e022c
            public const int search_hint = 2131886636;
            
            // aapt resource value: 0x7f0e022d
            public const int search_menu_title = 2131886637;
            
            // aapt resource value: 0x7f0e022e
            public const int search_text = 2131886638;
            
            // aapt resource value: 0x7f0e022f
            public const int searching_for_channels = 2131886639;
            
            // aapt resource value: 0x7f0e0230
            public const int searching_for_playlists = 2131886640;
            
            // aapt resource value: 0x7f0e0231
            public const int searching_for_shows = 2131886641;
            
            // aapt resource value: 0x7f0e0232
            public const int searching_for_tracks = 2131886642;
            
            // aapt resource value: 0x7f0e0233
            public const int select_a_plan = 2131886643;
            
            // aapt resource value: 0x7f0e0234
            public const int select_a_tag = 2131886644;
            
            // aapt resource value: 0x7f0e0235
            public const int selected_playlist_will_be_played_after_ad = 2131886645;
            
            // aapt resource value: 0x7f0e0236
            public const int selected_track_will_be_played_after_ad = 2131886646;
            
            // aapt resource value: 0x7f0e0237
            public const int send = 2131886647;
            
            // aapt resource value: 0x7f0e0238
            public const int send_feedback = 2131886648;
            
            // aapt resource value: 0x7f0e0239
            public const int set_a_password = 2131886649;
            
            // aapt resource value: 0x7f0e023a
            public const int settings = 2131886650;
            
            // aapt resource value: 0x7f0e023b
            public const int share = 2131886651;
            
            // aapt resource value: 0x7f0e023c
            public const int share_playlist_emailsubject_xplaylist_xnetwork = 2131886652;
            
            // aapt resource value: 0x7f0e023d
            public const int share_playlist_twitter_xplaylist_xnetwork = 2131886653;
            
            // aapt resource value: 0x7f0e023e
            public const int share_track_playlist_other_xtrackinfo_xplaylist_xnetwork = 2131886654;
            
            // aapt resource value: 0x7f0e023f
            public const int share_track_playlist_twitter_xtrackinfo_xplaylist_xtwitterhandle = 2131886655;
            
            // aapt resource value: 0x7f0e0240
            public const int share_via = 2131886656;
            
            // aapt resource value: 0x7f0e0241
            public const int show_episodes = 2131886657;
            
            // aapt resource value: 0x7f0e0242
            public const int show_menu = 2131886658;
            
            // aapt resource value: 0x7f0e0243
            public const int show_more = 2131886659;
            
            // aapt resource value: 0x7f0e0244
            public const int show_no_longer_scheduled = 2131886660;
            
            // aapt resource value: 0x7f0e0245
            public const int show_not_found_error = 2131886661;
            
            // aapt resource value: 0x7f0e0246
            public const int show_ordering_channel_name_a_z = 2131886662;
            
            // aapt resource value: 0x7f0e0247
            public const int show_ordering_recently_followed = 2131886663;
            
            // aapt resource value: 0x7f0e0248
            public const int show_ordering_show_name_a_z = 2131886664;
            
            // aapt resource value: 0x7f0e0249
            public const int show_password = 2131886665;
            
            // aapt resource value: 0x7f0e024a
            public const int show_reminder_disable_tip = 2131886666;
            
            // aapt resource value: 0x7f0e024b
            public const int show_reminder_enable_tip = 2131886667;
            
            // aapt resource value: 0x7f0e024c
            public const int sign_up = 2131886668;
            
            // aapt resource value: 0x7f0e024d
            public const int sign_up_method_question = 2131886669;
            
            // aapt resource value: 0x7f0e024e
            public const int sign_up_with_email = 2131886670;
            
            // aapt resource value: 0x7f0e024f
            public const int similar_channels_heading = 2131886671;
            
            // aapt resource value: 0x7f0e0250
            public const int slash_month = 2131886672;
            
            // aapt resource value: 0x7f0e0251
            public const int slash_x = 2131886673;
            
            // aapt resource value: 0x7f0e0252
            public const int slash_year = 2131886674;
            
            // aapt resource value: 0x7f0e0253
            public const int sleep_timer = 2131886675;
            
            // aapt resource value: 0x7f0e0254
            public const int social_auth_error = 2131886676;
            
            // aapt resource value: 0x7f0e0255
            public const int sort_by = 2131886677;
            
            // aapt resource value: 0x7f0e0256
            public const int start_listening = 2131886678;
            
            // aapt resource value: 0x7f0e0257
            public const int start_your_free_trial = 2131886679;
            
            // aapt resource value: 0x7f0e0258
            public const int start_your_x_day_free_trial = 2131886680;
            
            // aapt resource value: 0x7f0e0259
            public const int starting_on_x = 2131886681;
            
            // aapt resource value: 0x7f0e025a
            public const int status_bar_notification_info_overflow = 2131886682;
            
            // aapt resource value: 0x7f0e025b
            public const int stop = 2131886683;
            
            // aapt resource value: 0x7f0e025c
            public const int stop_casting = 2131886684;
            
            // aapt resource value: 0x7f0e025d
            public const int stop_channel = 2131886685;
            
            // aapt resource value: 0x7f0e025e
            public const int stream_quality = 2131886686;
            
            // aapt resource value: 0x7f0e025f
            public const int stream_with_ads = 2131886687;
            
            // aapt resource value: 0x7f0e0260
            public const int styles = 2131886688;
            
            // aapt resource value: 0x7f0e0261
            public const int subscribe_now = 2131886689;
            
            // aapt resource value: 0x7f0e0262
            public const int subscribe_now_no_trial = 2131886690;
            
            // aapt resource value: 0x7f0e0263
            public const int support = 2131886691;
            
            // aapt resource value: 0x7f0e0264
            public const int tab_followed = 2131886692;
            
            // aapt resource value: 0x7f0e0265
            public const int tab_new = 2131886693;
            
            // aapt resource value: 0x7f0e0266
            public const int tab_popular = 2131886694;
            
            // aapt resource value: 0x7f0e0267
            public const int tag_colon = 2131886695;
            
            // aapt resource value: 0x7f0e0268
            public const int take_a_moment_to_review = 2131886696;
            
            // aapt resource value: 0x7f0e0269
            public const int term_ending_date = 2131886697;
            
            // aapt resource value: 0x7f0e026a
            public const int terms_acceptance_error_msg = 2131886698;
            
            // aapt resource value: 0x7f0e026b
            public const int terms_and_privacy_text = 2131886699;
            
            // aapt resource value: 0x7f0e026c
            public const int terms_of_service = 2131886700;
            
            // aapt resource value: 0x7f0e026d
            public const int thanks_for_your_support = 2131886701;
            
            // aapt resource value: 0x7f0e026e
            public const int tour1 = 2131886702;
            
            // aapt resource value: 0x7f0e026f
            public const int tour2 = 2131886703;
            
            // aapt resource value: 0x7f0e0270
            public const int tour3 = 2131886704;
            
            // aapt resource value: 0x7f0e0271
            public const int tour4 = 2131886705;
            
            // aapt resource value: 0x7f0e0272
            public const int tour4_amazon = 2131886706;
            
            // aapt resource value: 0x7f0e0273
            public const int tour5 = 2131886707;
            
            // aapt resource value: 0x7f0e0274
            public const int track_heard_on_network_x = 2131886708;
            
            // aapt resource value: 0x7f0e0275
            public const int track_info_copied_to_clipboard = 2131886709;
            
            // aapt resource value: 0x7f0e0276
            public const int trial_cancel_explanation = 2131886710;
            
            // aapt resource value: 0x7f0e0277
            public const int trial_cancel_explanation_xtrialduration = 2131886711;
            
            // aapt resource value: 0x7f0e0278
            public const int trial_charge_explanation = 2131886712;
            
            // aapt resource value: 0x7f0e0279
            public const int trial_charge_explanation_xterm_xtrialduration = 2131886713;
            
            // aapt resource value: 0x7f0e027a
            public const int trial_membership = 2131886714;
            
            // aapt resource value: 0x7f0e027b
            public const int try_30_days_free = 2131886715;
            
            // aapt resource value: 0x7f0e027c
            public const int try_again_button = 2131886716;
            
            // aapt resource value: 0x7f0e027d
            public const int try_all_results = 2131886717;
            
            // aapt resource value: 0x7f0e027e
            public const int try_xduration_free = 2131886718;
            
            // aapt resource value: 0x7f0e027f
            public const int two_yearly_membership = 2131886719;
            
            // aapt resource value: 0x7f0e0280
            public const int ua_cancel = 2131886720;
            
            // aapt resource value: 0x7f0e0281
            public const int ua_channel_copy_toast = 2131886721;
            
            // aapt resource value: 0x7f0e0282
            public const int ua_channel_notification_ticker = 2131886722;
            
            // aapt resource value: 0x7f0e0283
            public const int ua_channel_open_url = 2131886723;
            
            // aapt resource value: 0x7f0e0284
            public const int ua_connection_error = 2131886724;
            
            // aapt resource value: 0x7f0e0285
            public const int ua_default_channel_description = 2131886725;
            
            // aapt resource value: 0x7f0e0286
            public const int ua_default_channel_name = 2131886726;
            
            // aapt resource value: 0x7f0e0287
            public const int ua_delete = 2131886727;
            
            // aapt resource value: 0x7f0e0288
            public const int ua_emoji_happy = 2131886728;
            
            // aapt resource value: 0x7f0e0289
            public const int ua_emoji_sad = 2131886729;
            
            // aapt resource value: 0x7f0e028a
            public const int ua_emoji_thumbs_down = 2131886730;
            
            // aapt resource value: 0x7f0e028b
            public const int ua_emoji_thumbs_up = 2131886731;
            
            // aapt resource value: 0x7f0e028c
            public const int ua_empty_message_list = 2131886732;
            
            // aapt resource value: 0x7f0e028d
            public const int ua_mark_read = 2131886733;
            
            // aapt resource value: 0x7f0e028e
            public const int ua_mc_failed_to_load = 2131886734;
            
            // aapt resource value: 0x7f0e028f
            public const int ua_message_center_title = 2131886735;
            
            // aapt resource value: 0x7f0e0290
            public const int ua_message_not_selected = 2131886736;
            
            // aapt resource value: 0x7f0e0291
            public const int ua_notification_button_accept = 2131886737;
            
            // aapt resource value: 0x7f0e0292
            public const int ua_notification_button_add = 2131886738;
            
            // aapt resource value: 0x7f0e0293
            public const int ua_notification_button_add_to_calendar = 2131886739;
            
            // aapt resource value: 0x7f0e0294
            public const int ua_notification_button_book_now = 2131886740;
            
            // aapt resource value: 0x7f0e0295
            public const int ua_notification_button_buy_now = 2131886741;
            
            // aapt resource value: 0x7f0e0296
            public const int ua_notification_button_copy = 2131886742;
            
            // aapt resource value: 0x7f0e0297
            public const int ua_notification_button_decline = 2131886743;
            
            // aapt resource value: 0x7f0e0298
            public const int ua_notification_button_dislike = 2131886744;
            
            // aapt resource value: 0x7f0e0299
            public const int ua_notification_button_download = 2131886745;
            
            // aapt resource value: 0x7f0e029a
            public const int ua_notification_button_follow = 2131886746;
            
            // aapt resource value: 0x7f0e029b
            public const int ua_notification_button_less_like = 2131886747;
            
            // aapt resource value: 0x7f0e029c
            public const int ua_notification_button_like = 2131886748;
            
            // aapt resource value: 0x7f0e029d
            public const int ua_notification_button_more_like = 2131886749;
            
            // aapt resource value: 0x7f0e029e
            public const int ua_notification_button_no = 2131886750;
            
            // aapt resource value: 0x7f0e029f
            public const int ua_notification_button_opt_in = 2131886751;
            
            // aapt resource value: 0x7f0e02a0
            public const int ua_notification_button_opt_out = 2131886752;
            
            // aapt resource value: 0x7f0e02a1
            public const int ua_notification_button_rate_now = 2131886753;
            
            // aapt resource value: 0x7f0e02a2
            public const int ua_notification_button_remind = 2131886754;
            
            // aapt resource value: 0x7f0e02a3
            public const int ua_notification_button_save = 2131886755;
            
            // aapt resource value: 0x7f0e02a4
            public const int ua_notification_button_search = 2131886756;
            
            // aapt resource value: 0x7f0e02a5
            public const int ua_notification_button_send_info = 2131886757;
            
            // aapt resource value: 0x7f0e02a6
            public const int ua_notification_button_share = 2131886758;
            
            // aapt resource value: 0x7f0e02a7
            public const int ua_notification_button_shop_now = 2131886759;
            
            // aapt resource value: 0x7f0e02a8
            public const int ua_notification_button_tell_me_more = 2131886760;
            
            // aapt resource value: 0x7f0e02a9
            public const int ua_notification_button_unfollow = 2131886761;
            
            // aapt resource value: 0x7f0e02aa
            public const int ua_notification_button_yes = 2131886762;
            
            // aapt resource value: 0x7f0e02ab
            public const int ua_ok = 2131886763;
            
            // aapt resource value: 0x7f0e02ac
            public const int ua_retry_button = 2131886764;
            
            // aapt resource value: 0x7f0e02ad
            public const int ua_select_all = 2131886765;
            
            // aapt resource value: 0x7f0e02ae
            public const int ua_select_none = 2131886766;
            
            // aapt resource value: 0x7f0e02af
            public const int ua_share_dialog_title = 2131886767;
            
            // aapt resource value: 0x7f0e02b0
            public const int undo = 2131886768;
            
            // aapt resource value: 0x7f0e02b2
            public const int unfollowed_x = 2131886770;
            
            // aapt resource value: 0x7f0e02b1
            public const int unfollow_show = 2131886769;
            
            // aapt resource value: 0x7f0e02b3
            public const int upcoming_shows_heading = 2131886771;
            
            // aapt resource value: 0x7f0e02b4
            public const int update = 2131886772;
            
            // aapt resource value: 0x7f0e02b5
            public const int update_required = 2131886773;
            
            // aapt resource value: 0x7f0e02b6
            public const int update_required_message = 2131886774;
            
            // aapt resource value: 0x7f0e02b7
            public const int upgrade_now = 2131886775;
            
            // aapt resource value: 0x7f0e02b8
            public const int upgrade_now_amazon = 2131886776;
            
            // aapt resource value: 0x7f0e02b9
            public const int upgrade_to_premium = 2131886777;
            
            // aapt resource value: 0x7f0e02ba
            public const int upgrade_to_premium_amazon = 2131886778;
            
            // aapt resource value: 0x7f0e02bb
            public const int upgrade_to_premium_trial = 2131886779;
            
            // aapt resource value: 0x7f0e02bc
            public const int upsell_header1 = 2131886780;
            
            // aapt resource value: 0x7f0e02bd
            public const int upsell_header2 = 2131886781;
            
            // aapt resource value: 0x7f0e02be
            public const int upsell_header2_amazon = 2131886782;
            
            // aapt resource value: 0x7f0e02bf
            public const int upsell_list1 = 2131886783;
            
            // aapt resource value: 0x7f0e02c0
            public const int upsell_list2 = 2131886784;
            
            // aapt resource value: 0x7f0e02c1
            public const int upsell_list3 = 2131886785;
            
            // aapt resource value: 0x7f0e02c2
            public const int upsell_list4 = 2131886786;
            
            // aapt resource value: 0x7f0e02c3
            public const int upsell_list_tablet_1 = 2131886787;
            
            // aapt resource value: 0x7f0e02c4
            public const int upsell_list_tablet_2 = 2131886788;
            
            // aapt resource value: 0x7f0e02c5
            public const int upsell_list_tablet_3 = 2131886789;
            
            // aapt resource value: 0x7f0e02c6
            public const int upsell_list_tablet_4 = 2131886790;
            
            // aapt resource value: 0x7f0e02c7
            public const int upsell_list_tablet_text1 = 2131886791;
            
            // aapt resource value: 0x7f0e02c8
            public const int upsell_list_tablet_text2 = 2131886792;
            
            // aapt resource value: 0x7f0e02c9
            public const int upsell_list_tablet_text3 = 2131886793;
            
            // aapt resource value: 0x7f0e02ca
            public const int upsell_list_tablet_text4 = 2131886794;
            
            // aapt resource value: 0x7f0e02cb
            public const int upsell_text = 2131886795;
            
            // aapt resource value: 0x7f0e02cc
            public const int upsell_title = 2131886796;
            
            // aapt resource value: 0x7f0e02cd
            public const int upsell_title_amazon = 2131886797;
            
            // aapt resource value: 0x7f0e02ce
            public const int upsell_trial_text = 2131886798;
            
            // aapt resource value: 0x7f0e02cf
            public const int upsell_trial_title = 2131886799;
            
            // aapt resource value: 0x7f0e02d0
            public const int used_another_account_text = 2131886800;
            
            // aapt resource value: 0x7f0e02d1
            public const int used_another_account_text_amazon = 2131886801;
            
            // aapt resource value: 0x7f0e02d2
            public const int used_ios_account_text = 2131886802;
            
            // aapt resource value: 0x7f0e02d3
            public const int user_feedback = 2131886803;
            
            // aapt resource value: 0x7f0e02d4
            public const int view_all_plans = 2131886804;
            
            // aapt resource value: 0x7f0e02d5
            public const int view_an_ad = 2131886805;
            
            // aapt resource value: 0x7f0e02d6
            public const int view_channel_calendar = 2131886806;
            
            // aapt resource value: 0x7f0e02d7
            public const int week = 2131886807;
            
            // aapt resource value: 0x7f0e02d8
            public const int weekly = 2131886808;
            
            // aapt resource value: 0x7f0e02d9
            public const int wifi = 2131886809;
            
            // aapt resource value: 0x7f0e02da
            public const int wifi_settings = 2131886810;
            
            // aapt resource value: 0x7f0e02db
            public const int will_go_live_on_x_in_x_seconds = 2131886811;
            
            // aapt resource value: 0x7f0e02dc
            public const int x_ad_break = 2131886812;
            
            // aapt resource value: 0x7f0e02dd
            public const int x_daily = 2131886813;
            
            // aapt resource value: 0x7f0e02de
            public const int x_days = 2131886814;
            
            // aapt resource value: 0x7f0e02df
            public const int x_has_been_added_to_your_favorites = 2131886815;
            
            // aapt resource value: 0x7f0e02e0
            public const int x_has_been_removed_from_your_favorites = 2131886816;
            
            // aapt resource value: 0x7f0e02e1
            public const int x_monthly = 2131886817;
            
            // aapt resource value: 0x7f0e02e2
            public const int x_months = 2131886818;
            
            // aapt resource value: 0x7f0e02e3
            public const int x_tracks = 2131886819;
            
            // aapt resource value: 0x7f0e02e4
            public const int x_tracks_yduration = 2131886820;
            
            // aapt resource value: 0x7f0e02e5
            public const int x_weekly = 2131886821;
            
            // aapt resource value: 0x7f0e02e6
            public const int x_weeks = 2131886822;
            
            // aapt resource value: 0x7f0e02e7
            public const int x_with_email = 2131886823;
            
            // aapt resource value: 0x7f0e02e8
            public const int x_with_facebook = 2131886824;
            
            // aapt resource value: 0x7f0e02e9
            public const int x_with_google = 2131886825;
            
            // aapt resource value: 0x7f0e02ea
            public const int x_yearly = 2131886826;
            
            // aapt resource value: 0x7f0e02eb
            public const int x_years = 2131886827;
            
            // aapt resource value: 0x7f0e02ec
            public const int xperiodicity_at_xtime_on_xchannel = 2131886828;
            
            // aapt resource value: 0x7f0e02ed
            public const int xtitle_by_xartist = 2131886829;
            
            // aapt resource value: 0x7f0e02ee
            public const int year = 2131886830;
            
            // aapt resource value: 0x7f0e02ef
            public const int yearly = 2131886831;
            
            // aapt resource value: 0x7f0e02f0
            public const int yearly_membership = 2131886832;
            
            // aapt resource value: 0x7f0e02f1
            public const int yes = 2131886833;
            
            // aapt resource value: 0x7f0e02f2
            public const int yes_enable_reminders = 2131886834;
            
            // aapt resource value: 0x7f0e02f3
            public const int you_no_longer_follow_x = 2131886835;
            
            // aapt resource value: 0x7f0e02f4
            public const int your_data_privacy = 2131886836;
            
            // aapt resource value: 0x7f0e02f5
            public const int your_email = 2131886837;
            
            // aapt resource value: 0x7f0e02f6
            public const int your_name_optional = 2131886838;
            
            // aapt resource value: 0x7f0e02f7
            public const int your_premium_membership_is = 2131886839;
            
            // aapt resource value: 0x7f0e02f8
            public const int your_premium_purchased_by_another_app = 2131886840;
            
            // aapt resource value: 0x7f0e02f9
            public const int your_problem = 2131886841;
            
            // aapt resource value: 0x7f0e02fa
            public const int your_x_is = 2131886842;
            
            // aapt resource value: 0x7f0e02fb
            public const int your_x_premium_membership_is = 2131886843;
            
            // aapt resource value: 0x7f0e02fc
            public const int youre_listening_to_premium = 2131886844;
        }
    }
}
#pragma warning restore 1591
