#pragma warning disable 1591

namespace IxsaZo.Android {
	
	
	/// <summary>
	///  Auto-generated class that fills in values
	/// </summary>
	public partial class Resource {
		
		public partial class Color {
			
			public const int abc_background_cache_hint_selector_material_dark = 2131099648;
			
			public const int abc_background_cache_hint_selector_material_light = 2131099649;
			
			public const int abc_btn_colored_borderless_text_material = 2131099650;
			
			public const int abc_btn_colored_text_material = 2131099651;
			
			public const int abc_color_highlight_material = 2131099652;
			
			public const int abc_hint_foreground_material_dark = 2131099653;
			
			public const int abc_hint_foreground_material_light = 2131099654;
			
			public const int abc_input_method_navigation_guard = 2131099655;
			
			public const int abc_primary_text_disable_only_material_dark = 2131099656;
			
			public const int abc_primary_text_disable_only_material_light = 2131099657;
			
			public const int abc_primary_text_material_dark = 2131099658;
			
			public const int abc_primary_text_material_light = 2131099659;
			
			public const int abc_search_url_text = 2131099660;
			
			public const int abc_search_url_text_normal = 2131099661;
			
			public const int abc_search_url_text_pressed = 2131099662;
			
			public const int abc_search_url_text_selected = 2131099663;
			
			public const int abc_secondary_text_material_dark = 2131099664;
			
			public const int abc_secondary_text_material_light = 2131099665;
			
			public const int abc_tint_btn_checkable = 2131099666;
			
			public const int abc_tint_default = 2131099667;
			
			public const int abc_tint_edittext = 2131099668;
			
			public const int abc_tint_seek_thumb = 2131099669;
			
			public const int abc_tint_spinner = 2131099670;
			
			public const int abc_tint_switch_track = 2131099671;
			
			public const int accent_material_dark = 2131099672;
			
			public const int accent_material_light = 2131099673;
			
			public const int audio_ad_companion_banner__advertisement_label = 2131099674;
			
			public const int audio_ad_companion_banner__background = 2131099675;
			
			public const int audio_ad_companion_banner__playback_time = 2131099676;
			
			public const int audio_ad_companion_banner__remove_ads_label = 2131099677;
			
			public const int background_floating_material_dark = 2131099678;
			
			public const int background_floating_material_light = 2131099679;
			
			public const int background_material_dark = 2131099680;
			
			public const int background_material_light = 2131099681;
			
			public const int bar_widget__accent_line = 2131099682;
			
			public const int bar_widget__background = 2131099683;
			
			public const int bar_widget__empty_background = 2131099684;
			
			public const int bar_widget__ondemand_track_artist = 2131099685;
			
			public const int bar_widget__ondemand_track_title = 2131099686;
			
			public const int bar_widget__radio_idle_channel_director = 2131099687;
			
			public const int bar_widget__radio_idle_channel_name = 2131099688;
			
			public const int bar_widget__radio_just_tuned_in_channel_name = 2131099689;
			
			public const int bar_widget__radio_just_tuned_in_now_playing_label = 2131099690;
			
			public const int bar_widget__radio_playing_channel_name = 2131099691;
			
			public const int bar_widget__radio_playing_track_artist = 2131099692;
			
			public const int bar_widget__radio_playing_track_title = 2131099693;
			
			public const int bar_widget__transport_buttons_background = 2131099694;
			
			public const int bar_widget__transport_divider = 2131099695;
			
			public const int bottom_navigation_icon_selector = 2131099696;
			
			public const int bottom_navigation_item_selector = 2131099697;
			
			public const int bright_foreground_disabled_material_dark = 2131099698;
			
			public const int bright_foreground_disabled_material_light = 2131099699;
			
			public const int bright_foreground_inverse_material_dark = 2131099700;
			
			public const int bright_foreground_inverse_material_light = 2131099701;
			
			public const int bright_foreground_material_dark = 2131099702;
			
			public const int bright_foreground_material_light = 2131099703;
			
			public const int browser_actions_bg_grey = 2131099704;
			
			public const int browser_actions_divider_color = 2131099705;
			
			public const int browser_actions_text_color = 2131099706;
			
			public const int browser_actions_title_color = 2131099707;
			
			public const int bubble_message__background = 2131099708;
			
			public const int bubble_message__content = 2131099709;
			
			public const int bubble_message__image_background = 2131099710;
			
			public const int bubble_message__title = 2131099711;
			
			public const int button_material_dark = 2131099712;
			
			public const int button_material_light = 2131099713;
			
			public const int calendar_event_cell_show_text__channel = 2131099725;
			
			public const int calendar_event_cell_show_text__show_time = 2131099726;
			
			public const int calendar_event_cell_show_text__tag_line = 2131099727;
			
			public const int calendar_event_cell_show_text__title = 2131099728;
			
			public const int calendar_event_cell_show_text__title_live = 2131099729;
			
			public const int calendar_event_cell__show_art_placeholder = 2131099724;
			
			public const int cardview_dark_background = 2131099730;
			
			public const int cardview_light_background = 2131099731;
			
			public const int cardview_shadow_end_color = 2131099732;
			
			public const int cardview_shadow_start_color = 2131099733;
			
			public const int cast_expanded_controller_ad_container_white_stripe_color = 2131099734;
			
			public const int cast_expanded_controller_ad_label_background_color = 2131099735;
			
			public const int cast_expanded_controller_background_color = 2131099736;
			
			public const int cast_expanded_controller_progress_text_color = 2131099737;
			
			public const int cast_expanded_controller_seek_bar_progress_background_tint_color = 2131099738;
			
			public const int cast_expanded_controller_text_color = 2131099739;
			
			public const int cast_intro_overlay_background_color = 2131099740;
			
			public const int cast_intro_overlay_button_background_color = 2131099741;
			
			public const int cast_libraries_material_featurehighlight_outer_highlight_default_color = 2131099742;
			
			public const int cast_libraries_material_featurehighlight_text_body_color = 2131099743;
			
			public const int cast_libraries_material_featurehighlight_text_header_color = 2131099744;
			
			public const int channel_cell_channel_name_color = 2131099752;
			
			public const int channel_cell_icon_overlay = 2131099753;
			
			public const int channel_cell_track_author_color = 2131099754;
			
			public const int channel_cell_track_title_color = 2131099755;
			
			public const int channel_cell__bottom_space = 2131099745;
			
			public const int channel_cell__channel_art_background = 2131099746;
			
			public const int channel_cell__divider = 2131099747;
			
			public const int channel_cell__now_playing = 2131099748;
			
			public const int channel_cell__on_air_label = 2131099749;
			
			public const int channel_cell__outline = 2131099750;
			
			public const int channel_cell__text_overlay = 2131099751;
			
			public const int checkable_button_text_color = 2131099756;
			
			public const int common_google_signin_btn_text_dark = 2131099792;
			
			public const int common_google_signin_btn_text_dark_default = 2131099793;
			
			public const int common_google_signin_btn_text_dark_disabled = 2131099794;
			
			public const int common_google_signin_btn_text_dark_focused = 2131099795;
			
