// Stand-in of Android.Views.View and ViewGroup: views keep their state and raise the events the app subscribes to; drawing is a no-op.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using StandIn;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;
        internal ViewGroup ParentGroup;
        internal object MenuOwner;
        internal int ImageId;
        IOnClickListener clickListener;

        public View(Context context) { Context = context; }
        /// <summary>
        /// The attributes are ignored, unlike Android's constructor, which reads them; the stub's
        /// layout inflater sets id, visibility and the rest afterwards.
        /// </summary>
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyle) : this(context) { }

        public Context Context { get; }
        public Resources Resources => Context.Resources;
        public int Id { get; set; } = NoId;
        public ViewStates Visibility { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public Java.Lang.Object Tag { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public float Alpha { get; set; } = 1;
        public string ContentDescription { get; set; }
        public bool DrawingCacheEnabled { get; set; }
        public int Left { get; internal set; }
        public int Top { get; internal set; }
        public int Width { get; internal set; }
        public int Height { get; internal set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public int ScrollY { get; private set; }

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;

        public void SetOnClickListener(IOnClickListener l) => clickListener = l;
        internal virtual bool Clickable => Click != null || clickListener != null;

        public virtual bool PerformClick()
        {
            if (!Clickable) return false;
            Click?.Invoke(this, EventArgs.Empty);
            clickListener?.OnClick(this);
            return true;
        }

        internal bool PerformLongClick()
        {
            if (LongClick == null) return false;
            var e = new LongClickEventArgs(true);
            LongClick(this, e);
            return e.Handled;
        }

        // A touch as the device delivers it: the Touch listeners first, then the view's own handling.
        internal bool DispatchTouch(MotionEvent e)
        {
            if (Touch != null)
            {
                var args = new TouchEventArgs(true, e);
                Touch(this, args);
                if (args.Handled) return true;
            }
            // The intercept result is ignored and no child gets the event, unlike Android, which
            // passes a touch down to the child under it unless the group intercepts.
            if (this is ViewGroup g) g.OnInterceptTouchEvent(e);
            return OnTouchEvent(e);
        }

        public View FindViewById(int id) => Find(id);
        public T FindViewById<T>(int id) where T : View => (T)Find(id);
        internal virtual View Find(int id) => id == Id ? this : null;

        public void SetPadding(int left, int top, int right, int bottom) => (PaddingLeft, PaddingTop, PaddingRight, PaddingBottom) = (left, top, right, bottom);
        /// <summary>
        /// Only y is kept and x is ignored, unlike Android, which scrolls both ways.
        /// </summary>
        public void ScrollTo(int x, int y) => ScrollY = y;
        public void SetBackgroundColor(Color color) { }
        public void SetBackgroundResource(int resid) { }
        public void AnnounceForAccessibility(string text) { }
        public bool RequestFocus() => true;
        public void ForceLayout() { }
        public void Invalidate() { }
        /// <summary>
        /// A blank bitmap of at least 1 by 1, unlike Android, whose cache holds the drawn view.
        /// </summary>
        public Bitmap GetDrawingCache(bool autoScale) => Bitmap.CreateBitmap(Math.Max(Width, 1), Math.Max(Height, 1), Bitmap.Config.Argb8888);
        public void GetDrawingRect(Rect outRect) => outRect.Set(0, ScrollY, Width, ScrollY + Height);
        public void GetHitRect(Rect outRect) => outRect.Set(Left, Top, Left + Width, Top + Height);

        // The device shows no motion: an animation jumps to its end, once the current work is done.
        public void StartAnimation(Animations.Animation animation) => Device.Post(() => animation.Run());

        protected virtual void OnDraw(Canvas canvas) { }
        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
        /// <summary>
        /// Always false, unlike Android, where a clickable view consumes the touch and performs its
        /// click on release.
        /// </summary>
        public virtual bool OnTouchEvent(MotionEvent e) => false;

        public interface IOnClickListener
        {
            void OnClick(View v);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();

        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

        public int ChildCount => Children.Count;
        public View GetChildAt(int index) => index >= 0 && index < Children.Count ? Children[index] : null;

        public void AddView(View child) => AddView(child, child.LayoutParameters ?? NewParams(LayoutParams.WrapContent, LayoutParams.WrapContent));

        public void AddView(View child, LayoutParams @params)
        {
            if (child.ParentGroup != null) throw new Java.Lang.IllegalStateException("The specified child already has a parent.");
            child.LayoutParameters = @params;
            child.ParentGroup = this;
            Children.Add(child);
        }

        public void RemoveView(View view)
        {
            if (Children.Remove(view)) view.ParentGroup = null;
        }

        public void RemoveAllViews()
        {
            foreach (var c in Children) c.ParentGroup = null;
            Children.Clear();
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        internal override View Find(int id)
        {
            if (id == Id) return this;
            foreach (var c in Children)
                if (c.Find(id) is View v) return v;
            return null;
        }

        // The layout parameters this kind of group gives its children.
        internal virtual LayoutParams NewParams(int width, int height) => new MarginLayoutParams(width, height);

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1, WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
        }
    }
}
