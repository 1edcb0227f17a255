#pragma warning disable 1591

namespace IxsaZo.Android {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			// aapt resource value: 0x7f0c0006
			public const int aboutVerticalRelativeLayout = 2131361798;
			
			// aapt resource value: 0x7f0c0007
			public const int accentLine = 2131361799;
			
			// aapt resource value: 0x7f0c0008
			public const int accessibilityMessageLabel = 2131361800;
			
			// aapt resource value: 0x7f0c0009
			public const int accountNavItem = 2131361801;
			
			// aapt resource value: 0x7f0c000a
			public const int accountTypeButton = 2131361802;
			
			// aapt resource value: 0x7f0c000b
			public const int accountTypeProgressBar = 2131361803;
			
			// aapt resource value: 0x7f0c000c
			public const int acountTypeTextView = 2131361804;
			
			// aapt resource value: 0x7f0c000d
			public const int action0 = 2131361805;
			
			// aapt resource value: 0x7f0c000e
			public const int actionContainer = 2131361806;
			
			// aapt resource value: 0x7f0c000f
			public const int actionLikeTextView = 2131361807;
			
			// aapt resource value: 0x7f0c0010
			public const int actionPauseTextView = 2131361808;
			
			// aapt resource value: 0x7f0c0011
			public const int actionPlayTextView = 2131361809;
			
			// aapt resource value: 0x7f0c0012
			public const int actionRemoveFromMyLikesTextView = 2131361810;
			
			// aapt resource value: 0x7f0c0028
			public const int actions = 2131361832;
			
			// aapt resource value: 0x7f0c0013
			public const int actionShareDivider = 2131361811;
			
			// aapt resource value: 0x7f0c0014
			public const int actionShareTextView = 2131361812;
			
			// aapt resource value: 0x7f0c0015
			public const int action_bar = 2131361813;
			
			// aapt resource value: 0x7f0c0016
			public const int action_bar_activity_content = 2131361814;
			
			// aapt resource value: 0x7f0c0017
			public const int action_bar_container = 2131361815;
			
			// aapt resource value: 0x7f0c0018
			public const int action_bar_root = 2131361816;
			
			// aapt resource value: 0x7f0c0019
			public const int action_bar_spinner = 2131361817;
			
			// aapt resource value: 0x7f0c001a
			public const int action_bar_subtitle = 2131361818;
			
			// aapt resource value: 0x7f0c001b
			public const int action_bar_title = 2131361819;
			
			// aapt resource value: 0x7f0c001c
			public const int action_button = 2131361820;
			
			// aapt resource value: 0x7f0c001d
			public const int action_buttons = 2131361821;
			
			// aapt resource value: 0x7f0c001e
			public const int action_container = 2131361822;
			
			// aapt resource value: 0x7f0c001f
			public const int action_context_bar = 2131361823;
			
			// aapt resource value: 0x7f0c0020
			public const int action_divider = 2131361824;
			
			// aapt resource value: 0x7f0c0021
			public const int action_image = 2131361825;
			
			// aapt resource value: 0x7f0c0022
			public const int action_menu_divider = 2131361826;
			
			// aapt resource value: 0x7f0c0023
			public const int action_menu_presenter = 2131361827;
			
			// aapt resource value: 0x7f0c0024
			public const int action_mode_bar = 2131361828;
			
			// aapt resource value: 0x7f0c0025
			public const int action_mode_bar_stub = 2131361829;
			
			// aapt resource value: 0x7f0c0026
			public const int action_mode_close_button = 2131361830;
			
			// aapt resource value: 0x7f0c0027
			public const int action_text = 2131361831;
			
			// aapt resource value: 0x7f0c0029
			public const int activeText = 2131361833;
			
			// aapt resource value: 0x7f0c002a
			public const int activity_chooser_view_content = 2131361834;
			
			// aapt resource value: 0x7f0c002b
			public const int adAreaRelativeLayout = 2131361835;
			
			// aapt resource value: 0x7f0c002c
			public const int adArrowImageView = 2131361836;
			
			// aapt resource value: 0x7f0c002d
			public const int adContainer = 2131361837;
			
			// aapt resource value: 0x7f0c0035
			public const int add = 2131361845;
			
			// aapt resource value: 0x7f0c0036
			public const int addToFavoritesItem = 2131361846;
			
			// aapt resource value: 0x7f0c0037
			public const int adjust_height = 2131361847;
			
			// aapt resource value: 0x7f0c0038
			public const int adjust_width = 2131361848;
			
			// aapt resource value: 0x7f0c002e
			public const int adTitleLabel = 2131361838;
			
			// aapt resource value: 0x7f0c002f
			public const int adTopTextContainer = 2131361839;
			
			// aapt resource value: 0x7f0c0039
			public const int advertisementLabel = 2131361849;
			
			// aapt resource value: 0x7f0c003a
			public const int advertisementLabelContainer = 2131361850;
			
			// aapt resource value: 0x7f0c0030
			public const int adWrapContainer = 2131361840;
			
			// aapt resource value: 0x7f0c0031
			public const int ad_container = 2131361841;
			
			// aapt resource value: 0x7f0c0032
			public const int ad_image_view = 2131361842;
			
			// aapt resource value: 0x7f0c0033
			public const int ad_in_progress_label = 2131361843;
			
			// aapt resource value: 0x7f0c0034
			public const int ad_label = 2131361844;
			
			// aapt resource value: 0x7f0c003b
			public const int airedOnTextView = 2131361851;
			
			// aapt resource value: 0x7f0c003c
			public const int alert = 2131361852;
			
			// aapt resource value: 0x7f0c003d
			public const int alertTitle = 2131361853;
			
			// aapt resource value: 0x7f0c003e
			public const int all = 2131361854;
			
			// aapt resource value: 0x7f0c003f
			public const int allChannelsPage = 2131361855;
			
			// aapt resource value: 0x7f0c0000
			public const int ALT = 2131361792;
			
			// aapt resource value: 0x7f0c0040
			public const int always = 2131361856;
			
			// aapt resource value: 0x7f0c0041
			public const int always_allow = 2131361857;
			
			// aapt resource value: 0x7f0c0042
			public const int anchored = 2131361858;
			
			// aapt resource value: 0x7f0c0043
			public const int appRatingBar = 2131361859;
			
			// aapt resource value: 0x7f0c0044
			public const int arrowImageView = 2131361860;
			
			// aapt resource value: 0x7f0c0045
			public const int artContainer = 2131361861;
			
			// aapt resource value: 0x7f0c0046
			public const int artImageView = 2131361862;
			
			// aapt resource value: 0x7f0c0048
			public const int artistTagLineLabel = 2131361864;
			
			// aapt resource value: 0x7f0c0049
			public const int artistTagLineTextView = 2131361865;
			
			// aapt resource value: 0x7f0c004a
			public const int artistTextView = 2131361866;
			
			// aapt resource value: 0x7f0c0047
			public const int artRelativeLayout = 2131361863;
			
			// aapt resource value: 0x7f0c004b
			public const int artworkImageView = 2131361867;
			
			// aapt resource value: 0x7f0c004c
			public const int artworkStack = 2131361868;
			
			// aapt resource value: 0x7f0c004d
			public const int artworkTileView = 2131361869;
			
			// aapt resource value: 0x7f0c004e
			public const int async = 2131361870;
			
			// aapt resource value: 0x7f0c004f
			public const int audioAdCompanionImageViewId = 2131361871;
			
			// aapt resource value: 0x7f0c0050
			public const int audioAdCompanionView = 2131361872;
			
			// aapt resource value: 0x7f0c0051
			public const int audio_list_view = 2131361873;
			
			// aapt resource value: 0x7f0c0052
			public const int auto = 2131361874;
			
			// aapt resource value: 0x7f0c0053
			public const int autoLockScreenSwitch = 2131361875;
			
			// aapt resource value: 0x7f0c0054
			public const int automatic = 2131361876;
			
			// aapt resource value: 0x7f0c0055
			public const int avatarImageView = 2131361877;
			
			// aapt resource value: 0x7f0c0056
			public const int backgroundGradientImageView = 2131361878;
			
			// aapt resource value: 0x7f0c0057
			public const int backgroundImage = 2131361879;
			
			// aapt resource value: 0x7f0c0058
			public const int backgroundImageView = 2131361880;
			
			// aapt resource value: 0x7f0c0059
			public const int background_image_view = 2131361881;
			
			// aapt resource value: 0x7f0c005a
			public const int background_place_holder_image_view = 2131361882;
			
			// aapt resource value: 0x7f0c005b
			public const int bannerAdMoPubView = 2131361883;
			
			// aapt resource value: 0x7f0c005c
			public const int bannerBgImage = 2131361884;
			
			// aapt resource value: 0x7f0c005d
			public const int bannerImage = 2131361885;
			
			// aapt resource value: 0x7f0c005e
			public const int beginning = 2131361886;
			
			// aapt resource value: 0x7f0c0060
			public const int billingNoteLabel = 2131361888;
			
			// aapt resource value: 0x7f0c005f
			public const int billRecurrenceTextView = 2131361887;
			
			// aapt resource value: 0x7f0c0061
			public const int blocking = 2131361889;
			
			// aapt resource value: 0x7f0c0062
			public const int blurred_background_image_view = 2131361890;
			
			// aapt resource value: 0x7f0c0063
			public const int body = 2131361891;
			
			// aapt resource value: 0x7f0c0064
			public const int bottom = 2131361892;
			
			// aapt resource value: 0x7f0c0065
			public const int bottomArrowImageView = 2131361893;
			
			// aapt resource value: 0x7f0c0066
			public const int bottomDividerView = 2131361894;
			
			// aapt resource value: 0x7f0c0067
			public const int bottomNavigationView = 2131361895;
			
			// aapt resource value: 0x7f0c0068
			public const int box_count = 2131361896;
			
			// aapt resource value: 0x7f0c0069
			public const int browser_actions_header_text = 2131361897;
			
			// aapt resource value: 0x7f0c006c
			public const int browser_actions_menu_items = 2131361900;
			
			// aapt resource value: 0x7f0c006a
			public const int browser_actions_menu_item_icon = 2131361898;
			
			// aapt resource value: 0x7f0c006b
			public const int browser_actions_menu_item_text = 2131361899;
			
			// aapt resource value: 0x7f0c006d
			public const int browser_actions_menu_view = 2131361901;
			
			// aapt resource value: 0x7f0c006e
			public const int bufferingProgressBar = 2131361902;
			
			// aapt resource value: 0x7f0c006f
			public const int button = 2131361903;
			
			// aapt resource value: 0x7f0c0070
			public const int buttonContainer = 2131361904;
			
			// aapt resource value: 0x7f0c0071
			public const int buttonLayout = 2131361905;
			
			// aapt resource value: 0x7f0c0072
			public const int buttonPanel = 2131361906;
			
			// aapt resource value: 0x7f0c0073
			public const int buttonSpace = 2131361907;
			
			// aapt resource value: 0x7f0c0074
			public const int button_0 = 2131361908;
			
			// aapt resource value: 0x7f0c0075
			public const int button_1 = 2131361909;
			
			// aapt resource value: 0x7f0c0076
			public const int button_2 = 2131361910;
			
			// aapt resource value: 0x7f0c0077
			public const int button_3 = 2131361911;
			
			// aapt resource value: 0x7f0c0078
			public const int button_play_pause_toggle = 2131361912;
			
			// aapt resource value: 0x7f0c007b
			public const int cancellationNoteLabel = 2131361915;
			
			// aapt resource value: 0x7f0c0079
			public const int cancel_action = 2131361913;
			
			// aapt resource value: 0x7f0c007a
			public const int cancel_button = 2131361914;
			
			// aapt resource value: 0x7f0c007c
			public const int castItem = 2131361916;
			
			// aapt resource value: 0x7f0c007d
			public const int castVolumeSeekBar = 2131361917;
			
			// aapt resource value: 0x7f0c007e
			public const int cast_button_type_closed_caption = 2131361918;
			
			// aapt resource value: 0x7f0c007f
			public const int cast_button_type_custom = 2131361919;
			
			// aapt resource value: 0x7f0c0080
			public const int cast_button_type_empty = 2131361920;
			
			// aapt resource value: 0x7f0c0081
			public const int cast_button_type_forward_30_seconds = 2131361921;
			
			// aapt resource value: 0x7f0c0082
			public const int cast_button_type_mute_toggle = 2131361922;
			
			// aapt resource value: 0x7f0c0083
			public const int cast_button_type_play_pause_toggle = 2131361923;
			
			// aapt resource value: 0x7f0c0084
			public const int cast_button_type_rewind_30_seconds = 2131361924;
			
			// aapt resource value: 0x7f0c0085
			public const int cast_button_type_skip_next = 2131361925;
			
			// aapt resource value: 0x7f0c0086
			public const int cast_button_type_skip_previous = 2131361926;
			
			// aapt resource value: 0x7f0c0087
			public const int cast_featurehighlight_help_text_body_view = 2131361927;
			
			// aapt resource value: 0x7f0c0088
			public const int cast_featurehighlight_help_text_header_view = 2131361928;
			
			// aapt resource value: 0x7f0c0089
			public const int cast_featurehighlight_view = 2131361929;
			