			public const int common_google_signin_btn_text_dark_pressed = 2131099796;
			
			public const int common_google_signin_btn_text_light = 2131099797;
			
			public const int common_google_signin_btn_text_light_default = 2131099798;
			
			public const int common_google_signin_btn_text_light_disabled = 2131099799;
			
			public const int common_google_signin_btn_text_light_focused = 2131099800;
			
			public const int common_google_signin_btn_text_light_pressed = 2131099801;
			
			public const int common_google_signin_btn_tint = 2131099802;
			
			public const int common__app_background = 2131099778;
			
			public const int common__app_icon_background = 2131099779;
			
			public const int common__button_text = 2131099782;
			
			public const int common__button__active_solid = 2131099780;
			
			public const int common__button__default_solid = 2131099781;
			
			public const int common__error_bubble_message = 2131099783;
			
			public const int common__error_message = 2131099784;
			
			public const int common__input = 2131099785;
			
			public const int common__input_disabled = 2131099786;
			
			public const int common__input_focused = 2131099787;
			
			public const int common__input_hint = 2131099788;
			
			public const int common__secondary_button__active_solid = 2131099789;
			
			public const int common__secondary_button__default_solid = 2131099790;
			
			public const int common__selected_background = 2131099791;
			
			public const int com_facebook_blue = 2131099757;
			
			public const int com_facebook_button_background_color = 2131099758;
			
			public const int com_facebook_button_background_color_disabled = 2131099759;
			
			public const int com_facebook_button_background_color_focused = 2131099760;
			
			public const int com_facebook_button_background_color_focused_disabled = 2131099761;
			
			public const int com_facebook_button_background_color_pressed = 2131099762;
			
			public const int com_facebook_button_background_color_selected = 2131099763;
			
			public const int com_facebook_button_border_color_focused = 2131099764;
			
			public const int com_facebook_button_login_background_color = 2131099765;
			
			public const int com_facebook_button_login_silver_background_color = 2131099766;
			
			public const int com_facebook_button_login_silver_background_color_pressed = 2131099767;
			
			public const int com_facebook_button_send_background_color = 2131099768;
			
			public const int com_facebook_button_send_background_color_pressed = 2131099769;
			
			public const int com_facebook_button_text_color = 2131099770;
			
			public const int com_facebook_device_auth_text = 2131099771;
			
			public const int com_facebook_likeboxcountview_border_color = 2131099772;
			
			public const int com_facebook_likeboxcountview_text_color = 2131099773;
			
			public const int com_facebook_likeview_text_color = 2131099774;
			
			public const int com_facebook_messenger_blue = 2131099775;
			
			public const int com_facebook_send_button_text_color = 2131099776;
			
			public const int com_smart_login_code = 2131099777;
			
			public const int contact_form_bar__text = 2131099803;
			
			public const int c__bottom_navigation_icon_selector__nav_item = 2131099714;
			
			public const int c__bottom_navigation_icon_selector__nav_item_selected = 2131099715;
			
			public const int c__channel_cell__channel_name = 2131099716;
			
			public const int c__channel_cell__channel_name_pressed = 2131099717;
			
			public const int c__channel_cell__icon_overlay_dimmed = 2131099718;
			
			public const int c__channel_cell__icon_overlay_transparent = 2131099719;
			
			public const int c__channel_cell__track_author = 2131099720;
			
			public const int c__channel_cell__track_author_pressed = 2131099721;
			
			public const int c__channel_cell__track_title = 2131099722;
			
			public const int c__channel_cell__track_title_pressed = 2131099723;
			
			public const int debug = 2131099903;
			
			public const int design_bottom_navigation_shadow_color = 2131099904;
			
			public const int design_default_color_primary = 2131099905;
			
			public const int design_default_color_primary_dark = 2131099906;
			
			public const int design_error = 2131099907;
			
			public const int design_fab_shadow_end_color = 2131099908;
			
			public const int design_fab_shadow_mid_color = 2131099909;
			
			public const int design_fab_shadow_start_color = 2131099910;
			
			public const int design_fab_stroke_end_inner_color = 2131099911;
			
			public const int design_fab_stroke_end_outer_color = 2131099912;
			
			public const int design_fab_stroke_top_inner_color = 2131099913;
			
			public const int design_fab_stroke_top_outer_color = 2131099914;
			
			public const int design_snackbar_background_color = 2131099915;
			
			public const int design_tint_password_toggle = 2131099916;
			
			public const int dialog_adbanner__progress_tint = 2131099917;
			
			public const int dialog_adbanner__remove_ad_text = 2131099918;
			
			public const int dialog_event_reminders__button_text = 2131099919;
			
			public const int dialog_event_reminders__main_text = 2131099920;
			
			public const int dialog_event_reminders__title = 2131099921;
			
			public const int dialog_privacy_settings__button_text = 2131099922;
			
			public const int dialog_privacy_settings__explanation = 2131099923;
			
			public const int dialog_privacy_settings__heading = 2131099924;
			
			public const int dialog_radio_button_choice_cell__item = 2131099927;
			
			public const int dialog_radio_button_choice_cell__selected_item = 2131099928;
			
			public const int dialog_radio_button_choice__background = 2131099925;
			
			public const int dialog_radio_button_choice__title = 2131099926;
			
			public const int dialog_tag_selector__background = 2131099929;
			
			public const int dialog_tag_selector__tag_text = 2131099930;
			
			public const int dialog_tag_selector__title_text = 2131099931;
			
			public const int dialog_track__action_text = 2131099932;
			
			public const int dialog_track__background = 2131099933;
			
			public const int dialog_track__control_background = 2131099934;
			
			public const int dialog_track__secondary_text = 2131099935;
			
			public const int dialog_track__text = 2131099936;
			
			public const int dim_foreground_disabled_material_dark = 2131099937;
			
			public const int dim_foreground_disabled_material_light = 2131099938;
			
			public const int dim_foreground_material_dark = 2131099939;
			
			public const int dim_foreground_material_light = 2131099940;
			
			public const int d__auth_email_button__default_solid = 2131099804;
			
			public const int d__auth_email_button__pressed_solid = 2131099805;
			
			public const int d__auth_google_button__stroke = 2131099806;
			
			public const int d__bubble_message_arrow__solid = 2131099807;
			
			public const int d__bubble_message_background__solid = 2131099808;
			
			public const int d__call_to_action_button__default_solid = 2131099809;
			
			public const int d__call_to_action_button__pressed_solid = 2131099810;
			
			public const int d__channel_cell__gradient_center = 2131099811;
			
			public const int d__channel_cell__gradient_end = 2131099812;
			
			public const int d__channel_cell__gradient_start = 2131099813;
			
			public const int d__channel_detail_play_pause_color = 2131099814;
			
			public const int d__checkable_button_text_color__checked = 2131099815;
			
			public const int d__checkable_button_text_color__unchecked = 2131099816;
			
			public const int d__circular_button__default_solid = 2131099817;
			
			public const int d__circular_button__pressed_solid = 2131099818;
			
			public const int d__disabled_text_field__solid = 2131099819;
			
