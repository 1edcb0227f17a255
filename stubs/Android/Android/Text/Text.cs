// Stand-in of Android.Text: spannable text (the device shows the characters, not the styles), HTML to text, transformation methods.
using System;
using System.Net;
using System.Text.RegularExpressions;

namespace Java.Lang
{
    public interface ICharSequence { }
}

namespace Android.Text
{
    public interface ISpanned : Java.Lang.ICharSequence { }

    public enum SpanTypes { ExclusiveExclusive = 33, ExclusiveInclusive = 34 }

    public class SpannableString : Java.Lang.Object, ISpanned
    {
        readonly string text;
        public SpannableString(string source) { text = source; }
        public SpannableString(Java.Lang.ICharSequence source) : this(source.ToString()) { }

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            // The range is checked, then the span is dropped, unlike Android, which keeps it; a
            // bad range throws IndexOutOfRangeException here, not IndexOutOfBoundsException.
            if (start < 0 || end < start || end > text.Length) throw new IndexOutOfRangeException("setSpan (" + start + " ... " + end + ") ends beyond length " + text.Length);
        }

        public override string ToString() => text;
    }

    public class SpannableStringBuilder : SpannableString
    {
        public SpannableStringBuilder(string text) : base(text) { }
        public SpannableStringBuilder(Java.Lang.ICharSequence text) : base(text) { }
    }

    public static class Html
    {
        // The text of an HTML fragment: tags dropped, line and paragraph breaks kept, entities decoded.
        public static ISpanned FromHtml(string source)
        {
            // Only plain text comes back, unlike Android, whose result carries spans for the
            // markup.
            var s = Regex.Replace(source ?? "", @"\s+", " ");
            s = Regex.Replace(s, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</p\s*>", "\n\n", RegexOptions.IgnoreCase);
            return new SpannableString(WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", "")).Trim());
        }
    }
}

namespace Android.Text.Style
{
    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Graphics.Color color) { }
    }

    public class AbsoluteSizeSpan : Java.Lang.Object
    {
        public AbsoluteSizeSpan(int size) { }
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod { }
    public interface ITransformationMethod { }

    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }

    public class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod { }
    public class SingleLineTransformationMethod : Java.Lang.Object, ITransformationMethod { }
}