			// aapt resource value: 0x7f0c008a
			public const int cast_notification_id = 2131361930;
			
			// aapt resource value: 0x7f0c008b
			public const int cellQualityProgressBar = 2131361931;
			
			// aapt resource value: 0x7f0c008c
			public const int cellQualityRelativeLayout = 2131361932;
			
			// aapt resource value: 0x7f0c008d
			public const int cellQualityTextView = 2131361933;
			
			// aapt resource value: 0x7f0c008e
			public const int center = 2131361934;
			
			// aapt resource value: 0x7f0c008f
			public const int centerCrop = 2131361935;
			
			// aapt resource value: 0x7f0c0090
			public const int centerInside = 2131361936;
			
			// aapt resource value: 0x7f0c0091
			public const int center_horizontal = 2131361937;
			
			// aapt resource value: 0x7f0c0092
			public const int center_vertical = 2131361938;
			
			// aapt resource value: 0x7f0c0093
			public const int changePlanButton = 2131361939;
			
			// aapt resource value: 0x7f0c0094
			public const int changeTagButton = 2131361940;
			
			// aapt resource value: 0x7f0c0095
			public const int channelArtImageView = 2131361941;
			
			// aapt resource value: 0x7f0c0098
			public const int channelArtistLabel = 2131361944;
			
			// aapt resource value: 0x7f0c0096
			public const int channelArtOverlayImageView = 2131361942;
			
			// aapt resource value: 0x7f0c0097
			public const int channelArtRelativeLayout = 2131361943;
			
			// aapt resource value: 0x7f0c0099
			public const int channelCellGradient = 2131361945;
			
			// aapt resource value: 0x7f0c009a
			public const int channelCellImageOverlay = 2131361946;
			
			// aapt resource value: 0x7f0c009b
			public const int channelCellLayout = 2131361947;
			
			// aapt resource value: 0x7f0c009c
			public const int channelCuratorLabel = 2131361948;
			
			// aapt resource value: 0x7f0c009d
			public const int channelDescriptionLabel = 2131361949;
			
			// aapt resource value: 0x7f0c009e
			public const int channelImageView = 2131361950;
			
			// aapt resource value: 0x7f0c009f
			public const int channelInfoHolder = 2131361951;
			
			// aapt resource value: 0x7f0c00a0
			public const int channelInfoIconImageView = 2131361952;
			
			// aapt resource value: 0x7f0c00a1
			public const int channelInfoRelativeLayout = 2131361953;
			
			// aapt resource value: 0x7f0c00a2
			public const int channelLabel = 2131361954;
			
			// aapt resource value: 0x7f0c00a3
			public const int channelListView = 2131361955;
			
			// aapt resource value: 0x7f0c00a4
			public const int channelMenu = 2131361956;
			
			// aapt resource value: 0x7f0c00a5
			public const int channelName = 2131361957;
			
			// aapt resource value: 0x7f0c00a6
			public const int channelNameLabel = 2131361958;
			
			// aapt resource value: 0x7f0c00a7
			public const int channelNameSpace = 2131361959;
			
			// aapt resource value: 0x7f0c00a8
			public const int channelNowPlayingLabel = 2131361960;
			
			// aapt resource value: 0x7f0c00ad
			public const int channelsNavItem = 2131361965;
			
			// aapt resource value: 0x7f0c00ae
			public const int channelsTab = 2131361966;
			
			// aapt resource value: 0x7f0c00af
			public const int channelsViewpager = 2131361967;
			
			// aapt resource value: 0x7f0c00a9
			public const int channel_capture_title = 2131361961;
			
			// aapt resource value: 0x7f0c00aa
			public const int channel_id = 2131361962;
			
			// aapt resource value: 0x7f0c00ab
			public const int channel_information = 2131361963;
			
			// aapt resource value: 0x7f0c00ac
			public const int channel_information_title = 2131361964;
			
			// aapt resource value: 0x7f0c00b0
			public const int checkbox = 2131361968;
			
			// aapt resource value: 0x7f0c00b1
			public const int choiceListView = 2131361969;
			
			// aapt resource value: 0x7f0c00b2
			public const int chronometer = 2131361970;
			
			// aapt resource value: 0x7f0c00b3
			public const int classicalRadioBody = 2131361971;
			
			// aapt resource value: 0x7f0c00b4
			public const int classicalRadioGetButton = 2131361972;
			
			// aapt resource value: 0x7f0c00b5
			public const int classicalRadioHeader = 2131361973;
			
			// aapt resource value: 0x7f0c00b6
			public const int classicalRadioInfo = 2131361974;
			
			// aapt resource value: 0x7f0c00b7
			public const int clip_horizontal = 2131361975;
			
			// aapt resource value: 0x7f0c00b8
			public const int clip_vertical = 2131361976;
			
			// aapt resource value: 0x7f0c00b9
			public const int close = 2131361977;
			
			// aapt resource value: 0x7f0c00ba
			public const int closeButton = 2131361978;
			
			// aapt resource value: 0x7f0c00bb
			public const int close_button = 2131361979;
			
			// aapt resource value: 0x7f0c00bc
			public const int collapseActionView = 2131361980;
			
			// aapt resource value: 0x7f0c00c0
			public const int collapsed = 2131361984;
			
			// aapt resource value: 0x7f0c00c1
			public const int collapsedArtImageView = 2131361985;
			
			// aapt resource value: 0x7f0c00c2
			public const int collapsedNowPlayingLabel = 2131361986;
			
			// aapt resource value: 0x7f0c00c3
			public const int collapsedOnAirLabel = 2131361987;
			
			// aapt resource value: 0x7f0c00c6
			public const int collapsedPlayerRelativeLayout = 2131361990;
			
			// aapt resource value: 0x7f0c00c4
			public const int collapsedPlayPauseButtonImageButton = 2131361988;
			
			// aapt resource value: 0x7f0c00c5
			public const int collapsedPlayPauseButtonRelativeLayout = 2131361989;
			
			// aapt resource value: 0x7f0c00c7
			public const int collapsedPrimaryInfoLabel = 2131361991;
			
			// aapt resource value: 0x7f0c00c8
			public const int collapsedProgressBar = 2131361992;
			
			// aapt resource value: 0x7f0c00bd
			public const int collapsePlayerButtonContainer = 2131361981;
			
			// aapt resource value: 0x7f0c00be
			public const int collapsePlayerButtonImageView = 2131361982;
			
			// aapt resource value: 0x7f0c00bf
			public const int collapsePlayerButtonRelativeLayout = 2131361983;
			
			// aapt resource value: 0x7f0c00c9
			public const int colorTransitionOverlay = 2131361993;
			
			// aapt resource value: 0x7f0c00d4
			public const int companionAdImageView = 2131362004;
			
			// aapt resource value: 0x7f0c00d5
			public const int companionAdWebView = 2131362005;
			
			// aapt resource value: 0x7f0c00d6
			public const int compatibility_mode = 2131362006;
			
			// aapt resource value: 0x7f0c00ca
			public const int com_facebook_body_frame = 2131361994;
			
			// aapt resource value: 0x7f0c00cb
			public const int com_facebook_button_xout = 2131361995;
			
			// aapt resource value: 0x7f0c00cc
			public const int com_facebook_device_auth_instructions = 2131361996;
			
			// aapt resource value: 0x7f0c00cd
			public const int com_facebook_fragment_container = 2131361997;
			
			// aapt resource value: 0x7f0c00ce
			public const int com_facebook_login_fragment_progress_bar = 2131361998;
			
			// aapt resource value: 0x7f0c00cf
			public const int com_facebook_smart_instructions_0 = 2131361999;
			
			// aapt resource value: 0x7f0c00d0
			public const int com_facebook_smart_instructions_or = 2131362000;
			
			// aapt resource value: 0x7f0c00d1
			public const int com_facebook_tooltip_bubble_view_bottom_pointer = 2131362001;
			
			// aapt resource value: 0x7f0c00d2
			public const int com_facebook_tooltip_bubble_view_text_body = 2131362002;
			
			// aapt resource value: 0x7f0c00d3
			public const int com_facebook_tooltip_bubble_view_top_pointer = 2131362003;
			
			// aapt resource value: 0x7f0c00d7
			public const int confirmation_code = 2131362007;
			
			// aapt resource value: 0x7f0c00d8
			public const int contact = 2131362008;
			
			// aapt resource value: 0x7f0c00d9
			public const int contactSupportButton = 2131362009;
			
			// aapt resource value: 0x7f0c00da
			public const int contactSupportRelativeLayout = 2131362010;
			
			// aapt resource value: 0x7f0c00db
			public const int container = 2131362011;
			
			// aapt resource value: 0x7f0c00dc
			public const int container_all = 2131362012;
			
			// aapt resource value: 0x7f0c00dd
			public const int container_current = 2131362013;
			
			// aapt resource value: 0x7f0c00de
			public const int content = 2131362014;
			
			// aapt resource value: 0x7f0c00df
			public const int contentContainer = 2131362015;
			
			// aapt resource value: 0x7f0c00e0
			public const int contentFrameLayout = 2131362016;
			
			// aapt resource value: 0x7f0c00e1
			public const int contentLabel = 2131362017;
			
			// aapt resource value: 0x7f0c00e2
			public const int contentLayout = 2131362018;
			
			// aapt resource value: 0x7f0c00e3
			public const int contentPanel = 2131362019;
			
			// aapt resource value: 0x7f0c00e5
			public const int contentsLayout = 2131362021;
			
			// aapt resource value: 0x7f0c00e4
			public const int content_holder = 2131362020;
			
			// aapt resource value: 0x7f0c00e6
			public const int contractedAdPlaceholder = 2131362022;
			
			// aapt resource value: 0x7f0c00e7
			public const int contractedPremiumBannerLabel = 2131362023;
			
			// aapt resource value: 0x7f0c00e8
			public const int controllers = 2131362024;
			
			// aapt resource value: 0x7f0c00e9
			public const int controlsShareIconImageView = 2131362025;
			
			// aapt resource value: 0x7f0c00ea
			public const int controlsShareRelativeLayout = 2131362026;
			
			// aapt resource value: 0x7f0c00eb
			public const int coordinator = 2131362027;
			
			// aapt resource value: 0x7f0c00ec
			public const int copy_button = 2131362028;
			
			// aapt resource value: 0x7f0c00ed
			public const int createdByLabel = 2131362029;
			
			// aapt resource value: 0x7f0c0001
			public const int CTRL = 2131361793;
			
			// aapt resource value: 0x7f0c00ee
			public const int curatedByLabel = 2131362030;
			
			// aapt resource value: 0x7f0c00ef
			public const int curatorAvatarImageView = 2131362031;
			
			// aapt resource value: 0x7f0c00f0
			public const int curatorLabel = 2131362032;
			
			// aapt resource value: 0x7f0c00f1
			public const int curatorNameContainer = 2131362033;
			
			// aapt resource value: 0x7f0c00f2
			public const int curatorNameLabel = 2131362034;
			
			// aapt resource value: 0x7f0c00f3
			public const int currentTile = 2131362035;
			
			// aapt resource value: 0x7f0c00f4
			public const int currentTimeLabel = 2131362036;
			
			// aapt resource value: 0x7f0c00f5
			public const int currentTrackArtImageView = 2131362037;
			
			// aapt resource value: 0x7f0c00f6
			public const int currentTrackAuthorLabel = 2131362038;
			
			// aapt resource value: 0x7f0c00f7
			public const int currentTrackMenuImageButton = 2131362039;
			
			// aapt resource value: 0x7f0c00f8
			public const int currentTrackTitleLabel = 2131362040;
			
			// aapt resource value: 0x7f0c00f9
			public const int custom = 2131362041;
			
			// aapt resource value: 0x7f0c00fa
			public const int customPanel = 2131362042;
			
			// aapt resource value: 0x7f0c00fb
			public const int dark = 2131362043;
			
			// aapt resource value: 0x7f0c00fc
			public const int dataWeCollectExplanationLabel = 2131362044;
			
			// aapt resource value: 0x7f0c00fd
			public const int date = 2131362045;
			
			// aapt resource value: 0x7f0c00fe
			public const int datePagerView = 2131362046;
			
			// aapt resource value: 0x7f0c00ff
			public const int decor_content_parent = 2131362047;
			
			// aapt resource value: 0x7f0c0100
			public const int default_activity_button = 2131362048;
			
			// aapt resource value: 0x7f0c0101
			public const int delete = 2131362049;
			
			// aapt resource value: 0x7f0c0102
			public const int deleteAreaRelativeLayout = 2131362050;
			
			// aapt resource value: 0x7f0c0103
			public const int deleteButton = 2131362051;
			
			// aapt resource value: 0x7f0c0104
			public const int deleteIconImageView = 2131362052;
			
			// aapt resource value: 0x7f0c0105
			public const int demote_common_words = 2131362053;
			
			// aapt resource value: 0x7f0c0106
			public const int demote_rfc822_hostnames = 2131362054;
			
			// aapt resource value: 0x7f0c0107
			public const int descriptionLabel = 2131362055;
			
			// aapt resource value: 0x7f0c0108
			public const int descriptionTextView = 2131362056;
			
			// aapt resource value: 0x7f0c0109
			public const int design_bottom_sheet = 2131362057;
			
			// aapt resource value: 0x7f0c010a
			public const int design_menu_item_action_area = 2131362058;
			
