using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using IxsaZo.Annotations;
using IxsaZo.Logging;
using ModernHttpClient;

namespace IxsaZo.Android.ProgressiveImage
{
    /// <summary>
    /// Loads a picture by its URL: fetches it and decodes it, unless it was the last one loaded.
    /// </summary>
    public class FrescoBitmapLoader
    {
        private static readonly HttpClient Http = new HttpClient(new NativeMessageHandler());

        // The last picture loaded: the widget asks for the same one on each of its updates.
        private static (string Url, Bitmap Bitmap) last;

        private readonly Logger logger = LogManager.GetLogger(nameof(FrescoBitmapLoader));

        /// <summary>
        /// Null when the picture can't be fetched or is no picture.
        /// </summary>
        [CanBeNull]
        public async Task<Bitmap> LoadBitmapAsync(Context context, string url)
        {
            try
            {
                var cached = last;
                if (cached.Url == url)
                {
                    return cached.Bitmap;
                }
                var data = await Http.GetByteArrayAsync(url);
                var bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
                last = (url, bitmap);
                return bitmap;
            }
            catch (HttpRequestException e)
            {
                logger.WarnException("Image not loaded: " + url, e);
                return null;
            }
        }
    }
}
