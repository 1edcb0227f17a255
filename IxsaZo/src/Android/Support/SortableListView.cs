/*
 * A ListView that raises events for reordering its rows by drag and for removing a row, without
 * changing the data itself, which is left to the event handlers. A press in the left strip,
 * dragHandleWidth wide, copies the row into a bitmap shown in a floating window; a press in the
 * right strip, deleteAreaWidth wide, raises ItemRemoved. While dragging, each move shifts the
 * floating image, works out the target position, resizes rows to open a gap, and scrolls near the
 * top or bottom. Lifting or cancelling removes the image, raises ItemDropped and restores row
 * heights. The strip widths and the row height come from XML attributes.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Math = System.Math;
using IxsaZo.Logging;
using Debug = System.Diagnostics.Debug;

namespace IxsaZo.Android.Support {
  public class SortableListView : ListView {
    public class ViewDragEventArgs : EventArgs {
      public ViewDragEventArgs(View view) {
        View = view;
      }

      public View View {
        get;
        private set;
      }
    }

    public class ItemDragEventArgs : EventArgs {
      public ItemDragEventArgs(int fromIndex, int toIndex) {
        FromIndex = fromIndex;
        ToIndex = toIndex;
      }

      public int FromIndex {
        get;
        private set;
      }

      public int ToIndex {
        get;
        private set;
      }
    }

    public class ItemRemoveEventArgs : EventArgs {
      public ItemRemoveEventArgs (int index) {
        Index = index;
      }

      public int Index {
        get;
        private set;
      }
    }

    /// <summary>
    /// Only attributes present in the XML are read, so an absent one leaves its field at 0; with no
    /// dragHandleWidth, no drag can start.
    /// </summary>
    public SortableListView(Context context, IAttributeSet attrs) : base(context, attrs) {
      TypedArray styledAttrs = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.SortableListView, 0, 0);
      int attributeCount = styledAttrs.IndexCount;

      for (int i = 0; i < attributeCount; ++i) {
        int attr = styledAttrs.GetIndex(i);
        switch (attr) {
          case Resource.Styleable.SortableListView_dragHandleWidth:
            dragHandleWidth = styledAttrs.GetDimensionPixelSize(attr, 100);
            break;
          case Resource.Styleable.SortableListView_deleteAreaWidth:
            deleteAreaWidth = styledAttrs.GetDimensionPixelSize(attr, 100);
            break;
          case Resource.Styleable.SortableListView_normalItemHeight:
            itemHeight = styledAttrs.GetDimensionPixelSize(attr, 100);
            break;
        }
      }

      touchSlop = ViewConfiguration.Get(context).ScaledTouchSlop;

      // For a normal height of 60 px, the half height is 30 and the expanded height is 120.
      itemHeightNormal = itemHeight;
      itemHeightHalf = itemHeightNormal / 2;
      itemHeightExpanded = itemHeightNormal * 2;
    }

    /// <summary>
    /// Drag events fire in this order: ViewDragStarting before the row is copied, ViewDragStarted
    /// after, ItemDragged with the old and new target, and ItemDropped with the source and final
    /// target.
    /// </summary>
    public event EventHandler<ViewDragEventArgs> ViewDragStarting;
    public event EventHandler<ViewDragEventArgs> ViewDragStarted;
    public event EventHandler<ItemDragEventArgs> ItemDragged;
    public event EventHandler<ItemDragEventArgs> ItemDropped;
    public event EventHandler<ItemRemoveEventArgs> ItemRemoved;

    protected virtual void OnViewDragStarting(ViewDragEventArgs e) {
      var handler = ViewDragStarting;
      if (handler != null) {
        handler(this, e);
      }
    }

    protected virtual void OnViewDragStarted(ViewDragEventArgs e) {
      var handler = ViewDragStarted;
      if (handler != null) {
        handler(this, e);
      }
    }

    protected virtual void OnItemDragged(ItemDragEventArgs e) {
      var handler = ItemDragged;
      if (handler != null) {
        handler(this, e);
      }
    }

    protected virtual void OnItemDropped(ItemDragEventArgs e) {
      var handler = ItemDropped;
      if (handler != null) {
        handler(this, e);
      }
    }

    protected virtual void OnItemRemoved(ItemRemoveEventArgs e) {
      var handler = ItemRemoved;
      if (handler != null) {
        handler(this, e);
      }
    }

    public override bool OnInterceptTouchEvent(MotionEvent e) {
      MotionEventActions action = e.Action;
      if (action == MotionEventActions.Down) {
        var x = (int) e.GetX();
        var y = (int) e.GetY();
        // Only a down event is inspected here; a press outside every row leaves handling to the
        // base.
        int itemIndex = PointToPosition(x, y);

        if (itemIndex == -1) {
          return base.OnInterceptTouchEvent(e);
        }

        View item = GetChildAt(itemIndex - FirstVisiblePosition);
        // dragPointX and dragPointY give the touch offset inside the row, while xOffset and
        // yOffset convert list coordinates to screen coordinates for the floating window.
        dragPointX = x - item.Left;
        dragPointY = y - item.Top;
        xOffset = (int) e.RawX - x;
        yOffset = (int) e.RawY - y;

        if (x < dragHandleWidth) {
          OnViewDragStarting(new ViewDragEventArgs(item));

          item.DrawingCacheEnabled = true;
          // The drawing cache is copied so the floating image does not depend on the row's cache.
          Bitmap bitmap = Bitmap.CreateBitmap(item.GetDrawingCache(true));
          StartDragging(bitmap, x, y);

          OnViewDragStarted(new ViewDragEventArgs(item));

          srcDragPos = dragPos = itemIndex;
          height = Height;

          int touchThreshold = touchSlop;

          // These set the scroll zones. With a height of 900, y of 200 and slop of 16, upperBound
          // is min(184, 300) = 184 and lowerBound is max(216, 600) = 600, so a press inside the
          // top third must move past the slop before scrolling up.
          upperBound = Math.Min(y - touchThreshold, height/3);
          lowerBound = Math.Max(y + touchThreshold, height*2/3);
          
          return false;
        } else if (x > Width - deleteAreaWidth) {
          OnItemRemoved(new ItemRemoveEventArgs(itemIndex));
        }
        
        StopDragging();
      }
      
      return base.OnInterceptTouchEvent(e);
    }

    public override bool OnTouchEvent(MotionEvent e) {
      // While a floating image exists, every touch event is consumed here.
      if (dragView != null) {
        MotionEventActions action = e.Action;

        switch (action) {
          case MotionEventActions.Up:
          case MotionEventActions.Cancel:
            dragView.GetDrawingRect(tempRect);
            StopDragging();

            // A drop is reported only for a target inside 0..Count-1.
            if (dragPos >= 0 && dragPos < Count) {
              OnItemDropped(new ItemDragEventArgs(srcDragPos, dragPos));
            }

            UnExpandViews();
            break;
          case MotionEventActions.Down:
          case MotionEventActions.Move:
            var x = (int)e.GetX();
            var y = (int)e.GetY();

            DragView(x, y);
            int itemPos = GetItemForPosition(y);
            if (itemPos >= 0) {
              // ItemDragged is raised on a down event or when the target changes, and then rows
              // are resized around the new target.
              if (action == MotionEventActions.Down || itemPos != dragPos) {
                OnItemDragged(new ItemDragEventArgs(dragPos, itemPos));
                dragPos = itemPos;
                DoExpansion();
              }
              int speed = 0;
              AdjustScrollBounds (y);

              // Below lowerBound, the list scrolls 8 px per event, or 32 px past the midpoint to
              // the bottom (height 900, lowerBound 600: 8 at y 700, 32 at y 800); once the last
              // row is visible, it scrolls 1 px.
              if (y > lowerBound) {
                if (LastVisiblePosition < Count - 1) {
                  speed = y > (height + lowerBound)/2 ? 32 : 8;
                } else {
                  speed = 1;
                }

              } else if (y < upperBound) {
                // Above upperBound the list scrolls -8 px, or -32 px in the upper half of the
                // zone, and it stops once the first row is fully shown at the top.
                speed = y < upperBound/2 ? -32 : -8;

                if (FirstVisiblePosition == 0 && GetChildAt (0).Top >= PaddingTop) {
                  speed = 0;
                }
              }

              if (speed != 0) {
                SmoothScrollBy(speed, 30);
              }
            }
            break;
        }
        return true;
      }

      return base.OnTouchEvent(e);
    }

    /// <summary>
    /// Hit-tests the visible children from last to first and returns the adapter position of the
    /// one whose rectangle holds the point, or -1.
    /// </summary>
    private int MyPointToPosition(int x, int y) {
      if (y < 0 && itemHeightNormal > 0) {
        // Above the list, probes one row lower; if that hits a row past position 0, the row
        // before it is reported.
        int adjustedPosition = MyPointToPosition(x, y + itemHeightNormal);
        if (adjustedPosition > 0) {
          return adjustedPosition - 1;
        }
      }

      Rect frame = tempRect;
      for (int i = ChildCount - 1; i >= 0; i--) {
        GetChildAt(i).GetHitRect(frame);
        if (frame.Contains(x, y)) {
          return FirstVisiblePosition + i;
        }
      }

      return -1;
    }

    private int GetItemForPosition(int y) {
      // Probes half a row above the floating image's top; positions at or before the source are
      // moved down by one. For example, with y 300, dragPointY 20 and half height 30, the probe is
      // at 250; if that is row 1 and the source is 2, the result is 2.
      var adjustedY = y - dragPointY - itemHeightHalf;
      var pos = MyPointToPosition(0, adjustedY);

      if (pos >= 0) {
        if (pos <= srcDragPos) {
          ++pos;
        }

      } else if (adjustedY < 0) {
        // No hit above the list maps to 0; no hit below returns -1, which the caller ignores.
        pos = 0;
      }

      return pos;
    }

    /// <summary>
    /// Once the finger returns toward the middle, the zones go back to the fixed thirds, dropping
    /// the slop adjustment made on the down event.
    /// </summary>
    private void AdjustScrollBounds(int y) {
      if (y >= height/3) {
        upperBound = height / 3;
      }

      if (y <= height * 2/3) {
        lowerBound = height * 2/3;
      }
    }

    /// <summary>
    /// Walks the children until none is left, resetting each to the normal height and making it
    /// visible.
    /// </summary>
    private void UnExpandViews() {
      for (int i = 0;; i++) {
        View v = GetChildAt(i);
        if (v == null) {
          try {
            // Need to clear out any expansion that otherwise wouldn't get fixed when dragging outside of the list view.
            LayoutChildren();
            v = GetChildAt(i);
          } catch (Java.Lang.IllegalStateException) {
          }

          if (v == null) {
            break;
          }
        }

        ViewGroup.LayoutParams layoutParams = v.LayoutParameters;
        layoutParams.Height = itemHeightNormal;
        v.LayoutParameters = layoutParams;
        v.Visibility = ViewStates.Visible;
      }
    }

    /// <summary>
    /// The source row is hidden when it is the target or the last item, and otherwise shrunk to 1
    /// px; the target row doubles in height to open a gap. A target among the headers expands the
    /// first row after them.
    /// </summary>
    private void DoExpansion() {
      var childNum = dragPos - FirstVisiblePosition;
      int headerViewsCount = HeaderViewsCount;

      View srcDragPosView = GetChildAt(srcDragPos - FirstVisiblePosition);

      for (int i = 0;; i++) {
        View v = GetChildAt(i);
        if (v == null) {
          break;
        }

        // This local hides the field of the same name.
        int height = itemHeightNormal;
        ViewStates visibility = ViewStates.Visible;

        if (dragPos < headerViewsCount && i == headerViewsCount) {
          if (v.Equals(srcDragPosView)) {
            visibility = ViewStates.Invisible;
          } else {
            height = itemHeightExpanded;
          }

        } else if (v.Equals(srcDragPosView)) {
          if (dragPos == srcDragPos || GetPositionForView(v) == Count - 1) {
            visibility = ViewStates.Invisible;
          } else {
          height = 1;
          }

        } else if (i == childNum && dragPos >= headerViewsCount && dragPos < Count) {
          height = itemHeightExpanded;
        }
        
        ViewGroup.LayoutParams layoutParams = v.LayoutParameters;
        layoutParams.Height = height;
        v.LayoutParameters = layoutParams;
        v.Visibility = visibility;
      }
    }

    private void DragView(int x, int y) {
      // X is reset to 0, so during moves the image sits at the left edge and only its vertical
      // position follows the finger.
      windowParams.X = 0;
      windowParams.Y = y - dragPointY + yOffset;
      windowManager.UpdateViewLayout(dragView, windowParams);
    }

    private void StartDragging(Bitmap bm, int x, int y) {
      logger.Debug("StartDragging");

      // Any earlier overlay is removed first so only one exists.
      StopDragging();

      windowParams = new WindowManagerLayoutParams();
      windowParams.Gravity = GravityFlags.Left | GravityFlags.Top;
      windowParams.X = x - dragPointX + xOffset;
      windowParams.Y = y - dragPointY + yOffset;
      windowParams.Height = WindowManagerLayoutParams.WrapContent;
      windowParams.Width = WindowManagerLayoutParams.WrapContent;
      // A window that is not focusable and not touchable lets touches keep reaching the list; the
      // screen stays on during the drag.
      windowParams.Flags = WindowManagerFlags.NotFocusable
                         | WindowManagerFlags.NotTouchable
                         | WindowManagerFlags.KeepScreenOn
                         | WindowManagerFlags.LayoutInScreen
                         | WindowManagerFlags.LayoutNoLimits;
      windowParams.Format = Format.Translucent;
      windowParams.WindowAnimations = 0;

      var context = Context;
      var v = new ImageView(context);
      v.SetPadding(0, 0, 0, 0);
      v.SetImageBitmap(bm);
      // Kept so that StopDragging can recycle the bitmap.
      dragBitmap = bm;

      windowManager = context.GetSystemService("window").JavaCast<IWindowManager>();
      windowManager.AddView(v, windowParams);
      dragView = v;
    }

    /// <summary>
    /// Removes the overlay and recycles its bitmap, and does nothing when no drag is active.
    /// </summary>
    private void StopDragging() {
      logger.Debug("StopDragging");

      if (dragView != null) {
        var wm = Context.GetSystemService("window").JavaCast<IWindowManager>();
        wm.RemoveView(dragView);
        dragView.Visibility = ViewStates.Gone;
        dragView.SetImageDrawable(null);
        dragView = null;
      }

      if (dragBitmap != null) {
        dragBitmap.Recycle();
        dragBitmap = null;
      }
    }

    /// <summary>
    /// dragPos is the current target position and srcDragPos the position where the drag began.
    /// </summary>
    private int dragPos;
    private int srcDragPos;
    private int dragPointX;
    private int dragPointY;
    private int xOffset;
    private int yOffset;
    /// <summary>
    /// Scroll thresholds in the list's y coordinates; height is the list height captured when the
    /// drag starts.
    /// </summary>
    private int upperBound;
    private int lowerBound;
    private int height;

    private readonly int dragHandleWidth;
    private readonly int deleteAreaWidth;
    private readonly int itemHeight;

    private Bitmap dragBitmap;

    private IWindowManager windowManager;
    private WindowManagerLayoutParams windowParams;
    /// <summary>
    /// A non-null value means a drag is in progress, which OnTouchEvent checks.
    /// </summary>
    private ImageView dragView;

    private readonly int touchSlop;
    private readonly int itemHeightNormal;
    private readonly int itemHeightExpanded;
    private readonly int itemHeightHalf;

    /// <summary>
    /// Reused for hit tests so that no Rect is allocated per event.
    /// </summary>
    private readonly Rect tempRect = new Rect();
    private readonly Logger logger = LogManager.GetLogger("SortableListView");
  }
}
