// Resource constants that the code uses and the first commit's src/Android/Resource*.cs pieces lack (added by resgen).
namespace IxsaZo.Android
{
	public partial class Resource
	{
		public partial class String
		{
			public const int share_chooser_subject = 2131886845;
			public const int email_required = 2131886846;
			public const int password_required = 2131886847;
			public const int incorrect_password = 2131886848;
			public const int link_existing_social_account_to_ixsazo_explanation = 2131886849;
			public const int reset_password_confirm_text = 2131886850;
			public const int support_ticket_subject_three_see_your_api_key = 2131886851;
			public const int premium_upsell_feature_body_text = 2131886852;
			public const int channel_detail_director = 2131886853;
			public const int channel_detail_now_playing = 2131886854;
			public const int channel_detail_follow = 2131886855;
			public const int remove_channel_name_from_favorites = 2131886856;
			public const int add_channel_name_to_favorites = 2131886857;
			public const int channel_removed_from_favorites = 2131886858;
			public const int channel_added_to_favorites = 2131886859;
			public const int station_navigator_title = 2131886860;
			public const int manage_favorites = 2131886861;
			public const int station_nav_your_favorites = 2131886862;
			public const int station_nav_all_channels = 2131886863;
			public const int station_nav_styles = 2131886864;
			public const int RadioShowsFragmentTitle = 2131889865;
			public const int AllEvents = 2131889866;
			public const int OnMyChannels = 2131889867;
			public const int RemindersSet = 2131889868;
			public const int RadioShowsNoData = 2131889869;
			public const int NoMoreShowsOnMyChannels = 2131889870;
			public const int NoShowsOnMyChannels = 2131889871;
			public const int NoMoreReminders = 2131889872;
			public const int NoReminders = 2131889873;
			public const int TuneIn = 2131889874;
			public const int OnAirTuneIn = 2131889875;
			public const int Reminder = 2131889876;
			public const int ReminderRemove = 2131889877;
			public const int showDetailOnChannelAtTime = 2131889878;
			public const int shareChannelGenericStatus = 2131889879;
			public const int reminderBroadcast = 2131889880;
			public const int connectToStation = 2131889881;
			public const int remind_me_on = 2131889882;
			public const int remind_me_off = 2131889883;
			public const int shareShow = 2131889884;
			public const int shareShowBody = 2131889885;
			public const int shareShowSubject = 2131889886;
			public const int reminder_notification_text = 2131889887;
			public const int AppName = 2131887865;
			public const int NotificationPlayTip = 2131887866;
			public const int NotificationStopTip = 2131887867;
			public const int NotificationPreviousTip = 2131887868;
			public const int NotificationNextTip = 2131887869;
			public const int account = 2131888865;
			public const int thingy_premium = 2131888866;
			public const int thingy_standard = 2131888867;
			public const int related_channel_addictedtochillout = 2131888868;
			public const int unsubscribed = 2131888869;
			public const int title_cellular = 2131888870;
			public const int title_wifi = 2131888871;
		}
		public partial class Dimension
		{
			public const int NotificationIconSize = 2131166910;
			public const int transparent_list_header_height = 2131168910;
			public const int profile_edit_size = 2131167910;
			public const int tile_widget_width = 2131175911;
		}
		public partial class Drawable
		{
			public const int icon = 2131951616;
			public const int ic_ixsazo = 2131951617;
			public const int unfilled_circle = 2131951618;
			public const int filled_circle = 2131951619;
			public const int ic_action_favorites_light = 2131951620;
			public const int ic_action_favorites = 2131951621;
			public const int nav_channels_selected = 2131951622;
			public const int nav_channels = 2131951623;
			public const int nav_radio_shows_selected = 2131951624;
			public const int nav_radio_shows = 2131951625;
			public const int nav_premium_selected = 2131951626;
			public const int nav_premium = 2131951627;
			public const int nav_account_selected = 2131951628;
			public const int nav_account = 2131951629;
			public const int OnAirReminderBellOn = 2131954630;
			public const int OnAirReminderBellOff = 2131954631;
			public const int remind_me = 2131954632;
			public const int remind_me_blue = 2131954633;
			public const int MediaPlayIcon = 2131952630;
			public const int MediaStopIcon = 2131952631;
			public const int MediaPreviousIcon = 2131952632;
			public const int MediaNextIcon = 2131952633;
			public const int ic_widget_play = 2131961634;
			public const int ic_widget_pause = 2131961635;
			public const int ic_widget_stop = 2131961636;
			public const int ic_advertisement = 2131961637;
		}
		public partial class Id
		{
			public const int option_googleplus = 2131362851;
			public const int option_googleplus_arrow = 2131362852;
			public const int option_googleplus_progress = 2131362853;
			public const int option_facebook = 2131362854;
			public const int option_facebook_arrow = 2131362855;
			public const int option_facebook_progress = 2131362856;
			public const int option_email = 2131362857;
			public const int option_email_arrow = 2131362858;
			public const int option_email_progress = 2131362859;
			public const int loginScrollView = 2131362860;
			public const int loginErrorText = 2131362861;
			public const int loginEmail = 2131362862;
			public const int loginEmailError = 2131362863;
			public const int loginPassword = 2131362864;
			public const int loginPasswordError = 2131362865;
			public const int loadingLayout = 2131362866;
			public const int forgot_password = 2131362867;
			public const int signup_question = 2131362868;
			public const int error_message = 2131362869;
			public const int signup_email_input = 2131362870;
			public const int signup_email_error = 2131362871;
			public const int signup_password_input = 2131362872;
			public const int signup_password_error = 2131362873;
			public const int signup_password_show_checkbox = 2131362874;
			public const int signup_button = 2131362875;
			public const int link_social_account_explanation = 2131362876;
			public const int link_existing_account_email = 2131362877;
			public const int link_account_password = 2131362878;
			public const int link_account_password_error = 2131362879;
			public const int link_account_button = 2131362880;
			public const int link_account_reset_password_link = 2131362881;
			public const int okay_button = 2131362882;
			public const int support_text_view = 2131362883;
			public const int PremiumUpsellButton = 2131362884;
			public const int FreeUpsellButton = 2131362885;
			public const int tagline_text_view = 2131362886;
			public const int body_text_view = 2131362887;
			public const int subscribe_button = 2131362888;
			public const int maybe_later_button = 2131362889;
			public const int tour_pager = 2131362890;
			public const int dot0 = 2131362891;
			public const int dot1 = 2131362892;
			public const int dot2 = 2131362893;
			public const int dot3 = 2131362894;
			public const int dot4 = 2131362895;
			public const int dot5 = 2131362896;
			public const int dot6 = 2131362897;
			public const int existing_button = 2131362898;
			public const int free_button = 2131362899;
			public const int navigationLinearLayout = 2131362900;
			public const int navItemLabel = 2131362901;
			public const int navItemIcon = 2131362902;
			public const int channel_item_info = 2131362903;
			public const int channel_item_name = 2131362904;
			public const int channel_item_favorite_indicator = 2131362905;
			public const int channelDetailDirector = 2131362906;
			public const int channelDetailNowPlaying = 2131362907;
			public const int channelDetailTuneIn = 2131362908;
			public const int channelDetailFavorite = 2131362909;
			public const int channelDetailRecentlyPlayed = 2131362910;
			public const int channelDetailSimilarChannels = 2131362911;
			public const int channelDetailUpcomingEvents = 2131362912;
			public const int channelDetailSimilarChannel = 2131362913;
			public const int channelDetailFollow = 2131362914;
			public const int favorites_menu_add = 2131362915;
			public const int favorites_menu_remove = 2131362916;
			public const int sortableListView = 2131362917;
			public const int loading_relative_layout = 2131362918;
			public const int no_favorites_relative_layout = 2131362919;
			public const int manage_favorites_list_view = 2131362920;
			public const int styles_list_view = 2131362921;
			public const int accessibilityHelperView = 2131362922;
			public const int edit_favorites = 2131362923;
			public const int favorite_grab_button = 2131362924;
			public const int style_name = 2131362925;
			public const int style_channel_count = 2131362926;
			public const int sortableListViewEmptyView = 2131362927;
			public const int LoadingRelativeLayout = 2131365928;
			public const int simple_spinner_item = 2131365929;
			public const int ShowTitleTextView = 2131365930;
			public const int TagLineTextView = 2131365931;
			public const int ShowRecurrenceTextView = 2131365932;
			public const int ShowTimeTextView = 2131365933;
			public const int TuneInTextView = 2131365934;
			public const int ReminderIconRelativeLayout = 2131365935;
			public const int ReminderIconImageView = 2131365936;
			public const int ReminderLabelTextView = 2131365937;
			public const int TuneInIconRelativeLayout = 2131365938;
			public const int ChannelNameTextView = 2131365939;
			public const int ShowArtImageView = 2131365940;
			public const int showArt = 2131365941;
			public const int showDetail = 2131365942;
			public const int liveRightNow = 2131365943;
			public const int remindMe = 2131365944;
			public const int remindMeIcon = 2131365945;
			public const int remindMeAction = 2131365946;
			public const int remindMeTime = 2131365947;
			public const int share = 2131365948;
			public const int connect = 2131365949;
			public const int connectToChannel = 2131365950;
			public const int showDescription = 2131365951;
			public const int AvatarImage = 2131364928;
			public const int EditAvatarText = 2131364929;
			public const int AvatarPopupMenuLayout = 2131364930;
			public const int FirstNameText = 2131364931;
			public const int FirstNameProgressBar = 2131364932;
			public const int LastNameText = 2131364933;
			public const int LastNameProgressBar = 2131364934;
			public const int EmailText = 2131364935;
			public const int EmailProgressBar = 2131364936;
			public const int AccountTypeText = 2131364937;
			public const int AccountTypeProgressBar = 2131364938;
			public const int AccountType = 2131364939;
			public const int CellQualityText = 2131364940;
			public const int CellQualityProgressBar = 2131364941;
			public const int CellQuality = 2131364942;
			public const int WifiQualityText = 2131364943;
			public const int WifiQualityProgressBar = 2131364944;
			public const int WifiQuality = 2131364945;
			public const int AutoLockScreenSwitch = 2131364946;
			public const int ContactSupport = 2131364947;
			public const int ExitAppText = 2131364948;
			public const int LogOutText = 2131364949;
			public const int TakeNewPhoto = 2131364950;
			public const int SelectExisting = 2131364951;
			public const int PremiumNeverPremiumLinearLayout = 2131364952;
			public const int PremiumExpiredLinearLayout = 2131364953;
			public const int PremiumGoPremiumButton = 2131364954;
			public const int PremiumActiveLinearLayout = 2131364955;
			public const int PremiumRenewalDateTextView = 2131364956;
			public const int PremiumMoreInfoTextView = 2131364957;
			public const int network_toggle = 2131364958;
			public const int streamsetName = 2131364959;
			public const int streamsetRadioButton = 2131364960;
			public const int subscriptionBadgeImageView = 2131364961;
			public const int streamsetList = 2131364962;
			public const int start_button = 2131372952;
			public const int track_info_layout = 2131372953;
			public const int tile_widget_play_button = 2131372954;
			public const int player_artwork_imageview = 2131372955;
		}
		public partial class Layout
		{
			public const int LoginLayout = 2131558639;
			public const int activity_signup = 2131558640;
			public const int activity_signup_email = 2131558641;
			public const int activity_link_account = 2131558642;
			public const int ResetPasswordConfirmationActivity = 2131558643;
			public const int PremiumUpsellLayout = 2131558644;
			public const int PremiumUpsellFeatureActivity = 2131558645;
			public const int tour_step_0 = 2131558646;
			public const int tour_step_1 = 2131558647;
			public const int tour_step_2 = 2131558648;
			public const int tour_step_3 = 2131558649;
			public const int tour_step_4 = 2131558650;
			public const int tour_step_5 = 2131558651;
			public const int tour_step_6 = 2131558652;
			public const int nav_item = 2131558653;
			public const int channel_detail = 2131558654;
			public const int channel_list_item = 2131558655;
			public const int channel_navigator = 2131558656;
			public const int manage_favorites_row = 2131558657;
			public const int style_list = 2131558658;
			public const int channel_collection = 2131558659;
			public const int RadioShowsFragment = 2131561660;
			public const int DropDownListItem = 2131561661;
			public const int UpcomingEventListItem = 2131561662;
			public const int UpcomingEventListItemLayout = 2131561663;
			public const int ContentAccountLayout = 2131560660;
			public const int ContentPremiumLayout = 2131560661;
			public const int StreamSetSelector = 2131560662;
			public const int SpinnerItem = 2131560663;
			public const int StreamSetSelectorRow = 2131560664;
			public const int widget_tile = 2131568664;
		}
		public partial class Color
		{
			public const int aa_blue = 2131100514;
			public const int background_pressed_item = 2131100515;
			public const int manage_favorites_bg = 2131100516;
			public const int app_blue = 2131100517;
			public const int text_weak = 2131100518;
			public const int spectrum_orange = 2131103519;
			public const int dif_light_blue = 2131103520;
			public const int orange = 2131102519;
			public const int accent_color = 2131102520;
			public const int title_text_color = 2131102521;
		}
		public partial class Menu
		{
			public const int favorites_menu = 2131623947;
			public const int favorites = 2131623948;
			public const int avatar_popup = 2131625949;
		}
		public partial class Attribute
		{
			public const int dragHandleWidth = 2132017152;
			public const int deleteAreaWidth = 2132017153;
			public const int normalItemHeight = 2132017154;
			public const int fontPath = 2132020155;
			public const int collapsedHeight = 2132020156;
			public const int leftPaddleDrawable = 2132020157;
			public const int leftPaddleSelectedDrawable = 2132020158;
			public const int rightPaddleDrawable = 2132020159;
			public const int rightPaddleSelectedDrawable = 2132020160;
			public const int collapsedTextSize = 2132020161;
			public const int collapsedTextColor = 2132020162;
			public const int paddleHorizontalMargin = 2132020163;
			public const int numberOfDateTiles = 2132020164;
			public const int expandedHeight = 2132020165;
			public const int expandedHorizontalPadding = 2132020166;
			public const int tileBottomPadding = 2132020167;
			public const int monthMarginTop = 2132020168;
			public const int monthTextSize = 2132020169;
			public const int monthTextColor = 2132020170;
			public const int activeTextColor = 2132020171;
			public const int activeDateTextSize = 2132020172;
			public const int activeDayTextSize = 2132020173;
			public const int inactiveTextColor = 2132020174;
			public const int inactiveDateTextSize = 2132020175;
			public const int inactiveDayTextSize = 2132020176;
			public const int indicatorLineHeight = 2132020177;
			public const int indicatorLineColor = 2132020178;
		}
		public partial class Styleable
		{
			public static int[] SortableListView = new int[] { 2132017152, 2132017153, 2132017154 };
			public const int SortableListView_dragHandleWidth = 0;
			public const int SortableListView_deleteAreaWidth = 1;
			public const int SortableListView_normalItemHeight = 2;
			public static int[] DatePagerView = new int[] { 2132020155, 2132020156, 2132020157, 2132020158, 2132020159, 2132020160, 2132020161, 2132020162, 2132020163, 2132020164, 2132020165, 2132020166, 2132020167, 2132020168, 2132020169, 2132020170, 2132020171, 2132020172, 2132020173, 2132020174, 2132020175, 2132020176, 2132020177, 2132020178 };
		}
	}
}