			public const int d__error_x_icon__circle = 2131099820;
			
			public const int d__error_x_icon__x = 2131099821;
			
			public const int d__expanded_pause__fill = 2131099822;
			
			public const int d__expanded_play__fill = 2131099823;
			
			public const int d__follow_button__solid_checked = 2131099824;
			
			public const int d__follow_button__solid_unchecked = 2131099825;
			
			public const int d__fragment_channel_context_menu__items_color = 2131099826;
			
			public const int d__gradient_separator__center = 2131099827;
			
			public const int d__gradient_separator__end = 2131099828;
			
			public const int d__gradient_separator__start = 2131099829;
			
			public const int d__horizontal_progress_on_air__background = 2131099833;
			
			public const int d__horizontal_progress_on_air__progress = 2131099834;
			
			public const int d__horizontal_progress_on_air__secondary_progress = 2131099835;
			
			public const int d__horizontal_progress__background = 2131099830;
			
			public const int d__horizontal_progress__progress = 2131099831;
			
			public const int d__horizontal_progress__secondary_progress = 2131099832;
			
			public const int d__horizontal_seek__background = 2131099836;
			
			public const int d__horizontal_seek__progress = 2131099837;
			
			public const int d__horizontal_seek__secondary_progress = 2131099838;
			
			public const int d__icon_search__fill = 2131099839;
			
			public const int d__icon_share_player__fill = 2131099841;
			
			public const int d__icon_share__fill = 2131099840;
			
			public const int d__list_item_selector__default = 2131099842;
			
			public const int d__list_item_selector__selected = 2131099843;
			
			public const int d__more_icon_tapped__fill = 2131099845;
			
			public const int d__more_icon__fill = 2131099844;
			
			public const int d__my_account__button__solid_checked = 2131099846;
			
			public const int d__my_account__button__solid_unchecked = 2131099847;
			
			public const int d__my_account__info_selected = 2131099848;
			
			public const int d__my_account__nav_item = 2131099849;
			
			public const int d__my_account__premium_background = 2131099850;
			
			public const int d__on_air_pill__solid = 2131099851;
			
			public const int d__outline_toggle_button__solid = 2131099852;
			
			public const int d__outline_toggle_button__stroke = 2131099853;
			
			public const int d__player_favorited__fill = 2131099854;
			
			public const int d__player_horizontal_progress_on_air__progress = 2131099857;
			
			public const int d__player_horizontal_progress__background = 2131099855;
			
			public const int d__player_horizontal_progress__progress = 2131099856;
			
			public const int d__player_not_favorited__fill = 2131099858;
			
			public const int d__playlist_context_icon_fill = 2131099859;
			
			public const int d__playlist_progress__background = 2131099860;
			
			public const int d__playlist_progress__progress = 2131099861;
			
			public const int d__ripple__solid_pressed = 2131099862;
			
			public const int d__rounded_container__solid = 2131099863;
			
			public const int d__rounded_item_background__solid = 2131099864;
			
			public const int d__rounded_secondary_button__default_solid = 2131099865;
			
			public const int d__rounded_secondary_button__pressed_solid = 2131099866;
			
			public const int d__rounded_sides_button__default_solid = 2131099867;
			
			public const int d__rounded_sides_button__pressed_solid = 2131099868;
			
			public const int d__secondary_button__default_solid = 2131099869;
			
			public const int d__secondary_button__pressed_solid = 2131099870;
			
			public const int d__signup_tour_button__default_solid = 2131099871;
			
			public const int d__signup_tour_button__pressed_solid = 2131099872;
			
			public const int d__skip_track_disabled = 2131099873;
			
			public const int d__skip_track_enabled = 2131099874;
			
			public const int d__sleep_timer__fill = 2131099875;
			
			public const int d__small_follow_button_color__checked = 2131099878;
			
			public const int d__small_follow_button_color__unchecked = 2131099879;
			
			public const int d__small_follow_button__stroke_checked = 2131099876;
			
			public const int d__small_follow_button__stroke_unchecked = 2131099877;
			
			public const int d__text_input__background = 2131099880;
			
			public const int d__text_input__focused_background = 2131099881;
			
			public const int d__text_input__focused_stroke = 2131099882;
			
			public const int d__text_input__stroke = 2131099883;
			
			public const int d__thumbed_down__fill = 2131099888;
			
			public const int d__thumbed_up__fill = 2131099889;
			
			public const int d__thumb_down__fill = 2131099884;
			
			public const int d__thumb_down__stroke = 2131099885;
			
			public const int d__thumb_up__fill = 2131099886;
			
			public const int d__thumb_up__stroke = 2131099887;
			
			public const int d__tour_button__default_solid = 2131099890;
			
			public const int d__tour_button__pressed_solid = 2131099891;
			
			public const int d__tour_dot_selected__solid = 2131099892;
			
			public const int d__tour_dot_selected__stroke = 2131099893;
			
			public const int d__tour_dot_unselected__solid = 2131099894;
			
			public const int d__tour_dot_unselected__stroke = 2131099895;
			
			public const int d__tour_gray_button__default_solid = 2131099896;
			
			public const int d__tour_gray_button__pressed_solid = 2131099897;
			
			public const int d__tour_outline_button__default_stroke = 2131099898;
			
			public const int d__tour_outline_button__pressed_solid = 2131099899;
			
			public const int d__track_time__fill = 2131099900;
			
			public const int d__transparent_background_gradient__end = 2131099901;
			
			public const int d__transparent_background_gradient__start = 2131099902;
			
			public const int email_auth_method__button_text = 2131099941;
			
			public const int error_color_material_dark = 2131099942;
			
			public const int error_color_material_light = 2131099943;
			
			public const int exo_edit_mode_background_color = 2131099944;
			
			public const int exo_error_message_background_color = 2131099945;
			
			public const int foreground_material_dark = 2131099946;
			
			public const int foreground_material_light = 2131099947;
			
			public const int fragment_channelnavigator__main_text = 2131099974;
			
			public const int fragment_channelnavigator__premium_button_text = 2131099975;
			
			public const int fragment_channels_list__background = 2131099976;
			
			public const int fragment_channels_list__contracted_premium_banner_background = 2131099977;
			
			public const int fragment_channels_list__divider = 2131099978;
			
			public const int fragment_channels_list__premium_button_text = 2131099979;
			
			public const int fragment_channels_navigator__background = 2131099980;
			
			public const int fragment_channel_context_menu__background = 2131099948;
			
			public const int fragment_channel_context_menu__divider = 2131099949;
			
			public const int fragment_channel_context_menu__placeholder_color = 2131099950;
			
			public const int fragment_channel_context_menu__text_color = 2131099951;
			
			public const int fragment_channel_detail__action = 2131099952;
			
			public const int fragment_channel_detail__background = 2131099953;
			
			public const int fragment_channel_detail__channel_art_background = 2131099954;
			
			public const int fragment_channel_detail__channel_description = 2131099955;
			
			public const int fragment_channel_detail__channel_description_label = 2131099956;
			
			public const int fragment_channel_detail__channel_name = 2131099957;
			
