#pragma warning disable 1591

namespace IxsaZo.Android
{
    public partial class Resource
    {
        public partial class Drawable
        {
            static Drawable()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Drawable()
            {
            }
        }

        public class Font
        {
            // aapt resource value: 0x7f090000
            public const int bold_font = 2131296256;

            // aapt resource value: 0x7f090001
            public const int enzo_ot = 2131296257;

            // aapt resource value: 0x7f090002
            public const int enzo_ot_bold = 2131296258;

            // aapt resource value: 0x7f090003
            public const int enzo_ot_bold_ita = 2131296259;

            // aapt resource value: 0x7f090004
            public const int enzo_ot_light = 2131296260;

            // aapt resource value: 0x7f090005
            public const int enzo_ot_light_ita = 2131296261;

            // aapt resource value: 0x7f090006
            public const int enzo_ot_medi = 2131296262;

            // aapt resource value: 0x7f090007
            public const int enzo_ot_medi_ita = 2131296263;

            // aapt resource value: 0x7f090008
            public const int fragment_channel_detail__channel_curator_font = 2131296264;

            // aapt resource value: 0x7f090009
            public const int fragment_channel_list__channel_title_font = 2131296265;

            // aapt resource value: 0x7f09000a
            public const int fragment_player_collapsed__channel_title = 2131296266;

            // aapt resource value: 0x7f09000b
            public const int fragment_premium_plans__title_highlight_font = 2131296267;

            // aapt resource value: 0x7f09000c
            public const int fragment_settings__header_font = 2131296268;

            // aapt resource value: 0x7f09000d
            public const int label_bold_font = 2131296269;

            // aapt resource value: 0x7f09000e
            public const int label_light_font = 2131296270;

            // aapt resource value: 0x7f09000f
            public const int label_regular_font = 2131296271;

            // aapt resource value: 0x7f090010
            public const int light_font = 2131296272;

            // aapt resource value: 0x7f090011
            public const int medium_font = 2131296273;

            // aapt resource value: 0x7f090012
            public const int premium_plan_cell__savings_font = 2131296274;

            // aapt resource value: 0x7f090013
            public const int price_bold_font = 2131296275;

            // aapt resource value: 0x7f090014
            public const int price_font = 2131296276;

            // aapt resource value: 0x7f090015
            public const int roboto_bold = 2131296277;

            // aapt resource value: 0x7f090016
            public const int roboto_light = 2131296278;

            // aapt resource value: 0x7f090017
            public const int roboto_regular = 2131296279;

            // aapt resource value: 0x7f090018
            public const int thin_number_font = 2131296280;

            static Font()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Font()
            {
            }
        }
    }
}
#pragma warning restore 1591
