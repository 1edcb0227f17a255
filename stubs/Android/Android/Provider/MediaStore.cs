// Stand-in of Android.Provider.MediaStore: the camera and gallery intents and reading a picture by its Uri.
using System.IO;
using Android.Content;
using Android.Graphics;

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE", ExtraOutput = "output";

        public static class Images
        {
            public static class Media
            {
                public static class InterfaceConsts
                {
                    public const string Data = "_data";
                }

                public static Android.Net.Uri ExternalContentUri { get; } = Android.Net.Uri.Parse("content://media/external/images/media");

                /// <summary>
                /// Ignores the resolver and reads the Uri's path as a file, so provider content
                /// Uris aren't found.
                /// </summary>
                public static Bitmap GetBitmap(ContentResolver cr, Android.Net.Uri url) =>
                    url.Path is string p && File.Exists(p) ? Bitmap.Decode(File.ReadAllBytes(p)) : throw new Java.IO.FileNotFoundException(url.ToString());
            }
        }
    }
}