			public const int fragment_channel_detail__curated_by = 2131099958;
			
			public const int fragment_channel_detail__curator = 2131099959;
			
			public const int fragment_channel_detail__current_track_author = 2131099960;
			
			public const int fragment_channel_detail__current_track_time = 2131099961;
			
			public const int fragment_channel_detail__current_track_title = 2131099962;
			
			public const int fragment_channel_detail__divider = 2131099963;
			
			public const int fragment_channel_detail__favorite_icon = 2131099964;
			
			public const int fragment_channel_detail__heading = 2131099965;
			
			public const int fragment_channel_detail__info_background = 2131099966;
			
			public const int fragment_channel_detail__info_bottom_divider = 2131099967;
			
			public const int fragment_channel_detail__now_playing = 2131099968;
			
			public const int fragment_channel_detail__now_playing_title = 2131099969;
			
			public const int fragment_channel_detail__play_pause_text = 2131099970;
			
			public const int fragment_channel_detail__show_on_air_heading = 2131099971;
			
			public const int fragment_channel_detail__view_calendar = 2131099972;
			
			public const int fragment_channel_list_channellistview__divider = 2131099973;
			
			public const int fragment_contact_form__background = 2131099981;
			
			public const int fragment_contact_form__description = 2131099982;
			
			public const int fragment_contact_form__divider = 2131099983;
			
			public const int fragment_contact_form__main_text = 2131099984;
			
			public const int fragment_contact_form__overlay = 2131099985;
			
			public const int fragment_curator_detail_header__curator_name = 2131099987;
			
			public const int fragment_curator_detail_header__description = 2131099988;
			
			public const int fragment_curator_detail_header__divider = 2131099989;
			
			public const int fragment_curator_detail_header__heading = 2131099990;
			
			public const int fragment_curator_detail_header__stat = 2131099991;
			
			public const int fragment_curator_detail_header__stat_label = 2131099992;
			
			public const int fragment_curator_detail__background = 2131099986;
			
			public const int fragment_favorites_list__background = 2131099993;
			
			public const int fragment_favorites_list__contracted_premium_banner_background = 2131099994;
			
			public const int fragment_favorites_list__divider = 2131099995;
			
			public const int fragment_favorites_list__dragging_background = 2131099996;
			
			public const int fragment_favorites_list__no_favorites = 2131099997;
			
			public const int fragment_favorites_list__premium_button_text = 2131099998;
			
			public const int fragment_favorites_list__save_your_favorites = 2131099999;
			
			public const int fragment_followed_shows__background = 2131100000;
			
			public const int fragment_followed_shows__find_shows_button_text = 2131100001;
			
			public const int fragment_followed_shows__no_shows_subtext = 2131100002;
			
			public const int fragment_followed_shows__no_shows_title = 2131100003;
			
			public const int fragment_my_account__background = 2131100004;
			
			public const int fragment_my_account__body_text = 2131100005;
			
			public const int fragment_my_account__button_text = 2131100006;
			
			public const int fragment_my_account__description_text = 2131100007;
			
			public const int fragment_my_account__divider = 2131100008;
			
			public const int fragment_my_account__divider_label = 2131100009;
			
			public const int fragment_my_account__highlight_text = 2131100010;
			
			public const int fragment_my_account__nav_text = 2131100011;
			
			public const int fragment_my_account__premium_text = 2131100012;
			
			public const int fragment_my_account__title = 2131100013;
			
			public const int fragment_my_account__user_text = 2131100014;
			
			public const int fragment_payment_failed__background = 2131100015;
			
			public const int fragment_payment_failed__body_text = 2131100016;
			
			public const int fragment_payment_failed__failure = 2131100017;
			
			public const int fragment_payment_failed__link = 2131100018;
			
			public const int fragment_player_collapsed__background = 2131100019;
			
			public const int fragment_player_collapsed__on_air_label = 2131100020;
			
			public const int fragment_player_collapsed__poster_placeholder = 2131100021;
			
			public const int fragment_player_collapsed__primary_info = 2131100022;
			
			public const int fragment_player_collapsed__secondary_info = 2131100023;
			
			public const int fragment_player_expanded_ad_banner__advertisement = 2131100028;
			
			public const int fragment_player_expanded_ad_banner__ad_placeholder = 2131100027;
			
			public const int fragment_player_expanded_ad_banner__bottom_background = 2131100029;
			
			public const int fragment_player_expanded_ad_banner__remove_ads = 2131100030;
			
			public const int fragment_player_expanded_controls__bottom_background = 2131100031;
			
			public const int fragment_player_expanded_controls__on_air = 2131100032;
			
			public const int fragment_player_expanded_controls__playback_time = 2131100033;
			
			public const int fragment_player_expanded_controls__sleep_timer = 2131100034;
			
			public const int fragment_player_expanded_topbar__info_icon = 2131100035;
			
			public const int fragment_player_expanded_topbar__media_name = 2131100036;
			
			public const int fragment_player_expanded_topbar__media_type = 2131100037;
			
			public const int fragment_player_expanded_topbar__remote_device = 2131100038;
			
			public const int fragment_player_expanded_topbar__top_advertisement_label = 2131100039;
			
			public const int fragment_player_expanded__background = 2131100024;
			
			public const int fragment_player_expanded__track_artist = 2131100025;
			
			public const int fragment_player_expanded__track_title = 2131100026;
			
			public const int fragment_playlists_ordered_set__find_playlists_button_text = 2131100060;
			
			public const int fragment_playlists_ordered_set__no_playlists_subtext = 2131100061;
			
			public const int fragment_playlists_ordered_set__no_playlists_title = 2131100062;
			
			public const int fragment_playlists_ordered_set__premium_button_text = 2131100063;
			
			public const int fragment_playlist_context_menu__background = 2131100040;
			
			public const int fragment_playlist_context_menu__divider = 2131100041;
			
			public const int fragment_playlist_context_menu__items_color = 2131100042;
			
			public const int fragment_playlist_context_menu__placeholder_color = 2131100043;
			
			public const int fragment_playlist_context_menu__text_color = 2131100044;
			
			public const int fragment_playlist_detail_header__art_placeholder = 2131100045;
			
			public const int fragment_playlist_detail_header__createdby_label = 2131100046;
			
			public const int fragment_playlist_detail_header__curator_background = 2131100047;
			
			public const int fragment_playlist_detail_header__curator_name = 2131100048;
			
			public const int fragment_playlist_detail_header__description = 2131100049;
			
			public const int fragment_playlist_detail_header__details_divider = 2131100050;
			
			public const int fragment_playlist_detail_header__heading = 2131100051;
			
			public const int fragment_playlist_detail_header__main_stat = 2131100052;
			
			public const int fragment_playlist_detail_header__new_tracks_count = 2131100053;
			
			public const int fragment_playlist_detail_header__new_tracks_label = 2131100054;
			
			public const int fragment_playlist_detail_header__secondary_stat = 2131100055;
			
			public const int fragment_playlist_detail_header__share_button_text = 2131100056;
			
			public const int fragment_playlist_detail_header__stat_label = 2131100057;
			
