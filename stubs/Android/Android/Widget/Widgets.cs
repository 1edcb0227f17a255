// Stand-in of Android.Widget views: text, buttons, images, layouts, popup menus and toasts keep their state for the device to show and use.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using StandIn;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        public string Text
        {
            get => text;
            set => text = value ?? "";
        }

        public string Hint { get; set; }
        public GravityFlags Gravity { get; set; }
        public IMovementMethod MovementMethod { get; set; }
        public ITransformationMethod TransformationMethod { get; set; }
        /// <summary>
        /// In this stub the selection end is always the end of the text, unlike Android, which
        /// reports where the selection or cursor actually ends.
        /// </summary>
        public int SelectionEnd => text.Length;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetText(int resid) => Text = Resources.GetString(resid);
        public void SetText(string text, BufferType type) => Text = text;
        public void SetText(Java.Lang.ICharSequence text, BufferType type) => Text = text?.ToString();
        /// <summary>
        /// This setter and the text-size, typeface, size and line-spacing setters below do nothing
        /// in this stub, while Android changes how the text is drawn.
        /// </summary>
        public void SetTextColor(Color color) { }
        public void SetTextSize(ComplexUnitType unit, float size) { }
        public void SetTypeface(Typeface tf, TypefaceStyle style) { }
        public void SetHeight(int pixels) { }
        public void SetWidth(int pixels) { }
        public void SetLineSpacing(float add, float mult) { }

        public bool OnEditorAction(ImeAction action)
        {
            if (EditorAction == null) return false;
            var e = new EditorActionEventArgs(true, action);
            EditorAction(this, e);
            return e.Handled;
        }

        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId) { Handled = handled; ActionId = actionId; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// Does nothing in this stub, unlike Android, which moves the cursor to the index.
        /// </summary>
        public void SetSelection(int index) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class CompoundButton : Button
    {
        bool isChecked;

        public CompoundButton(Context context) : base(context) { }
        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (value == isChecked) return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        // A click first turns a check box or switch over, or a radio button on.
        internal virtual void Toggle() => Checked = !Checked;

        internal override bool Clickable => true;

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
        public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        internal override void Toggle() => Checked = true;
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        public Drawable Drawable { get; private set; }
        internal Bitmap Bitmap;

        public Matrix ImageMatrix { get; set; } = new Matrix();

        public void SetImageResource(int resId)
        {
            ImageId = resId;
            Drawable = resId == 0 ? null : new Drawable(resId);
            Bitmap = null;
        }

        public void SetImageBitmap(Bitmap bm)
        {
            ImageId = 0;
            Bitmap = bm;
            Drawable = bm == null ? null : new Drawable(0);
        }

        public void SetImageDrawable(Drawable drawable)
        {
            ImageId = drawable?.ResId ?? 0;
            Drawable = drawable;
            Bitmap = null;
        }

        /// <summary>
        /// The scale type is ignored in this stub, while Android uses it to fit the image to the
        /// view.
        /// </summary>
        public void SetScaleType(ScaleType scaleType) { }
        protected virtual bool SetFrame(int l, int t, int r, int b) => true;

        public enum ScaleType { Matrix = 0, FitXy = 1, CenterCrop = 6 }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        /// <summary>
        /// In this stub the scroll happens at once, unlike Android, which animates it.
        /// </summary>
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
    }

    public enum LayoutRules { LeftOf = 0, RightOf = 1, AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15 }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        internal override ViewGroup.LayoutParams NewParams(int width, int height) => new LayoutParams(width, height);

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
            /// <summary>
            /// The attributes are ignored in this stub, giving wrap_content both ways, while
            /// Android reads the layout attributes.
            /// </summary>
            public LayoutParams(Context c, IAttributeSet attrs) : base(WrapContent, WrapContent) { }
            /// <summary>
            /// Rules are dropped in this stub, so they do not place the view as Android would.
            /// </summary>
            public void AddRule(LayoutRules verb) { }
            public void AddRule(LayoutRules verb, int anchor) { }
        }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        readonly string text;
        Toast(string text) { this.text = text; }
        /// <summary>
        /// The context and duration are ignored in this stub; Show only records the text on the
        /// device's toast list instead of showing it.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(Device.Res.GetString(resId));
        public void Show() => Device.Toasts.Add(text);
    }

    public class PopupMenu : Java.Lang.Object
    {
        internal readonly Views.Menu Items;
        readonly Context context;

        public PopupMenu(Context context, View anchor)
        {
            this.context = context;
            Items = new Views.Menu(this);
        }

        public IMenu Menu => Items;
        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;
        public event EventHandler<DismissEventArgs> DismissEvent;

        public void Inflate(int menuRes) => new MenuInflater(context).Inflate(menuRes, Items);
        public void Show() => Device.Popup = this;

        public void Dismiss()
        {
            if (Device.Popup != this) return;
            Device.Popup = null;
            DismissEvent?.Invoke(this, new DismissEventArgs(Items));
        }

        internal void Pick(IMenuItem item)
        {
            MenuItemClick?.Invoke(this, new MenuItemClickEventArgs(true, item));
            Dismiss();
        }

        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(bool handled, IMenuItem item) { Handled = handled; Item = item; }
            public bool Handled { get; set; }
            public IMenuItem Item { get; }
        }

        public class DismissEventArgs : EventArgs
        {
            public DismissEventArgs(IMenu menu) { Menu = menu; }
            public IMenu Menu { get; }
        }
    }
}