			// aapt resource value: 0x7f0c010b
			public const int design_menu_item_action_area_stub = 2131362059;
			
			// aapt resource value: 0x7f0c010c
			public const int design_menu_item_text = 2131362060;
			
			// aapt resource value: 0x7f0c010d
			public const int design_navigation_view = 2131362061;
			
			// aapt resource value: 0x7f0c010e
			public const int dialogActiveLabel = 2131362062;
			
			// aapt resource value: 0x7f0c010f
			public const int dialogBodyLabel = 2131362063;
			
			// aapt resource value: 0x7f0c0110
			public const int dialogCancelLabel = 2131362064;
			
			// aapt resource value: 0x7f0c0111
			public const int dialogCloseButton = 2131362065;
			
			// aapt resource value: 0x7f0c0112
			public const int dialogEnjoyLabel = 2131362066;
			
			// aapt resource value: 0x7f0c0113
			public const int dialogLearnAboutPremiumLabel = 2131362067;
			
			// aapt resource value: 0x7f0c0114
			public const int dialogNoThanksLabel = 2131362068;
			
			// aapt resource value: 0x7f0c0115
			public const int dialogStartFreeMonthLabel = 2131362069;
			
			// aapt resource value: 0x7f0c0116
			public const int dialogStartListeningLabel = 2131362070;
			
			// aapt resource value: 0x7f0c0117
			public const int dialogTitleLabel = 2131362071;
			
			// aapt resource value: 0x7f0c0118
			public const int dialogUpgradeNowLabel = 2131362072;
			
			// aapt resource value: 0x7f0c0119
			public const int disableHome = 2131362073;
			
			// aapt resource value: 0x7f0c011a
			public const int dismissButton = 2131362074;
			
			// aapt resource value: 0x7f0c011b
			public const int displayNowPlayingInfo = 2131362075;
			
			// aapt resource value: 0x7f0c011c
			public const int display_always = 2131362076;
			
			// aapt resource value: 0x7f0c011d
			public const int divider = 2131362077;
			
			// aapt resource value: 0x7f0c011e
			public const int dividerView = 2131362078;
			
			// aapt resource value: 0x7f0c011f
			public const int doneEditing = 2131362079;
			
			// aapt resource value: 0x7f0c0120
			public const int dotsLinearLayout = 2131362080;
			
			// aapt resource value: 0x7f0c0121
			public const int dragHandleImageView = 2131362081;
			
			// aapt resource value: 0x7f0c0122
			public const int draweeView = 2131362082;
			
			// aapt resource value: 0x7f0c0123
			public const int drawerLayout = 2131362083;
			
			// aapt resource value: 0x7f0c0124
			public const int durationContainer = 2131362084;
			
			// aapt resource value: 0x7f0c0125
			public const int durationIconImageView = 2131362085;
			
			// aapt resource value: 0x7f0c0126
			public const int durationLabel = 2131362086;
			
			// aapt resource value: 0x7f0c0127
			public const int durationTextView = 2131362087;
			
			// aapt resource value: 0x7f0c0128
			public const int editFavoritesItem = 2131362088;
			
			// aapt resource value: 0x7f0c0129
			public const int editFollowedShowsItem = 2131362089;
			
			// aapt resource value: 0x7f0c012a
			public const int editItem = 2131362090;
			
			// aapt resource value: 0x7f0c012b
			public const int edit_query = 2131362091;
			
			// aapt resource value: 0x7f0c012c
			public const int email = 2131362092;
			
			// aapt resource value: 0x7f0c012d
			public const int emailButton = 2131362093;
			
			// aapt resource value: 0x7f0c012e
			public const int emailButtonContainer = 2131362094;
			
			// aapt resource value: 0x7f0c012f
			public const int emailErrorTextView = 2131362095;
			
			// aapt resource value: 0x7f0c0130
			public const int emailField = 2131362096;
			
			// aapt resource value: 0x7f0c0131
			public const int emailIndicator = 2131362097;
			
			// aapt resource value: 0x7f0c0132
			public const int emailLabel = 2131362098;
			
			// aapt resource value: 0x7f0c0133
			public const int emailLoadingIndicator = 2131362099;
			
			// aapt resource value: 0x7f0c0134
			public const int emailProgressBar = 2131362100;
			
			// aapt resource value: 0x7f0c0135
			public const int emailTextView = 2131362101;
			
			// aapt resource value: 0x7f0c0136
			public const int emptyContainer = 2131362102;
			
			// aapt resource value: 0x7f0c0137
			public const int emptyRelativeLayout = 2131362103;
			
			// aapt resource value: 0x7f0c0138
			public const int emptyStateContainer = 2131362104;
			
			// aapt resource value: 0x7f0c0139
			public const int emptyTextView = 2131362105;
			
			// aapt resource value: 0x7f0c013a
			public const int enableThirdPartyEqSwitch = 2131362106;
			
			// aapt resource value: 0x7f0c013b
			public const int end = 2131362107;
			
			// aapt resource value: 0x7f0c013c
			public const int end_padder = 2131362108;
			
			// aapt resource value: 0x7f0c013d
			public const int end_text = 2131362109;
			
			// aapt resource value: 0x7f0c013e
			public const int enjoyText = 2131362110;
			
			// aapt resource value: 0x7f0c013f
			public const int enterAlways = 2131362111;
			
			// aapt resource value: 0x7f0c0140
			public const int enterAlwaysCollapsed = 2131362112;
			
			// aapt resource value: 0x7f0c0141
			public const int error = 2131362113;
			
			// aapt resource value: 0x7f0c0142
			public const int errorMessageLabel = 2131362114;
			
			// aapt resource value: 0x7f0c0143
			public const int errorMessageTextView = 2131362115;
			
			// aapt resource value: 0x7f0c0144
			public const int exitAppRelativeLayout = 2131362116;
			
			// aapt resource value: 0x7f0c0145
			public const int exitUntilCollapsed = 2131362117;
			
			// aapt resource value: 0x7f0c0146
			public const int exo_artwork = 2131362118;
			
			// aapt resource value: 0x7f0c0147
			public const int exo_buffering = 2131362119;
			
			// aapt resource value: 0x7f0c0148
			public const int exo_content_frame = 2131362120;
			
			// aapt resource value: 0x7f0c0149
			public const int exo_controller = 2131362121;
			
			// aapt resource value: 0x7f0c014a
			public const int exo_controller_placeholder = 2131362122;
			
			// aapt resource value: 0x7f0c014b
			public const int exo_duration = 2131362123;
			
			// aapt resource value: 0x7f0c014c
			public const int exo_error_message = 2131362124;
			
			// aapt resource value: 0x7f0c014d
			public const int exo_ffwd = 2131362125;
			
			// aapt resource value: 0x7f0c014e
			public const int exo_next = 2131362126;
			
			// aapt resource value: 0x7f0c014f
			public const int exo_overlay = 2131362127;
			
			// aapt resource value: 0x7f0c0150
			public const int exo_pause = 2131362128;
			
			// aapt resource value: 0x7f0c0151
			public const int exo_play = 2131362129;
			
			// aapt resource value: 0x7f0c0152
			public const int exo_position = 2131362130;
			
			// aapt resource value: 0x7f0c0153
			public const int exo_prev = 2131362131;
			
			// aapt resource value: 0x7f0c0154
			public const int exo_progress = 2131362132;
			
			// aapt resource value: 0x7f0c0155
			public const int exo_repeat_toggle = 2131362133;
			
			// aapt resource value: 0x7f0c0156
			public const int exo_rew = 2131362134;
			
			// aapt resource value: 0x7f0c0157
			public const int exo_shuffle = 2131362135;
			
			// aapt resource value: 0x7f0c0158
			public const int exo_shutter = 2131362136;
			
			// aapt resource value: 0x7f0c0159
			public const int exo_subtitles = 2131362137;
			
			// aapt resource value: 0x7f0c015a
			public const int exo_track_selection_view = 2131362138;
			
			// aapt resource value: 0x7f0c015e
			public const int expanded = 2131362142;
			
			// aapt resource value: 0x7f0c015f
			public const int expandedPlayerRelativeLayout = 2131362143;
			
			// aapt resource value: 0x7f0c0160
			public const int expandedUpgradeButton = 2131362144;
			
			// aapt resource value: 0x7f0c0161
			public const int expanded_controller_layout = 2131362145;
			
			// aapt resource value: 0x7f0c0162
			public const int expanded_menu = 2131362146;
			
			// aapt resource value: 0x7f0c015b
			public const int expandIconImageView = 2131362139;
			
			// aapt resource value: 0x7f0c015c
			public const int expandPlayerButtonRelativeLayout = 2131362140;
			
			// aapt resource value: 0x7f0c015d
			public const int expand_activities_button = 2131362141;
			
			// aapt resource value: 0x7f0c0163
			public const int expirationDateLabelTextView = 2131362147;
			
			// aapt resource value: 0x7f0c0164
			public const int expiredHighlightedPriceDurationLabel = 2131362148;
			
			// aapt resource value: 0x7f0c0165
			public const int expiredHighlightedPriceLabel = 2131362149;
			
			// aapt resource value: 0x7f0c0166
			public const int facebookButton = 2131362150;
			
			// aapt resource value: 0x7f0c0167
			public const int facebookButtonContainer = 2131362151;
			
			// aapt resource value: 0x7f0c0168
			public const int facebookLoadingIndicator = 2131362152;
			
			// aapt resource value: 0x7f0c0169
			public const int fallbackCompanionAdImageView = 2131362153;
			
			// aapt resource value: 0x7f0c016a
			public const int favoriteChannelImageView = 2131362154;
			
			// aapt resource value: 0x7f0c016b
			public const int favoriteChannelsPage = 2131362155;
			
			// aapt resource value: 0x7f0c016c
			public const int favoriteIconImageView = 2131362156;
			
			// aapt resource value: 0x7f0c016d
			public const int favoriteRelativeLayout = 2131362157;
			
			// aapt resource value: 0x7f0c016f
			public const int favoritesContainer = 2131362159;
			
			// aapt resource value: 0x7f0c0170
			public const int favoritesImageView = 2131362160;
			
			// aapt resource value: 0x7f0c016e
			public const int favoriteStarImageView = 2131362158;
			
			// aapt resource value: 0x7f0c0171
			public const int favoritesTextView = 2131362161;
			
			// aapt resource value: 0x7f0c0172
			public const int feedbackLabel = 2131362162;
			
			// aapt resource value: 0x7f0c0173
			public const int feedbackText = 2131362163;
			
			// aapt resource value: 0x7f0c0174
			public const int fill = 2131362164;
			
			// aapt resource value: 0x7f0c0177
			public const int filled = 2131362167;
			
			// aapt resource value: 0x7f0c0175
			public const int fill_horizontal = 2131362165;
			
			// aapt resource value: 0x7f0c0176
			public const int fill_vertical = 2131362166;
			
			// aapt resource value: 0x7f0c0178
			public const int filterByTagContainer = 2131362168;
			
			// aapt resource value: 0x7f0c0179
			public const int filterIconImageView = 2131362169;
			
			// aapt resource value: 0x7f0c017a
			public const int findPlaylistsButton = 2131362170;
			
			// aapt resource value: 0x7f0c017b
			public const int findShowsButton = 2131362171;
			
			// aapt resource value: 0x7f0c017c
			public const int finishButton = 2131362172;
			
			// aapt resource value: 0x7f0c017d
			public const int firstNameLabel = 2131362173;
			
			// aapt resource value: 0x7f0c017e
			public const int firstNameProgressBar = 2131362174;
			
			// aapt resource value: 0x7f0c017f
			public const int firstNameTextView = 2131362175;
			
			// aapt resource value: 0x7f0c0180
			public const int fit = 2131362176;
			
			// aapt resource value: 0x7f0c0181
			public const int fitBottomStart = 2131362177;
			
			// aapt resource value: 0x7f0c0182
			public const int fitCenter = 2131362178;
			
			// aapt resource value: 0x7f0c0183
			public const int fitEnd = 2131362179;
			
			// aapt resource value: 0x7f0c0184
			public const int fitStart = 2131362180;
			
			// aapt resource value: 0x7f0c0185
			public const int fitXY = 2131362181;
			
			// aapt resource value: 0x7f0c0186
			public const int @fixed = 2131362182;
			
			// aapt resource value: 0x7f0c0187
			public const int fixed_height = 2131362183;
			
			// aapt resource value: 0x7f0c0188
			public const int fixed_width = 2131362184;
			
			// aapt resource value: 0x7f0c0189
			public const int focusCrop = 2131362185;
			
			// aapt resource value: 0x7f0c018a
			public const int followButton = 2131362186;
			
			// aapt resource value: 0x7f0c018b
			public const int followButtonLabel = 2131362187;
			
			// aapt resource value: 0x7f0c018f
			public const int followedContainer = 2131362191;
			
			// aapt resource value: 0x7f0c0190
			public const int followedImageView = 2131362192;
			
			// aapt resource value: 0x7f0c0191
			public const int followedPlaylistsTab = 2131362193;
			
			// aapt resource value: 0x7f0c0192
			public const int followedShowsContainer = 2131362194;
			
			// aapt resource value: 0x7f0c0193
			public const int followedShowsListView = 2131362195;
			