			public const int fragment_playlist_detail_header__tag = 2131100058;
			
			public const int fragment_playlist_detail_header__title = 2131100059;
			
			public const int fragment_premium_plans__background = 2131100083;
			
			public const int fragment_premium_plans__bill_recurrence_text = 2131100084;
			
			public const int fragment_premium_plans__title_highlight = 2131100085;
			
			public const int fragment_premium_plans__title_normal = 2131100086;
			
			public const int fragment_premium_plans__top_background = 2131100087;
			
			public const int fragment_premium__active = 2131100064;
			
			public const int fragment_premium__background = 2131100065;
			
			public const int fragment_premium__big_upsell_paragraph = 2131100066;
			
			public const int fragment_premium__big_upsell_paragraph_highlight = 2131100067;
			
			public const int fragment_premium__big_upsell_paragraph_link = 2131100068;
			
			public const int fragment_premium__big_upsell_title = 2131100069;
			
			public const int fragment_premium__body_text = 2131100070;
			
			public const int fragment_premium__button_text = 2131100071;
			
			public const int fragment_premium__expiration_date_label = 2131100072;
			
			public const int fragment_premium__expired = 2131100073;
			
			public const int fragment_premium__header_text = 2131100074;
			
			public const int fragment_premium__highlighted_price = 2131100075;
			
			public const int fragment_premium__highlighted_price_unit = 2131100076;
			
			public const int fragment_premium__link_button_text = 2131100077;
			
			public const int fragment_premium__list_item = 2131100078;
			
			public const int fragment_premium__logged_in_as = 2131100079;
			
			public const int fragment_premium__or = 2131100080;
			
			public const int fragment_premium__or_separator = 2131100081;
			
			public const int fragment_premium__renewal_date_label = 2131100082;
			
			public const int fragment_privacy_settings__background = 2131100088;
			
			public const int fragment_privacy_settings__data_we_collect = 2131100089;
			
			public const int fragment_privacy_settings__divider = 2131100090;
			
			public const int fragment_privacy_settings__explanation = 2131100091;
			
			public const int fragment_privacy_settings__heading = 2131100092;
			
			public const int fragment_privacy_settings__label = 2131100093;
			
			public const int fragment_privacy_settings__link = 2131100094;
			
			public const int fragment_processing_payment__background = 2131100095;
			
			public const int fragment_processing_payment__body_text = 2131100096;
			
			public const int fragment_qualitysettings__background = 2131100097;
			
			public const int fragment_qualitysettings__divider = 2131100098;
			
			public const int fragment_qualitysettings__selected = 2131100099;
			
			public const int fragment_qualitysettings__unselected = 2131100100;
			
			public const int fragment_radio_shows__background = 2131100114;
			
			public const int fragment_radio_shows__datepager_active_date = 2131100115;
			
			public const int fragment_radio_shows__datepager_background = 2131100116;
			
			public const int fragment_radio_shows__datepager_bottom_divider = 2131100117;
			
			public const int fragment_radio_shows__datepager_collapsed_text = 2131100118;
			
			public const int fragment_radio_shows__datepager_inactive_date = 2131100119;
			
			public const int fragment_radio_shows__datepager_indicator_line = 2131100120;
			
			public const int fragment_radio_shows__datepager_month = 2131100121;
			
			public const int fragment_radio_shows__divider = 2131100122;
			
			public const int fragment_radio_shows__no_shows = 2131100123;
			
			public const int fragment_radio_show_detail_header_banner__divider = 2131100110;
			
			public const int fragment_radio_show_detail_header_banner__show_artist = 2131100111;
			
			public const int fragment_radio_show_detail_header_banner__show_detail = 2131100112;
			
			public const int fragment_radio_show_detail_header_banner__show_title = 2131100113;
			
			public const int fragment_radio_show_detail_header__channel_link = 2131100103;
			
			public const int fragment_radio_show_detail_header__divider = 2131100104;
			
			public const int fragment_radio_show_detail_header__heading = 2131100105;
			
			public const int fragment_radio_show_detail_header__read_more = 2131100106;
			
			public const int fragment_radio_show_detail_header__share_button_text = 2131100107;
			
			public const int fragment_radio_show_detail_header__show_description = 2131100108;
			
			public const int fragment_radio_show_detail_header__show_description_link = 2131100109;
			
			public const int fragment_radio_show_detail__background = 2131100101;
			
			public const int fragment_radio_show_detail__divider = 2131100102;
			
			public const int fragment_search__button_text = 2131100124;
			
			public const int fragment_search__search_info = 2131100125;
			
			public const int fragment_search__search_info_highlight = 2131100126;
			
			public const int fragment_settings__background = 2131100127;
			
			public const int fragment_settings__divider = 2131100128;
			
			public const int fragment_settings__explanation = 2131100129;
			
			public const int fragment_settings__heading = 2131100130;
			
			public const int fragment_settings__label = 2131100131;
			
			public const int fragment_settings__link = 2131100132;
			
			public const int fragment_settings__value = 2131100133;
			
			public const int fragment_settings__version = 2131100134;
			
			public const int fragment_styles_list__background = 2131100135;
			
			public const int fragment_styles_list__divider = 2131100136;
			
			public const int fragment_tracks__background = 2131100137;
			
			public const int fragment_tracks__like_tracks = 2131100138;
			
			public const int fragment_tracks__no_tracks = 2131100139;
			
			public const int google_signin__background = 2131100140;
			
			public const int google_signin__button_text = 2131100141;
			
			public const int google_signin__error_bubble_message = 2131100142;
			
			public const int google_signin__explanation = 2131100143;
			
			public const int google_signin__forgot_password = 2131100144;
			
			public const int google_signin__input = 2131100145;
			
			public const int google_signin__input_disabled = 2131100146;
			
			public const int google_signin__input_focused = 2131100147;
			
			public const int google_signin__input_hint = 2131100148;
			
			public const int highlighted_text_material_dark = 2131100149;
			
			public const int highlighted_text_material_light = 2131100150;
			
			public const int left_navigation_item_selector = 2131100151;
			
			public const int link_accounts__background = 2131100152;
			
			public const int link_accounts__button_text = 2131100153;
			
			public const int link_accounts__error_bubble_message = 2131100154;
			
			public const int link_accounts__explanation = 2131100155;
			
			public const int link_accounts__forgot_password = 2131100156;
			
			public const int link_accounts__input = 2131100157;
			
			public const int link_accounts__input_disabled = 2131100158;
			
			public const int link_accounts__input_focused = 2131100159;
			
			public const int link_accounts__input_hint = 2131100160;
			
			public const int login__background = 2131100161;
			
			public const int login__button_text = 2131100162;
			
			public const int login__error_bubble_message = 2131100163;
			
			public const int login__error_message = 2131100164;
			
			public const int login__forgot_password = 2131100165;
			
			public const int login__input = 2131100166;
			
			public const int login__input_focused = 2131100167;
			
			public const int login__input_hint = 2131100168;
			
			public const int login__prompt = 2131100169;
			
			public const int main_layout__bottom_nav_background = 2131100170;
			
			public const int main_layout__bottom_nav_icon = 2131100171;
			
