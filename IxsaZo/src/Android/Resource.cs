#pragma warning disable 1591

namespace IxsaZo.Android
{
	
	
	public partial class Resource
	{
		
		public partial class Attribute
		{
			
			/// <summary>
			/// Runs once before first use of any member; it triggers the runtime's id update so
			/// values loaded through this class match the package.
			/// </summary>
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// A private constructor keeps this a holder of ids only; it cannot be instantiated.
			/// </summary>
			private Attribute()
			{
			}
		}
		
		/// <summary>
		/// Ids of boolean resources, one per on/off setting. Each const is compiled into callers as
		/// a literal, so changing a value needs those callers rebuilt.
		/// </summary>
		public class Boolean
		{
			
			// aapt resource value: 0x7f050000
			public const int abc_action_bar_embed_tabs = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int abc_allow_stacked_button_bar = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int abc_config_actionMenuItemAllCaps = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int bottom_navigation_always_visible = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int expanded_player_ignore_controls_artwork = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int fragment_channel_detail__channel_name_all_caps = 2131034117;
			
			// aapt resource value: 0x7f050006
			public const int fragment_payment_failed__button_text_all_caps = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int fragment_player_collapsed__primary_info_all_caps = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int fragment_premium__button_all_caps = 2131034120;
			
			// aapt resource value: 0x7f050009
			public const int fragment_premium__premium_status_all_caps = 2131034121;
			
			// aapt resource value: 0x7f05000a
			public const int fragment_privacy_settings__heading_all_caps = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int fragment_settings__heading_all_caps = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int mtrl_btn_textappearance_all_caps = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int premium_plan_cell__button_allcaps = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int s__tab_text_appearance__tab_textallcaps = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public const int tour__button_all_caps = 2131034127;
			
			/// <summary>
			/// Same id update as in Attribute, run before Boolean is first touched.
			/// </summary>
			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
		}
	}
}
#pragma warning restore 1591
