#pragma warning disable 1591

namespace IxsaZo.Android {
	public partial class Resource {
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f070000
			public const int abc_action_bar_content_inset_material = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int abc_action_bar_content_inset_with_nav = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int abc_action_bar_default_height_material = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int abc_action_bar_default_padding_end_material = 2131165187;
			
			// aapt resource value: 0x7f070004
			public const int abc_action_bar_default_padding_start_material = 2131165188;
			
			// aapt resource value: 0x7f070005
			public const int abc_action_bar_elevation_material = 2131165189;
			
			// aapt resource value: 0x7f070006
			public const int abc_action_bar_icon_vertical_padding_material = 2131165190;
			
			// aapt resource value: 0x7f070007
			public const int abc_action_bar_overflow_padding_end_material = 2131165191;
			
			// aapt resource value: 0x7f070008
			public const int abc_action_bar_overflow_padding_start_material = 2131165192;
			
			// aapt resource value: 0x7f070009
			public const int abc_action_bar_stacked_max_height = 2131165193;
			
			// aapt resource value: 0x7f07000a
			public const int abc_action_bar_stacked_tab_max_width = 2131165194;
			
			// aapt resource value: 0x7f07000b
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int abc_action_bar_subtitle_top_margin_material = 2131165196;
			
			// aapt resource value: 0x7f07000d
			public const int abc_action_button_min_height_material = 2131165197;
			
			// aapt resource value: 0x7f07000e
			public const int abc_action_button_min_width_material = 2131165198;
			
			// aapt resource value: 0x7f07000f
			public const int abc_action_button_min_width_overflow_material = 2131165199;
			
			// aapt resource value: 0x7f070010
			public const int abc_alert_dialog_button_bar_height = 2131165200;
			
			// aapt resource value: 0x7f070011
			public const int abc_alert_dialog_button_dimen = 2131165201;
			
			// aapt resource value: 0x7f070012
			public const int abc_button_inset_horizontal_material = 2131165202;
			
			// aapt resource value: 0x7f070013
			public const int abc_button_inset_vertical_material = 2131165203;
			
			// aapt resource value: 0x7f070014
			public const int abc_button_padding_horizontal_material = 2131165204;
			
			// aapt resource value: 0x7f070015
			public const int abc_button_padding_vertical_material = 2131165205;
			
			// aapt resource value: 0x7f070016
			public const int abc_cascading_menus_min_smallest_width = 2131165206;
			
			// aapt resource value: 0x7f070017
			public const int abc_config_prefDialogWidth = 2131165207;
			
			// aapt resource value: 0x7f070018
			public const int abc_control_corner_material = 2131165208;
			
			// aapt resource value: 0x7f070019
			public const int abc_control_inset_material = 2131165209;
			
			// aapt resource value: 0x7f07001a
			public const int abc_control_padding_material = 2131165210;
			
			// aapt resource value: 0x7f07001b
			public const int abc_dialog_corner_radius_material = 2131165211;
			
			// aapt resource value: 0x7f07001c
			public const int abc_dialog_fixed_height_major = 2131165212;
			
			// aapt resource value: 0x7f07001d
			public const int abc_dialog_fixed_height_minor = 2131165213;
			
			// aapt resource value: 0x7f07001e
			public const int abc_dialog_fixed_width_major = 2131165214;
			
			// aapt resource value: 0x7f07001f
			public const int abc_dialog_fixed_width_minor = 2131165215;
			
			// aapt resource value: 0x7f070020
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131165216;
			
			// aapt resource value: 0x7f070021
			public const int abc_dialog_list_padding_top_no_title = 2131165217;
			
			// aapt resource value: 0x7f070022
			public const int abc_dialog_min_width_major = 2131165218;
			
			// aapt resource value: 0x7f070023
			public const int abc_dialog_min_width_minor = 2131165219;
			
			// aapt resource value: 0x7f070024
			public const int abc_dialog_padding_material = 2131165220;
			
			// aapt resource value: 0x7f070025
			public const int abc_dialog_padding_top_material = 2131165221;
			
			// aapt resource value: 0x7f070026
			public const int abc_dialog_title_divider_material = 2131165222;
			
			// aapt resource value: 0x7f070027
			public const int abc_disabled_alpha_material_dark = 2131165223;
			
			// aapt resource value: 0x7f070028
			public const int abc_disabled_alpha_material_light = 2131165224;
			
			// aapt resource value: 0x7f070029
			public const int abc_dropdownitem_icon_width = 2131165225;
			
			// aapt resource value: 0x7f07002a
			public const int abc_dropdownitem_text_padding_left = 2131165226;
			
			// aapt resource value: 0x7f07002b
			public const int abc_dropdownitem_text_padding_right = 2131165227;
			
			// aapt resource value: 0x7f07002c
			public const int abc_edit_text_inset_bottom_material = 2131165228;
			
			// aapt resource value: 0x7f07002d
			public const int abc_edit_text_inset_horizontal_material = 2131165229;
			
			// aapt resource value: 0x7f07002e
			public const int abc_edit_text_inset_top_material = 2131165230;
			
			// aapt resource value: 0x7f07002f
			public const int abc_floating_window_z = 2131165231;
			
			// aapt resource value: 0x7f070030
			public const int abc_list_item_padding_horizontal_material = 2131165232;
			
			// aapt resource value: 0x7f070031
			public const int abc_panel_menu_list_width = 2131165233;
			
			// aapt resource value: 0x7f070032
			public const int abc_progress_bar_height_material = 2131165234;
			
			// aapt resource value: 0x7f070033
			public const int abc_search_view_preferred_height = 2131165235;
			
			// aapt resource value: 0x7f070034
			public const int abc_search_view_preferred_width = 2131165236;
			
			// aapt resource value: 0x7f070035
			public const int abc_seekbar_track_background_height_material = 2131165237;
			
			// aapt resource value: 0x7f070036
			public const int abc_seekbar_track_progress_height_material = 2131165238;
			
			// aapt resource value: 0x7f070037
			public const int abc_select_dialog_padding_start_material = 2131165239;
			
			// aapt resource value: 0x7f070038
			public const int abc_switch_padding = 2131165240;
			
			// aapt resource value: 0x7f070039
			public const int abc_text_size_body_1_material = 2131165241;
			
			// aapt resource value: 0x7f07003a
			public const int abc_text_size_body_2_material = 2131165242;
			
			// aapt resource value: 0x7f07003b
			public const int abc_text_size_button_material = 2131165243;
			
			// aapt resource value: 0x7f07003c
			public const int abc_text_size_caption_material = 2131165244;
			
			// aapt resource value: 0x7f07003d
			public const int abc_text_size_display_1_material = 2131165245;
			
			// aapt resource value: 0x7f07003e
			public const int abc_text_size_display_2_material = 2131165246;
			
			// aapt resource value: 0x7f07003f
			public const int abc_text_size_display_3_material = 2131165247;
			
			// aapt resource value: 0x7f070040
			public const int abc_text_size_display_4_material = 2131165248;
			
			// aapt resource value: 0x7f070041
			public const int abc_text_size_headline_material = 2131165249;
			
			// aapt resource value: 0x7f070042
			public const int abc_text_size_large_material = 2131165250;
			
			// aapt resource value: 0x7f070043
			public const int abc_text_size_medium_material = 2131165251;
			
			// aapt resource value: 0x7f070044
			public const int abc_text_size_menu_header_material = 2131165252;
			
			// aapt resource value: 0x7f070045
			public const int abc_text_size_menu_material = 2131165253;
			
			// aapt resource value: 0x7f070046
			public const int abc_text_size_small_material = 2131165254;
			
			// aapt resource value: 0x7f070047
			public const int abc_text_size_subhead_material = 2131165255;
			
			// aapt resource value: 0x7f070048
			public const int abc_text_size_subtitle_material_toolbar = 2131165256;
			
			// aapt resource value: 0x7f070049
			public const int abc_text_size_title_material = 2131165257;
			
			// aapt resource value: 0x7f07004a
			public const int abc_text_size_title_material_toolbar = 2131165258;
			
			// aapt resource value: 0x7f07004b
			public const int ad_companion_height = 2131165259;
			
			// aapt resource value: 0x7f07004c
			public const int ad_companion_width = 2131165260;
			
			// aapt resource value: 0x7f07004d
			public const int artwork_width_ratio = 2131165261;
			
			// aapt resource value: 0x7f07004e
			public const int audio_ad_companion_banner__advertisement_label_textsize = 2131165262;
			
			// aapt resource value: 0x7f07004f
			public const int audio_ad_companion_banner__playback_time_textsize = 2131165263;
			
			// aapt resource value: 0x7f070050
			public const int audio_ad_companion_banner__remove_ads_label_textsize = 2131165264;
			
			// aapt resource value: 0x7f070051
			public const int bar_widget__art_size = 2131165265;
			
			// aapt resource value: 0x7f070052
			public const int bar_widget__channel_name_textsize = 2131165266;
			
			// aapt resource value: 0x7f070053
			public const int bar_widget__now_playing_label_textsize = 2131165267;
			
			// aapt resource value: 0x7f070054
			public const int bar_widget__ondemand_track_artist_textsize = 2131165268;
			
			// aapt resource value: 0x7f070055
			public const int bar_widget__ondemand_track_title_textsize = 2131165269;
			
			// aapt resource value: 0x7f070056
			public const int bar_widget__radio_idle_channel_director_textsize = 2131165270;
			
			// aapt resource value: 0x7f070057
			public const int bar_widget__radio_idle_channel_name_textsize = 2131165271;
			
			// aapt resource value: 0x7f070058
			public const int bar_widget__radio_just_tuned_in_channel_name_textsize = 2131165272;
			
			// aapt resource value: 0x7f070059
			public const int bar_widget__radio_just_tuned_in_now_playing_label_textsize = 2131165273;
			
			// aapt resource value: 0x7f07005a
			public const int bar_widget__radio_playing_channel_name_textsize = 2131165274;
			
			// aapt resource value: 0x7f07005b
			public const int bar_widget__radio_playing_track_artist_textsize = 2131165275;
			
			// aapt resource value: 0x7f07005c
			public const int bar_widget__radio_playing_track_title_textsize = 2131165276;
			
			// aapt resource value: 0x7f07005d
			public const int bottom_navigation_height = 2131165277;
			
			// aapt resource value: 0x7f07005e
			public const int bottom_navigation_label_size = 2131165278;
			
			// aapt resource value: 0x7f07005f
			public const int browser_actions_context_menu_max_width = 2131165279;
			