			public const int main_layout__left_nav_background = 2131100172;
			
			public const int main_layout__left_nav_item = 2131100173;
			
			public const int main_layout__left_nav_item_selected = 2131100174;
			
			public const int main_layout__left_nav_label = 2131100175;
			
			public const int main_layout__left_nav_premium_item = 2131100176;
			
			public const int main_layout__main_window_overlay = 2131100177;
			
			public const int main_layout__player_toggle_fade = 2131100178;
			
			public const int manage_channel_cell__background = 2131100179;
			
			public const int manage_channel_cell__channel_art_background = 2131100180;
			
			public const int manage_channel_cell__channel_name = 2131100181;
			
			public const int manage_channel_cell__now_playing = 2131100182;
			
			public const int material_blue_grey_800 = 2131100183;
			
			public const int material_blue_grey_900 = 2131100184;
			
			public const int material_blue_grey_950 = 2131100185;
			
			public const int material_deep_teal_200 = 2131100186;
			
			public const int material_deep_teal_500 = 2131100187;
			
			public const int material_grey_100 = 2131100188;
			
			public const int material_grey_300 = 2131100189;
			
			public const int material_grey_50 = 2131100190;
			
			public const int material_grey_600 = 2131100191;
			
			public const int material_grey_800 = 2131100192;
			
			public const int material_grey_850 = 2131100193;
			
			public const int material_grey_900 = 2131100194;
			
			public const int media_route_controller_fragment_media__dialog_title = 2131100195;
			
			public const int media_route_controller_fragment_media__divider = 2131100196;
			
			public const int media_route_controller_fragment_media__instructions = 2131100197;
			
			public const int media_route_controller_fragment_media__media_subtitle = 2131100198;
			
			public const int media_route_controller_fragment_media__media_title = 2131100199;
			
			public const int media_route_controller_fragment_media__top_divider = 2131100200;
			
			public const int midroll_dialog__background = 2131100201;
			
			public const int midroll_dialog__body_text = 2131100202;
			
			public const int midroll_dialog__button_text = 2131100203;
			
			public const int midroll_dialog__or = 2131100204;
			
			public const int midroll_dialog__title = 2131100205;
			
			public const int mtrl_bottom_nav_colored_item_tint = 2131100206;
			
			public const int mtrl_bottom_nav_item_tint = 2131100207;
			
			public const int mtrl_btn_bg_color_disabled = 2131100208;
			
			public const int mtrl_btn_bg_color_selector = 2131100209;
			
			public const int mtrl_btn_ripple_color = 2131100210;
			
			public const int mtrl_btn_stroke_color_selector = 2131100211;
			
			public const int mtrl_btn_text_btn_ripple_color = 2131100212;
			
			public const int mtrl_btn_text_color_disabled = 2131100213;
			
			public const int mtrl_btn_text_color_selector = 2131100214;
			
			public const int mtrl_btn_transparent_bg_color = 2131100215;
			
			public const int mtrl_chip_background_color = 2131100216;
			
			public const int mtrl_chip_close_icon_tint = 2131100217;
			
			public const int mtrl_chip_ripple_color = 2131100218;
			
			public const int mtrl_chip_text_color = 2131100219;
			
			public const int mtrl_fab_ripple_color = 2131100220;
			
			public const int mtrl_scrim_color = 2131100221;
			
			public const int mtrl_tabs_colored_ripple_color = 2131100222;
			
			public const int mtrl_tabs_icon_color_selector = 2131100223;
			
			public const int mtrl_tabs_icon_color_selector_colored = 2131100224;
			
			public const int mtrl_tabs_legacy_text_color_selector = 2131100225;
			
			public const int mtrl_tabs_ripple_color = 2131100226;
			
			public const int mtrl_textinput_default_box_stroke_color = 2131100228;
			
			public const int mtrl_textinput_disabled_color = 2131100229;
			
			public const int mtrl_textinput_filled_box_default_background_color = 2131100230;
			
			public const int mtrl_textinput_hovered_box_stroke_color = 2131100231;
			
			public const int mtrl_text_btn_text_color_selector = 2131100227;
			
			public const int navigation_divider__divider = 2131100232;
			
			public const int navigation_label__divider = 2131100233;
			
			public const int navigation_label__label = 2131100234;
			
			public const int notification_action_color_filter = 2131100237;
			
			public const int notification_icon_bg_color = 2131100238;
			
			public const int notification_material_background_media_default_color = 2131100239;
			
			public const int no_internet_bar__background = 2131100235;
			
			public const int no_internet_bar__text = 2131100236;
			
			public const int pc_almost_white = 2131100240;
			
			public const int pc_app_background = 2131100241;
			
			public const int pc_app_background_transparent = 2131100242;
			
			public const int pc_app_background_transparent_40 = 2131100243;
			
			public const int pc_app_background_transparent_60 = 2131100244;
			
			public const int pc_aquamarine = 2131100245;
			
			public const int pc_bg1 = 2131100246;
			
			public const int pc_bg1_transparent_50 = 2131100247;
			
			public const int pc_bg2 = 2131100248;
			
			public const int pc_bg3 = 2131100249;
			
			public const int pc_bg4 = 2131100250;
			
			public const int pc_bg5 = 2131100251;
			
			public const int pc_bg6 = 2131100252;
			
			public const int pc_body_text = 2131100253;
			
			public const int pc_caution_red = 2131100254;
			
			public const int pc_dark_blue = 2131100255;
			
			public const int pc_dark_orange = 2131100256;
			
			public const int pc_denim_blue = 2131100257;
			
			public const int pc_di_blue = 2131100258;
			
			public const int pc_di_blue_transparent_60 = 2131100259;
			
			public const int pc_eighty_percent_opaque = 2131100260;
			
			public const int pc_friendly_red = 2131100261;
			
			public const int pc_google_button_text = 2131100262;
			
			public const int pc_hollow_bg = 2131100263;
			
			public const int pc_light_steel_blue = 2131100264;
			
			public const int pc_light_steel_blue_transparent = 2131100265;
			
			public const int pc_light_steel_blue_transparent_60 = 2131100266;
			
			public const int pc_orange = 2131100267;
			
			public const int pc_orange_red = 2131100268;
			
			public const int pc_player_bottom = 2131100269;
			
			public const int pc_player_top = 2131100270;
			
			public const int pc_sea_green = 2131100271;
			
			public const int pc_secondary_grey = 2131100272;
			
			public const int pc_secondary_grey_transparent_60 = 2131100273;
			
			public const int pc_soft_blue = 2131100274;
			
			public const int pc_spring_green = 2131100275;
			
			public const int pc_strong_blue = 2131100276;
			
			public const int pc_strong_blue_transparent1 = 2131100277;
			
			public const int pc_strong_blue_transparent2 = 2131100278;
			
			public const int pc_washed_blue = 2131100279;
			
			public const int pc_washed_blue_shadow = 2131100280;
			
			public const int pc_white = 2131100281;
			
			public const int pc_white_transparent = 2131100282;
			
			public const int pc_white_transparent_10 = 2131100283;
			
