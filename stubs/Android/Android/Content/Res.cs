// Stand-in of Android.Content.Res: resources read from the app's Resources/ folder, with ids taken from its Resource class.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        internal readonly string Dir;
        internal readonly Theme Themes;
        readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        readonly Dictionary<int, string> names = new Dictionary<int, string>();
        readonly Dictionary<string, XElement> values = new Dictionary<string, XElement>();
        readonly ConcurrentDictionary<string, XElement> files = new ConcurrentDictionary<string, XElement>();
        readonly ConditionalWeakTable<int[], string> styleables = new ConditionalWeakTable<int[], string>();
        int fresh = 0x7f7f0000;

        // Ids come from the nested classes of the app's class named Resource (Id, String, Layout ...), values from values/*.xml.
        internal Resources(Assembly app, string dir)
        {
            Dir = dir;
            Themes = new Theme(this);
            foreach (var kind in app.GetTypes().FirstOrDefault(t => t.Name == "Resource" && !t.IsNested)?.GetNestedTypes() ?? new Type[0])
            {
                var k = kind.Name == "Dimension" ? "dimen" : kind.Name == "Boolean" ? "bool" : kind.Name == "Attribute" ? "attr" : kind.Name.ToLowerInvariant();
                foreach (var f in kind.GetFields(BindingFlags.Public | BindingFlags.Static))
                    if (f.GetValue(null) is int id) { ids[k + "/" + f.Name] = id; names.TryAdd(id, k + "/" + f.Name); }
                    else if (f.GetValue(null) is int[] a) styleables.AddOrUpdate(a, f.Name);
            }
            if (Directory.Exists(Path.Combine(dir, "values")))
                foreach (var file in Directory.GetFiles(Path.Combine(dir, "values"), "*.xml"))
                    foreach (var e in XDocument.Load(file).Root.Elements())
                        values[(e.Name.LocalName == "item" ? (string)e.Attribute("type") : e.Name.LocalName.Replace("declare-", "")) + "/" + (string)e.Attribute("name")] = e;
        }

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        // "kind/name" of an id, or null.
        internal string Name(int id) => names.TryGetValue(id, out var n) ? n : null;

        internal int Id(string kindName, bool create = false)
        {
            if (ids.TryGetValue(kindName, out var id) || !create) return id;
            names[++fresh] = kindName;
            return ids[kindName] = fresh;
        }

        // The id named by "@kind/name", "@+id/name" or "@android:..." (0 when unknown).
        internal int Ref(string value) => value != null && value.StartsWith("@") && !value.StartsWith("@android:")
            ? Id(value.Substring(value.StartsWith("@+") ? 2 : 1), value.StartsWith("@+")) : 0;

        // The root element of a layout, menu or xml resource, read from its file once.
        internal XElement Xml(string kind, int id) => Name(id) is string n && n.StartsWith(kind + "/")
            ? files.GetOrAdd(n, _ => XDocument.Load(System.IO.Path.Combine(Dir, n + ".xml")).Root) : throw NotFound(id);

        string Value(string kind, int id) => Name(id) is string n && n.StartsWith(kind + "/") ? Text("@" + n) : throw NotFound(id);

        // A value as text, following @kind/name references.
        internal string Text(string value) => value != null && value.StartsWith("@") && !value.StartsWith("@android:") && !value.StartsWith("@+")
            ? Text(values.TryGetValue(value.Substring(1), out var e) ? e.Value : throw new NotFoundException(value)) : value;

        static Exception NotFound(int id) => new NotFoundException("Resource ID #0x" + id.ToString("x"));

        public string GetString(int id) => Unescape(Value("string", id));

        public string GetString(int id, params object[] formatArgs)
        {
            var n = 0;
            var format = Regex.Replace(GetString(id).Replace("{", "{{").Replace("}", "}}"), @"%(?:(\d+)\$)?[-#+ 0,(]*\d*(?:\.(\d+))?([a-zA-Z%])", m =>
                m.Value == "%%" ? "%" : m.Value == "%n" ? "\n" :
                "{" + (m.Groups[1].Success ? int.Parse(m.Groups[1].Value) - 1 : n++) + (m.Groups[3].Value == "f" && m.Groups[2].Success ? ":F" + m.Groups[2].Value : "") + "}");
            return string.Format(CultureInfo.CurrentCulture, format, formatArgs);
        }

        public Java.Lang.ICharSequence GetText(int id) => new global::Android.Text.SpannableString(GetString(id));
        public Color GetColor(int id) => ParseColor(Value("color", id));
        public int GetDimensionPixelSize(int id) => Pixels(Value("dimen", id));
        public Drawable GetDrawable(int id) => Name(id) is string n && (n.StartsWith("drawable/") || n.StartsWith("mipmap/") || n.StartsWith("color/")) ? new Drawable(id) : throw NotFound(id);

        internal static string Unescape(string s)
        {
            s = Regex.Replace(s.Trim(), @"\s+", " ");
            if (s.Length > 1 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
            return Regex.Replace(s, @"\\(u[0-9a-fA-F]{4}|.)", m => m.Value[1] == 'n' ? "\n" : m.Value[1] == 't' ? "\t" :
                m.Value[1] == 'u' ? ((char)Convert.ToInt32(m.Value.Substring(2), 16)).ToString() : m.Value.Substring(1));
        }

        internal Color ParseColor(string s)
        {
            s = Text(s);
            var h = s.TrimStart('#');
            if (h.Length <= 4) h = string.Concat(h.Select(c => new string(c, 2)));
            return new Color((int)uint.Parse(h.Length == 6 ? "ff" + h : h, NumberStyles.HexNumber));
        }

        internal int Pixels(string s)
        {
            s = Text(s);
            var m = Regex.Match(s, @"^(-?[\d.]+)(dp|dip|sp|px)$");
            if (!m.Success) throw new FormatException("Not a dimension: " + s);
            var v = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) * (m.Groups[2].Value == "px" ? 1 : DisplayMetrics.Density);
            return (int)(v >= 0 ? v + 0.5f : v - 0.5f);
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string name) : base(name) { }
        }

        public class Theme : Java.Lang.Object
        {
            readonly Resources res;
            internal Theme(Resources res) { this.res = res; }

            // The attributes of the styleable named by attrs (as declare-styleable lists them in values/*.xml), read from set.
            public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
            {
                var names = res.styleables.TryGetValue(attrs, out var n) && res.values.TryGetValue("styleable/" + n, out var e)
                    ? e.Elements("attr").Select(a => (string)a.Attribute("name")).ToArray() : new string[0];
                return new TypedArray(res, names.Select(a => set?.GetAttributeValue(null, a)).ToArray());
            }
        }
    }

    public class TypedArray : Java.Lang.Object
    {
        readonly Resources res;
        readonly string[] values;
        internal TypedArray(Resources res, string[] values) { this.res = res; this.values = values; }

        public int IndexCount => values.Count(v => v != null);
        public int GetIndex(int at) => Enumerable.Range(0, values.Length).Where(i => values[i] != null).ElementAt(at);
        string At(int index) => index < values.Length ? values[index] : null;
        public Color GetColor(int index, int defValue) => At(index) is string v ? res.ParseColor(v) : new Color(defValue);
        public int GetDimensionPixelSize(int index, int defValue) => At(index) is string v ? res.Pixels(v) : defValue;
        public int GetInt(int index, int defValue) => At(index) is string v ? int.Parse(res.Text(v), CultureInfo.InvariantCulture) : defValue;
        public int GetResourceId(int index, int defValue) => At(index) is string v && res.Ref(v) is int id && id != 0 ? id : defValue;
        public string GetString(int index) => At(index) is string v ? res.Text(v) : null;
        public void Recycle() { }
    }

    public sealed class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();
    }
}
