// Stand-in of Android.Net.Uri.
using System;

namespace Android.Net
{
    public abstract partial class Uri : Java.Lang.Object, OS.IParcelable
    {
        public static Uri Parse(string uriString) => new Text(uriString);
        public static Uri FromFile(Java.IO.File file) => new Text("file://" + file.AbsolutePath);
        public static Uri FromParts(string scheme, string ssp, string fragment) => new Text(scheme + ":" + ssp + (fragment == null ? "" : "#" + fragment));

        public string Scheme => System.Uri.TryCreate(ToString(), UriKind.Absolute, out var u) ? u.Scheme : null;
        /// <summary>
        /// Text that System.Uri can't read as absolute gives a null path, where Android gives a
        /// relative reference's path.
        /// </summary>
        public string Path => System.Uri.TryCreate(ToString(), UriKind.Absolute, out var u) ? System.Uri.UnescapeDataString(u.AbsolutePath) : null;

        sealed class Text : Uri
        {
            readonly string s;
            internal Text(string s) { this.s = s; }
            public override string ToString() => s;
        }
    }
}