			// aapt resource value: 0x7f0c0194
			public const int followedShowsTab = 2131362196;
			
			// aapt resource value: 0x7f0c0195
			public const int followedTextView = 2131362197;
			
			// aapt resource value: 0x7f0c0196
			public const int followersContainer = 2131362198;
			
			// aapt resource value: 0x7f0c0197
			public const int followersIconImageView = 2131362199;
			
			// aapt resource value: 0x7f0c0198
			public const int followersLabel = 2131362200;
			
			// aapt resource value: 0x7f0c018c
			public const int followItem = 2131362188;
			
			// aapt resource value: 0x7f0c018d
			public const int followPlaylistButton = 2131362189;
			
			// aapt resource value: 0x7f0c018e
			public const int followShowButton = 2131362190;
			
			// aapt resource value: 0x7f0c0199
			public const int forever = 2131362201;
			
			// aapt resource value: 0x7f0c019a
			public const int forgotPassword = 2131362202;
			
			// aapt resource value: 0x7f0c019b
			public const int formLinearLayout = 2131362203;
			
			// aapt resource value: 0x7f0c019c
			public const int freeMissOutGreatFeaturesLabel = 2131362204;
			
			// aapt resource value: 0x7f0c0002
			public const int FUNCTION = 2131361794;
			
			// aapt resource value: 0x7f0c019d
			public const int gettingDetailsText = 2131362205;
			
			// aapt resource value: 0x7f0c019e
			public const int ghost_view = 2131362206;
			
			// aapt resource value: 0x7f0c01a2
			public const int googleButton = 2131362210;
			
			// aapt resource value: 0x7f0c01a3
			public const int googleButtonContainer = 2131362211;
			
			// aapt resource value: 0x7f0c01a4
			public const int googleLoadingIndicator = 2131362212;
			
			// aapt resource value: 0x7f0c019f
			public const int goPremium = 2131362207;
			
			// aapt resource value: 0x7f0c01a5
			public const int gotItButton = 2131362213;
			
			// aapt resource value: 0x7f0c01a0
			public const int goToChannelContainer = 2131362208;
			
			// aapt resource value: 0x7f0c01a1
			public const int goToPlaylistContainer = 2131362209;
			
			// aapt resource value: 0x7f0c01a6
			public const int group_divider = 2131362214;
			
			// aapt resource value: 0x7f0c01a7
			public const int headerTextLayout = 2131362215;
			
			// aapt resource value: 0x7f0c01a8
			public const int headerWrapContainer = 2131362216;
			
			// aapt resource value: 0x7f0c01a9
			public const int height_250 = 2131362217;
			
			// aapt resource value: 0x7f0c01aa
			public const int height_280 = 2131362218;
			
			// aapt resource value: 0x7f0c01ab
			public const int height_50 = 2131362219;
			
			// aapt resource value: 0x7f0c01ac
			public const int height_90 = 2131362220;
			
			// aapt resource value: 0x7f0c01ad
			public const int hidden = 2131362221;
			
			// aapt resource value: 0x7f0c01ae
			public const int highlightedPriceDurationLabel = 2131362222;
			
			// aapt resource value: 0x7f0c01af
			public const int highlightedPriceLabel = 2131362223;
			
			// aapt resource value: 0x7f0c01b0
			public const int home = 2131362224;
			
			// aapt resource value: 0x7f0c01b1
			public const int homeAsUp = 2131362225;
			
			// aapt resource value: 0x7f0c01b2
			public const int horizontalInfoContainer = 2131362226;
			
			// aapt resource value: 0x7f0c01b3
			public const int html = 2131362227;
			
			// aapt resource value: 0x7f0c01b4
			public const int hybrid = 2131362228;
			
			// aapt resource value: 0x7f0c01b5
			public const int iam_banner_content = 2131362229;
			
			// aapt resource value: 0x7f0c01b6
			public const int icon = 2131362230;
			
			// aapt resource value: 0x7f0c01b7
			public const int icon_group = 2131362231;
			
			// aapt resource value: 0x7f0c01b8
			public const int icon_only = 2131362232;
			
			// aapt resource value: 0x7f0c01b9
			public const int icon_uri = 2131362233;
			
			// aapt resource value: 0x7f0c01ba
			public const int icon_view = 2131362234;
			
			// aapt resource value: 0x7f0c01bb
			public const int ifRoom = 2131362235;
			
			// aapt resource value: 0x7f0c01bc
			public const int image = 2131362236;
			
			// aapt resource value: 0x7f0c01bd
			public const int imageTileView = 2131362237;
			
			// aapt resource value: 0x7f0c01be
			public const int imageView = 2131362238;
			
			// aapt resource value: 0x7f0c01c0
			public const int inboxRelativeLayout = 2131362240;
			
			// aapt resource value: 0x7f0c01c2
			public const int included_channelListView = 2131362242;
			
			// aapt resource value: 0x7f0c01c1
			public const int includeToolbars = 2131362241;
			
			// aapt resource value: 0x7f0c01c3
			public const int index_entity_types = 2131362243;
			
			// aapt resource value: 0x7f0c01c4
			public const int info = 2131362244;
			
			// aapt resource value: 0x7f0c01c5
			public const int infoIconContainer = 2131362245;
			
			// aapt resource value: 0x7f0c01c6
			public const int infoIconImageView = 2131362246;
			
			// aapt resource value: 0x7f0c01c7
			public const int inline = 2131362247;
			
			// aapt resource value: 0x7f0c01c8
			public const int instant_message = 2131362248;
			
			// aapt resource value: 0x7f0c01c9
			public const int intent_action = 2131362249;
			
			// aapt resource value: 0x7f0c01ca
			public const int intent_activity = 2131362250;
			
			// aapt resource value: 0x7f0c01cb
			public const int intent_data = 2131362251;
			
			// aapt resource value: 0x7f0c01cc
			public const int intent_data_id = 2131362252;
			
			// aapt resource value: 0x7f0c01cd
			public const int intent_extra_data = 2131362253;
			
			// aapt resource value: 0x7f0c01bf
			public const int in_app_message = 2131362239;
			
			// aapt resource value: 0x7f0c01ce
			public const int italic = 2131362254;
			
			// aapt resource value: 0x7f0c01cf
			public const int itemPositionForDeletion = 2131362255;
			
			// aapt resource value: 0x7f0c01d0
			public const int item_touch_helper_previous_elevation = 2131362256;
			
			// aapt resource value: 0x7f0c01d1
			public const int jazzRadioBody = 2131362257;
			
			// aapt resource value: 0x7f0c01d2
			public const int jazzRadioGetButton = 2131362258;
			
			// aapt resource value: 0x7f0c01d3
			public const int jazzRadioHeader = 2131362259;
			
			// aapt resource value: 0x7f0c01d4
			public const int jazzRadioInfo = 2131362260;
			
			// aapt resource value: 0x7f0c01d6
			public const int labeled = 2131362262;
			
			// aapt resource value: 0x7f0c01d5
			public const int labelTextView = 2131362261;
			
			// aapt resource value: 0x7f0c01d7
			public const int large = 2131362263;
			
			// aapt resource value: 0x7f0c01d8
			public const int largeLabel = 2131362264;
			
			// aapt resource value: 0x7f0c01d9
			public const int large_icon_uri = 2131362265;
			
			// aapt resource value: 0x7f0c01da
			public const int lastNameLabel = 2131362266;
			
			// aapt resource value: 0x7f0c01db
			public const int lastNameProgressBar = 2131362267;
			
			// aapt resource value: 0x7f0c01dc
			public const int lastNameTextView = 2131362268;
			
			// aapt resource value: 0x7f0c01dd
			public const int laterButton = 2131362269;
			
			// aapt resource value: 0x7f0c01de
			public const int left = 2131362270;
			
			// aapt resource value: 0x7f0c01df
			public const int leftNavDrawer = 2131362271;
			
			// aapt resource value: 0x7f0c01e0
			public const int leftPlayerShadow = 2131362272;
			
			// aapt resource value: 0x7f0c01e1
			public const int lengthLabel = 2131362273;
			
			// aapt resource value: 0x7f0c01e2
			public const int light = 2131362274;
			
			// aapt resource value: 0x7f0c01e3
			public const int likeProgressBar = 2131362275;
			
			// aapt resource value: 0x7f0c01e4
			public const int likesTab = 2131362276;
			
			// aapt resource value: 0x7f0c01e5
			public const int line1 = 2131362277;
			
			// aapt resource value: 0x7f0c01e6
			public const int line3 = 2131362278;
			
			// aapt resource value: 0x7f0c01e7
			public const int linkAccountButton = 2131362279;
			
			// aapt resource value: 0x7f0c01e8
			public const int linkAccountExplanation = 2131362280;
			
			// aapt resource value: 0x7f0c01ed
			public const int listenCountLabel = 2131362285;
			
			// aapt resource value: 0x7f0c01e9
			public const int listItemArrowImageView = 2131362281;
			
			// aapt resource value: 0x7f0c01ea
			public const int listMode = 2131362282;
			
			// aapt resource value: 0x7f0c01eb
			public const int listView = 2131362283;
			
			// aapt resource value: 0x7f0c01ec
			public const int list_item = 2131362284;
			
			// aapt resource value: 0x7f0c01ee
			public const int live_stream_indicator = 2131362286;
			
			// aapt resource value: 0x7f0c01ef
			public const int live_stream_seek_bar = 2131362287;
			
			// aapt resource value: 0x7f0c01f0
			public const int loadingContainer = 2131362288;
			
			// aapt resource value: 0x7f0c01f1
			public const int loadingIndicator = 2131362289;
			
			// aapt resource value: 0x7f0c01f2
			public const int loadingMoreProgressLinearLayout = 2131362290;
			
			// aapt resource value: 0x7f0c01f3
			public const int loadingProgressBar = 2131362291;
			
			// aapt resource value: 0x7f0c01f4
			public const int loadingRelativeLayout = 2131362292;
			
			// aapt resource value: 0x7f0c01f5
			public const int loadingSpinner = 2131362293;
			
			// aapt resource value: 0x7f0c01f6
			public const int loading_indicator = 2131362294;
			
			// aapt resource value: 0x7f0c01f9
			public const int loginButton = 2131362297;
			
			// aapt resource value: 0x7f0c01fa
			public const int loginPage = 2131362298;
			
			// aapt resource value: 0x7f0c01fb
			public const int loginPrompt = 2131362299;
			
			// aapt resource value: 0x7f0c01fc
			public const int loginWithSocialLabel = 2131362300;
			
			// aapt resource value: 0x7f0c01f7
			public const int logOutLabel = 2131362295;
			
			// aapt resource value: 0x7f0c01f8
			public const int logOutRelativeLayout = 2131362296;
			
			// aapt resource value: 0x7f0c01fd
			public const int ltr = 2131362301;
			
			// aapt resource value: 0x7f0c01fe
			public const int mainInfoContainer = 2131362302;
			
			// aapt resource value: 0x7f0c01ff
			public const int mainScrollView = 2131362303;
			
			// aapt resource value: 0x7f0c0200
			public const int manageFavoritesRecyclerView = 2131362304;
			
			// aapt resource value: 0x7f0c0201
			public const int manageFollowedShowsLabel = 2131362305;
			
			// aapt resource value: 0x7f0c0202
			public const int manageSubscriptionButton = 2131362306;
			
			// aapt resource value: 0x7f0c0203
			public const int mark_read = 2131362307;
			
			// aapt resource value: 0x7f0c0204
			public const int masked = 2131362308;
			
			// aapt resource value: 0x7f0c0205
			public const int match_global_nicknames = 2131362309;
			
			// aapt resource value: 0x7f0c0206
			public const int match_view = 2131362310;
			
			// aapt resource value: 0x7f0c0207
			public const int mediaArtImageView = 2131362311;
			
			// aapt resource value: 0x7f0c0208
			public const int mediaInfoContainer = 2131362312;
			
			// aapt resource value: 0x7f0c0209
			public const int mediaInfoSpace = 2131362313;
			
			// aapt resource value: 0x7f0c020a
			public const int mediaNameLabel = 2131362314;
			
			// aapt resource value: 0x7f0c020b
			public const int mediaNextRelativeLayout = 2131362315;
			
			// aapt resource value: 0x7f0c020c
			public const int mediaPauseRelativeLayout = 2131362316;
			
			// aapt resource value: 0x7f0c020d
			public const int mediaPlayRelativeLayout = 2131362317;
			
			// aapt resource value: 0x7f0c020e
			public const int mediaPreviousRelativeLayout = 2131362318;
			
			// aapt resource value: 0x7f0c020f
			public const int mediaRouteButton = 2131362319;
			
			// aapt resource value: 0x7f0c0210
			public const int mediaRouteButtonWrapRelativeLayout = 2131362320;
			
			// aapt resource value: 0x7f0c0211
			public const int mediaSubtitleTextView = 2131362321;
			
			// aapt resource value: 0x7f0c0212
			public const int mediaTitleTextView = 2131362322;
			
			// aapt resource value: 0x7f0c0213
			public const int mediaTypeLabel = 2131362323;
			
			// aapt resource value: 0x7f0c0214
			public const int mediaViewLinearLayout = 2131362324;
			