			// aapt resource value: 0x7f070060
			public const int browser_actions_context_menu_min_padding = 2131165280;
			
			// aapt resource value: 0x7f070063
			public const int bubble_message_arrow_width = 2131165283;
			
			// aapt resource value: 0x7f070064
			public const int bubble_message_content_extended_height = 2131165284;
			
			// aapt resource value: 0x7f070065
			public const int bubble_message_content_height = 2131165285;
			
			// aapt resource value: 0x7f070066
			public const int bubble_message_image_size = 2131165286;
			
			// aapt resource value: 0x7f070061
			public const int bubble_message__content_textsize = 2131165281;
			
			// aapt resource value: 0x7f070062
			public const int bubble_message__title_textsize = 2131165282;
			
			// aapt resource value: 0x7f070067
			public const int calendar_event_cell_show_text__channel_textsize = 2131165287;
			
			// aapt resource value: 0x7f070068
			public const int calendar_event_cell_show_text__show_time_textsize = 2131165288;
			
			// aapt resource value: 0x7f070069
			public const int calendar_event_cell_show_text__tag_line_textsize = 2131165289;
			
			// aapt resource value: 0x7f07006a
			public const int calendar_event_cell_show_text__title_textsize = 2131165290;
			
			// aapt resource value: 0x7f07006b
			public const int calendar_fixed_banner_art_width = 2131165291;
			
			// aapt resource value: 0x7f07006c
			public const int calendar_horizontal_padding = 2131165292;
			
			// aapt resource value: 0x7f07006d
			public const int cardview_compat_inset_shadow = 2131165293;
			
			// aapt resource value: 0x7f07006e
			public const int cardview_default_elevation = 2131165294;
			
			// aapt resource value: 0x7f07006f
			public const int cardview_default_radius = 2131165295;
			
			// aapt resource value: 0x7f070070
			public const int cast_dialog_image_size = 2131165296;
			
			// aapt resource value: 0x7f070071
			public const int cast_expanded_controller_ad_background_layout_height = 2131165297;
			
			// aapt resource value: 0x7f070072
			public const int cast_expanded_controller_ad_background_layout_width = 2131165298;
			
			// aapt resource value: 0x7f070073
			public const int cast_expanded_controller_ad_layout_height = 2131165299;
			
			// aapt resource value: 0x7f070074
			public const int cast_expanded_controller_ad_layout_width = 2131165300;
			
			// aapt resource value: 0x7f070075
			public const int cast_expanded_controller_control_button_margin = 2131165301;
			
			// aapt resource value: 0x7f070076
			public const int cast_expanded_controller_control_toolbar_min_height = 2131165302;
			
			// aapt resource value: 0x7f070077
			public const int cast_expanded_controller_margin_between_seek_bar_and_control_buttons = 2131165303;
			
			// aapt resource value: 0x7f070078
			public const int cast_expanded_controller_margin_between_status_text_and_seek_bar = 2131165304;
			
			// aapt resource value: 0x7f070079
			public const int cast_expanded_controller_seekbar_disabled_alpha = 2131165305;
			
			// aapt resource value: 0x7f07007a
			public const int cast_intro_overlay_button_margin_bottom = 2131165306;
			
			// aapt resource value: 0x7f07007b
			public const int cast_intro_overlay_focus_radius = 2131165307;
			
			// aapt resource value: 0x7f07007c
			public const int cast_intro_overlay_title_margin_top = 2131165308;
			
			// aapt resource value: 0x7f07007d
			public const int cast_libraries_material_featurehighlight_center_horizontal_offset = 2131165309;
			
			// aapt resource value: 0x7f07007e
			public const int cast_libraries_material_featurehighlight_center_threshold = 2131165310;
			
			// aapt resource value: 0x7f07007f
			public const int cast_libraries_material_featurehighlight_inner_margin = 2131165311;
			
			// aapt resource value: 0x7f070080
			public const int cast_libraries_material_featurehighlight_inner_radius = 2131165312;
			
			// aapt resource value: 0x7f070081
			public const int cast_libraries_material_featurehighlight_outer_padding = 2131165313;
			
			// aapt resource value: 0x7f070082
			public const int cast_libraries_material_featurehighlight_text_body_size = 2131165314;
			
			// aapt resource value: 0x7f070083
			public const int cast_libraries_material_featurehighlight_text_header_size = 2131165315;
			
			// aapt resource value: 0x7f070084
			public const int cast_libraries_material_featurehighlight_text_horizontal_margin = 2131165316;
			
			// aapt resource value: 0x7f070085
			public const int cast_libraries_material_featurehighlight_text_horizontal_offset = 2131165317;
			
			// aapt resource value: 0x7f070086
			public const int cast_libraries_material_featurehighlight_text_max_width = 2131165318;
			
			// aapt resource value: 0x7f070087
			public const int cast_libraries_material_featurehighlight_text_vertical_space = 2131165319;
			
			// aapt resource value: 0x7f070088
			public const int cast_mini_controller_control_button_margin = 2131165320;
			
			// aapt resource value: 0x7f070089
			public const int cast_mini_controller_icon_height = 2131165321;
			
			// aapt resource value: 0x7f07008a
			public const int cast_mini_controller_icon_width = 2131165322;
			
			// aapt resource value: 0x7f07008b
			public const int cast_notification_image_size = 2131165323;
			
			// aapt resource value: 0x7f07008c
			public const int cast_tracks_chooser_dialog_no_message_text_size = 2131165324;
			
			// aapt resource value: 0x7f07008d
			public const int cast_tracks_chooser_dialog_row_text_size = 2131165325;
			
			// aapt resource value: 0x7f07009b
			public const int channel_cell_image_size = 2131165339;
			
			// aapt resource value: 0x7f07008e
			public const int channel_cell__channel_name_margin_bottom = 2131165326;
			
			// aapt resource value: 0x7f07008f
			public const int channel_cell__channel_name_margin_top = 2131165327;
			
			// aapt resource value: 0x7f070090
			public const int channel_cell__channel_name_textsize = 2131165328;
			
			// aapt resource value: 0x7f070091
			public const int channel_cell__channel_track_artist_line_height = 2131165329;
			
			// aapt resource value: 0x7f070092
			public const int channel_cell__image_bottom_margin = 2131165330;
			
			// aapt resource value: 0x7f070093
			public const int channel_cell__info_bottom_margin = 2131165331;
			
			// aapt resource value: 0x7f070094
			public const int channel_cell__now_playing_margin_bottom = 2131165332;
			
			// aapt resource value: 0x7f070095
			public const int channel_cell__now_playing_textsize = 2131165333;
			
			// aapt resource value: 0x7f070096
			public const int channel_cell__on_air_label_textsize = 2131165334;
			
			// aapt resource value: 0x7f070097
			public const int channel_cell__track_artist_textsize = 2131165335;
			
			// aapt resource value: 0x7f070098
			public const int channel_cell__track_title_margin_bottom = 2131165336;
			
			// aapt resource value: 0x7f070099
			public const int channel_cell__track_title_textsize = 2131165337;
			
			// aapt resource value: 0x7f07009a
			public const int channel_cell__track_translation_y = 2131165338;
			
			// aapt resource value: 0x7f07009c
			public const int channel_detail_art_size = 2131165340;
			
			// aapt resource value: 0x7f07009d
			public const int channel_list_item_height = 2131165341;
			
			// aapt resource value: 0x7f07009e
			public const int channel_tile_size_max = 2131165342;
			
			// aapt resource value: 0x7f07009f
			public const int channel_tile_size_min = 2131165343;
			
			// aapt resource value: 0x7f0700a0
			public const int checkbox_increased_tap_padding = 2131165344;
			
			// aapt resource value: 0x7f0700b1
			public const int common__button_textsize = 2131165361;
			
			// aapt resource value: 0x7f0700b2
			public const int common__error_bubble_textsize = 2131165362;
			
			// aapt resource value: 0x7f0700b3
			public const int common__input_textsize = 2131165363;
			
			// aapt resource value: 0x7f0700b4
			public const int common__tour_min_height = 2131165364;
			
			// aapt resource value: 0x7f0700b5
			public const int common__tour_text_textsize = 2131165365;
			
			// aapt resource value: 0x7f0700b6
			public const int compat_button_inset_horizontal_material = 2131165366;
			
			// aapt resource value: 0x7f0700b7
			public const int compat_button_inset_vertical_material = 2131165367;
			
			// aapt resource value: 0x7f0700b8
			public const int compat_button_padding_horizontal_material = 2131165368;
			
			// aapt resource value: 0x7f0700b9
			public const int compat_button_padding_vertical_material = 2131165369;
			
			// aapt resource value: 0x7f0700ba
			public const int compat_control_corner_material = 2131165370;
			
			// aapt resource value: 0x7f0700bb
			public const int compat_notification_large_icon_max_height = 2131165371;
			
			// aapt resource value: 0x7f0700bc
			public const int compat_notification_large_icon_max_width = 2131165372;
			
			// aapt resource value: 0x7f0700a1
			public const int com_facebook_auth_dialog_corner_radius = 2131165345;
			
			// aapt resource value: 0x7f0700a2
			public const int com_facebook_auth_dialog_corner_radius_oversized = 2131165346;
			
			// aapt resource value: 0x7f0700a3
			public const int com_facebook_button_corner_radius = 2131165347;
			
			// aapt resource value: 0x7f0700a4
			public const int com_facebook_button_login_corner_radius = 2131165348;
			
			// aapt resource value: 0x7f0700a5
			public const int com_facebook_likeboxcountview_border_radius = 2131165349;
			
			// aapt resource value: 0x7f0700a6
			public const int com_facebook_likeboxcountview_border_width = 2131165350;
			
			// aapt resource value: 0x7f0700a7
			public const int com_facebook_likeboxcountview_caret_height = 2131165351;
			
			// aapt resource value: 0x7f0700a8
			public const int com_facebook_likeboxcountview_caret_width = 2131165352;
			
			// aapt resource value: 0x7f0700a9
			public const int com_facebook_likeboxcountview_text_padding = 2131165353;
			
			// aapt resource value: 0x7f0700aa
			public const int com_facebook_likeboxcountview_text_size = 2131165354;
			
			// aapt resource value: 0x7f0700ab
			public const int com_facebook_likeview_edge_padding = 2131165355;
			
			// aapt resource value: 0x7f0700ac
			public const int com_facebook_likeview_internal_padding = 2131165356;
			
