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
    /// Loads a picture by its URL: fetches it and decodes it.
    /// </summary>
    public class FrescoBitmapLoader
    {
        private static readonly HttpClient Http = new HttpClient(new NativeMessageHandler());

        private readonly Logger logger = LogManager.GetLogger(nameof(FrescoBitmapLoader));

        /// <summary>
        /// Null when the picture can't be fetched or is no picture.
        /// </summary>
        [CanBeNull]
        public async Task<Bitmap> LoadBitmapAsync(Context context, string url)
        {
            try
            {
                var data = await Http.GetByteArrayAsync(url);
                return BitmapFactory.DecodeByteArray(data, 0, data.Length);
            }
            catch (HttpRequestException e)
            {
                logger.WarnException("Image not loaded: " + url, e);
                return null;
            }
        }
    }
}