			// aapt resource value: 0x7f0c0215
			public const int media_actions = 2131362325;
			
			// aapt resource value: 0x7f0c0216
			public const int message = 2131362326;
			
			// aapt resource value: 0x7f0c0217
			public const int message_container = 2131362327;
			
			// aapt resource value: 0x7f0c0218
			public const int message_list_container = 2131362328;
			
			// aapt resource value: 0x7f0c0219
			public const int messenger_send_button = 2131362329;
			
			// aapt resource value: 0x7f0c0003
			public const int META = 2131361795;
			
			// aapt resource value: 0x7f0c021a
			public const int middle = 2131362330;
			
			// aapt resource value: 0x7f0c021b
			public const int middleContainer = 2131362331;
			
			// aapt resource value: 0x7f0c021c
			public const int mini = 2131362332;
			
			// aapt resource value: 0x7f0c021d
			public const int moreIconImageView = 2131362333;
			
			// aapt resource value: 0x7f0c021e
			public const int moreIconRelativeLayout = 2131362334;
			
			// aapt resource value: 0x7f0c021f
			public const int mr_art = 2131362335;
			
			// aapt resource value: 0x7f0c0220
			public const int mr_cast_checkbox = 2131362336;
			
			// aapt resource value: 0x7f0c0221
			public const int mr_cast_close_button = 2131362337;
			
			// aapt resource value: 0x7f0c0222
			public const int mr_cast_group_icon = 2131362338;
			
			// aapt resource value: 0x7f0c0223
			public const int mr_cast_group_name = 2131362339;
			
			// aapt resource value: 0x7f0c0224
			public const int mr_cast_list = 2131362340;
			
			// aapt resource value: 0x7f0c0225
			public const int mr_cast_meta = 2131362341;
			
			// aapt resource value: 0x7f0c0226
			public const int mr_cast_meta_art = 2131362342;
			
			// aapt resource value: 0x7f0c0227
			public const int mr_cast_meta_subtitle = 2131362343;
			
			// aapt resource value: 0x7f0c0228
			public const int mr_cast_meta_title = 2131362344;
			
			// aapt resource value: 0x7f0c0229
			public const int mr_cast_route_icon = 2131362345;
			
			// aapt resource value: 0x7f0c022a
			public const int mr_cast_route_name = 2131362346;
			
			// aapt resource value: 0x7f0c022b
			public const int mr_cast_stop_button = 2131362347;
			
			// aapt resource value: 0x7f0c022c
			public const int mr_cast_volume_layout = 2131362348;
			
			// aapt resource value: 0x7f0c022d
			public const int mr_cast_volume_slider = 2131362349;
			
			// aapt resource value: 0x7f0c022e
			public const int mr_chooser_list = 2131362350;
			
			// aapt resource value: 0x7f0c022f
			public const int mr_chooser_route_desc = 2131362351;
			
			// aapt resource value: 0x7f0c0230
			public const int mr_chooser_route_icon = 2131362352;
			
			// aapt resource value: 0x7f0c0231
			public const int mr_chooser_route_name = 2131362353;
			
			// aapt resource value: 0x7f0c0232
			public const int mr_chooser_title = 2131362354;
			
			// aapt resource value: 0x7f0c0233
			public const int mr_close = 2131362355;
			
			// aapt resource value: 0x7f0c0234
			public const int mr_control_divider = 2131362356;
			
			// aapt resource value: 0x7f0c0235
			public const int mr_control_playback_ctrl = 2131362357;
			
			// aapt resource value: 0x7f0c0236
			public const int mr_control_subtitle = 2131362358;
			
			// aapt resource value: 0x7f0c0237
			public const int mr_control_title = 2131362359;
			
			// aapt resource value: 0x7f0c0238
			public const int mr_control_title_container = 2131362360;
			
			// aapt resource value: 0x7f0c0239
			public const int mr_custom_control = 2131362361;
			
			// aapt resource value: 0x7f0c023a
			public const int mr_default_control = 2131362362;
			
			// aapt resource value: 0x7f0c023b
			public const int mr_dialog_area = 2131362363;
			
			// aapt resource value: 0x7f0c023c
			public const int mr_dialog_header_name = 2131362364;
			
			// aapt resource value: 0x7f0c023d
			public const int mr_expandable_area = 2131362365;
			
			// aapt resource value: 0x7f0c023e
			public const int mr_group_expand_collapse = 2131362366;
			
			// aapt resource value: 0x7f0c023f
			public const int mr_group_volume_route_name = 2131362367;
			
			// aapt resource value: 0x7f0c0240
			public const int mr_group_volume_slider = 2131362368;
			
			// aapt resource value: 0x7f0c0241
			public const int mr_media_main_control = 2131362369;
			
			// aapt resource value: 0x7f0c0242
			public const int mr_name = 2131362370;
			
			// aapt resource value: 0x7f0c0243
			public const int mr_picker_close_button = 2131362371;
			
			// aapt resource value: 0x7f0c0244
			public const int mr_picker_list = 2131362372;
			
			// aapt resource value: 0x7f0c0245
			public const int mr_picker_route_icon = 2131362373;
			
			// aapt resource value: 0x7f0c0246
			public const int mr_picker_route_name = 2131362374;
			
			// aapt resource value: 0x7f0c0247
			public const int mr_playback_control = 2131362375;
			
			// aapt resource value: 0x7f0c0248
			public const int mr_title_bar = 2131362376;
			
			// aapt resource value: 0x7f0c0249
			public const int mr_volume_control = 2131362377;
			
			// aapt resource value: 0x7f0c024a
			public const int mr_volume_group_list = 2131362378;
			
			// aapt resource value: 0x7f0c024b
			public const int mr_volume_item_icon = 2131362379;
			
			// aapt resource value: 0x7f0c024c
			public const int mr_volume_slider = 2131362380;
			
			// aapt resource value: 0x7f0c024d
			public const int mtrl_child_content_container = 2131362381;
			
			// aapt resource value: 0x7f0c024e
			public const int mtrl_internal_children_alpha_tag = 2131362382;
			
			// aapt resource value: 0x7f0c024f
			public const int multiply = 2131362383;
			
			// aapt resource value: 0x7f0c0250
			public const int myPlan = 2131362384;
			
			// aapt resource value: 0x7f0c0251
			public const int nameContainer = 2131362385;
			
			// aapt resource value: 0x7f0c0252
			public const int navFollowedPlaylists = 2131362386;
			
			// aapt resource value: 0x7f0c0253
			public const int navFollowedShows = 2131362387;
			
			// aapt resource value: 0x7f0c0254
			public const int navIconImageView = 2131362388;
			
			// aapt resource value: 0x7f0c0259
			public const int navigationSectionLinearLayout = 2131362393;
			
			// aapt resource value: 0x7f0c025a
			public const int navigation_header_container = 2131362394;
			
			// aapt resource value: 0x7f0c0255
			public const int navLabel = 2131362389;
			
			// aapt resource value: 0x7f0c0256
			public const int navLikes = 2131362390;
			
			// aapt resource value: 0x7f0c0257
			public const int navPremium = 2131362391;
			
			// aapt resource value: 0x7f0c0258
			public const int navSettings = 2131362392;
			
			// aapt resource value: 0x7f0c025b
			public const int never = 2131362395;
			
			// aapt resource value: 0x7f0c025c
			public const int neverPremiumLinearLayout = 2131362396;
			
			// aapt resource value: 0x7f0c025d
			public const int never_allow = 2131362397;
			
			// aapt resource value: 0x7f0c025e
			public const int never_display = 2131362398;
			
			// aapt resource value: 0x7f0c0262
			public const int newslettersNoButton = 2131362402;
			
			// aapt resource value: 0x7f0c0263
			public const int newslettersProgressBar = 2131362403;
			
			// aapt resource value: 0x7f0c0264
			public const int newslettersSwitch = 2131362404;
			
			// aapt resource value: 0x7f0c0265
			public const int newslettersYesButton = 2131362405;
			
			// aapt resource value: 0x7f0c025f
			public const int newTracksContainer = 2131362399;
			
			// aapt resource value: 0x7f0c0260
			public const int newTracksCountLabel = 2131362400;
			
			// aapt resource value: 0x7f0c0261
			public const int newTracksLabel = 2131362401;
			
			// aapt resource value: 0x7f0c0266
			public const int nextButton = 2131362406;
			
			// aapt resource value: 0x7f0c0267
			public const int nextIcon = 2131362407;
			
			// aapt resource value: 0x7f0c0268
			public const int noButton = 2131362408;
			
			// aapt resource value: 0x7f0c0269
			public const int noFavoritesRelativeLayout = 2131362409;
			
			// aapt resource value: 0x7f0c026a
			public const int noFavoritesTextView = 2131362410;
			
			// aapt resource value: 0x7f0c026b
			public const int noFollowedPlaylistsTitleLabel = 2131362411;
			
			// aapt resource value: 0x7f0c026c
			public const int noFollowedShowsTitleLabel = 2131362412;
			
			// aapt resource value: 0x7f0c026d
			public const int noInternetLabel = 2131362413;
			
			// aapt resource value: 0x7f0c026e
			public const int noInternetLayout = 2131362414;
			
			// aapt resource value: 0x7f0c0276
			public const int none = 2131362422;
			
			// aapt resource value: 0x7f0c026f
			public const int noOfTracksIconImageView = 2131362415;
			
			// aapt resource value: 0x7f0c0270
			public const int noOfTracksLabel = 2131362416;
			
			// aapt resource value: 0x7f0c0271
			public const int noResultsAllResultsButton = 2131362417;
			
			// aapt resource value: 0x7f0c0272
			public const int noResultsLinearLayout = 2131362418;
			
			// aapt resource value: 0x7f0c0273
			public const int noResultsTextView = 2131362419;
			
			// aapt resource value: 0x7f0c0277
			public const int normal = 2131362423;
			
			// aapt resource value: 0x7f0c0278
			public const int normalStateContainer = 2131362424;
			
			// aapt resource value: 0x7f0c027c
			public const int notificationsToggleItem = 2131362428;
			
			// aapt resource value: 0x7f0c0279
			public const int notification_background = 2131362425;
			
			// aapt resource value: 0x7f0c027a
			public const int notification_main_column = 2131362426;
			
			// aapt resource value: 0x7f0c027b
			public const int notification_main_column_container = 2131362427;
			
			// aapt resource value: 0x7f0c0274
			public const int noTracksRelativeLayout = 2131362420;
			
			// aapt resource value: 0x7f0c0275
			public const int noTracksTextView = 2131362421;
			
			// aapt resource value: 0x7f0c027d
			public const int nowPlayingContainer = 2131362429;
			
			// aapt resource value: 0x7f0c027e
			public const int nowPlayingProgress = 2131362430;
			
			// aapt resource value: 0x7f0c027f
			public const int offersAndPromotionsNoButton = 2131362431;
			
			// aapt resource value: 0x7f0c0280
			public const int offersAndPromotionsProgressBar = 2131362432;
			
			// aapt resource value: 0x7f0c0281
			public const int offersAndPromotionsSwitch = 2131362433;
			
			// aapt resource value: 0x7f0c0282
			public const int offersAndPromotionsYesButton = 2131362434;
			
			// aapt resource value: 0x7f0c0283
			public const int omnibox_title_section = 2131362435;
			
			// aapt resource value: 0x7f0c0284
			public const int omnibox_url_section = 2131362436;
			
			// aapt resource value: 0x7f0c0285
			public const int onAirLabel = 2131362437;
			
			// aapt resource value: 0x7f0c0286
			public const int onDemandInfoContainer = 2131362438;
			
			// aapt resource value: 0x7f0c0287
			public const int onDemandTrackArtistLabel = 2131362439;
			
			// aapt resource value: 0x7f0c0288
			public const int onDemandTrackTitleLabel = 2131362440;
			
			// aapt resource value: 0x7f0c0289
			public const int one = 2131362441;
			
			// aapt resource value: 0x7f0c028a
			public const int openPlayerOnTuneInSwitch = 2131362442;
			
			// aapt resource value: 0x7f0c028b
			public const int openPlayerOnTuneInView = 2131362443;
			
			// aapt resource value: 0x7f0c028c
			public const int open_button = 2131362444;
			
			// aapt resource value: 0x7f0c028d
			public const int open_graph = 2131362445;
			
			// aapt resource value: 0x7f0c028e
			public const int @or = 2131362446;
			
			// aapt resource value: 0x7f0c028f
			public const int ourOtherApps = 2131362447;
			
			// aapt resource value: 0x7f0c0290
			public const int ourOtherAppsRelativeLayout = 2131362448;
			
			// aapt resource value: 0x7f0c0291
			public const int outline = 2131362449;
			
			// aapt resource value: 0x7f0c0292
			public const int overlay = 2131362450;
			
			// aapt resource value: 0x7f0c0293
			public const int overlayView = 2131362451;
			
			// aapt resource value: 0x7f0c0294
			public const int page = 2131362452;
			
			// aapt resource value: 0x7f0c0295
			public const int page1 = 2131362453;
			
			// aapt resource value: 0x7f0c0296
			public const int page2 = 2131362454;
			
			// aapt resource value: 0x7f0c0297
			public const int page3 = 2131362455;
			
			// aapt resource value: 0x7f0c0298
			public const int page4 = 2131362456;
			
