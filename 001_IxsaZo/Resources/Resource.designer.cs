// Resource constants that the code uses and the first commit's src/Android/Resource*.cs pieces lack (added by resgen).
namespace IxsaZo.Android
{
	public partial class Resource
	{
		public partial class String
		{
			public const int share_chooser_subject = 2131886845;
		}
	}
}