			// aapt resource value: 0x7f0700ad
			public const int com_facebook_likeview_text_size = 2131165357;
			
			// aapt resource value: 0x7f0700ae
			public const int com_facebook_profilepictureview_preset_size_large = 2131165358;
			
			// aapt resource value: 0x7f0700af
			public const int com_facebook_profilepictureview_preset_size_normal = 2131165359;
			
			// aapt resource value: 0x7f0700b0
			public const int com_facebook_profilepictureview_preset_size_small = 2131165360;
			
			// aapt resource value: 0x7f0700bd
			public const int contact_form_bar__text_textsize = 2131165373;
			
			// aapt resource value: 0x7f0700be
			public const int curator_detail_avatar_size = 2131165374;
			
			// aapt resource value: 0x7f0700bf
			public const int curator_detail_grid_side_margin = 2131165375;
			
			// aapt resource value: 0x7f0700c0
			public const int custom_match_parent = 2131165376;
			
			// aapt resource value: 0x7f0700c1
			public const int datepager_collapsed_height = 2131165377;
			
			// aapt resource value: 0x7f0700c2
			public const int datepager_expanded_height = 2131165378;
			
			// aapt resource value: 0x7f0700c3
			public const int design_appbar_elevation = 2131165379;
			
			// aapt resource value: 0x7f0700c4
			public const int design_bottom_navigation_active_item_max_width = 2131165380;
			
			// aapt resource value: 0x7f0700c5
			public const int design_bottom_navigation_active_item_min_width = 2131165381;
			
			// aapt resource value: 0x7f0700c6
			public const int design_bottom_navigation_active_text_size = 2131165382;
			
			// aapt resource value: 0x7f0700c7
			public const int design_bottom_navigation_elevation = 2131165383;
			
			// aapt resource value: 0x7f0700c8
			public const int design_bottom_navigation_height = 2131165384;
			
			// aapt resource value: 0x7f0700c9
			public const int design_bottom_navigation_icon_size = 2131165385;
			
			// aapt resource value: 0x7f0700ca
			public const int design_bottom_navigation_item_max_width = 2131165386;
			
			// aapt resource value: 0x7f0700cb
			public const int design_bottom_navigation_item_min_width = 2131165387;
			
			// aapt resource value: 0x7f0700cc
			public const int design_bottom_navigation_margin = 2131165388;
			
			// aapt resource value: 0x7f0700cd
			public const int design_bottom_navigation_shadow_height = 2131165389;
			
			// aapt resource value: 0x7f0700ce
			public const int design_bottom_navigation_text_size = 2131165390;
			
			// aapt resource value: 0x7f0700cf
			public const int design_bottom_sheet_modal_elevation = 2131165391;
			
			// aapt resource value: 0x7f0700d0
			public const int design_bottom_sheet_peek_height_min = 2131165392;
			
			// aapt resource value: 0x7f0700d1
			public const int design_fab_border_width = 2131165393;
			
			// aapt resource value: 0x7f0700d2
			public const int design_fab_elevation = 2131165394;
			
			// aapt resource value: 0x7f0700d3
			public const int design_fab_image_size = 2131165395;
			
			// aapt resource value: 0x7f0700d4
			public const int design_fab_size_mini = 2131165396;
			
			// aapt resource value: 0x7f0700d5
			public const int design_fab_size_normal = 2131165397;
			
			// aapt resource value: 0x7f0700d6
			public const int design_fab_translation_z_hovered_focused = 2131165398;
			
			// aapt resource value: 0x7f0700d7
			public const int design_fab_translation_z_pressed = 2131165399;
			
			// aapt resource value: 0x7f0700d8
			public const int design_navigation_elevation = 2131165400;
			
			// aapt resource value: 0x7f0700d9
			public const int design_navigation_icon_padding = 2131165401;
			
			// aapt resource value: 0x7f0700da
			public const int design_navigation_icon_size = 2131165402;
			
			// aapt resource value: 0x7f0700db
			public const int design_navigation_item_horizontal_padding = 2131165403;
			
			// aapt resource value: 0x7f0700dc
			public const int design_navigation_item_icon_padding = 2131165404;
			
			// aapt resource value: 0x7f0700dd
			public const int design_navigation_max_width = 2131165405;
			
			// aapt resource value: 0x7f0700de
			public const int design_navigation_padding_bottom = 2131165406;
			
			// aapt resource value: 0x7f0700df
			public const int design_navigation_separator_vertical_padding = 2131165407;
			
			// aapt resource value: 0x7f0700e0
			public const int design_snackbar_action_inline_max_width = 2131165408;
			
			// aapt resource value: 0x7f0700e1
			public const int design_snackbar_background_corner_radius = 2131165409;
			
			// aapt resource value: 0x7f0700e2
			public const int design_snackbar_elevation = 2131165410;
			
			// aapt resource value: 0x7f0700e3
			public const int design_snackbar_extra_spacing_horizontal = 2131165411;
			
			// aapt resource value: 0x7f0700e4
			public const int design_snackbar_max_width = 2131165412;
			
			// aapt resource value: 0x7f0700e5
			public const int design_snackbar_min_width = 2131165413;
			
			// aapt resource value: 0x7f0700e6
			public const int design_snackbar_padding_horizontal = 2131165414;
			
			// aapt resource value: 0x7f0700e7
			public const int design_snackbar_padding_vertical = 2131165415;
			
			// aapt resource value: 0x7f0700e8
			public const int design_snackbar_padding_vertical_2lines = 2131165416;
			
			// aapt resource value: 0x7f0700e9
			public const int design_snackbar_text_size = 2131165417;
			
			// aapt resource value: 0x7f0700ea
			public const int design_tab_max_width = 2131165418;
			
			// aapt resource value: 0x7f0700eb
			public const int design_tab_scrollable_min_width = 2131165419;
			
			// aapt resource value: 0x7f0700ec
			public const int design_tab_text_size = 2131165420;
			
			// aapt resource value: 0x7f0700ed
			public const int design_tab_text_size_2line = 2131165421;
			
			// aapt resource value: 0x7f0700ee
			public const int design_textinput_caption_translate_y = 2131165422;
			
			// aapt resource value: 0x7f0700ef
			public const int dialog_event_reminders__button_textsize = 2131165423;
			
			// aapt resource value: 0x7f0700f0
			public const int dialog_event_reminders__main_line_spacing_multiplier = 2131165424;
			
			// aapt resource value: 0x7f0700f1
			public const int dialog_event_reminders__main_text_textsize = 2131165425;
			
			// aapt resource value: 0x7f0700f2
			public const int dialog_event_reminders__side_margin = 2131165426;
			
			// aapt resource value: 0x7f0700f3
			public const int dialog_event_reminders__title_textsize = 2131165427;
			
			// aapt resource value: 0x7f0700f4
			public const int dialog_privacy_settings__button_textsize = 2131165428;
			
			// aapt resource value: 0x7f0700f5
			public const int dialog_privacy_settings__explanation_line_spacing_multiplier = 2131165429;
			
			// aapt resource value: 0x7f0700f6
			public const int dialog_privacy_settings__explanation_textsize = 2131165430;
			
			// aapt resource value: 0x7f0700f7
			public const int dialog_privacy_settings__heading_textsize = 2131165431;
			
			// aapt resource value: 0x7f0700f9
			public const int dialog_radio_button_choice_cell__item_textsize = 2131165433;
			
			// aapt resource value: 0x7f0700f8
			public const int dialog_radio_button_choice__title_textsize = 2131165432;
			
			// aapt resource value: 0x7f0700fb
			public const int dialog_tag_selector__tag_textsize = 2131165435;
			
			// aapt resource value: 0x7f0700fa
			public const int dialog_tag_selector__tag_text_field_textsize = 2131165434;
			
			// aapt resource value: 0x7f0700fc
			public const int dialog_tag_selector__title_textsize = 2131165436;
			
			// aapt resource value: 0x7f0700fd
			public const int dialog_track__dialog_text_textsize = 2131165437;
			
			// aapt resource value: 0x7f0700fe
			public const int dialog_track__track_artist_textsize = 2131165438;
			
			// aapt resource value: 0x7f0700ff
			public const int dialog_track__track_title_textsize = 2131165439;
			
			// aapt resource value: 0x7f070100
			public const int disabled_alpha_material_dark = 2131165440;
			
			// aapt resource value: 0x7f070101
			public const int disabled_alpha_material_light = 2131165441;
			
			// aapt resource value: 0x7f070102
			public const int email_auth_method__button_textsize = 2131165442;
			
			// aapt resource value: 0x7f070103
			public const int exo_media_button_height = 2131165443;
			
			// aapt resource value: 0x7f070104
			public const int exo_media_button_width = 2131165444;
			
			// aapt resource value: 0x7f070105
			public const int expanded_player_controls_height = 2131165445;
			
			// aapt resource value: 0x7f070106
			public const int expanded_player_small_art_size = 2131165446;
			
			// aapt resource value: 0x7f070107
			public const int expanded_player_topbar_height = 2131165447;
			
			// aapt resource value: 0x7f070108
			public const int fastscroll_default_thickness = 2131165448;
			
			// aapt resource value: 0x7f070109
			public const int fastscroll_margin = 2131165449;
			
			// aapt resource value: 0x7f07010a
			public const int fastscroll_minimum_range = 2131165450;
			
			// aapt resource value: 0x7f07010b
			public const int follow_button_default_checkmark_padding = 2131165451;
			
			// aapt resource value: 0x7f07010c
			public const int form_margin_top = 2131165452;
			
			// aapt resource value: 0x7f07010d
			public const int form_width = 2131165453;
			
			// aapt resource value: 0x7f07010e
			public const int fragment_channel_cell_context__image_size = 2131165454;
			
			// aapt resource value: 0x7f07010f
			public const int fragment_channel_detail__action_textsize = 2131165455;
			
			// aapt resource value: 0x7f070110
			public const int fragment_channel_detail__channel_description_line_spacing = 2131165456;
			
			// aapt resource value: 0x7f070111
			public const int fragment_channel_detail__channel_description_textsize = 2131165457;
			
			// aapt resource value: 0x7f070112
			public const int fragment_channel_detail__channel_name_textsize = 2131165458;
			
			// aapt resource value: 0x7f070113
			public const int fragment_channel_detail__curated_by_top_spacing = 2131165459;
			
			// aapt resource value: 0x7f070114
			public const int fragment_channel_detail__curator_textsize = 2131165460;
			