			// aapt resource value: 0x7f0c0299
			public const int page5 = 2131362457;
			
			// aapt resource value: 0x7f0c029a
			public const int pager = 2131362458;
			
			// aapt resource value: 0x7f0c029b
			public const int parallax = 2131362459;
			
			// aapt resource value: 0x7f0c029c
			public const int parentPanel = 2131362460;
			
			// aapt resource value: 0x7f0c029d
			public const int parent_matrix = 2131362461;
			
			// aapt resource value: 0x7f0c029e
			public const int passwordErrorTextView = 2131362462;
			
			// aapt resource value: 0x7f0c029f
			public const int passwordField = 2131362463;
			
			// aapt resource value: 0x7f0c02a0
			public const int pauseButton = 2131362464;
			
			// aapt resource value: 0x7f0c02a1
			public const int pauseButtonContainer = 2131362465;
			
			// aapt resource value: 0x7f0c02a2
			public const int pauseImageButton = 2131362466;
			
			// aapt resource value: 0x7f0c02a3
			public const int pauseItem = 2131362467;
			
			// aapt resource value: 0x7f0c02a4
			public const int personalizeAdsExplanationLabel = 2131362468;
			
			// aapt resource value: 0x7f0c02a5
			public const int personalizeAdsNoButton = 2131362469;
			
			// aapt resource value: 0x7f0c02a6
			public const int personalizeAdsProgressBar = 2131362470;
			
			// aapt resource value: 0x7f0c02a7
			public const int personalizeAdsSwitch = 2131362471;
			
			// aapt resource value: 0x7f0c02a8
			public const int personalizeAdsYesButton = 2131362472;
			
			// aapt resource value: 0x7f0c02a9
			public const int pin = 2131362473;
			
			// aapt resource value: 0x7f0c02aa
			public const int placeholder = 2131362474;
			
			// aapt resource value: 0x7f0c02ab
			public const int placeholderAdImageView = 2131362475;
			
			// aapt resource value: 0x7f0c02ac
			public const int plain = 2131362476;
			
			// aapt resource value: 0x7f0c02ad
			public const int planNameLabel = 2131362477;
			
			// aapt resource value: 0x7f0c02ae
			public const int plansContainer = 2131362478;
			
			// aapt resource value: 0x7f0c02af
			public const int playButton = 2131362479;
			
			// aapt resource value: 0x7f0c02b0
			public const int playButtonContainer = 2131362480;
			
			// aapt resource value: 0x7f0c02b1
			public const int playChannelContainer = 2131362481;
			
			// aapt resource value: 0x7f0c02b2
			public const int playContainer = 2131362482;
			
			// aapt resource value: 0x7f0c02b3
			public const int playCountLabel = 2131362483;
			
			// aapt resource value: 0x7f0c02c0
			public const int playerControlLinearLayout = 2131362496;
			
			// aapt resource value: 0x7f0c02c1
			public const int playerDislikeAnchor = 2131362497;
			
			// aapt resource value: 0x7f0c02c2
			public const int playerDislikeContainer = 2131362498;
			
			// aapt resource value: 0x7f0c02c3
			public const int playerDislikeImageButton = 2131362499;
			
			// aapt resource value: 0x7f0c02c4
			public const int playerFrameLayout = 2131362500;
			
			// aapt resource value: 0x7f0c02c5
			public const int playerLikeImageButton = 2131362501;
			
			// aapt resource value: 0x7f0c02c6
			public const int playerPlayButtonImageView = 2131362502;
			
			// aapt resource value: 0x7f0c02c7
			public const int playerPlayButtonRelativeLayout = 2131362503;
			
			// aapt resource value: 0x7f0c02c8
			public const int playerSpaceView = 2131362504;
			
			// aapt resource value: 0x7f0c02b4
			public const int playImageButton = 2131362484;
			
			// aapt resource value: 0x7f0c02c9
			public const int playlistCountContainer = 2131362505;
			
			// aapt resource value: 0x7f0c02ca
			public const int playlistCountLabel = 2131362506;
			
			// aapt resource value: 0x7f0c02cb
			public const int playlistFilterBar = 2131362507;
			
			// aapt resource value: 0x7f0c02cc
			public const int playlistImageView = 2131362508;
			
			// aapt resource value: 0x7f0c02cd
			public const int playlistNameLabel = 2131362509;
			
			// aapt resource value: 0x7f0c02ce
			public const int playlistProgressHeadingContainer = 2131362510;
			
			// aapt resource value: 0x7f0c02cf
			public const int playlistsContainer = 2131362511;
			
			// aapt resource value: 0x7f0c02d0
			public const int playlistsHeadingLabel = 2131362512;
			
			// aapt resource value: 0x7f0c02d1
			public const int playlistsListView = 2131362513;
			
			// aapt resource value: 0x7f0c02d2
			public const int playlistsNavItem = 2131362514;
			
			// aapt resource value: 0x7f0c02d3
			public const int playlistsTab = 2131362515;
			
			// aapt resource value: 0x7f0c02b5
			public const int playNowItem = 2131362485;
			
			// aapt resource value: 0x7f0c02b6
			public const int playPauseButton = 2131362486;
			
			// aapt resource value: 0x7f0c02b7
			public const int playPauseButtonImageView = 2131362487;
			
			// aapt resource value: 0x7f0c02b8
			public const int playPauseContainer = 2131362488;
			
			// aapt resource value: 0x7f0c02b9
			public const int playPauseIcon = 2131362489;
			
			// aapt resource value: 0x7f0c02ba
			public const int playPauseIconImageView = 2131362490;
			
			// aapt resource value: 0x7f0c02bb
			public const int playPauseImageButton = 2131362491;
			
			// aapt resource value: 0x7f0c02bc
			public const int playPauseImageView = 2131362492;
			
			// aapt resource value: 0x7f0c02bd
			public const int playPauseLabel = 2131362493;
			
			// aapt resource value: 0x7f0c02be
			public const int playPauseTextView = 2131362494;
			
			// aapt resource value: 0x7f0c02bf
			public const int playPlaylistContainer = 2131362495;
			
			// aapt resource value: 0x7f0c02d4
			public const int playsContainer = 2131362516;
			
			// aapt resource value: 0x7f0c02d5
			public const int playsIconImageView = 2131362517;
			
			// aapt resource value: 0x7f0c02d6
			public const int playsLabel = 2131362518;
			
			// aapt resource value: 0x7f0c02d7
			public const int premiumActiveLinearLayout = 2131362519;
			
			// aapt resource value: 0x7f0c02d8
			public const int premiumExpiredLinearLayout = 2131362520;
			
			// aapt resource value: 0x7f0c02d9
			public const int premiumIcon = 2131362521;
			
			// aapt resource value: 0x7f0c02da
			public const int premiumMembershipText = 2131362522;
			
			// aapt resource value: 0x7f0c02db
			public const int premiumNavItem = 2131362523;
			
			// aapt resource value: 0x7f0c02dc
			public const int premiumNavItemContainer = 2131362524;
			
			// aapt resource value: 0x7f0c02dd
			public const int premiumTab = 2131362525;
			
			// aapt resource value: 0x7f0c02de
			public const int premiumUpsellFeatureTextView = 2131362526;
			
			// aapt resource value: 0x7f0c02df
			public const int premiumUpsellTitleTextView = 2131362527;
			
			// aapt resource value: 0x7f0c02e0
			public const int premiumUserHeader = 2131362528;
			
			// aapt resource value: 0x7f0c02e1
			public const int previousButton = 2131362529;
			
			// aapt resource value: 0x7f0c02e2
			public const int previousIcon = 2131362530;
			
			// aapt resource value: 0x7f0c02e3
			public const int previousShowsListView = 2131362531;
			
			// aapt resource value: 0x7f0c02e4
			public const int priceLabel = 2131362532;
			
			// aapt resource value: 0x7f0c02e5
			public const int priceTermLabel = 2131362533;
			
			// aapt resource value: 0x7f0c02e6
			public const int privacyPolicyRelativeLayout = 2131362534;
			
			// aapt resource value: 0x7f0c02e7
			public const int processingProgressBar = 2131362535;
			
			// aapt resource value: 0x7f0c02e8
			public const int progressBar = 2131362536;
			
			// aapt resource value: 0x7f0c02e9
			public const int progressBar1 = 2131362537;
			
			// aapt resource value: 0x7f0c02ea
			public const int progressLayout = 2131362538;
			
			// aapt resource value: 0x7f0c02eb
			public const int progress_bar = 2131362539;
			
			// aapt resource value: 0x7f0c02ec
			public const int progress_circular = 2131362540;
			
			// aapt resource value: 0x7f0c02ed
			public const int progress_horizontal = 2131362541;
			
			// aapt resource value: 0x7f0c02ee
			public const int pushNotificationsSwitch = 2131362542;
			
			// aapt resource value: 0x7f0c02ef
			public const int qualitySettingRadioButton = 2131362543;
			
			// aapt resource value: 0x7f0c02f0
			public const int qualitySettingsListView = 2131362544;
			
			// aapt resource value: 0x7f0c02f1
			public const int radio = 2131362545;
			
			// aapt resource value: 0x7f0c02f2
			public const int radioButton = 2131362546;
			
			// aapt resource value: 0x7f0c02f3
			public const int radioIdleChannelDirectorLabel = 2131362547;
			
			// aapt resource value: 0x7f0c02f4
			public const int radioIdleChannelNameLabel = 2131362548;
			
			// aapt resource value: 0x7f0c02f5
			public const int radioIdleInfoContainer = 2131362549;
			
			// aapt resource value: 0x7f0c02f6
			public const int radioJustTunedInChannelNameLabel = 2131362550;
			
			// aapt resource value: 0x7f0c02f7
			public const int radioJustTunedInInfoContainer = 2131362551;
			
			// aapt resource value: 0x7f0c02f8
			public const int radioJustTunedInNowPlayingLabel = 2131362552;
			
			// aapt resource value: 0x7f0c02f9
			public const int radioPlayingChannelNameLabel = 2131362553;
			
			// aapt resource value: 0x7f0c02fa
			public const int radioPlayingInfoContainer = 2131362554;
			
			// aapt resource value: 0x7f0c02fb
			public const int radioPlayingTrackArtistLabel = 2131362555;
			
			// aapt resource value: 0x7f0c02fc
			public const int radioPlayingTrackTitleLabel = 2131362556;
			
			// aapt resource value: 0x7f0c02fd
			public const int radioTunesBody = 2131362557;
			
			// aapt resource value: 0x7f0c02fe
			public const int radioTunesGetButton = 2131362558;
			
			// aapt resource value: 0x7f0c02ff
			public const int radioTunesHeader = 2131362559;
			
			// aapt resource value: 0x7f0c0300
			public const int radioTunesInfo = 2131362560;
			
			// aapt resource value: 0x7f0c0301
			public const int readMoreTextView = 2131362561;
			
			// aapt resource value: 0x7f0c0302
			public const int readyToCastRelativeLayout = 2131362562;
			
			// aapt resource value: 0x7f0c0303
			public const int recentlyPlayedLinearLayout = 2131362563;
			
			// aapt resource value: 0x7f0c0304
			public const int recentlyPlayedListView = 2131362564;
			
			// aapt resource value: 0x7f0c0305
			public const int relativeLayout1 = 2131362565;
			
			// aapt resource value: 0x7f0c0306
			public const int reminderButton = 2131362566;
			
			// aapt resource value: 0x7f0c0307
			public const int reminderIconImageView = 2131362567;
			
			// aapt resource value: 0x7f0c0308
			public const int reminderIconLayout = 2131362568;
			
			// aapt resource value: 0x7f0c0309
			public const int remoteDeviceLabel = 2131362569;
			
			// aapt resource value: 0x7f0c030a
			public const int removeAdsLabel = 2131362570;
			
			// aapt resource value: 0x7f0c030b
			public const int removeFromFavoritesItem = 2131362571;
			
			// aapt resource value: 0x7f0c030c
			public const int removeTagButton = 2131362572;
			
			// aapt resource value: 0x7f0c030d
			public const int renewalDateLabelTextView = 2131362573;
			
			// aapt resource value: 0x7f0c030e
			public const int renewalDateTextView = 2131362574;
			
			// aapt resource value: 0x7f0c030f
			public const int renewalMembershipTextView = 2131362575;
			
			// aapt resource value: 0x7f0c0310
			public const int renewalSeparator = 2131362576;
			
			// aapt resource value: 0x7f0c0311
			public const int resetPassButton = 2131362577;
			
			// aapt resource value: 0x7f0c0312
			public const int resetPasswordInstructions = 2131362578;
			
			// aapt resource value: 0x7f0c0313
			public const int resetPasswordInstructionsLabel = 2131362579;
			
			// aapt resource value: 0x7f0c0314
			public const int resetPasswordSentText = 2131362580;
			
			// aapt resource value: 0x7f0c0315
			public const int retry_button = 2131362581;
			
			// aapt resource value: 0x7f0c0316
			public const int rfc822 = 2131362582;
			
			// aapt resource value: 0x7f0c0317
			public const int right = 2131362583;
			
			// aapt resource value: 0x7f0c0318
			public const int right_icon = 2131362584;
			
			// aapt resource value: 0x7f0c0319
			public const int right_side = 2131362585;
			
