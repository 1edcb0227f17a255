using Android.Content;
using Android.Graphics;

namespace IxsaZo.Android.Support
{
    public static class Util
    {
        public static Color GetColor(int colorResourceId, Context context)
        {
            return context.Resources.GetColor(colorResourceId);
        }
    }
}