			public const int pc_white_transparent_60 = 2131100284;
			
			public const int pc_yellow = 2131100285;
			
			public const int playlists_filter_bar__background = 2131100307;
			
			public const int playlists_filter_bar__change_button_text = 2131100308;
			
			public const int playlists_filter_bar__filter_by_tag_label = 2131100309;
			
			public const int playlists_filter_bar__selected_tag_label = 2131100310;
			
			public const int playlists_filter_bar__tag_label = 2131100311;
			
			public const int playlist_cell__art_placeholder = 2131100286;
			
			public const int playlist_cell__curator = 2131100287;
			
			public const int playlist_cell__divider = 2131100288;
			
			public const int playlist_cell__grid_item_background = 2131100289;
			
			public const int playlist_cell__length = 2131100290;
			
			public const int playlist_cell__listen_count = 2131100291;
			
			public const int playlist_cell__tags = 2131100292;
			
			public const int playlist_cell__tags_separator = 2131100293;
			
			public const int playlist_cell__title = 2131100294;
			
			public const int playlist_end_dialog__background = 2131100295;
			
			public const int playlist_end_dialog__text_color = 2131100296;
			
			public const int playlist_grid_cell__art_placeholder = 2131100297;
			
			public const int playlist_grid_cell__text_background = 2131100298;
			
			public const int playlist_search_cell__art_placeholder = 2131100299;
			
			public const int playlist_search_cell__curator = 2131100300;
			
			public const int playlist_search_cell__divider = 2131100301;
			
			public const int playlist_search_cell__length = 2131100302;
			
			public const int playlist_search_cell__listen_count = 2131100303;
			
			public const int playlist_search_cell__tags = 2131100304;
			
			public const int playlist_search_cell__tags_separator = 2131100305;
			
			public const int playlist_search_cell__title = 2131100306;
			
			public const int premium_feature_dialog__main_button_text = 2131100312;
			
			public const int premium_feature_dialog__main_text = 2131100313;
			
			public const int premium_feature_dialog__title = 2131100314;
			
			public const int premium_navigation_item_selector = 2131100315;
			
			public const int premium_plan_cell__button_text = 2131100316;
			
			public const int premium_plan_cell__price = 2131100317;
			
			public const int premium_plan_cell__price_term = 2131100318;
			
			public const int premium_plan_cell__saving_label_background = 2131100319;
			
			public const int premium_plan_cell__saving_label_text = 2131100320;
			
			public const int premium_plan_cell__term_label = 2131100321;
			
			public const int premium_plan_cell__trial_explanation = 2131100322;
			
			public const int premium_plan_dialog__button_text = 2131100323;
			
			public const int premium_plan_dialog__divider = 2131100324;
			
			public const int premium_plan_dialog__main_text = 2131100325;
			
			public const int premium_plan_dialog__title = 2131100326;
			
			public const int premium_upsell_cell__button_text = 2131100327;
			
			public const int premium_upsell_cell__main_text = 2131100328;
			
			public const int premium_upsell_feature__background = 2131100329;
			
			public const int premium_upsell_feature__body = 2131100330;
			
			public const int premium_upsell_feature__cta_button_text = 2131100331;
			
			public const int premium_upsell_feature__secondary_button_text = 2131100332;
			
			public const int premium_upsell_feature__title = 2131100333;
			
			public const int premium_upsell_points__list_item = 2131100334;
			
			public const int premium_upsell_tour__background = 2131100335;
			
			public const int premium_upsell_tour__body = 2131100336;
			
			public const int premium_upsell_tour__button_text = 2131100337;
			
			public const int premium_upsell_tour__divider = 2131100338;
			
			public const int premium_upsell_tour__or = 2131100339;
			
			public const int premium_upsell_tour__title = 2131100340;
			
			public const int previous_event_cell__aired_on = 2131100341;
			
			public const int previous_event_cell__duration = 2131100342;
			
			public const int previous_event_cell__show_title = 2131100343;
			
			public const int previous_event_cell__tagline = 2131100344;
			
			public const int primary_dark_material_dark = 2131100345;
			
			public const int primary_dark_material_light = 2131100346;
			
			public const int primary_material_dark = 2131100347;
			
			public const int primary_material_light = 2131100348;
			
			public const int primary_text_default_material_dark = 2131100349;
			
			public const int primary_text_default_material_light = 2131100350;
			
			public const int primary_text_disabled_material_dark = 2131100351;
			
			public const int primary_text_disabled_material_light = 2131100352;
			
			public const int privacy_dialog__button_text = 2131100353;
			
			public const int privacy_dialog__divider = 2131100354;
			
			public const int privacy_dialog__link_text = 2131100355;
			
			public const int privacy_dialog__main_text = 2131100356;
			
			public const int privacy_dialog__title = 2131100357;
			
			public const int purchased_tracks_dialog__divider = 2131100361;
			
			public const int purchased_tracks_dialog__text = 2131100362;
			
			public const int purchase_complete_dialog__active_text = 2131100358;
			
			public const int purchase_complete_dialog__button_text = 2131100359;
			
			public const int purchase_complete_dialog__text = 2131100360;
			
			public const int qualitysetting_cell__background = 2131100363;
			
			public const int qualitysetting_cell__label = 2131100364;
			
			public const int qualitysetting_cell__label_disabled = 2131100365;
			
			public const int recently_played_cell__artist = 2131100366;
			
			public const int recently_played_cell__divider = 2131100367;
			
			public const int recently_played_cell__title = 2131100368;
			
			public const int recently_played_cell__track_time = 2131100369;
			
			public const int request_reset_password_confirmation__background = 2131100378;
			
			public const int request_reset_password_confirmation__button_text = 2131100379;
			
			public const int request_reset_password_confirmation__sent_message = 2131100380;
			
			public const int request_reset_password_confirmation__support_link = 2131100381;
			
			public const int request_reset_password_confirmation__support_link_span = 2131100382;
			
			public const int request_reset_password__background = 2131100370;
			
			public const int request_reset_password__button_text = 2131100371;
			
			public const int request_reset_password__error_bubble_message = 2131100372;
			
			public const int request_reset_password__input = 2131100373;
			
			public const int request_reset_password__input_focused = 2131100374;
			
			public const int request_reset_password__input_hint = 2131100375;
			
			public const int request_reset_password__instructions = 2131100376;
			
			public const int request_reset_password__support_link = 2131100377;
			
			public const int reset_password__background = 2131100383;
			
			public const int reset_password__button_text = 2131100384;
			
			public const int reset_password__error_bubble_message = 2131100385;
			
			public const int reset_password__input = 2131100386;
			
			public const int reset_password__input_focused = 2131100387;
			
			public const int reset_password__input_hint = 2131100388;
			
			public const int reset_password__instructions = 2131100389;
			
			public const int reset_password__show_password = 2131100390;
			
			public const int reset_password__support_link = 2131100391;
			
			public const int ripple_material_dark = 2131100392;
			
			public const int ripple_material_light = 2131100393;
			
			public const int search_bar__input = 2131100415;
			
			public const int search_bar__input_hint = 2131100416;
			
