// Stand-in of Android.Views: the layout and menu inflaters, menus, action modes, touch and key events, window types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Text.Method;
using Android.Util;
using Android.Widget;
using StandIn;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags { NoGravity = 0, Left = 3, Top = 48, Center = 17 }
    public enum WindowFeatures { NoTitle = 1, ActionBar = 8 }

    [Flags]
    public enum WindowManagerFlags { KeepScreenOn = 128, NotFocusable = 8, NotTouchable = 16, LayoutInScreen = 256, LayoutNoLimits = 512 }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        internal LayoutInflater(Context context) { this.context = context; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        // Builds the views of Resources/layout/NAME.xml: short names from Android.Widget and Android.Views, full names from the app.
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Build(Device.Res.Xml("layout", resource), root);
            if (root == null || !attachToRoot) return view;
            root.AddView(view);
            return root;
        }

        View Build(XElement e, ViewGroup parent)
        {
            var res = Device.Res;
            // The include's own id and layout attributes are ignored, unlike Android, where they
            // override those of the included root.
            if (e.Name.LocalName == "include") return Build(res.Xml("layout", res.Ref(Attr(e, "layout"))), parent);
            var attrs = new AttributeSet(e);
            var name = e.Name.LocalName == "view" ? Attr(e, "class") : e.Name.LocalName;
            var type = Device.FindClass(name, true) ?? throw new InvalidOperationException("No view class " + name);
            // Falls back to the (Context) constructor, unlike Android, whose inflater needs the
            // (Context, IAttributeSet) one and fails without it.
            var view = (View)(type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) }) is ConstructorInfo c
                ? c.Invoke(new object[] { context, attrs })
                : Activator.CreateInstance(type, context));
            if (Attr(e, "id") is string id) view.Id = res.Ref(id);
            if (Attr(e, "visibility") is string v) view.Visibility = v == "gone" ? ViewStates.Gone : v == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            if (Attr(e, "enabled") == "false") view.Enabled = false;
            if (Attr(e, "src") is string src) view.ImageId = res.Ref(src);
            if (view is TextView t)
            {
                if (Attr(e, "text") is string text) t.Text = Resources.Unescape(res.Text(text));
                if (Attr(e, "hint") is string hint) t.Hint = Resources.Unescape(res.Text(hint));
                if (Attr(e, "inputType")?.Contains("Password") == true) t.TransformationMethod = new PasswordTransformationMethod();
            }
            if (view is CompoundButton b && Attr(e, "checked") == "true") b.Checked = true;
            if (parent != null)
                view.LayoutParameters = parent.NewParams(Size(Attr(e, "layout_width")), Size(Attr(e, "layout_height")));
            if (view is ViewGroup g)
                foreach (var child in e.Elements()) g.AddView(Build(child, g));
            return view;
        }

        internal static string Attr(XElement e, string name) => e.Attributes().FirstOrDefault(a => a.Name.LocalName == name && a.Name.NamespaceName.EndsWith("/android"))?.Value
            ?? (name == "layout" || name == "class" ? (string)e.Attribute(name) : null);

        static int Size(string s) => s == null || s == "wrap_content" ? ViewGroup.LayoutParams.WrapContent
            : s == "match_parent" || s == "fill_parent" ? ViewGroup.LayoutParams.MatchParent : Device.Res.Pixels(s);

        sealed class AttributeSet : Java.Lang.Object, IAttributeSet
        {
            readonly XElement e;
            internal AttributeSet(XElement e) { this.e = e; }
            public string GetAttributeValue(string namespaceURI, string name) =>
                e.Attributes().FirstOrDefault(a => a.Name.LocalName == name && (namespaceURI == null || a.Name.NamespaceName == namespaceURI))?.Value;
        }
    }

    public class MenuInflater : Java.Lang.Object
    {
        public MenuInflater(Context context) { }

        // Adds the items of Resources/menu/NAME.xml (groups included) to menu.
        public void Inflate(int menuRes, IMenu menu)
        {
            var res = Device.Res;
            // Only id, title and visible are read and groups are flattened, unlike Android, which
            // also applies icons, ordering and the group's settings.
            foreach (var e in res.Xml("menu", menuRes).Descendants().Where(x => x.Name.LocalName == "item"))
            {
                string Attr(string name) => LayoutInflater.Attr(e, name);
                var item = ((Menu)menu).Add(res.Ref(Attr("id")), Resources.Unescape(res.Text(Attr("title")) ?? ""));
                item.SetVisible(Attr("visible") != "false");
            }
        }
    }

    public interface IMenu
    {
        IMenuItem FindItem(int id);
        int Size();
        IMenuItem GetItem(int index);
    }

    public interface IContextMenu : IMenu { }
    public interface IContextMenuContextMenuInfo { }

    public interface IMenuItem
    {
        int ItemId { get; }
        string Title { get; }
        bool IsVisible { get; }
        IContextMenuContextMenuInfo MenuInfo { get; }
        IMenuItem SetTitle(int title);
        IMenuItem SetTitle(string title);
        IMenuItem SetIcon(int iconRes);
        IMenuItem SetVisible(bool visible);
    }

    // A menu the device can show and pick from: the options menu, a context menu, a popup menu or an action mode's menu.
    internal sealed class Menu : Java.Lang.Object, IContextMenu
    {
        internal readonly List<Item> Items = new List<Item>();
        internal readonly object Owner;
        internal IContextMenuContextMenuInfo Info;
        internal Menu(object owner) { Owner = owner; }

        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);
        public int Size() => Items.Count;
        public IMenuItem GetItem(int index) => Items[index];

        internal Item Add(int id, string title)
        {
            var item = new Item(this, id) { Title = title };
            Items.Add(item);
            return item;
        }

        internal sealed class Item : Java.Lang.Object, IMenuItem
        {
            readonly Menu menu;
            internal Item(Menu menu, int id) { this.menu = menu; ItemId = id; }
            public int ItemId { get; }
            public string Title { get; internal set; }
            public bool IsVisible { get; private set; } = true;
            public IContextMenuContextMenuInfo MenuInfo => menu.Info;
            public IMenuItem SetTitle(int title) => SetTitle(Device.Res.GetString(title));
            public IMenuItem SetTitle(string title) { Title = title; return this; }
            /// <summary>
            /// The icon is dropped, unlike Android, which sets it on the item.
            /// </summary>
            public IMenuItem SetIcon(int iconRes) => this;
            public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
        }
    }

    public class ActionMode : Java.Lang.Object
    {
        readonly Activity activity;
        internal readonly ICallback Callback;
        internal readonly Menu Menu;

        internal ActionMode(Activity activity, ICallback callback)
        {
            this.activity = activity;
            Callback = callback;
            Menu = new Menu(this);
        }

        public void Finish()
        {
            if (activity.Mode != this) return;
            activity.Mode = null;
            Callback.OnDestroyActionMode(this);
        }

        public interface ICallback
        {
            bool OnCreateActionMode(ActionMode mode, IMenu menu);
            bool OnPrepareActionMode(ActionMode mode, IMenu menu);
            bool OnActionItemClicked(ActionMode mode, IMenuItem item);
            void OnDestroyActionMode(ActionMode mode);
        }
    }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

    public sealed class MotionEvent : Java.Lang.Object
    {
        readonly float x, y;

        internal MotionEvent(MotionEventActions action, float x, float y, float rawX, float rawY)
        {
            Action = action;
            this.x = x;
            this.y = y;
            RawX = rawX;
            RawY = rawY;
        }

        public MotionEventActions Action { get; }
        public float RawX { get; }
        public float RawY { get; }
        public float GetX() => x;
        public float GetY() => y;
    }

    public enum KeyEventActions { Down = 0, Up = 1 }

    public enum Keycode
    {
        Back = 4, Headsethook = 79, MediaPlayPause = 85, MediaStop = 86, MediaNext = 87, MediaPrevious = 88, MediaRewind = 89,
        MediaFastForward = 90, MediaPlay = 126, MediaPause = 127
    }

    public sealed class KeyEvent : Java.Lang.Object, OS.IParcelable
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }

    public interface IWindowManager : Android.Runtime.IJavaObject
    {
        void AddView(View view, ViewGroup.LayoutParams @params);
        void UpdateViewLayout(View view, ViewGroup.LayoutParams @params);
        void RemoveView(View view);
    }

    // The floating windows an app adds over its screen (a dragged row); the device keeps them but shows none.
    internal sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        internal readonly List<View> Views = new List<View>();
        /// <summary>
        /// Adding a view twice or removing one never added raises nothing here, unlike Android,
        /// which throws for both.
        /// </summary>
        public void AddView(View view, ViewGroup.LayoutParams @params) => Views.Add(view);
        /// <summary>
        /// The new parameters are ignored, unlike Android, which applies them to the window.
        /// </summary>
        public void UpdateViewLayout(View view, ViewGroup.LayoutParams @params) { }
        public void RemoveView(View view) => Views.Remove(view);
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public WindowManagerFlags Flags { get; set; }
        public Graphics.Format Format { get; set; }
        public GravityFlags Gravity { get; set; }
        public int WindowAnimations { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
    }

    // An activity's window: only its flags, which the device's screen shows.
    public class Window : Java.Lang.Object
    {
        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();
        public void AddFlags(WindowManagerFlags flags) => Attributes.Flags |= flags;
        public void ClearFlags(WindowManagerFlags flags) => Attributes.Flags &= ~flags;
    }

    public class ViewConfiguration : Java.Lang.Object
    {
        public static ViewConfiguration Get(Context context) => new ViewConfiguration();
        public int ScaledTouchSlop => (int)(8 * Device.Res.DisplayMetrics.Density);
    }
}

