// Stand-in of Koush's UrlImageViewHelper: fetches the image at a URL off the main thread and sets it on the view.
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Widget;

namespace Koush
{
    public static class UrlImageViewHelper
    {
        static readonly HttpClient Http = new HttpClient(new ModernHttpClient.NativeMessageHandler());

        // The URL each view waits for: a view given another URL meanwhile (a reused list row) keeps the later one.
        static readonly ConditionalWeakTable<ImageView, string> Wanted = new ConditionalWeakTable<ImageView, string>();

        // The view is cleared at once; a failed fetch leaves it blank.
        public static void SetUrlDrawable(ImageView imageView, string url)
        {
            Wanted.AddOrUpdate(imageView, url);
            imageView.SetImageBitmap(null);
            var main = SynchronizationContext.Current;
            Task.Run(async () =>
            {
                var data = await Http.GetByteArrayAsync(url);
                var bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
                main.Post(_ =>
                {
                    if (Wanted.TryGetValue(imageView, out var wanted) && wanted == url) imageView.SetImageBitmap(bitmap);
                }, null);
            });
        }
    }
}