			public const int search_channel_cell__channel_name = 2131100417;
			
			public const int search_channel_cell__description = 2131100418;
			
			public const int search_channel_cell__divider = 2131100419;
			
			public const int search_footer_cell__divider = 2131100420;
			
			public const int search_footer_cell__text = 2131100421;
			
			public const int search_header_cell__background = 2131100422;
			
			public const int search_header_cell__divider = 2131100423;
			
			public const int search_header_cell__text = 2131100424;
			
			public const int search_show_cell__channel = 2131100425;
			
			public const int search_show_cell__divider = 2131100426;
			
			public const int search_show_cell__tagline = 2131100427;
			
			public const int search_show_cell__title = 2131100428;
			
			public const int search_show_cell__when_and_where = 2131100429;
			
			public const int search_track_cell__artist = 2131100430;
			
			public const int search_track_cell__divider = 2131100431;
			
			public const int search_track_cell__duration = 2131100432;
			
			public const int search_track_cell__title = 2131100433;
			
			public const int secondary_text_default_material_dark = 2131100434;
			
			public const int secondary_text_default_material_light = 2131100435;
			
			public const int secondary_text_disabled_material_dark = 2131100436;
			
			public const int secondary_text_disabled_material_light = 2131100437;
			
			public const int show_cell__art_background = 2131100438;
			
			public const int show_cell__channel = 2131100439;
			
			public const int show_cell__divider = 2131100440;
			
			public const int show_cell__overlay = 2131100441;
			
			public const int show_cell__schedule_and_channel = 2131100442;
			
			public const int show_cell__show_name = 2131100443;
			
			public const int show_cell__tagline = 2131100444;
			
			public const int signup_email__background = 2131100445;
			
			public const int signup_email__button_text = 2131100446;
			
			public const int signup_email__error_bubble_message = 2131100447;
			
			public const int signup_email__input = 2131100448;
			
			public const int signup_email__input_focused = 2131100449;
			
			public const int signup_email__input_hint = 2131100450;
			
			public const int signup_email__prompt = 2131100451;
			
			public const int signup_email__show_password = 2131100452;
			
			public const int signup_email__support_link = 2131100453;
			
			public const int signup_methods__background = 2131100454;
			
			public const int signup_methods__error_message = 2131100455;
			
			public const int signup_methods__question = 2131100456;
			
			public const int signup_methods__terms_and_privacy = 2131100457;
			
			public const int signup_methods__terms_and_privacy_link = 2131100458;
			
			public const int similar_channel_cell__author = 2131100459;
			
			public const int similar_channel_cell__channel_art_background = 2131100460;
			
			public const int similar_channel_cell__channel_name = 2131100461;
			
			public const int similar_channel_cell__divider = 2131100462;
			
			public const int similar_channel_cell__now_playing = 2131100463;
			
			public const int similar_channel_cell__on_air_label = 2131100464;
			
			public const int simple_list_item__text = 2131100465;
			
			public const int skip_track_icon_color = 2131100466;
			
			public const int sleep_timer_inactive = 2131100467;
			
			public const int small_follow_button_color = 2131100468;
			
			public const int snackbar__action_text = 2131100469;
			
			public const int snackbar__background = 2131100470;
			
			public const int snackbar__text = 2131100471;
			
			public const int social_auth_methods__button_text = 2131100472;
			
			public const int social_auth_methods__google_button_text = 2131100473;
			
			public const int style_cell__count = 2131100474;
			
			public const int style_cell__name = 2131100475;
			
			public const int switch_thumb_disabled_material_dark = 2131100476;
			
			public const int switch_thumb_disabled_material_light = 2131100477;
			
			public const int switch_thumb_material_dark = 2131100478;
			
			public const int switch_thumb_material_light = 2131100479;
			
			public const int switch_thumb_normal_material_dark = 2131100480;
			
			public const int switch_thumb_normal_material_light = 2131100481;
			
			public const int s__alert_dialog_theme__accent = 2131100394;
			
			public const int s__alert_dialog_theme__background = 2131100395;
			
			public const int s__alert_dialog_theme__text = 2131100396;
			
			public const int s__app_theme_base__accent = 2131100397;
			
			public const int s__app_theme_base__control_activated = 2131100398;
			
			public const int s__app_theme_base__control_normal = 2131100399;
			
			public const int s__app_theme_base__primary = 2131100400;
			
			public const int s__app_theme_base__primary_dark = 2131100401;
			
			public const int s__collapsed_app_bar__premium_button_text = 2131100402;
			
			public const int s__dialog_edit_text__line_activated = 2131100403;
			
			public const int s__dialog_edit_text__line_normal = 2131100404;
			
			public const int s__dialog_hint_text__text = 2131100405;
			
			public const int s__follow_button__text = 2131100406;
			
			public const int s__radio_button_theme__control_activated = 2131100407;
			
			public const int s__radio_button_theme__control_normal = 2131100408;
			
			public const int s__switch__active = 2131100409;
			
			public const int s__switch__thumb_inactive = 2131100410;
			
			public const int s__switch__track_inactive = 2131100411;
			
			public const int s__text_appearance_switch__text = 2131100412;
			
			public const int s__toolbar_theme__control_activated = 2131100413;
			
			public const int s__tour_button__text = 2131100414;
			
			public const int tile_widget__background = 2131100482;
			
			public const int tile_widget__bottom_bar = 2131100483;
			
			public const int toolbars__background = 2131100489;
			
			public const int toolbar_tab_layout__indicator = 2131100485;
			
			public const int toolbar_tab_layout__selected_text = 2131100486;
			
			public const int toolbar_tab_layout__text = 2131100487;
			
			public const int toolbar_title__text = 2131100488;
			
			public const int toolbar__background = 2131100484;
			
			public const int tooltip_background_dark = 2131100490;
			
			public const int tooltip_background_light = 2131100491;
			
			public const int tour1__text = 2131100492;
			
			public const int tour2__text = 2131100493;
			
			public const int tour3__text = 2131100494;
			
			public const int tour4__text = 2131100495;
			
			public const int tour5__text = 2131100496;
			
			public const int tour6__text = 2131100497;
			
			public const int tour7__text = 2131100498;
			
			public const int tour__button_text = 2131100499;
			
			public const int track_cell__artist = 2131100500;
			
			public const int track_cell__divider = 2131100501;
			
			public const int track_cell__duration = 2131100502;
			
			public const int track_cell__time_ago = 2131100503;
			
			public const int track_cell__time_separator = 2131100504;
			
			public const int track_cell__title = 2131100505;
			
			public const int ua_iam_primary = 2131100506;
			
			public const int ua_iam_secondary = 2131100507;
			
			public const int upcoming_event_cell__recurrence = 2131100508;
			
			public const int upcoming_event_cell__tagline = 2131100509;
			
			public const int upcoming_event_cell__time = 2131100510;
			
			public const int upcoming_event_cell__title = 2131100511;
			
			public const int upcoming_event_cell__tune_in = 2131100512;
			
			public const int urban_airship_blue = 2131100513;
		}
	}
}
#pragma warning restore 1591