			// aapt resource value: 0x7f070115
			public const int fragment_channel_detail__current_track_art_size = 2131165461;
			
			// aapt resource value: 0x7f070116
			public const int fragment_channel_detail__description_line_extra = 2131165462;
			
			// aapt resource value: 0x7f070117
			public const int fragment_channel_detail__heading_textsize = 2131165463;
			
			// aapt resource value: 0x7f070118
			public const int fragment_channel_detail__now_playing_textsize = 2131165464;
			
			// aapt resource value: 0x7f070119
			public const int fragment_channel_detail__view_calendar_textsize = 2131165465;
			
			// aapt resource value: 0x7f07011a
			public const int fragment_contact_form__description_text_textsize = 2131165466;
			
			// aapt resource value: 0x7f07011b
			public const int fragment_contact_form__feedback_height = 2131165467;
			
			// aapt resource value: 0x7f07011c
			public const int fragment_contact_form__feedback_top_margin = 2131165468;
			
			// aapt resource value: 0x7f07011d
			public const int fragment_contact_form__line_height = 2131165469;
			
			// aapt resource value: 0x7f07011e
			public const int fragment_contact_form__toolbar_button_margin = 2131165470;
			
			// aapt resource value: 0x7f07011f
			public const int fragment_contact_form__toolbar_title_margin = 2131165471;
			
			// aapt resource value: 0x7f070120
			public const int fragment_contact_form__user_text_textsize = 2131165472;
			
			// aapt resource value: 0x7f070121
			public const int fragment_curator_detail_header__curator_name_textsize = 2131165473;
			
			// aapt resource value: 0x7f070122
			public const int fragment_curator_detail_header__description_textsize = 2131165474;
			
			// aapt resource value: 0x7f070123
			public const int fragment_curator_detail_header__heading_textsize = 2131165475;
			
			// aapt resource value: 0x7f070124
			public const int fragment_curator_detail_header__stat_label_textsize = 2131165476;
			
			// aapt resource value: 0x7f070125
			public const int fragment_curator_detail_header__stat_textsize = 2131165477;
			
			// aapt resource value: 0x7f070126
			public const int fragment_favorites_list__no_favorites_textsize = 2131165478;
			
			// aapt resource value: 0x7f070127
			public const int fragment_favorites_list__save_your_favorites_line_spacing_multiplier = 2131165479;
			
			// aapt resource value: 0x7f070128
			public const int fragment_favorites_list__save_your_favorites_textsize = 2131165480;
			
			// aapt resource value: 0x7f070129
			public const int fragment_followed_shows__button_textsize = 2131165481;
			
			// aapt resource value: 0x7f07012a
			public const int fragment_followed_shows__no_shows_subtext = 2131165482;
			
			// aapt resource value: 0x7f07012b
			public const int fragment_followed_shows__no_shows_title_textsize = 2131165483;
			
			// aapt resource value: 0x7f07012c
			public const int fragment_my_account__body_textsize = 2131165484;
			
			// aapt resource value: 0x7f07012d
			public const int fragment_my_account__button_textsize = 2131165485;
			
			// aapt resource value: 0x7f07012e
			public const int fragment_my_account__divider_label_textsize = 2131165486;
			
			// aapt resource value: 0x7f07012f
			public const int fragment_my_account__navigation_textsize = 2131165487;
			
			// aapt resource value: 0x7f070130
			public const int fragment_my_account__premium_textsize = 2131165488;
			
			// aapt resource value: 0x7f070131
			public const int fragment_my_account__title_textsize = 2131165489;
			
			// aapt resource value: 0x7f070132
			public const int fragment_my_account__user_textsize = 2131165490;
			
			// aapt resource value: 0x7f070134
			public const int fragment_player_collapsed__on_air_label_textsize = 2131165492;
			
			// aapt resource value: 0x7f070135
			public const int fragment_player_collapsed__primary_info_textsize = 2131165493;
			
			// aapt resource value: 0x7f070136
			public const int fragment_player_collapsed__secondary_info_margin_bottom = 2131165494;
			
			// aapt resource value: 0x7f070137
			public const int fragment_player_collapsed__secondary_info_textsize = 2131165495;
			
			// aapt resource value: 0x7f070138
			public const int fragment_player_collapsed__title_margin = 2131165496;
			
			// aapt resource value: 0x7f07013c
			public const int fragment_player_expanded_ad_banner__advertisement_textsize = 2131165500;
			
			// aapt resource value: 0x7f07013d
			public const int fragment_player_expanded_ad_banner__remove_ads_textsize = 2131165501;
			
			// aapt resource value: 0x7f07013e
			public const int fragment_player_expanded_controls__on_air_textsize = 2131165502;
			
			// aapt resource value: 0x7f07013f
			public const int fragment_player_expanded_controls__playback_time_textsize = 2131165503;
			
			// aapt resource value: 0x7f070140
			public const int fragment_player_expanded_controls__sleep_timer_margin_top = 2131165504;
			
			// aapt resource value: 0x7f070141
			public const int fragment_player_expanded_controls__sleep_timer_textsize = 2131165505;
			
			// aapt resource value: 0x7f070142
			public const int fragment_player_expanded_topbar__media_name_textsize = 2131165506;
			
			// aapt resource value: 0x7f070143
			public const int fragment_player_expanded_topbar__media_type_textsize = 2131165507;
			
			// aapt resource value: 0x7f070144
			public const int fragment_player_expanded_topbar__remote_device_textsize = 2131165508;
			
			// aapt resource value: 0x7f070145
			public const int fragment_player_expanded_topbar__top_advertisement_label_textsize = 2131165509;
			
			// aapt resource value: 0x7f070139
			public const int fragment_player_expanded__track_artist_margin_top = 2131165497;
			
			// aapt resource value: 0x7f07013a
			public const int fragment_player_expanded__track_artist_textsize = 2131165498;
			
			// aapt resource value: 0x7f07013b
			public const int fragment_player_expanded__track_title_textsize = 2131165499;
			
			// aapt resource value: 0x7f070133
			public const int fragment_player__small_channel_art_size = 2131165491;
			
			// aapt resource value: 0x7f070154
			public const int fragment_playlists_ordered_set__button_textsize = 2131165524;
			
			// aapt resource value: 0x7f070155
			public const int fragment_playlists_ordered_set__no_playlists_subtext = 2131165525;
			
			// aapt resource value: 0x7f070156
			public const int fragment_playlists_ordered_set__no_playlists_title_textsize = 2131165526;
			
			// aapt resource value: 0x7f070146
			public const int fragment_playlist_context__image_size = 2131165510;
			
			// aapt resource value: 0x7f070147
			public const int fragment_playlist_detail_header__createdby_label_textsize = 2131165511;
			
			// aapt resource value: 0x7f070148
			public const int fragment_playlist_detail_header__curator_name_textsize = 2131165512;
			
			// aapt resource value: 0x7f070149
			public const int fragment_playlist_detail_header__description_textsize = 2131165513;
			
			// aapt resource value: 0x7f07014a
			public const int fragment_playlist_detail_header__follow_button_textsize = 2131165514;
			
			// aapt resource value: 0x7f07014b
			public const int fragment_playlist_detail_header__heading_textsize = 2131165515;
			
			// aapt resource value: 0x7f07014c
			public const int fragment_playlist_detail_header__main_stat_textsize = 2131165516;
			
			// aapt resource value: 0x7f07014d
			public const int fragment_playlist_detail_header__new_tracks_count_textsize = 2131165517;
			
			// aapt resource value: 0x7f07014e
			public const int fragment_playlist_detail_header__new_tracks_label_textsize = 2131165518;
			
			// aapt resource value: 0x7f07014f
			public const int fragment_playlist_detail_header__secondary_stat_textsize = 2131165519;
			
			// aapt resource value: 0x7f070150
			public const int fragment_playlist_detail_header__share_button_textsize = 2131165520;
			
			// aapt resource value: 0x7f070151
			public const int fragment_playlist_detail_header__stat_label_textsize = 2131165521;
			
			// aapt resource value: 0x7f070152
			public const int fragment_playlist_detail_header__tag_textsize = 2131165522;
			
			// aapt resource value: 0x7f070153
			public const int fragment_playlist_detail_header__title_textsize = 2131165523;
			
			// aapt resource value: 0x7f07016d
			public const int fragment_premium_plans__bill_recurrence_textsize = 2131165549;
			
			// aapt resource value: 0x7f07016e
			public const int fragment_premium_plans__title_textsize = 2131165550;
			
			// aapt resource value: 0x7f070157
			public const int fragment_premium__big_upsell_paragraph = 2131165527;
			
			// aapt resource value: 0x7f070158
			public const int fragment_premium__big_upsell_paragraph_line_spacing_multiplier = 2131165528;
			
			// aapt resource value: 0x7f070159
			public const int fragment_premium__big_upsell_title = 2131165529;
			
			// aapt resource value: 0x7f07015a
			public const int fragment_premium__bill_recurrence_line_spacing_multiplier = 2131165530;
			
			// aapt resource value: 0x7f07015b
			public const int fragment_premium__bill_recurrence_textsize = 2131165531;
			
			// aapt resource value: 0x7f07015c
			public const int fragment_premium__body_text_textsize = 2131165532;
			
			// aapt resource value: 0x7f07015d
			public const int fragment_premium__button_textsize = 2131165533;
			
			// aapt resource value: 0x7f07015e
			public const int fragment_premium__dont_miss_premium_line_spacing_multiplier = 2131165534;
			
			// aapt resource value: 0x7f07015f
			public const int fragment_premium__dont_miss_text_textsize = 2131165535;
			
			// aapt resource value: 0x7f070160
			public const int fragment_premium__enjoy_the_music_textsize = 2131165536;
			
			// aapt resource value: 0x7f070161
			public const int fragment_premium__explanation_line_spacing_multiplier = 2131165537;
			
			// aapt resource value: 0x7f070162
			public const int fragment_premium__highlighted_price_textsize = 2131165538;
			
			// aapt resource value: 0x7f070163
			public const int fragment_premium__highlighted_price_unit_textsize = 2131165539;
			
			// aapt resource value: 0x7f070164
			public const int fragment_premium__link_button_textsize = 2131165540;
			
			// aapt resource value: 0x7f070165
			public const int fragment_premium__list_explanation_textsize = 2131165541;
			
			// aapt resource value: 0x7f070166
			public const int fragment_premium__list_item_textsize = 2131165542;
			