			// aapt resource value: 0x7f0c031a
			public const int rockRadioBody = 2131362586;
			
			// aapt resource value: 0x7f0c031b
			public const int rockRadioGetButton = 2131362587;
			
			// aapt resource value: 0x7f0c031c
			public const int rockRadioHeader = 2131362588;
			
			// aapt resource value: 0x7f0c031d
			public const int rockRadioInfo = 2131362589;
			
			// aapt resource value: 0x7f0c031e
			public const int rtl = 2131362590;
			
			// aapt resource value: 0x7f0c031f
			public const int satellite = 2131362591;
			
			// aapt resource value: 0x7f0c0320
			public const int saveButton = 2131362592;
			
			// aapt resource value: 0x7f0c0321
			public const int save_image_matrix = 2131362593;
			
			// aapt resource value: 0x7f0c0322
			public const int save_non_transition_alpha = 2131362594;
			
			// aapt resource value: 0x7f0c0323
			public const int save_scale_type = 2131362595;
			
			// aapt resource value: 0x7f0c0324
			public const int savingLabel = 2131362596;
			
			// aapt resource value: 0x7f0c0325
			public const int savingLabelRibbonImageView = 2131362597;
			
			// aapt resource value: 0x7f0c0326
			public const int scheduleAndChannelLabel = 2131362598;
			
			// aapt resource value: 0x7f0c0327
			public const int screen = 2131362599;
			
			// aapt resource value: 0x7f0c0328
			public const int scroll = 2131362600;
			
			// aapt resource value: 0x7f0c032c
			public const int scrollable = 2131362604;
			
			// aapt resource value: 0x7f0c0329
			public const int scrollIndicatorDown = 2131362601;
			
			// aapt resource value: 0x7f0c032a
			public const int scrollIndicatorUp = 2131362602;
			
			// aapt resource value: 0x7f0c032b
			public const int scrollView = 2131362603;
			
			// aapt resource value: 0x7f0c032d
			public const int searchFooterTextView = 2131362605;
			
			// aapt resource value: 0x7f0c032e
			public const int searchForEverythingButton = 2131362606;
			
			// aapt resource value: 0x7f0c032f
			public const int searchHeaderTextView = 2131362607;
			
			// aapt resource value: 0x7f0c0330
			public const int searchInfoIconImageView = 2131362608;
			
			// aapt resource value: 0x7f0c0331
			public const int searchInfoLinearLayout = 2131362609;
			
			// aapt resource value: 0x7f0c0332
			public const int searchInfoTextView = 2131362610;
			
			// aapt resource value: 0x7f0c0333
			public const int searchItem = 2131362611;
			
			// aapt resource value: 0x7f0c0334
			public const int searchTrackResultMenu = 2131362612;
			
			// aapt resource value: 0x7f0c0335
			public const int search_badge = 2131362613;
			
			// aapt resource value: 0x7f0c0336
			public const int search_bar = 2131362614;
			
			// aapt resource value: 0x7f0c0337
			public const int search_button = 2131362615;
			
			// aapt resource value: 0x7f0c0338
			public const int search_close_btn = 2131362616;
			
			// aapt resource value: 0x7f0c0339
			public const int search_edit_frame = 2131362617;
			
			// aapt resource value: 0x7f0c033a
			public const int search_go_btn = 2131362618;
			
			// aapt resource value: 0x7f0c033b
			public const int search_mag_icon = 2131362619;
			
			// aapt resource value: 0x7f0c033c
			public const int search_plate = 2131362620;
			
			// aapt resource value: 0x7f0c033d
			public const int search_src_text = 2131362621;
			
			// aapt resource value: 0x7f0c033e
			public const int search_voice_btn = 2131362622;
			
			// aapt resource value: 0x7f0c033f
			public const int seekBar = 2131362623;
			
			// aapt resource value: 0x7f0c0340
			public const int seek_bar = 2131362624;
			
			// aapt resource value: 0x7f0c0341
			public const int seek_bar_controls = 2131362625;
			
			// aapt resource value: 0x7f0c0344
			public const int selected = 2131362628;
			
			// aapt resource value: 0x7f0c0345
			public const int selectedTagContainer = 2131362629;
			
			// aapt resource value: 0x7f0c0346
			public const int selectedTagLabel = 2131362630;
			
			// aapt resource value: 0x7f0c0342
			public const int select_all = 2131362626;
			
			// aapt resource value: 0x7f0c0343
			public const int select_dialog_listview = 2131362627;
			
			// aapt resource value: 0x7f0c0347
			public const int sendItem = 2131362631;
			
			// aapt resource value: 0x7f0c0348
			public const int settingsAndPrivacyContainer = 2131362632;
			
			// aapt resource value: 0x7f0c0349
			public const int settingsTab = 2131362633;
			
			// aapt resource value: 0x7f0c034a
			public const int shareButton = 2131362634;
			
			// aapt resource value: 0x7f0c034b
			public const int shareContainer = 2131362635;
			
			// aapt resource value: 0x7f0c034c
			public const int shareIconImageView = 2131362636;
			
			// aapt resource value: 0x7f0c034d
			public const int shareItem = 2131362637;
			
			// aapt resource value: 0x7f0c034e
			public const int shareRelativeLayout = 2131362638;
			
			// aapt resource value: 0x7f0c034f
			public const int share_button = 2131362639;
			
			// aapt resource value: 0x7f0c0004
			public const int SHIFT = 2131361796;
			
			// aapt resource value: 0x7f0c0350
			public const int shortcut = 2131362640;
			
			// aapt resource value: 0x7f0c0351
			public const int showArtContainer = 2131362641;
			
			// aapt resource value: 0x7f0c0352
			public const int showArtImageView = 2131362642;
			
			// aapt resource value: 0x7f0c0353
			public const int showArtistTextView = 2131362643;
			
			// aapt resource value: 0x7f0c0354
			public const int showCustom = 2131362644;
			
			// aapt resource value: 0x7f0c0355
			public const int showDescriptionTextView = 2131362645;
			
			// aapt resource value: 0x7f0c0357
			public const int showDetailsContainer = 2131362647;
			
			// aapt resource value: 0x7f0c0356
			public const int showDetailTextView = 2131362646;
			
			// aapt resource value: 0x7f0c0358
			public const int showEpisodesTextView = 2131362648;
			
			// aapt resource value: 0x7f0c0359
			public const int showHome = 2131362649;
			
			// aapt resource value: 0x7f0c035a
			public const int showInfoContainer = 2131362650;
			
			// aapt resource value: 0x7f0c035b
			public const int showMoreRecentTracksLabel = 2131362651;
			
			// aapt resource value: 0x7f0c035c
			public const int showMoreUpcomingLabel = 2131362652;
			
			// aapt resource value: 0x7f0c035d
			public const int showNameLabel = 2131362653;
			
			// aapt resource value: 0x7f0c035e
			public const int showPasswordCheckBox = 2131362654;
			
			// aapt resource value: 0x7f0c035f
			public const int showPasswordLabel = 2131362655;
			
			// aapt resource value: 0x7f0c0360
			public const int showRecurrenceTextView = 2131362656;
			
			// aapt resource value: 0x7f0c0361
			public const int showRelatedContainer = 2131362657;
			
			// aapt resource value: 0x7f0c0362
			public const int showReminderSwitch = 2131362658;
			
			// aapt resource value: 0x7f0c0368
			public const int showsNavItem = 2131362664;
			
			// aapt resource value: 0x7f0c0369
			public const int showsTab = 2131362665;
			
			// aapt resource value: 0x7f0c0363
			public const int showTimeLabel = 2131362659;
			
			// aapt resource value: 0x7f0c0364
			public const int showTimeTextView = 2131362660;
			
			// aapt resource value: 0x7f0c0365
			public const int showTitle = 2131362661;
			
			// aapt resource value: 0x7f0c0366
			public const int showTitleLabel = 2131362662;
			
			// aapt resource value: 0x7f0c0367
			public const int showTitleTextView = 2131362663;
			
			// aapt resource value: 0x7f0c036a
			public const int signupButton = 2131362666;
			
			// aapt resource value: 0x7f0c036b
			public const int signupEmailErrorTextView = 2131362667;
			
			// aapt resource value: 0x7f0c036c
			public const int signupLoadingIndicator = 2131362668;
			
			// aapt resource value: 0x7f0c036d
			public const int signupPage = 2131362669;
			
			// aapt resource value: 0x7f0c036e
			public const int signupPasswordErrorTextView = 2131362670;
			
			// aapt resource value: 0x7f0c036f
			public const int signupQuestionLabel = 2131362671;
			
			// aapt resource value: 0x7f0c0370
			public const int similarChannelsLinearLayout = 2131362672;
			
			// aapt resource value: 0x7f0c0371
			public const int similarChannelsListView = 2131362673;
			
			// aapt resource value: 0x7f0c0372
			public const int skipTrackImageView = 2131362674;
			
			// aapt resource value: 0x7f0c0373
			public const int skipTrackRelativeLayout = 2131362675;
			
			// aapt resource value: 0x7f0c0374
			public const int sleepTimerButtonRelativeLayout = 2131362676;
			
			// aapt resource value: 0x7f0c0375
			public const int sleepTimerImageView = 2131362677;
			
			// aapt resource value: 0x7f0c0376
			public const int sleepTimerLabel = 2131362678;
			
			// aapt resource value: 0x7f0c0377
			public const int sleepTimerRelativeLayout = 2131362679;
			
			// aapt resource value: 0x7f0c0378
			public const int slidingUpPanelLayout = 2131362680;
			
			// aapt resource value: 0x7f0c0379
			public const int small = 2131362681;
			
			// aapt resource value: 0x7f0c037a
			public const int smallArtImageView = 2131362682;
			
			// aapt resource value: 0x7f0c037b
			public const int smallLabel = 2131362683;
			
			// aapt resource value: 0x7f0c037c
			public const int snackbar_action = 2131362684;
			
			// aapt resource value: 0x7f0c037d
			public const int snackbar_text = 2131362685;
			
			// aapt resource value: 0x7f0c037e
			public const int snap = 2131362686;
			
			// aapt resource value: 0x7f0c037f
			public const int snapMargins = 2131362687;
			
			// aapt resource value: 0x7f0c0380
			public const int sortByItem = 2131362688;
			
			// aapt resource value: 0x7f0c0381
			public const int spacer = 2131362689;
			
			// aapt resource value: 0x7f0c0382
			public const int spinner = 2131362690;
			
			// aapt resource value: 0x7f0c0383
			public const int split_action_bar = 2131362691;
			
			// aapt resource value: 0x7f0c0384
			public const int src_atop = 2131362692;
			
			// aapt resource value: 0x7f0c0385
			public const int src_in = 2131362693;
			
			// aapt resource value: 0x7f0c0386
			public const int src_over = 2131362694;
			
			// aapt resource value: 0x7f0c0387
			public const int staffIndicatorImageView = 2131362695;
			
			// aapt resource value: 0x7f0c0388
			public const int staffIndicatorView = 2131362696;
			
			// aapt resource value: 0x7f0c0389
			public const int standalonePlayPauseContainer = 2131362697;
			
			// aapt resource value: 0x7f0c038a
			public const int standard = 2131362698;
			
			// aapt resource value: 0x7f0c038b
			public const int start = 2131362699;
			
			// aapt resource value: 0x7f0c038c
			public const int start_text = 2131362700;
			
			// aapt resource value: 0x7f0c038d
			public const int statsContainer = 2131362701;
			
			// aapt resource value: 0x7f0c038e
			public const int statsWrapContainer = 2131362702;
			
			// aapt resource value: 0x7f0c038f
			public const int status_bar_latest_event_content = 2131362703;
			
			// aapt resource value: 0x7f0c0390
			public const int status_text = 2131362704;
			
			// aapt resource value: 0x7f0c0391
			public const int streamWithAdsButton = 2131362705;
			
			// aapt resource value: 0x7f0c0392
			public const int stretch = 2131362706;
			
			// aapt resource value: 0x7f0c0393
			public const int styleCellLayout = 2131362707;
			
			// aapt resource value: 0x7f0c0394
			public const int styleChannelCountTextView = 2131362708;
			
			// aapt resource value: 0x7f0c0395
			public const int styleListView = 2131362709;
			
			// aapt resource value: 0x7f0c0396
			public const int styleNameTextView = 2131362710;
			
			// aapt resource value: 0x7f0c0397
			public const int stylesPage = 2131362711;
			
			// aapt resource value: 0x7f0c0398
			public const int submenuarrow = 2131362712;
			
			// aapt resource value: 0x7f0c0399
			public const int submit_area = 2131362713;
			
			// aapt resource value: 0x7f0c039a
			public const int subscribeButton = 2131362714;
			
			// aapt resource value: 0x7f0c039b
			public const int subtitle_view = 2131362715;
			
			// aapt resource value: 0x7f0c039c
			public const int supportLink = 2131362716;
			
			// aapt resource value: 0x7f0c039d
			public const int surface_view = 2131362717;
			
			// aapt resource value: 0x7f0c039e
			public const int swipe_container = 2131362718;
			
			// aapt resource value: 0x7f0c0005
			public const int SYM = 2131361797;
			
			// aapt resource value: 0x7f0c03a1
			public const int tabletLinearLayout = 2131362721;
			