namespace Android.Views.Animations
{
    public interface IInterpolator { }

    public class DecelerateInterpolator : Java.Lang.Object, IInterpolator { }

    public class Transformation : Java.Lang.Object { }

    public class Animation : Java.Lang.Object
    {
        public long Duration { get; set; }
        public IInterpolator Interpolator { get; set; }
        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        protected virtual void ApplyTransformation(float interpolatedTime, Transformation t) { }

        internal void Run()
        {
            // Duration and Interpolator are ignored, unlike Android: only the last frame (time 1)
            // is applied, then AnimationEnd is raised.
            ApplyTransformation(1f, new Transformation());
            AnimationEnd?.Invoke(this, new AnimationEndEventArgs(this));
        }

        public class AnimationEndEventArgs : EventArgs
        {
            public AnimationEndEventArgs(Animation animation) { Animation = animation; }
            public Animation Animation { get; }
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction { Done = 6 }
}

namespace Android.Util
{
    public interface IAttributeSet
    {
        string GetAttributeValue(string namespaceURI, string name);
    }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }

    public class DisplayMetrics : Java.Lang.Object
    {
        /// <summary>
        /// Fixed values, unlike Android, where they describe the display: density 2 makes 48 dp
        /// come to 96 px and the touch slop 16 px.
        /// </summary>
        public float Density { get; } = 2f;
        public int WidthPixels { get; } = 720;
        public int HeightPixels { get; } = 1280;
    }
}

namespace Android.Animation
{
    // android.animation is imported by the code, which names no class of it.
    static class AnimationNamespace { }
}

namespace Android.Webkit
{
    // android.webkit is imported by the code, which names no class of it.
    static class WebkitNamespace { }
}