			// aapt resource value: 0x7f070167
			public const int fragment_premium__listening_to_premium_line_spacing_multiplier = 2131165543;
			
			// aapt resource value: 0x7f070168
			public const int fragment_premium__logged_in_as_textsize = 2131165544;
			
			// aapt resource value: 0x7f070169
			public const int fragment_premium__premium_status_textsize = 2131165545;
			
			// aapt resource value: 0x7f07016a
			public const int fragment_premium__renew_membership_line_spacing_multiplier = 2131165546;
			
			// aapt resource value: 0x7f07016b
			public const int fragment_premium__renewal_date_label_textsize = 2131165547;
			
			// aapt resource value: 0x7f07016c
			public const int fragment_premium__renewal_date_textsize = 2131165548;
			
			// aapt resource value: 0x7f07016f
			public const int fragment_privacy_settings__data_we_collect_line_spacing_multiplier = 2131165551;
			
			// aapt resource value: 0x7f070170
			public const int fragment_privacy_settings__data_we_collect_textsize = 2131165552;
			
			// aapt resource value: 0x7f070171
			public const int fragment_privacy_settings__explanation_line_spacing_multiplier = 2131165553;
			
			// aapt resource value: 0x7f070172
			public const int fragment_privacy_settings__explanation_textsize = 2131165554;
			
			// aapt resource value: 0x7f070173
			public const int fragment_privacy_settings__heading_textsize = 2131165555;
			
			// aapt resource value: 0x7f070174
			public const int fragment_privacy_settings__label_textsize = 2131165556;
			
			// aapt resource value: 0x7f070175
			public const int fragment_processing_payment__body_text_textsize = 2131165557;
			
			// aapt resource value: 0x7f070176
			public const int fragment_processing_payment__header_text_textsize = 2131165558;
			
			// aapt resource value: 0x7f07017f
			public const int fragment_radio_shows__datepager_active_date_textsize = 2131165567;
			
			// aapt resource value: 0x7f070180
			public const int fragment_radio_shows__datepager_active_day_textsize = 2131165568;
			
			// aapt resource value: 0x7f070181
			public const int fragment_radio_shows__datepager_collapsed_textsize = 2131165569;
			
			// aapt resource value: 0x7f070182
			public const int fragment_radio_shows__datepager_inactive_date_textsize = 2131165570;
			
			// aapt resource value: 0x7f070183
			public const int fragment_radio_shows__datepager_inactive_day_textsize = 2131165571;
			
			// aapt resource value: 0x7f070184
			public const int fragment_radio_shows__datepager_month_textsize = 2131165572;
			
			// aapt resource value: 0x7f070185
			public const int fragment_radio_shows__no_shows_textsize = 2131165573;
			
			// aapt resource value: 0x7f07017c
			public const int fragment_radio_show_detail_header_banner__show_artist_textsize = 2131165564;
			
			// aapt resource value: 0x7f07017d
			public const int fragment_radio_show_detail_header_banner__show_detail_textsize = 2131165565;
			
			// aapt resource value: 0x7f07017e
			public const int fragment_radio_show_detail_header_banner__title_textsize = 2131165566;
			
			// aapt resource value: 0x7f070177
			public const int fragment_radio_show_detail_header__follow_button_textsize = 2131165559;
			
			// aapt resource value: 0x7f070178
			public const int fragment_radio_show_detail_header__heading_textsize = 2131165560;
			
			// aapt resource value: 0x7f070179
			public const int fragment_radio_show_detail_header__read_more_textsize = 2131165561;
			
			// aapt resource value: 0x7f07017a
			public const int fragment_radio_show_detail_header__share_button_textsize = 2131165562;
			
			// aapt resource value: 0x7f07017b
			public const int fragment_radio_show_detail_header__show_description_textsize = 2131165563;
			
			// aapt resource value: 0x7f070186
			public const int fragment_search__button_textsize = 2131165574;
			
			// aapt resource value: 0x7f070187
			public const int fragment_search__search_info_line_spacing_multiplier = 2131165575;
			
			// aapt resource value: 0x7f070188
			public const int fragment_search__search_info_textsize = 2131165576;
			
			// aapt resource value: 0x7f070189
			public const int fragment_settings__explanation_line_spacing_multiplier = 2131165577;
			
			// aapt resource value: 0x7f07018a
			public const int fragment_settings__explanation_textsize = 2131165578;
			
			// aapt resource value: 0x7f07018b
			public const int fragment_settings__heading_textsize = 2131165579;
			
			// aapt resource value: 0x7f07018c
			public const int fragment_settings__label_textsize = 2131165580;
			
			// aapt resource value: 0x7f07018d
			public const int fragment_settings__link_textsize = 2131165581;
			
			// aapt resource value: 0x7f07018e
			public const int fragment_settings__value_textsize = 2131165582;
			
			// aapt resource value: 0x7f07018f
			public const int fragment_settings__version_textsize = 2131165583;
			
			// aapt resource value: 0x7f070190
			public const int fragment_tracks__like_tracks_textsize = 2131165584;
			
			// aapt resource value: 0x7f070191
			public const int fragment_tracks__no_tracks_textsize = 2131165585;
			
			// aapt resource value: 0x7f070192
			public const int highlight_alpha_material_colored = 2131165586;
			
			// aapt resource value: 0x7f070193
			public const int highlight_alpha_material_dark = 2131165587;
			
			// aapt resource value: 0x7f070194
			public const int highlight_alpha_material_light = 2131165588;
			
			// aapt resource value: 0x7f070195
			public const int hint_alpha_material_dark = 2131165589;
			
			// aapt resource value: 0x7f070196
			public const int hint_alpha_material_light = 2131165590;
			
			// aapt resource value: 0x7f070197
			public const int hint_pressed_alpha_material_dark = 2131165591;
			
			// aapt resource value: 0x7f070198
			public const int hint_pressed_alpha_material_light = 2131165592;
			
			// aapt resource value: 0x7f070199
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131165593;
			
			// aapt resource value: 0x7f07019a
			public const int item_touch_helper_swipe_escape_max_velocity = 2131165594;
			
			// aapt resource value: 0x7f07019b
			public const int item_touch_helper_swipe_escape_velocity = 2131165595;
			
			// aapt resource value: 0x7f07019c
			public const int link_accounts__button_textsize = 2131165596;
			
			// aapt resource value: 0x7f07019d
			public const int link_accounts__error_bubble_textsize = 2131165597;
			
			// aapt resource value: 0x7f07019e
			public const int link_accounts__explanation_line_spacing_multiplier = 2131165598;
			
			// aapt resource value: 0x7f07019f
			public const int link_accounts__explanation_textsize = 2131165599;
			
			// aapt resource value: 0x7f0701a0
			public const int link_accounts__forgot_password_textsize = 2131165600;
			
			// aapt resource value: 0x7f0701a1
			public const int link_accounts__input_textsize = 2131165601;
			
			// aapt resource value: 0x7f0701a8
			public const int login_error_message_margin_top = 2131165608;
			
			// aapt resource value: 0x7f0701a2
			public const int login__button_textsize = 2131165602;
			
			// aapt resource value: 0x7f0701a3
			public const int login__error_bubble_textsize = 2131165603;
			
			// aapt resource value: 0x7f0701a4
			public const int login__error_message_line_spacing_multiplier = 2131165604;
			
			// aapt resource value: 0x7f0701a5
			public const int login__forgot_password_textsize = 2131165605;
			
			// aapt resource value: 0x7f0701a6
			public const int login__input_textsize = 2131165606;
			
			// aapt resource value: 0x7f0701a7
			public const int login__prompt_textsize = 2131165607;
			
			// aapt resource value: 0x7f0701a9
			public const int mainnav_top_padding = 2131165609;
			
			// aapt resource value: 0x7f0701aa
			public const int manage_channel_cell__channel_name_textsize = 2131165610;
			
			// aapt resource value: 0x7f0701ab
			public const int media_route_controller_fragment_media__dialog_title_textsize = 2131165611;
			
			// aapt resource value: 0x7f0701ac
			public const int media_route_controller_fragment_media__instructions_textsize = 2131165612;
			
			// aapt resource value: 0x7f0701ad
			public const int media_route_controller_fragment_media__media_subtitle_textsize = 2131165613;
			
			// aapt resource value: 0x7f0701ae
			public const int media_route_controller_fragment_media__media_title_textsize = 2131165614;
			
			// aapt resource value: 0x7f0701af
			public const int midroll_dialog__body_textsize = 2131165615;
			
			// aapt resource value: 0x7f0701b0
			public const int midroll_dialog__button_textsize = 2131165616;
			
			// aapt resource value: 0x7f0701b1
			public const int midroll_dialog__or_textsize = 2131165617;
			
			// aapt resource value: 0x7f0701b2
			public const int midroll_dialog__title_textsize = 2131165618;
			
			// aapt resource value: 0x7f0701b3
			public const int mr_controller_volume_group_list_item_height = 2131165619;
			
			// aapt resource value: 0x7f0701b4
			public const int mr_controller_volume_group_list_item_icon_size = 2131165620;
			
			// aapt resource value: 0x7f0701b5
			public const int mr_controller_volume_group_list_max_height = 2131165621;
			
			// aapt resource value: 0x7f0701b6
			public const int mr_controller_volume_group_list_padding_top = 2131165622;
			
			// aapt resource value: 0x7f0701b7
			public const int mr_dialog_fixed_width_major = 2131165623;
			
			// aapt resource value: 0x7f0701b8
			public const int mr_dialog_fixed_width_minor = 2131165624;
			
			// aapt resource value: 0x7f0701b9
			public const int mtrl_bottomappbar_fabOffsetEndMode = 2131165625;
			
			// aapt resource value: 0x7f0701ba
			public const int mtrl_bottomappbar_fab_cradle_margin = 2131165626;
			
			// aapt resource value: 0x7f0701bb
			public const int mtrl_bottomappbar_fab_cradle_rounded_corner_radius = 2131165627;
			
			// aapt resource value: 0x7f0701bc
			public const int mtrl_bottomappbar_fab_cradle_vertical_offset = 2131165628;
			
			// aapt resource value: 0x7f0701bd
			public const int mtrl_bottomappbar_height = 2131165629;
			
			// aapt resource value: 0x7f0701be
			public const int mtrl_btn_corner_radius = 2131165630;
			
			// aapt resource value: 0x7f0701bf
			public const int mtrl_btn_dialog_btn_min_width = 2131165631;
			
