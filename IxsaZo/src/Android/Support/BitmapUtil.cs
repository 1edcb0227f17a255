using System;
using System.IO;
using System.IO.IsolatedStorage;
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
            var scale = Math.Min((float) width / bitmap.Width, (float) height / bitmap.Height);
            if (!keepAspectRatio)
            {
                return Bitmap.CreateScaledBitmap(bitmap, width, height, true);
            }
            return scale < 1 ? Bitmap.CreateScaledBitmap(bitmap, (int) (bitmap.Width * scale), (int) (bitmap.Height * scale), true) : bitmap;
        }

        public static Bitmap MemorySafeBitmapDecode(string path, int width, int height, bool keepAspectRatio)
        {
            return MemorySafeBitmapDecode(File.ReadAllBytes(path), width, height, keepAspectRatio);
        }

        /// <summary>
        /// The picture of an "isostore:" URI (a file of the app's isolated storage), fitted into
        /// width x height; null when the file is gone.
        /// </summary>
        public static Bitmap ImageFromLocalUri(this Uri uri, int width, int height)
        {
            using (var store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (!store.FileExists(uri.AbsolutePath))
                    return null;
                using (var stream = store.OpenFile(uri.AbsolutePath, FileMode.Open))
                using (var data = new MemoryStream())
                {
                    stream.CopyTo(data);
                    return MemorySafeBitmapDecode(data.ToArray(), width, height, true);
                }
            }
        }
    }
}
