using System.Threading;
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

        private static int lastGeneratedViewId;

        /// <summary>
        /// An id for a view made in code, below the range of the resource ids, as View.generateViewId gives.
        /// </summary>
        public static int GenerateViewId()
        {
            return Interlocked.Increment(ref lastGeneratedViewId);
        }
    }
}