			// aapt resource value: 0x7f0701c0
			public const int mtrl_btn_disabled_elevation = 2131165632;
			
			// aapt resource value: 0x7f0701c1
			public const int mtrl_btn_disabled_z = 2131165633;
			
			// aapt resource value: 0x7f0701c2
			public const int mtrl_btn_elevation = 2131165634;
			
			// aapt resource value: 0x7f0701c3
			public const int mtrl_btn_focused_z = 2131165635;
			
			// aapt resource value: 0x7f0701c4
			public const int mtrl_btn_hovered_z = 2131165636;
			
			// aapt resource value: 0x7f0701c5
			public const int mtrl_btn_icon_btn_padding_left = 2131165637;
			
			// aapt resource value: 0x7f0701c6
			public const int mtrl_btn_icon_padding = 2131165638;
			
			// aapt resource value: 0x7f0701c7
			public const int mtrl_btn_inset = 2131165639;
			
			// aapt resource value: 0x7f0701c8
			public const int mtrl_btn_letter_spacing = 2131165640;
			
			// aapt resource value: 0x7f0701c9
			public const int mtrl_btn_padding_bottom = 2131165641;
			
			// aapt resource value: 0x7f0701ca
			public const int mtrl_btn_padding_left = 2131165642;
			
			// aapt resource value: 0x7f0701cb
			public const int mtrl_btn_padding_right = 2131165643;
			
			// aapt resource value: 0x7f0701cc
			public const int mtrl_btn_padding_top = 2131165644;
			
			// aapt resource value: 0x7f0701cd
			public const int mtrl_btn_pressed_z = 2131165645;
			
			// aapt resource value: 0x7f0701ce
			public const int mtrl_btn_stroke_size = 2131165646;
			
			// aapt resource value: 0x7f0701cf
			public const int mtrl_btn_text_btn_icon_padding = 2131165647;
			
			// aapt resource value: 0x7f0701d0
			public const int mtrl_btn_text_btn_padding_left = 2131165648;
			
			// aapt resource value: 0x7f0701d1
			public const int mtrl_btn_text_btn_padding_right = 2131165649;
			
			// aapt resource value: 0x7f0701d2
			public const int mtrl_btn_text_size = 2131165650;
			
			// aapt resource value: 0x7f0701d3
			public const int mtrl_btn_z = 2131165651;
			
			// aapt resource value: 0x7f0701d4
			public const int mtrl_card_elevation = 2131165652;
			
			// aapt resource value: 0x7f0701d5
			public const int mtrl_card_spacing = 2131165653;
			
			// aapt resource value: 0x7f0701d6
			public const int mtrl_chip_pressed_translation_z = 2131165654;
			
			// aapt resource value: 0x7f0701d7
			public const int mtrl_chip_text_size = 2131165655;
			
			// aapt resource value: 0x7f0701d8
			public const int mtrl_fab_elevation = 2131165656;
			
			// aapt resource value: 0x7f0701d9
			public const int mtrl_fab_translation_z_hovered_focused = 2131165657;
			
			// aapt resource value: 0x7f0701da
			public const int mtrl_fab_translation_z_pressed = 2131165658;
			
			// aapt resource value: 0x7f0701db
			public const int mtrl_navigation_elevation = 2131165659;
			
			// aapt resource value: 0x7f0701dc
			public const int mtrl_navigation_item_horizontal_padding = 2131165660;
			
			// aapt resource value: 0x7f0701dd
			public const int mtrl_navigation_item_icon_padding = 2131165661;
			
			// aapt resource value: 0x7f0701de
			public const int mtrl_snackbar_background_corner_radius = 2131165662;
			
			// aapt resource value: 0x7f0701df
			public const int mtrl_snackbar_margin = 2131165663;
			
			// aapt resource value: 0x7f0701e0
			public const int mtrl_textinput_box_bottom_offset = 2131165664;
			
			// aapt resource value: 0x7f0701e1
			public const int mtrl_textinput_box_corner_radius_medium = 2131165665;
			
			// aapt resource value: 0x7f0701e2
			public const int mtrl_textinput_box_corner_radius_small = 2131165666;
			
			// aapt resource value: 0x7f0701e3
			public const int mtrl_textinput_box_label_cutout_padding = 2131165667;
			
			// aapt resource value: 0x7f0701e4
			public const int mtrl_textinput_box_padding_end = 2131165668;
			
			// aapt resource value: 0x7f0701e5
			public const int mtrl_textinput_box_stroke_width_default = 2131165669;
			
			// aapt resource value: 0x7f0701e6
			public const int mtrl_textinput_box_stroke_width_focused = 2131165670;
			
			// aapt resource value: 0x7f0701e7
			public const int mtrl_textinput_outline_box_expanded_padding = 2131165671;
			
			// aapt resource value: 0x7f0701e8
			public const int mtrl_toolbar_default_height = 2131165672;
			
			// aapt resource value: 0x7f0701e9
			public const int navigation_cell__text_textsize = 2131165673;
			
			// aapt resource value: 0x7f0701eb
			public const int notification_action_icon_size = 2131165675;
			
			// aapt resource value: 0x7f0701ec
			public const int notification_action_text_size = 2131165676;
			
			// aapt resource value: 0x7f0701ed
			public const int notification_big_circle_margin = 2131165677;
			
			// aapt resource value: 0x7f0701ee
			public const int notification_content_margin_start = 2131165678;
			
			// aapt resource value: 0x7f0701ef
			public const int notification_large_icon_height = 2131165679;
			
			// aapt resource value: 0x7f0701f0
			public const int notification_large_icon_size = 2131165680;
			
			// aapt resource value: 0x7f0701f1
			public const int notification_large_icon_width = 2131165681;
			
			// aapt resource value: 0x7f0701f2
			public const int notification_main_column_padding_top = 2131165682;
			
			// aapt resource value: 0x7f0701f3
			public const int notification_media_narrow_margin = 2131165683;
			
			// aapt resource value: 0x7f0701f4
			public const int notification_right_icon_size = 2131165684;
			
			// aapt resource value: 0x7f0701f5
			public const int notification_right_side_padding_top = 2131165685;
			
			// aapt resource value: 0x7f0701f6
			public const int notification_small_icon_background_padding = 2131165686;
			
			// aapt resource value: 0x7f0701f7
			public const int notification_small_icon_size_as_large = 2131165687;
			
			// aapt resource value: 0x7f0701f8
			public const int notification_subtext_size = 2131165688;
			
			// aapt resource value: 0x7f0701f9
			public const int notification_top_pad = 2131165689;
			
			// aapt resource value: 0x7f0701fa
			public const int notification_top_pad_large_text = 2131165690;
			
			// aapt resource value: 0x7f0701fb
			public const int now_playing_progress_height = 2131165691;
			
			// aapt resource value: 0x7f0701fc
			public const int now_playing_progress_padding = 2131165692;
			
			// aapt resource value: 0x7f0701fd
			public const int now_playing_progress_width = 2131165693;
			
			// aapt resource value: 0x7f0701ea
			public const int no_internet_bar__text_textsize = 2131165674;
			
			// aapt resource value: 0x7f0701fe
			public const int playback_notification_image_size = 2131165694;
			
			// aapt resource value: 0x7f0701ff
			public const int player_ad_area_height = 2131165695;
			
			// aapt resource value: 0x7f070200
			public const int player_calculations_track_data_height = 2131165696;
			
			// aapt resource value: 0x7f070201
			public const int player_collapsed_height = 2131165697;
			
			// aapt resource value: 0x7f070202
			public const int player_expanded_track_info_vertical_padding = 2131165698;
			
			// aapt resource value: 0x7f070203
			public const int player_max_artstack_height = 2131165699;
			
			// aapt resource value: 0x7f070204
			public const int player_min_artstack_height = 2131165700;
			
			// aapt resource value: 0x7f070205
			public const int player_track_data_height = 2131165701;
			
			// aapt resource value: 0x7f070225
			public const int playlists_filter_bar__change_button_textsize = 2131165733;
			
			// aapt resource value: 0x7f070226
			public const int playlists_filter_bar__filter_by_tag_label_textsize = 2131165734;
			
			// aapt resource value: 0x7f070227
			public const int playlists_filter_bar__selected_tag_label_textsize = 2131165735;
			
			// aapt resource value: 0x7f070228
			public const int playlists_filter_bar__tag_label_textsize = 2131165736;
			
			// aapt resource value: 0x7f07020c
			public const int playlist_cell_art_margintop = 2131165708;
			
			// aapt resource value: 0x7f07020d
			public const int playlist_cell_art_size = 2131165709;
			
			// aapt resource value: 0x7f07020e
			public const int playlist_cell_grid_min_size = 2131165710;
			
			// aapt resource value: 0x7f07020f
			public const int playlist_cell_height = 2131165711;
			
			// aapt resource value: 0x7f070210
			public const int playlist_cell_stats_spacing = 2131165712;
			
			// aapt resource value: 0x7f070206
			public const int playlist_cell__curator_textsize = 2131165702;
			
			// aapt resource value: 0x7f070207
			public const int playlist_cell__length_textsize = 2131165703;
			
			// aapt resource value: 0x7f070208
			public const int playlist_cell__listen_count_textsize = 2131165704;
			
			// aapt resource value: 0x7f070209
			public const int playlist_cell__tags_textsize = 2131165705;
			
			// aapt resource value: 0x7f07020a
			public const int playlist_cell__title_margintop = 2131165706;
			
			// aapt resource value: 0x7f07020b
			public const int playlist_cell__title_textsize = 2131165707;
			
			// aapt resource value: 0x7f070211
			public const int playlist_detail_art_size = 2131165713;
			
			// aapt resource value: 0x7f070212
			public const int playlist_detail_curator_avatar_size = 2131165714;
			
			// aapt resource value: 0x7f070213
			public const int playlist_detail_tag_bottom_margin = 2131165715;
			
			// aapt resource value: 0x7f070214
			public const int playlist_detail_tag_right_margin = 2131165716;
			
			// aapt resource value: 0x7f070215
			public const int playlist_end_artwork_width = 2131165717;
			
			// aapt resource value: 0x7f070216
			public const int playlist_end_info_top_margin = 2131165718;
			
			// aapt resource value: 0x7f070217
			public const int playlist_filter_bar_horizontal_padding = 2131165719;
			
			// aapt resource value: 0x7f070218
			public const int playlist_filter_bar_marginbottom = 2131165720;
			
			// aapt resource value: 0x7f070219
			public const int playlist_grid_cell__title_textsize = 2131165721;
			
