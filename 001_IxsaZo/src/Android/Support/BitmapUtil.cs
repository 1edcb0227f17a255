using Android.Graphics;

namespace IxsaZo.Android.Support
{
    public static class BitmapUtil
    {
        /// <summary>
        /// Decodes at the largest power-of-two reduction that still covers width by height, then scales to fit
        /// inside it, keeping the aspect ratio, or to exactly that size. Null when the data is no picture.
        /// </summary>
        public static Bitmap MemorySafeBitmapDecode(byte[] data, int width, int height, bool keepAspectRatio)
        {
            var options = new BitmapFactory.Options {InJustDecodeBounds = true};
            BitmapFactory.DecodeByteArray(data, 0, data.Length, options);
            if (options.OutWidth <= 0 || options.OutHeight <= 0)
            {
                return null;
            }
            options.InSampleSize = 1;
            while (options.OutWidth / (2 * options.InSampleSize) >= width && options.OutHeight / (2 * options.InSampleSize) >= height)
            {
                options.InSampleSize *= 2;
            }
            options.InJustDecodeBounds = false;
            var bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length, options);
            var scale = System.Math.Min((float) width / bitmap.Width, (float) height / bitmap.Height);
            if (!keepAspectRatio)
            {
                return Bitmap.CreateScaledBitmap(bitmap, width, height, true);
            }
            return scale < 1 ? Bitmap.CreateScaledBitmap(bitmap, (int) (bitmap.Width * scale), (int) (bitmap.Height * scale), true) : bitmap;
        }
    }
}
