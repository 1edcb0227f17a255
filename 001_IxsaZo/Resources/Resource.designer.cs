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
		}
		public partial class Drawable
		{
			public const int icon = 2131951616;
			public const int ic_ixsazo = 2131951617;
			public const int unfilled_circle = 2131951618;
			public const int filled_circle = 2131951619;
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
		}
		public partial class Color
		{
			public const int aa_blue = 2131100514;
		}
	}
}