			// aapt resource value: 0x7f07021a
			public const int playlist_premium_banner_grid_horizontal_margin = 2131165722;
			
			// aapt resource value: 0x7f070221
			public const int playlist_search_cell_art_margintop = 2131165729;
			
			// aapt resource value: 0x7f070222
			public const int playlist_search_cell_art_size = 2131165730;
			
			// aapt resource value: 0x7f070223
			public const int playlist_search_cell_height = 2131165731;
			
			// aapt resource value: 0x7f070224
			public const int playlist_search_cell_stats_spacing = 2131165732;
			
			// aapt resource value: 0x7f07021b
			public const int playlist_search_cell__curator_textsize = 2131165723;
			
			// aapt resource value: 0x7f07021c
			public const int playlist_search_cell__length_textsize = 2131165724;
			
			// aapt resource value: 0x7f07021d
			public const int playlist_search_cell__listen_count_textsize = 2131165725;
			
			// aapt resource value: 0x7f07021e
			public const int playlist_search_cell__tags_textsize = 2131165726;
			
			// aapt resource value: 0x7f07021f
			public const int playlist_search_cell__title_margintop = 2131165727;
			
			// aapt resource value: 0x7f070220
			public const int playlist_search_cell__title_textsize = 2131165728;
			
			// aapt resource value: 0x7f070229
			public const int premium_feature_dialog__main_text_textsize = 2131165737;
			
			// aapt resource value: 0x7f07022a
			public const int premium_feature_dialog__title_textsize = 2131165738;
			
			// aapt resource value: 0x7f07022b
			public const int premium_panel_collapsed_height = 2131165739;
			
			// aapt resource value: 0x7f07022c
			public const int premium_panel_expanded_height = 2131165740;
			
			// aapt resource value: 0x7f07022d
			public const int premium_plan_cell__button_textsize = 2131165741;
			
			// aapt resource value: 0x7f07022e
			public const int premium_plan_cell__price_margintop = 2131165742;
			
			// aapt resource value: 0x7f07022f
			public const int premium_plan_cell__price_term_textsize = 2131165743;
			
			// aapt resource value: 0x7f070230
			public const int premium_plan_cell__price_textsize = 2131165744;
			
			// aapt resource value: 0x7f070231
			public const int premium_plan_cell__saving_label_textsize = 2131165745;
			
			// aapt resource value: 0x7f070232
			public const int premium_plan_cell__term_label_textsize = 2131165746;
			
			// aapt resource value: 0x7f070233
			public const int premium_plan_cell__trial_explanation_textsize = 2131165747;
			
			// aapt resource value: 0x7f070234
			public const int premium_plan_dialog__button_text_textsize = 2131165748;
			
			// aapt resource value: 0x7f070235
			public const int premium_plan_dialog__main_line_spacing_multiplier = 2131165749;
			
			// aapt resource value: 0x7f070236
			public const int premium_plan_dialog__main_text_textsize = 2131165750;
			
			// aapt resource value: 0x7f070237
			public const int premium_plan_dialog__side_margin = 2131165751;
			
			// aapt resource value: 0x7f070238
			public const int premium_plan_dialog__small_print_text_textsize = 2131165752;
			
			// aapt resource value: 0x7f070239
			public const int premium_plan_dialog__title_textsize = 2131165753;
			
			// aapt resource value: 0x7f07023a
			public const int premium_upgrade_button_height = 2131165754;
			
			// aapt resource value: 0x7f07023b
			public const int premium_upgrade_button_side_margin = 2131165755;
			
			// aapt resource value: 0x7f07023c
			public const int premium_upgrade_button_top_margin = 2131165756;
			
			// aapt resource value: 0x7f07023d
			public const int premium_upgrade_button_width = 2131165757;
			
			// aapt resource value: 0x7f07023e
			public const int premium_upgrade_widebutton_width = 2131165758;
			
			// aapt resource value: 0x7f07023f
			public const int premium_upsell_cell__button_textsize = 2131165759;
			
			// aapt resource value: 0x7f070240
			public const int premium_upsell_cell__header_textsize = 2131165760;
			
			// aapt resource value: 0x7f070241
			public const int premium_upsell_cell__main_line_spacing_multiplier = 2131165761;
			
			// aapt resource value: 0x7f070242
			public const int premium_upsell_cell__main_textsize = 2131165762;
			
			// aapt resource value: 0x7f070243
			public const int premium_upsell_cell__upgrade_button_top_margin = 2131165763;
			
			// aapt resource value: 0x7f070244
			public const int premium_upsell_feature__body_textsize = 2131165764;
			
			// aapt resource value: 0x7f070245
			public const int premium_upsell_feature__button_textsize = 2131165765;
			
			// aapt resource value: 0x7f070246
			public const int premium_upsell_feature__title_textsize = 2131165766;
			
			// aapt resource value: 0x7f070247
			public const int premium_upsell_points__list_item_textsize = 2131165767;
			
			// aapt resource value: 0x7f070248
			public const int premium_upsell_tour__go_premium_button_textsize = 2131165768;
			
			// aapt resource value: 0x7f070249
			public const int premium_upsell_tour__stream_with_ads_button_textsize = 2131165769;
			
			// aapt resource value: 0x7f07024a
			public const int premium_upsell_tour__subtitle_textsize = 2131165770;
			
			// aapt resource value: 0x7f07024b
			public const int premium_upsell_tour__title_textsize = 2131165771;
			
			// aapt resource value: 0x7f07024c
			public const int previous_event_cell__aired_on_textsize = 2131165772;
			
			// aapt resource value: 0x7f07024d
			public const int previous_event_cell__duration_textsize = 2131165773;
			
			// aapt resource value: 0x7f07024e
			public const int previous_event_cell__show_title_textsize = 2131165774;
			
			// aapt resource value: 0x7f07024f
			public const int previous_event_cell__tagline_textsize = 2131165775;
			
			// aapt resource value: 0x7f070250
			public const int privacy_dialog__button_textsize = 2131165776;
			
			// aapt resource value: 0x7f070251
			public const int privacy_dialog__main_line_spacing_multiplier = 2131165777;
			
			// aapt resource value: 0x7f070252
			public const int privacy_dialog__main_text_textsize = 2131165778;
			
			// aapt resource value: 0x7f070253
			public const int privacy_dialog__side_margin = 2131165779;
			
			// aapt resource value: 0x7f070254
			public const int privacy_dialog__title_textsize = 2131165780;
			
			// aapt resource value: 0x7f070259
			public const int purchased_tracks_dialog__header_textsize = 2131165785;
			
			// aapt resource value: 0x7f07025a
			public const int purchased_tracks_dialog__main_line_spacing_multiplier = 2131165786;
			
			// aapt resource value: 0x7f07025b
			public const int purchased_tracks_dialog__main_text_textsize = 2131165787;
			
			// aapt resource value: 0x7f070255
			public const int purchase_complete_dialog__header_textsize = 2131165781;
			
			// aapt resource value: 0x7f070256
			public const int purchase_complete_dialog__main_line_spacing_multiplier = 2131165782;
			
			// aapt resource value: 0x7f070257
			public const int purchase_complete_dialog__main_text_textsize = 2131165783;
			
			// aapt resource value: 0x7f070258
			public const int purchase_complete_dialog__premium_status_textsize = 2131165784;
			
			// aapt resource value: 0x7f07025c
			public const int qualitysetting_cell__label_textsize = 2131165788;
			
			// aapt resource value: 0x7f070260
			public const int recently_played_cell__artist_text_size = 2131165792;
			
			// aapt resource value: 0x7f070261
			public const int recently_played_cell__image_size = 2131165793;
			
			// aapt resource value: 0x7f070262
			public const int recently_played_cell__title_text_size = 2131165794;
			
			// aapt resource value: 0x7f07025d
			public const int recently_played__artist_bottom_margin = 2131165789;
			
			// aapt resource value: 0x7f07025e
			public const int recently_played__artist_top_margin = 2131165790;
			
			// aapt resource value: 0x7f07025f
			public const int recently_played__vertical_padding = 2131165791;
			
			// aapt resource value: 0x7f070269
			public const int request_reset_password_confirmation__button_textsize = 2131165801;
			
			// aapt resource value: 0x7f07026a
			public const int request_reset_password_confirmation__sent_message_line_spacing_multiplier = 2131165802;
			
			// aapt resource value: 0x7f07026b
			public const int request_reset_password_confirmation__sent_message_textsize = 2131165803;
			
			// aapt resource value: 0x7f07026c
			public const int request_reset_password_confirmation__support_link_line_spacing_multiplier = 2131165804;
			
			// aapt resource value: 0x7f07026d
			public const int request_reset_password_confirmation__support_link_textsize = 2131165805;
			
			// aapt resource value: 0x7f070263
			public const int request_reset_password__button_textsize = 2131165795;
			
			// aapt resource value: 0x7f070264
			public const int request_reset_password__error_bubble_textsize = 2131165796;
			
			// aapt resource value: 0x7f070265
			public const int request_reset_password__input_textsize = 2131165797;
			
			// aapt resource value: 0x7f070266
			public const int request_reset_password__instructions_line_spacing_multiplier = 2131165798;
			
			// aapt resource value: 0x7f070267
			public const int request_reset_password__instructions_textsize = 2131165799;
			
			// aapt resource value: 0x7f070268
			public const int request_reset_password__support_link_textsize = 2131165800;
			
			// aapt resource value: 0x7f07026e
			public const int reset_password__button_textsize = 2131165806;
			
			// aapt resource value: 0x7f07026f
			public const int reset_password__error_bubble_textsize = 2131165807;
			
			// aapt resource value: 0x7f070270
			public const int reset_password__input_textsize = 2131165808;
			
			// aapt resource value: 0x7f070271
			public const int reset_password__instructions_line_spacing_multiplier = 2131165809;
			
			// aapt resource value: 0x7f070272
			public const int reset_password__instructions_textsize = 2131165810;
			
			// aapt resource value: 0x7f070273
			public const int reset_password__show_password_textsize = 2131165811;
			
			// aapt resource value: 0x7f070274
			public const int reset_password__support_link_textsize = 2131165812;
			
			// aapt resource value: 0x7f070275
			public const int s__small_follow_button__textsize = 2131165813;
			
			// aapt resource value: 0x7f070276
			public const int s__tab_text_appearance__tab_textsize = 2131165814;
			
			// aapt resource value: 0x7f070277
			public const int search_bar__input_textsize = 2131165815;
			