			// aapt resource value: 0x7f0c039f
			public const int tabMode = 2131362719;
			
			// aapt resource value: 0x7f0c03a0
			public const int tab_host = 2131362720;
			
			// aapt resource value: 0x7f0c03a2
			public const int tagContainer = 2131362722;
			
			// aapt resource value: 0x7f0c03a3
			public const int tagLabel = 2131362723;
			
			// aapt resource value: 0x7f0c03a4
			public const int tagLineLabel = 2131362724;
			
			// aapt resource value: 0x7f0c03a5
			public const int tagLineTextView = 2131362725;
			
			// aapt resource value: 0x7f0c03ab
			public const int tagsLabel = 2131362731;
			
			// aapt resource value: 0x7f0c03a6
			public const int tagTextField = 2131362726;
			
			// aapt resource value: 0x7f0c03a7
			public const int tagTextFieldInputLayout = 2131362727;
			
			// aapt resource value: 0x7f0c03a8
			public const int tag_transition_group = 2131362728;
			
			// aapt resource value: 0x7f0c03a9
			public const int tag_unhandled_key_event_manager = 2131362729;
			
			// aapt resource value: 0x7f0c03aa
			public const int tag_unhandled_key_listeners = 2131362730;
			
			// aapt resource value: 0x7f0c03ac
			public const int termEndingDateLabelTextView = 2131362732;
			
			// aapt resource value: 0x7f0c03ad
			public const int termOfServiceRelativeLayout = 2131362733;
			
			// aapt resource value: 0x7f0c03ae
			public const int termsAndPrivacyCheckBox = 2131362734;
			
			// aapt resource value: 0x7f0c03af
			public const int termsAndPrivacyContainer = 2131362735;
			
			// aapt resource value: 0x7f0c03b0
			public const int termsAndPrivacyLabel = 2131362736;
			
			// aapt resource value: 0x7f0c03b1
			public const int terrain = 2131362737;
			
			// aapt resource value: 0x7f0c03b2
			public const int text = 2131362738;
			
			// aapt resource value: 0x7f0c03b3
			public const int text1 = 2131362739;
			
			// aapt resource value: 0x7f0c03b4
			public const int text2 = 2131362740;
			
			// aapt resource value: 0x7f0c03bc
			public const int textinput_counter = 2131362748;
			
			// aapt resource value: 0x7f0c03bd
			public const int textinput_error = 2131362749;
			
			// aapt resource value: 0x7f0c03be
			public const int textinput_helper_text = 2131362750;
			
			// aapt resource value: 0x7f0c03b5
			public const int textSpacerNoButtons = 2131362741;
			
			// aapt resource value: 0x7f0c03b6
			public const int textSpacerNoTitle = 2131362742;
			
			// aapt resource value: 0x7f0c03b7
			public const int textStart = 2131362743;
			
			// aapt resource value: 0x7f0c03b8
			public const int textTitle = 2131362744;
			
			// aapt resource value: 0x7f0c03bf
			public const int texture_view = 2131362751;
			
			// aapt resource value: 0x7f0c03b9
			public const int textView1 = 2131362745;
			
			// aapt resource value: 0x7f0c03ba
			public const int text_input_password_toggle = 2131362746;
			
			// aapt resource value: 0x7f0c03bb
			public const int text_list_view = 2131362747;
			
			// aapt resource value: 0x7f0c03c0
			public const int thing_proto = 2131362752;
			
			// aapt resource value: 0x7f0c03c1
			public const int time = 2131362753;
			
			// aapt resource value: 0x7f0c03c2
			public const int timeAgoLabel = 2131362754;
			
			// aapt resource value: 0x7f0c03c3
			public const int timeIconImageView = 2131362755;
			
			// aapt resource value: 0x7f0c03c4
			public const int timeSeparatorLabel = 2131362756;
			
			// aapt resource value: 0x7f0c03c5
			public const int title = 2131362757;
			
			// aapt resource value: 0x7f0c03c6
			public const int titleContainer = 2131362758;
			
			// aapt resource value: 0x7f0c03c7
			public const int titleDividerNoCustom = 2131362759;
			
			// aapt resource value: 0x7f0c03c8
			public const int titleLabel = 2131362760;
			
			// aapt resource value: 0x7f0c03c9
			public const int titleTextView = 2131362761;
			
			// aapt resource value: 0x7f0c03ca
			public const int title_template = 2131362762;
			
			// aapt resource value: 0x7f0c03cb
			public const int title_view = 2131362763;
			
			// aapt resource value: 0x7f0c03cc
			public const int toggleFavoriteFrameLayout = 2131362764;
			
			// aapt resource value: 0x7f0c03cd
			public const int toolbar = 2131362765;
			
			// aapt resource value: 0x7f0c03ce
			public const int toolbarShadow = 2131362766;
			
			// aapt resource value: 0x7f0c03d0
			public const int toolbarsLinearLayout = 2131362768;
			
			// aapt resource value: 0x7f0c03cf
			public const int toolbarTabLayout = 2131362767;
			
			// aapt resource value: 0x7f0c03d1
			public const int top = 2131362769;
			
			// aapt resource value: 0x7f0c03d2
			public const int topAdvertisementLabelContainer = 2131362770;
			
			// aapt resource value: 0x7f0c03d3
			public const int topArrowImageView = 2131362771;
			
			// aapt resource value: 0x7f0c03d4
			public const int topBarLinearLayout = 2131362772;
			
			// aapt resource value: 0x7f0c03d5
			public const int topBarRelativeLayout = 2131362773;
			
			// aapt resource value: 0x7f0c03d6
			public const int topMediaInfoRelativeLayout = 2131362774;
			
			// aapt resource value: 0x7f0c03d7
			public const int topPanel = 2131362775;
			
			// aapt resource value: 0x7f0c03d8
			public const int topRightIconContainer = 2131362776;
			
			// aapt resource value: 0x7f0c03d9
			public const int touch_outside = 2131362777;
			
			// aapt resource value: 0x7f0c03da
			public const int trackArtImageView = 2131362778;
			
			// aapt resource value: 0x7f0c03db
			public const int trackArtistLabel = 2131362779;
			
			// aapt resource value: 0x7f0c03dc
			public const int trackArtistTextView = 2131362780;
			
			// aapt resource value: 0x7f0c03dd
			public const int trackAuthor = 2131362781;
			
			// aapt resource value: 0x7f0c03de
			public const int trackAuthorOverlay = 2131362782;
			
			// aapt resource value: 0x7f0c03df
			public const int trackInfo = 2131362783;
			
			// aapt resource value: 0x7f0c03e0
			public const int trackInfoHolder = 2131362784;
			
			// aapt resource value: 0x7f0c03e1
			public const int trackInfoRelativeLayout = 2131362785;
			
			// aapt resource value: 0x7f0c03e2
			public const int trackMenuImageButton = 2131362786;
			
			// aapt resource value: 0x7f0c03e3
			public const int trackTimeImageView = 2131362787;
			
			// aapt resource value: 0x7f0c03e4
			public const int trackTimeLinearLayout = 2131362788;
			
			// aapt resource value: 0x7f0c03e5
			public const int trackTimeTextView = 2131362789;
			
			// aapt resource value: 0x7f0c03e6
			public const int trackTitle = 2131362790;
			
			// aapt resource value: 0x7f0c03e7
			public const int trackTitleLabel = 2131362791;
			
			// aapt resource value: 0x7f0c03e8
			public const int trackTitleOverlay = 2131362792;
			
			// aapt resource value: 0x7f0c03e9
			public const int trackTitleTextView = 2131362793;
			
			// aapt resource value: 0x7f0c03ea
			public const int transition_current_scene = 2131362794;
			
			// aapt resource value: 0x7f0c03eb
			public const int transition_layout_save = 2131362795;
			
			// aapt resource value: 0x7f0c03ec
			public const int transition_position = 2131362796;
			
			// aapt resource value: 0x7f0c03ed
			public const int transition_scene_layoutid_cache = 2131362797;
			
			// aapt resource value: 0x7f0c03ee
			public const int transition_transform = 2131362798;
			
			// aapt resource value: 0x7f0c03ef
			public const int transportControlsContainer = 2131362799;
			
			// aapt resource value: 0x7f0c03f0
			public const int trialExplanationLabel = 2131362800;
			
			// aapt resource value: 0x7f0c03f1
			public const int trialSubscriptionsContainer = 2131362801;
			
			// aapt resource value: 0x7f0c03f2
			public const int tryAgainButton = 2131362802;
			
			// aapt resource value: 0x7f0c03f3
			public const int tuneInTextView = 2131362803;
			
			// aapt resource value: 0x7f0c03f4
			public const int uniform = 2131362804;
			
			// aapt resource value: 0x7f0c03f5
			public const int unknown = 2131362805;
			
			// aapt resource value: 0x7f0c03f6
			public const int unlabeled = 2131362806;
			
			// aapt resource value: 0x7f0c03f7
			public const int up = 2131362807;
			
			// aapt resource value: 0x7f0c03f8
			public const int upcomingShowsLinearLayout = 2131362808;
			
			// aapt resource value: 0x7f0c03f9
			public const int upcomingShowsListView = 2131362809;
			
			// aapt resource value: 0x7f0c03fa
			public const int upgradeToPremiumButton = 2131362810;
			
			// aapt resource value: 0x7f0c03fb
			public const int upsellHeaderLabel = 2131362811;
			
			// aapt resource value: 0x7f0c03fc
			public const int upsellLayout = 2131362812;
			
			// aapt resource value: 0x7f0c03fd
			public const int upsellMainLabel = 2131362813;
			
			// aapt resource value: 0x7f0c03fe
			public const int upsellParagraph1Label = 2131362814;
			
			// aapt resource value: 0x7f0c03ff
			public const int upsellParagraph2Label = 2131362815;
			
			// aapt resource value: 0x7f0c0400
			public const int upsellParagraph3Label = 2131362816;
			
			// aapt resource value: 0x7f0c0401
			public const int upsellParagraph4Label = 2131362817;
			
			// aapt resource value: 0x7f0c0402
			public const int url = 2131362818;
			
			// aapt resource value: 0x7f0c0404
			public const int usedAnotherAccount = 2131362820;
			
			// aapt resource value: 0x7f0c0405
			public const int usedIosAccount = 2131362821;
			
			// aapt resource value: 0x7f0c0403
			public const int useLogo = 2131362819;
			
			// aapt resource value: 0x7f0c0406
			public const int userEmailLabel = 2131362822;
			
			// aapt resource value: 0x7f0c0407
			public const int userEmailText = 2131362823;
			
			// aapt resource value: 0x7f0c0408
			public const int userLabel = 2131362824;
			
			// aapt resource value: 0x7f0c0409
			public const int userNameLabel = 2131362825;
			
			// aapt resource value: 0x7f0c040a
			public const int userNameText = 2131362826;
			
			// aapt resource value: 0x7f0c040b
			public const int versionTextView = 2131362827;
			
			// aapt resource value: 0x7f0c040c
			public const int videoAdPauseContainer = 2131362828;
			
			// aapt resource value: 0x7f0c040d
			public const int viewAllPlansButton = 2131362829;
			
			// aapt resource value: 0x7f0c040e
			public const int viewCalendarLinkLabel = 2131362830;
			
			// aapt resource value: 0x7f0c040f
			public const int viewCalendarRelativeLayout = 2131362831;
			
			// aapt resource value: 0x7f0c0410
			public const int viewPager = 2131362832;
			
			// aapt resource value: 0x7f0c0411
			public const int view_offset_helper = 2131362833;
			
			// aapt resource value: 0x7f0c0412
			public const int visible = 2131362834;
			
			// aapt resource value: 0x7f0c0413
			public const int volumeIconImageView = 2131362835;
			
			// aapt resource value: 0x7f0c0414
			public const int volume_item_container = 2131362836;
			
			// aapt resource value: 0x7f0c0415
			public const int watchAdButton = 2131362837;
			
			// aapt resource value: 0x7f0c0416
			public const int webView = 2131362838;
			
			// aapt resource value: 0x7f0c0417
			public const int whenAndWhereTextView = 2131362839;
			
			// aapt resource value: 0x7f0c0418
			public const int wholeCoordinatorLayout = 2131362840;
			
			// aapt resource value: 0x7f0c0419
			public const int wide = 2131362841;
			
			// aapt resource value: 0x7f0c041a
			public const int wifiQualityProgressBar = 2131362842;
			
			// aapt resource value: 0x7f0c041b
			public const int wifiQualityRelativeLayout = 2131362843;
			
			// aapt resource value: 0x7f0c041c
			public const int wifiQualityTextView = 2131362844;
			
			// aapt resource value: 0x7f0c041d
			public const int withText = 2131362845;
			
			// aapt resource value: 0x7f0c041e
			public const int wrapRelativeLayout = 2131362846;
			
			// aapt resource value: 0x7f0c041f
			public const int wrap_content = 2131362847;
			
			// aapt resource value: 0x7f0c0420
			public const int yesButton = 2131362848;
			
			// aapt resource value: 0x7f0c0421
			public const int youreListeningText = 2131362849;
			
			// aapt resource value: 0x7f0c0422
			public const int zoom = 2131362850;
		}
	}
}
#pragma warning restore 1591
