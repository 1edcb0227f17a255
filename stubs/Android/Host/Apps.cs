// The device's own apps that answer an app's request for a result: the camera and the gallery.
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Provider;

namespace StandIn
{
    public static partial class Device
    {
        // The answer of the device app that takes the intent; null when none does. The camera writes a new photo to the file
        // the intent names; the gallery hands back its newest picture (those under the public Pictures folder), or none.
        static (Result Result, Intent Data)? Answer(Intent intent)
        {
            if (intent.Action == MediaStore.ActionImageCapture)
            {
                if (!(intent.GetParcelableExtra(MediaStore.ExtraOutput) is Android.Net.Uri output)) return (Result.Canceled, null);
                using (var file = File.Create(output.Path)) Bitmap.CreateBitmap(1200, 900, Bitmap.Config.Argb8888).Compress(Bitmap.CompressFormat.Jpeg, 90, file);
                return (Result.Ok, null);
            }
            if (intent.Action != Intent.ActionPick) return null;
            var newest = new DirectoryInfo(Dir("external/" + Android.OS.Environment.DirectoryPictures).Path)
                .EnumerateFiles("*", SearchOption.AllDirectories).OrderBy(f => f.LastWriteTimeUtc).LastOrDefault();
            return newest == null ? (Result.Canceled, null) : (Result.Ok, new Intent().SetData(Android.Net.Uri.FromFile(new Java.IO.File(newest.FullName))));
        }
    }
}