			// aapt resource value: 0x7f070278
			public const int search_channel_cell__channel_name_textsize = 2131165816;
			
			// aapt resource value: 0x7f070279
			public const int search_channel_cell__description_line_spacing_multiplier = 2131165817;
			
			// aapt resource value: 0x7f07027a
			public const int search_channel_cell__description_margin_top = 2131165818;
			
			// aapt resource value: 0x7f07027b
			public const int search_channel_cell__description_textsize = 2131165819;
			
			// aapt resource value: 0x7f07027c
			public const int search_footer_cell__text_textsize = 2131165820;
			
			// aapt resource value: 0x7f07027d
			public const int search_header_cell__text_textsize = 2131165821;
			
			// aapt resource value: 0x7f07027e
			public const int search_result_art_size = 2131165822;
			
			// aapt resource value: 0x7f07027f
			public const int search_show_cell__tagline_textsize = 2131165823;
			
			// aapt resource value: 0x7f070280
			public const int search_show_cell__title_textsize = 2131165824;
			
			// aapt resource value: 0x7f070281
			public const int search_show_cell__when_and_where_textsize = 2131165825;
			
			// aapt resource value: 0x7f070282
			public const int search_track_cell__artist_textsize = 2131165826;
			
			// aapt resource value: 0x7f070283
			public const int search_track_cell__duration_textsize = 2131165827;
			
			// aapt resource value: 0x7f070284
			public const int search_track_cell__title_textsize = 2131165828;
			
			// aapt resource value: 0x7f070285
			public const int show_cell__art_size = 2131165829;
			
			// aapt resource value: 0x7f070286
			public const int show_cell__schedule_and_channel_textsize = 2131165830;
			
			// aapt resource value: 0x7f070287
			public const int show_cell__show_name_textsize = 2131165831;
			
			// aapt resource value: 0x7f070288
			public const int show_cell__tagline_textsize = 2131165832;
			
			// aapt resource value: 0x7f070289
			public const int show_detail_max_art_width = 2131165833;
			
			// aapt resource value: 0x7f07028a
			public const int signup_email__button_textsize = 2131165834;
			
			// aapt resource value: 0x7f07028b
			public const int signup_email__error_bubble_textsize = 2131165835;
			
			// aapt resource value: 0x7f07028c
			public const int signup_email__input_textsize = 2131165836;
			
			// aapt resource value: 0x7f07028d
			public const int signup_email__prompt_textsize = 2131165837;
			
			// aapt resource value: 0x7f07028e
			public const int signup_email__show_password_textsize = 2131165838;
			
			// aapt resource value: 0x7f07028f
			public const int signup_email__support_link_textsize = 2131165839;
			
			// aapt resource value: 0x7f070290
			public const int signup_methods__error_message_line_spacing_multiplier = 2131165840;
			
			// aapt resource value: 0x7f070291
			public const int signup_methods__error_textsize = 2131165841;
			
			// aapt resource value: 0x7f070292
			public const int signup_methods__question_textsize = 2131165842;
			
			// aapt resource value: 0x7f070293
			public const int signup_methods__terms_and_privacy_textsize = 2131165843;
			
			// aapt resource value: 0x7f070294
			public const int similar_channel_cell__author_textsize = 2131165844;
			
			// aapt resource value: 0x7f070295
			public const int similar_channel_cell__channel_name_margin_top = 2131165845;
			
			// aapt resource value: 0x7f070296
			public const int similar_channel_cell__channel_name_textsize = 2131165846;
			
			// aapt resource value: 0x7f070297
			public const int similar_channel_cell__image_size = 2131165847;
			
			// aapt resource value: 0x7f070298
			public const int similar_channel_cell__now_playing_margin_bottom = 2131165848;
			
			// aapt resource value: 0x7f070299
			public const int similar_channel_cell__now_playing_margin_top = 2131165849;
			
			// aapt resource value: 0x7f07029a
			public const int similar_channel_cell__now_playing_textsize = 2131165850;
			
			// aapt resource value: 0x7f07029b
			public const int similar_channel_cell__on_air_label_textsize = 2131165851;
			
			// aapt resource value: 0x7f07029c
			public const int similar_channel_cell__vertical_margin = 2131165852;
			
			// aapt resource value: 0x7f07029d
			public const int simple_list_item__text_textsize = 2131165853;
			
			// aapt resource value: 0x7f07029e
			public const int skipping_bubble_corner_radius = 2131165854;
			
			// aapt resource value: 0x7f07029f
			public const int skipping_bubble_downvote_margin = 2131165855;
			
			// aapt resource value: 0x7f0702a0
			public const int skipping_bubble_line_spacing_extra = 2131165856;
			
			// aapt resource value: 0x7f0702a1
			public const int skipping_bubble_max_width = 2131165857;
			
			// aapt resource value: 0x7f0702a2
			public const int small_follow_button_checkmark_padding = 2131165858;
			
			// aapt resource value: 0x7f0702a3
			public const int social_auth_methods__button_textsize = 2131165859;
			
			// aapt resource value: 0x7f0702a4
			public const int style_cell__item_textsize = 2131165860;
			
			// aapt resource value: 0x7f0702a5
			public const int subtitle_corner_radius = 2131165861;
			
			// aapt resource value: 0x7f0702a6
			public const int subtitle_outline_width = 2131165862;
			
			// aapt resource value: 0x7f0702a7
			public const int subtitle_shadow_offset = 2131165863;
			
			// aapt resource value: 0x7f0702a8
			public const int subtitle_shadow_radius = 2131165864;
			
			// aapt resource value: 0x7f0702a9
			public const int tag_selector_tag_bottom_margin = 2131165865;
			
			// aapt resource value: 0x7f0702aa
			public const int tag_selector_tag_right_margin = 2131165866;
			
			// aapt resource value: 0x7f0702ab
			public const int tile_widget__art_size = 2131165867;
			
			// aapt resource value: 0x7f0702ac
			public const int toolbar_gap_left_margin = 2131165868;
			
			// aapt resource value: 0x7f0702ad
			public const int toolbar_height = 2131165869;
			
			// aapt resource value: 0x7f0702ae
			public const int toolbar_tabs_width = 2131165870;
			
			// aapt resource value: 0x7f0702af
			public const int toolbar_title__text_textsize = 2131165871;
			
			// aapt resource value: 0x7f0702b0
			public const int tooltip_corner_radius = 2131165872;
			
			// aapt resource value: 0x7f0702b1
			public const int tooltip_horizontal_padding = 2131165873;
			
			// aapt resource value: 0x7f0702b2
			public const int tooltip_margin = 2131165874;
			
			// aapt resource value: 0x7f0702b3
			public const int tooltip_precise_anchor_extra_offset = 2131165875;
			
			// aapt resource value: 0x7f0702b4
			public const int tooltip_precise_anchor_threshold = 2131165876;
			
			// aapt resource value: 0x7f0702b5
			public const int tooltip_vertical_padding = 2131165877;
			
			// aapt resource value: 0x7f0702b6
			public const int tooltip_y_offset_non_touch = 2131165878;
			
			// aapt resource value: 0x7f0702b7
			public const int tooltip_y_offset_touch = 2131165879;
			
			// aapt resource value: 0x7f0702b8
			public const int tour1__text_textsize = 2131165880;
			
			// aapt resource value: 0x7f0702b9
			public const int tour2__text_textsize = 2131165881;
			
			// aapt resource value: 0x7f0702ba
			public const int tour3__text_textsize = 2131165882;
			
			// aapt resource value: 0x7f0702bb
			public const int tour4__text_textsize = 2131165883;
			
			// aapt resource value: 0x7f0702bc
			public const int tour5__text_textsize = 2131165884;
			
			// aapt resource value: 0x7f0702bd
			public const int tour6__text_textsize = 2131165885;
			
			// aapt resource value: 0x7f0702be
			public const int tour7__text_textsize = 2131165886;
			
			// aapt resource value: 0x7f0702c2
			public const int tour_dots_bottom_margin = 2131165890;
			
			// aapt resource value: 0x7f0702c0
			public const int tour_dot_margin = 2131165888;
			
			// aapt resource value: 0x7f0702c1
			public const int tour_dot_size = 2131165889;
			
			// aapt resource value: 0x7f0702c3
			public const int tour_text_bottom_margin = 2131165891;
			
			// aapt resource value: 0x7f0702c4
			public const int tour_text_min_height = 2131165892;
			
			// aapt resource value: 0x7f0702bf
			public const int tour__button_textsize = 2131165887;
			
			// aapt resource value: 0x7f0702c5
			public const int track_cell__artist_textsize = 2131165893;
			
			// aapt resource value: 0x7f0702c6
			public const int track_cell__duration_margin_top = 2131165894;
			
			// aapt resource value: 0x7f0702c7
			public const int track_cell__duration_textsize = 2131165895;
			
			// aapt resource value: 0x7f0702c8
			public const int track_cell__time_ago_textsize = 2131165896;
			
			// aapt resource value: 0x7f0702c9
			public const int track_cell__time_separator_textsize = 2131165897;
			
			// aapt resource value: 0x7f0702ca
			public const int track_cell__title_margin_top = 2131165898;
			
			// aapt resource value: 0x7f0702cb
			public const int track_cell__title_textsize = 2131165899;
			
			// aapt resource value: 0x7f0702cc
			public const int track_list_art_size = 2131165900;
			
			// aapt resource value: 0x7f0702cd
			public const int ua_iam_banner_corner_radius = 2131165901;
			
			// aapt resource value: 0x7f0702ce
			public const int ua_iam_banner_elevation = 2131165902;
			
			// aapt resource value: 0x7f0702cf
			public const int ua_iam_banner_width = 2131165903;
			
			// aapt resource value: 0x7f0702d0
			public const int upcoming_event_cell__recurrence_textsize = 2131165904;
			
			// aapt resource value: 0x7f0702d1
			public const int upcoming_event_cell__tagline_textsize = 2131165905;
			
			// aapt resource value: 0x7f0702d2
			public const int upcoming_event_cell__time_textsize = 2131165906;
			
			// aapt resource value: 0x7f0702d3
			public const int upcoming_event_cell__title_textsize = 2131165907;
			
			// aapt resource value: 0x7f0702d4
			public const int upcoming_event_cell__tune_in_textsize = 2131165908;
			
			// aapt resource value: 0x7f0702d5
			public const int upcoming_show_cell__image_size = 2131165909;
		}
	}
}

#pragma warning restore 1591
