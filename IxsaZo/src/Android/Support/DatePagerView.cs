/*
 * Implements a horizontal date picker that switches between an expanded row of date tiles and a
 * collapsed one-line date with previous and next arrows, driven by an externally supplied scroll
 * position. Styled attributes are read once into fields. CalculateDimensions, ResetLayout,
 * CalculateState and LayoutStateUpdate then build the child views lazily through SetupLayout and
 * size the view to intermediateHeight. Changes to Dates, SelectedDate, state or width lead to
 * UpdateData, which refills the tiles from GetDisplayedDates, the month label and the collapsed
 * text. Horizontal swipes over the expanded tiles are watched in OnInterceptTouchEvent, which
 * shifts tiles through TranslateTiles and animates them back with SlideAnimation, and selection
 * changes are reported through INotifyPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using IxsaZo.Annotations;
using Java.Lang;
using Java.Util;
using Math = System.Math;

namespace IxsaZo.Android.Support
{
    /// <summary>
    /// Hosts two full-size child layouts, one per display mode, and fades between them while its
    /// own height moves between the collapsed and expanded attribute heights.
    /// </summary>
    public sealed class DatePagerView : RelativeLayout, INotifyPropertyChanged
    {
        /// <summary>
        /// Both constants are in dp and are multiplied by the display density where they become
        /// pixels; this one sets the dead zone for both scrolling and swiping.
        /// </summary>
        private const int ScrollThresholdDp = 20;
        /// <summary>
        /// Adds density-scaled space to the tile height, and is also passed unscaled as a negative
        /// line-spacing add in CreateTileView, which pulls the day-of-month and weekday lines
        /// together.
        /// </summary>
        private const int TilePaddingDp = 7;

        /// <summary>
        /// Expanded shows only the tile row, Collapsed only the one-line date with arrows, and
        /// Intermediate shows both with complementary alpha; CalculateState picks the state from
        /// intermediateHeight.
        /// </summary>
        enum State { Expanded, Intermediate, Collapsed }
        /// <summary>
        /// Unknown is only the starting value; ScrollPosition switches to Up or Down once a move in
        /// that direction passes the threshold, and CalculateState turns it into a sign of +1, -1
        /// or 0.
        /// </summary>
        enum ScrollDirection { Unknown, Up, Down }

        /// <summary>
        /// Stays null when the font-path attribute is empty or missing; CreateTileView then skips
        /// SetTypeface, while the month and collapsed labels pass the null value on.
        /// </summary>
        private Typeface aTypeface;

        /// <summary>
        /// Lower clamp for intermediateHeight; reaching it selects the Collapsed state.
        /// </summary>
        private int aCollapsedHeight;
        private int aLeftPaddleDrawable;
        private int aLeftPaddleSelectedDrawable;
        private int aRightPaddleDrawable;
        private int aRightPaddleSelectedDrawable;
        private int aCollapsedTextSize;
        private Color aCollapsedTextColor;
        private int aPaddleHorizontalMargin;

        /// <summary>
        /// Read with a default of 5; it sets how many tiles exist, which one is the center (count /
        /// 2) and how many entries GetDisplayedDates returns. It must be non-zero because
        /// CalculateDimensions divides by it.
        /// </summary>
        private int aNumberOfDateTiles;
        private int aExpandedHorizontalPadding;
        private int aTileBottomPadding;
        private int aMonthMarginTop;
        /// <summary>
        /// Upper clamp for intermediateHeight and the starting view height; reaching it selects the
        /// Expanded state.
        /// </summary>
        private int aExpandedHeight;
        private int aMonthTextSize;
        private Color aMonthTextColor;
        private Color aActiveTextColor;
        private int aActiveDateTextSize;
        private int aActiveDayTextSize;
        private Color aInactiveTextColor;
        private int aInactiveDateTextSize;
        private int aInactiveDayTextSize;
        private int aIndicatorLineHeight;
        private Color aIndicatorLineColor;

        /// <summary>
        /// Parent of the full-date label and both arrow areas, filled by LayoutCollapsed.
        /// </summary>
        private readonly RelativeLayout collapsedRelativeLayout;
        private RelativeLayout nextArrowRelativeLayout;
        private TextView fullDateTextView;
        private RelativeLayout previousArrowRelativeLayout;

        /// <summary>
        /// Parent of the tiles, the indicator line and the month label.
        /// </summary>
        private readonly RelativeLayout expandedRelativeLayout;
        private View indicatorLineView;
        private TextView monthTextView;
        /// <summary>
        /// Holds aNumberOfDateTiles tiles, left to right, once LayoutTiles has run with a non-zero
        /// width; index aNumberOfDateTiles / 2 is the center tile.
        /// </summary>
        private readonly List<TileTextView> tileViews;
        /// <summary>
        /// Maps each currently visible tile to the date it shows so DateClicked can look it up;
        /// hidden placeholder tiles are left out.
        /// </summary>
        private readonly Dictionary<TileTextView, DateTimeOffset> tileDates;

        /// <summary>
        /// Owned copy of the list passed to Dates, normalized by CleanDate; null until Dates is
        /// first set.
        /// </summary>
        private List<DateTimeOffset> dates;
        private DateTimeOffset selectedDate;

        /// <summary>
        /// Last accepted scroll position; small moves against the current direction are not stored.
        /// </summary>
        private int scrollPosition;
        private ScrollDirection lastScrollDirection;
        /// <summary>
        /// Scroll position where the direction last flipped, or twice the expanded height after a
        /// return to zero; CalculateState measures from here.
        /// </summary>
        private int anchorScrollPosition;

        private readonly Context context;
        private int availableHorizontalSpace;
        private int tileWidth;
        /// <summary>
        /// Example: day size 30, date size 48 and density 2 give 30 + 48 + 14 = 92 px.
        /// </summary>
        private readonly int tileHeight;
        /// <summary>
        /// Starts as the display width and then follows OnSizeChanged; tile sizes and margins are
        /// computed against it, and a value of 0 stops LayoutTiles, LayoutIndicatorLine and
        /// UpdateTiles.
        /// </summary>
        private int pixelWidth;
        /// <summary>
        /// Pixel form of ScrollThresholdDp, e.g. 40 px at density 2.
        /// </summary>
        private readonly int scrollThreshold;

        /// <summary>
        /// Tile shift from which the release animation starts; set in the Up branch of
        /// OnInterceptTouchEvent.
        /// </summary>
        private int oldDragOffset;

        private State currentState;
        /// <summary>
        /// Current view height; CalculateState clamps it between the collapsed and expanded heights
        /// and LayoutStateUpdate applies it to LayoutParameters.
        /// </summary>
        private int intermediateHeight;
        /// <summary>
        /// False until SetupLayout has built the children; ResetLayout clears it so the next
        /// SetupLayout rebuilds them.
        /// </summary>
        private bool layoutReady;
        /// <summary>
        /// Captured from the current culture at construction and shared with the tiles for month,
        /// weekday and full-date text.
        /// </summary>
        internal readonly DateTimeFormatInfo DateFormatting = CultureInfo.CurrentCulture.DateTimeFormat;

        /// <summary>
        /// X where the current touch went down; Move and Up measure the drag from it.
        /// </summary>
        private int swipeStartX;
        /// <summary>
        /// Set once a drag passes the threshold so later moves keep tracking even if the finger
        /// comes back inside it; Down and the fall-through at the end of the handler clear it.
        /// </summary>
        private bool swipeStarted;

        public DatePagerView(Context context, IAttributeSet attributes) : base(context, attributes)
        {
            this.context = context;

            // Attributes must be loaded first, since the density-based values and every layout
            // call below read the a-fields.
            LoadAttributes(attributes);

            var displayMetrics = Resources.DisplayMetrics;
            var density = displayMetrics.Density;

            scrollThreshold = (int)(density * ScrollThresholdDp);

            tileHeight = (int)(aActiveDayTextSize + aActiveDateTextSize + (density * TilePaddingDp));

            // Forces the view's own height to the expanded height, keeping any layout params that
            // are already present.
            var layoutParameters = LayoutParameters ?? new LayoutParams(context, attributes);
            layoutParameters.Height = aExpandedHeight;
            LayoutParameters = layoutParameters;

            // The one params object is shared by both child layouts; both fill the parent and are
            // centered.
            var subLayoutParameters = new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            subLayoutParameters.AddRule(LayoutRules.CenterInParent);

            collapsedRelativeLayout = new RelativeLayout(context) {LayoutParameters = subLayoutParameters};
            expandedRelativeLayout = new RelativeLayout(context) {LayoutParameters = subLayoutParameters};

            AddView(collapsedRelativeLayout);
            AddView(expandedRelativeLayout);

            tileViews = new List<TileTextView>();
            tileDates = new Dictionary<TileTextView, DateTimeOffset>();

            // Starts fully expanded at the screen width; OnSizeChanged recalculates if the
            // measured width differs.
            currentState = State.Expanded;
            pixelWidth = Resources.DisplayMetrics.WidthPixels;
            intermediateHeight = aExpandedHeight;

            // Order matters: tile width must be known before tiles are built, and ResetLayout
            // clears leftovers and layoutReady. With the zero starting scroll values
            // CalculateState returns early, so the explicit LayoutStateUpdate is what builds the
            // children and applies visibility and height.
            CalculateDimensions();
            ResetLayout();
            CalculateState();
            LayoutStateUpdate();

            // Set before Dates while dates is still null, so UpdateTiles skips and only the month
            // and collapsed text are filled.
            SelectedDate = new DateTimeOffset(DateTime.Today);

            // The default range is ceil(count / 2) days from today, e.g. 3 days for 5 tiles, so
            // today fills the center tile and the following days fill the right-hand tiles.
            var defaultDates = new List<DateTimeOffset>();
            for (var i = 0; i < Math.Ceiling(aNumberOfDateTiles / 2.0); i++)
            {
                defaultDates.Add(new DateTimeOffset(DateTime.Today).AddDays(i));
            }
            Dates = defaultDates;
        }

        public List<DateTimeOffset> Dates
        {
            get { return dates; }
            set
            {
                // Only reference equality is checked: assigning the list returned by the getter is
                // ignored, even after it was edited in place.
                if (Equals(value, dates))
                {
                    return;
                }

                // The incoming list is copied, not kept, and every entry is reduced to its
                // calendar day by CleanDate.
                if (dates == null)
                {
                    dates = new List<DateTimeOffset>();
                }
                else
                {
                    dates.Clear();
                }

                value.ForEach(d => dates.Add(CleanDate(d)));

                // Clamps a selection outside the list to the nearest end, which relies on
                // ascending order; a selection between the ends but missing from the list is kept.
                // Example: days 3 to 7 with day 1 selected gives day 3. The clamp goes through the
                // SelectedDate setter, so it notifies and updates before this setter does.
                if (dates.Count > 0 && dates.FindAll(d => d.Equals(SelectedDate)).Count == 0)
                {
                    if (SelectedDate.CompareTo(dates[0]) < 0)
                    {
                        SelectedDate = dates[0];
                    }
                    else if (SelectedDate.CompareTo(dates[dates.Count - 1]) > 0)
                    {
                        SelectedDate = dates[dates.Count - 1];
                    }
                }

                UpdateData();
                OnPropertyChanged();
            }
        }

        public DateTimeOffset SelectedDate
        {
            get { return selectedDate; }
            set
            {
                // Compares after CleanDate, so values that differ only in time of day or offset on
                // the same displayed day count as no change and raise nothing.
                if (CleanDate(value).Equals(selectedDate))
                {
                    return;
                }

                // Membership in Dates is not checked; GetDisplayedDates shows the selected value
                // in the center tile either way.
                selectedDate = CleanDate(value);
                UpdateData();

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Two-way bound to the parent RecyclerView's scroll position; drives this view's expansion state.
        /// </summary>
        public int ScrollPosition
        {
            private get { return scrollPosition; }
            set
            {
                // Applies hysteresis: a move in the current direction is stored at once, while a
                // move against it is stored only past scrollThreshold, which flips the direction
                // and anchors at the previous position. Example with threshold 40 going Down at
                // 300: 320 is stored, 290 is ignored, and 250 flips to Up with anchor 320.
                var oldScrollPosition = scrollPosition;

                if (value > scrollPosition)
                {
                    if (lastScrollDirection == ScrollDirection.Down)
                    {
                        // The former scroll direction was the same. Reset immediately.
                        scrollPosition = value;
                    }
                    else if (value - scrollPosition > scrollThreshold)
                    {
                        // Jumped the threshold. Reset to down scroll.
                        lastScrollDirection = ScrollDirection.Down;
                        anchorScrollPosition = scrollPosition;
                        scrollPosition = value;
                    }
                }

                // Compares against the possibly updated scrollPosition, so after the branch above
                // stored value this test is false and at most one branch acts per call.
                if (value < scrollPosition)
                {
                    if (lastScrollDirection == ScrollDirection.Up)
                    {
                        // The former sroll direction was the same. Reset immediately.
                        scrollPosition = value;
                    }
                    else if (scrollPosition - value > scrollThreshold)
                    {
                        // Jumped the threshold. Reset to up scroll.
                        lastScrollDirection = ScrollDirection.Up;
                        anchorScrollPosition = scrollPosition;
                        scrollPosition = value;
                    }
                }

                // Only a stored change recalculates the state; ignored moves leave the height
                // alone.
                if (scrollPosition != oldScrollPosition)
                {
                    // Back at the top the view is forced open: with anchor 2E, direction Up and
                    // height 0, CalculateState computes 0 + 2E - 0 - threshold, which clamps to E
                    // whenever E is at least the threshold. Example E 200, threshold 40: 360,
                    // clamped to 200.
                    if (scrollPosition == 0)
                    {
                        anchorScrollPosition = aExpandedHeight*2;
                        lastScrollDirection = ScrollDirection.Up;
                        intermediateHeight = 0;
                    }
                    CalculateState();
                }
            }
        }

        private void LoadAttributes(IAttributeSet attributes)
        {
            // Indices 0 to 23 must follow the attribute order of the DatePagerView styleable.
            var attributeSet = context.Theme.ObtainStyledAttributes(attributes, Resource.Styleable.DatePagerView, 0, 0);

            try
            {
                var fontPath = attributeSet.GetString(0); // Font Path
                if (!string.IsNullOrEmpty(fontPath))
                {
                    aTypeface = Typeface.CreateFromAsset(context.Assets, fontPath);
                }

                // Missing dimensions, colors and resource ids all fall back to 0: zero size, a
                // fully transparent color and resource id 0.
                aCollapsedHeight = attributeSet.GetDimensionPixelSize(1, 0);
                aLeftPaddleDrawable = attributeSet.GetResourceId(2, 0);
                aLeftPaddleSelectedDrawable = attributeSet.GetResourceId(3, 0);
                aRightPaddleDrawable = attributeSet.GetResourceId(4, 0);
                aRightPaddleSelectedDrawable = attributeSet.GetResourceId(5, 0);
                aCollapsedTextSize = attributeSet.GetDimensionPixelSize(6, 0);
                aCollapsedTextColor = attributeSet.GetColor(7, 0);
                aPaddleHorizontalMargin = attributeSet.GetDimensionPixelSize(8, 0);
                aNumberOfDateTiles = attributeSet.GetInt(9, 5);
                aExpandedHeight = attributeSet.GetDimensionPixelSize(10, 0);
                aExpandedHorizontalPadding = attributeSet.GetDimensionPixelSize(11, 0);
                aTileBottomPadding = attributeSet.GetDimensionPixelSize(12, 0);
                aMonthMarginTop = attributeSet.GetDimensionPixelSize(13, 0);
                aMonthTextSize = attributeSet.GetDimensionPixelSize(14, 0);
                aMonthTextColor = attributeSet.GetColor(15, 0);
                aActiveTextColor = attributeSet.GetColor(16, 0);
                aActiveDateTextSize = attributeSet.GetDimensionPixelSize(17, 0);
                aActiveDayTextSize = attributeSet.GetDimensionPixelSize(18, 0);
                aInactiveTextColor = attributeSet.GetColor(19, 0);
                aInactiveDateTextSize = attributeSet.GetDimensionPixelSize(20, 0);
                aInactiveDayTextSize = attributeSet.GetDimensionPixelSize(21, 0);
                aIndicatorLineHeight = attributeSet.GetDimensionPixelSize(22, 0);
                aIndicatorLineColor = attributeSet.GetColor(23, 0);
            }
            finally
            {
                // Recycled in finally so the typed array is returned even when a read throws.
                attributeSet.Recycle();
            }
        }

        protected override void OnSizeChanged(int w, int h, int oldW, int oldH)
        {
            base.OnSizeChanged(w, h, oldW, oldH);

            // Only a width change matters here; height changes come from this view itself through
            // LayoutStateUpdate.
            if (w == pixelWidth)
            {
                return;
            }

            pixelWidth = w;
            // Re-expands and rebuilds with the same sequence as the constructor, so tile width and
            // margins match the new width.
            intermediateHeight = aExpandedHeight;

            CalculateDimensions();
            ResetLayout();
            CalculateState();
            LayoutStateUpdate();
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // Swipes are only tracked while fully expanded; in the other states events go straight
            // to the children.
            if (currentState != State.Expanded)
            {
                return false;
            }

            // Every path returns false, so touches are only observed here and never intercepted
            // from the children.
            switch (ev.Action)
            {
                case MotionEventActions.Down:
                    swipeStartX = (int) ev.GetX();
                    break;
                case MotionEventActions.Move:
                    var x = ((int) ev.GetX()) - swipeStartX;
                    if ((Math.Abs(x) > scrollThreshold) || swipeStarted)
                    {
                        swipeStarted = true;

                        // The drag is divided by density before it is used as a margin shift.
                        var pixelOffset = (int) (x/Resources.DisplayMetrics.Density);
                        // Maps drag length to a date step: more than 2.5 tiles gives 2, more than
                        // one tile gives 1, otherwise 0; dragging right (x > 0) points to earlier
                        // dates. Example with tile width 200: x = +250 gives -1, x = -520 gives
                        // +2.
                        var dateOffset = (Math.Abs(x) > (tileWidth*2.5)) ? 2 : (Math.Abs(x) > tileWidth) ? 1 : 0;
                        dateOffset *= x > 0 ? -1 : 1;

                        // Preview only: the tile that would become selected is highlighted while
                        // dragging, if it exists and is not a hidden placeholder; the selection
                        // itself changes on Up.
                        var selectedIndex = (int) Math.Floor((decimal)aNumberOfDateTiles/2);

                        var targetIndex = selectedIndex + dateOffset;

                        if (targetIndex >= 0 && targetIndex < aNumberOfDateTiles && tileViews[targetIndex].Visibility != ViewStates.Invisible)
                        {
                            for (var i = 0; i < aNumberOfDateTiles; i++)
                            {
                                tileViews[i].Active = i == targetIndex;
                            }
                        }

                        TranslateTiles(pixelOffset);
                    }
                    return false;
                case MotionEventActions.Up:
                    x = ((int) ev.GetX()) - swipeStartX;
                    if (swipeStarted)
                    {
                        oldDragOffset = x;

                        // A release needs at least one tile width; the step size uses the same
                        // 2.5-tile cut-off as the preview.
                        if (Math.Abs(x) >= tileWidth)
                        {
                            var dateOffset = (Math.Abs(x) > (tileWidth*2.5)) ? 2 : 1;
                            dateOffset *= x > 0 ? -1 : 1;

                            // Works from the selection's position in dates rather than the tile
                            // index; FindIndex gives -1 if it is not in the list.
                            var selectedIndex = dates.FindIndex(d => d.Equals(SelectedDate));

                            // At either end the break leaves the switch, and the code after it
                            // snaps the tiles back to 0 with no animation and no date change.
                            if ((selectedIndex <= 0) && dateOffset < 0)
                            {
                                break;
                            }

                            if ((selectedIndex == dates.Count - 1) && dateOffset > 0)
                            {
                                break;
                            }

                            // A two-step jump that would pass an end is cut to one. Example: 5
                            // dates, index 3, step +2 gives 5, reduced to +1 and index 4.
                            if ((selectedIndex + dateOffset >= dates.Count) || (selectedIndex + dateOffset < 0))
                            {
                                dateOffset += dateOffset < 0 ? 1 : -1;
                            }

                            // Because the tiles already show the new date, the start offset is
                            // shifted by one density-scaled tile width per step. Example: tile
                            // width 200, density 2, x = -250, step +1 gives -250 + 400 = 150.
                            oldDragOffset = x + dateOffset * (int)(tileWidth * Resources.DisplayMetrics.Density);

                            // Writes the field directly, skipping the setter's immediate
                            // PropertyChanged; the notification is sent when the slide animation
                            // ends.
                            selectedDate = dates[selectedIndex + dateOffset];
                            UpdateData();

                            swipeStarted = false;
                        }

                        // Also reached for releases shorter than a tile, which slide back with the
                        // date unchanged and still raise SelectedDate at the end.
                        var newPixelOffset = (int) (oldDragOffset/Resources.DisplayMetrics.Density);
                        TranslateTiles(newPixelOffset);

                        // A 300 ms decelerating slide from the release offset to 0, calling
                        // TranslateTiles each frame.
                        var tileAnimation = new SlideAnimation(this, newPixelOffset, 0) { Interpolator = new global::Android.Views.Animations.DecelerateInterpolator(), Duration = (long)TimeSpan.FromSeconds(0.3).TotalMilliseconds };
                        tileAnimation.AnimationEnd += (a, c) =>
                        {
                            OnPropertyChanged("SelectedDate");
                        };
                        StartAnimation(tileAnimation);

                        return false;
                    }
                    break;
                case MotionEventActions.Cancel:
                    if (swipeStarted)
                    {
                        TranslateTiles(0);
                        swipeStarted = false;
                    }
                    break;
            }

            // Reached by Down, by Cancel, by a release without a started swipe and by the
            // end-of-list breaks: tiles return to rest and tracking is cleared.
            TranslateTiles(0);
            swipeStarted = false;

            return false;
        }

        /// <summary>
        /// Shifts every tile by offset pixels from its rest position. Pinning both margins, which
        /// sum with the width to pixelWidth, keeps the width fixed when a tile moves past an edge.
        /// Example: width 1080, padding 40, tile 200, tile index 1, offset 30 gives left 270 and
        /// right 610.
        /// </summary>
        internal void TranslateTiles(int offset)
        {
            var tileIndex = 0;
            foreach (var tileView in tileViews)
            {
                var leftMargin = tileIndex*tileWidth + aExpandedHorizontalPadding;

                var tileLayoutParams = (LayoutParams) tileView.LayoutParameters;
                tileLayoutParams.LeftMargin = leftMargin + offset;
                tileLayoutParams.AddRule(LayoutRules.AlignParentRight);
                tileLayoutParams.RightMargin = pixelWidth - leftMargin - offset - tileWidth;

                tileView.LayoutParameters = tileLayoutParams;

                tileIndex++;
            }
        }

        private void CalculateDimensions()
        {
            // Example: width 1080, padding 40 and 5 tiles give 1000 / 5 = 200 px per tile; integer
            // division drops any remainder, so the row can end a few pixels short of the right
            // padding.
            availableHorizontalSpace = pixelWidth - (aExpandedHorizontalPadding*2);
            tileWidth = availableHorizontalSpace/aNumberOfDateTiles;
        }

        private void CalculateState()
        {
            var oldIntermediateHeight = intermediateHeight;
            // On each call, adds the distance from the anchor to the current position, offset by
            // the threshold in the current direction, to the current height, then clamps. Example:
            // expanded 200, collapsed 60, threshold 40, Down, anchor 100, position 150 gives 200 +
            // (100 - 150 + 40) = 190, which is Intermediate.
            var scrollHeight = intermediateHeight + (anchorScrollPosition - ScrollPosition + (scrollThreshold * 
                (lastScrollDirection == ScrollDirection.Down ? 1 : (lastScrollDirection == ScrollDirection.Up ? -1 : 0))));
            intermediateHeight = Math.Max(aCollapsedHeight, Math.Min(aExpandedHeight, scrollHeight));

            // No height change means no state or layout change, which also skips UpdateData.
            if (intermediateHeight == oldIntermediateHeight)
            {
                return;
            }

            // The state follows only from the clamped height: at either limit it is Collapsed or
            // Expanded, and anything between is Intermediate.
            if (intermediateHeight == aCollapsedHeight)
            {
                currentState = State.Collapsed;
            }
            else if (intermediateHeight == aExpandedHeight)
            {
                currentState = State.Expanded;
            }
            else
            {
                currentState = State.Intermediate;
            }

            LayoutStateUpdate();
        }

        private void ResetLayout()
        {
            // Drops all child views and references; SetupLayout, reached through LayoutStateUpdate
            // or UpdateData, must run before UpdateMonth or UpdateCollapsedView use the label
            // fields.
            expandedRelativeLayout.RemoveAllViews();
            collapsedRelativeLayout.RemoveAllViews();

            monthTextView = null;
            indicatorLineView = null;
            tileViews.Clear();
            tileDates.Clear();
            if (previousArrowRelativeLayout != null)
            {
                previousArrowRelativeLayout.RemoveAllViews();
                previousArrowRelativeLayout = null;
            }
            if (nextArrowRelativeLayout != null)
            {
                nextArrowRelativeLayout.RemoveAllViews();
                nextArrowRelativeLayout = null;
            }
            fullDateTextView = null;

            layoutReady = false;
        }

        private void SetupLayout()
        {
            if (layoutReady)
            {
                return;
            }

            // Built at most once per ResetLayout; the indicator line and month label are added
            // after the tiles, so they draw above them.
            LayoutTiles();
            LayoutIndicatorLine();
            LayoutMonth();
            LayoutCollapsed();

            layoutReady = true;
        }

        private void LayoutStateUpdate()
        {
            // Makes sure the children exist before visibility and alpha are set on them.
            SetupLayout();

            switch (currentState)
            {
                case State.Expanded:
                    collapsedRelativeLayout.Visibility = ViewStates.Gone;
                    expandedRelativeLayout.Visibility = ViewStates.Visible;
                    expandedRelativeLayout.Alpha = 1.0f;
                    break;
                case State.Collapsed:
                    expandedRelativeLayout.Visibility = ViewStates.Gone;
                    collapsedRelativeLayout.Visibility = ViewStates.Visible;
                    collapsedRelativeLayout.Alpha = 1.0f;
                    break;
                case State.Intermediate:
                    expandedRelativeLayout.Visibility = ViewStates.Visible;
                    collapsedRelativeLayout.Visibility = ViewStates.Visible;
                    // Cross-fade weight taken from the height. Example: collapsed 60, expanded
                    // 200, height 130 gives 70 / 140 = 0.5. Intermediate means the height lies
                    // strictly between the limits, so the divisor is not zero.
                    var dragRatio = (float)(intermediateHeight - aCollapsedHeight)/(aExpandedHeight - aCollapsedHeight);
                    expandedRelativeLayout.Alpha = dragRatio;
                    collapsedRelativeLayout.Alpha = 1.0f - dragRatio;
                    break;
            }

            var layoutParameters = LayoutParameters;
            // The view's own height follows intermediateHeight, which is what shrinks and grows it
            // as the scroll position changes.
            layoutParameters.Height = intermediateHeight;
            LayoutParameters = layoutParameters;

            // Refreshes the content, including the arrow visibility that depends on currentState.
            UpdateData();
        }

        private void LayoutTiles()
        {
            // Without a width there is nothing to size; tileViews then stays empty, and
            // UpdateTiles also returns early on zero width.
            if (pixelWidth == 0)
            {
                return;
            }

            foreach (var tileView in tileViews)
            {
                expandedRelativeLayout.RemoveView(tileView);
            }

            tileViews.Clear();
            tileDates.Clear();

            var leftMargin = 0;

            for (var tileIndex = 0; tileIndex < aNumberOfDateTiles; tileIndex++)
            {
                // The center tile starts active: index 2 for 5 tiles, and also index 2 for an even
                // count such as 4, right of the middle.
                var selected = tileIndex == (aNumberOfDateTiles/2);
                var tileView = CreateTileView(selected, aExpandedHorizontalPadding + leftMargin);
                leftMargin += tileWidth;
                tileViews.Add(tileView);
                expandedRelativeLayout.AddView(tileView);
            }
        }

        private TileTextView CreateTileView(bool active, int leftMargin)
        {
            // Created with DateTimeOffset.MinValue; the real date arrives through the Date setter
            // in UpdateTiles, which runs Update only when the value differs.
            var view = new TileTextView(context, this, DateTimeOffset.MinValue, aActiveTextColor, aInactiveTextColor, aActiveDateTextSize, aInactiveDateTextSize,
                                               aActiveDayTextSize, aInactiveDayTextSize, active);
            view.SetLineSpacing(-TilePaddingDp, 1.0f);
            // Placeholder text until UpdateTiles assigns a date.
            view.SetText("0", TextView.BufferType.Normal);
            view.Gravity = GravityFlags.Center;
            view.SetWidth(tileWidth);
            view.SetHeight(tileHeight);
            if (aTypeface != null)
            {
                view.SetTypeface(aTypeface, TypefaceStyle.Normal);
            }

            // Rest position, aligned to the parent's left and bottom with the given margin;
            // TranslateTiles later also pins the right edge.
            var layoutParameters = new LayoutParams(tileWidth, tileHeight) { LeftMargin = leftMargin, BottomMargin = aTileBottomPadding };
            layoutParameters.AddRule(LayoutRules.AlignParentLeft);
            layoutParameters.AddRule(LayoutRules.AlignParentBottom);

            view.LayoutParameters = layoutParameters;

            view.Click += DateClicked;

            return view;
        }

        private void LayoutIndicatorLine()
        {
            if (pixelWidth == 0)
            {
                return;
            }

            // One tile wide and centered at the bottom, so it sits under the center tile when the
            // count is odd and the tiles fill the width exactly.
            var layoutParameters = new LayoutParams(tileWidth, aIndicatorLineHeight);
            layoutParameters.AddRule(LayoutRules.CenterHorizontal);
            layoutParameters.AddRule(LayoutRules.AlignParentBottom);

            indicatorLineView = new View(context) { LayoutParameters = layoutParameters };
            indicatorLineView.SetBackgroundColor(aIndicatorLineColor);
            expandedRelativeLayout.AddView(indicatorLineView);
        }

        /// <summary>
        /// Has no width guard, so monthTextView exists after every SetupLayout and UpdateMonth can
        /// use it.
        /// </summary>
        private void LayoutMonth()
        {
            var layoutParameters = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent) { TopMargin = aMonthMarginTop };
            layoutParameters.AddRule(LayoutRules.AlignParentTop);
            layoutParameters.AddRule(LayoutRules.CenterHorizontal);

            monthTextView = new TextView(context) { LayoutParameters = layoutParameters };
            monthTextView.SetTypeface(aTypeface, TypefaceStyle.Normal);
            monthTextView.SetTextColor(aMonthTextColor);
            monthTextView.SetTextSize(ComplexUnitType.Px, aMonthTextSize);
            expandedRelativeLayout.AddView(monthTextView);
        }

        private void LayoutCollapsed()
        {
            var textLayoutParameters = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            textLayoutParameters.AddRule(LayoutRules.CenterInParent);

            // Gets a generated id so the arrow areas can be positioned relative to it, which is
            // why the arrows are created after this label.
            fullDateTextView = new TextView(context) { Id = Util.GenerateViewId(), LayoutParameters = textLayoutParameters };
            fullDateTextView.SetTypeface(aTypeface, TypefaceStyle.Normal);
            fullDateTextView.SetTextColor(aCollapsedTextColor);
            fullDateTextView.SetTextSize(ComplexUnitType.Px, aCollapsedTextSize);
            collapsedRelativeLayout.AddView(fullDateTextView);

            previousArrowRelativeLayout = CreateArrowNav(true);
            collapsedRelativeLayout.AddView(previousArrowRelativeLayout);
            nextArrowRelativeLayout = CreateArrowNav(false);
            collapsedRelativeLayout.AddView(nextArrowRelativeLayout);
        }

        private RelativeLayout CreateArrowNav(bool isPrevious)
        {
            var layoutParameters = new LayoutParams(LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent);
            // The previous area spans from the parent's left edge to the label, and the next area
            // from the label to the right edge; the arrow image sits at the inner end, separated
            // from the label by the paddle margin.
            layoutParameters.AddRule(isPrevious ? LayoutRules.LeftOf : LayoutRules.RightOf, fullDateTextView.Id);
            layoutParameters.AddRule(isPrevious ? LayoutRules.AlignParentLeft : LayoutRules.AlignParentRight);
            var relativeLayout = new RelativeLayout(context);
            if (isPrevious)
            {
                layoutParameters.RightMargin = aPaddleHorizontalMargin;
                relativeLayout.Click += PreviousClicked;
            }
            else
            {
                layoutParameters.LeftMargin = aPaddleHorizontalMargin;
                relativeLayout.Click += NextClicked;
            }
            relativeLayout.LayoutParameters = layoutParameters;

            var imageLayoutParameters = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            imageLayoutParameters.AddRule(LayoutRules.CenterVertical);
            imageLayoutParameters.AddRule(isPrevious ? LayoutRules.AlignParentRight : LayoutRules.AlignParentLeft);

            var arrowImageView = new ImageView(context) { LayoutParameters = imageLayoutParameters };
            arrowImageView.SetImageResource(isPrevious ? aLeftPaddleDrawable : aRightPaddleDrawable);
            relativeLayout.AddView(arrowImageView);
            // Swaps to the pressed drawable on Down and back on Up; Handled stays false so the
            // Click handler attached above still fires.
            relativeLayout.Touch += (sender, args) =>
                {
                    switch (args.Event.Action)
                    {
                        case MotionEventActions.Down:
                            arrowImageView.SetImageResource(isPrevious ? aLeftPaddleSelectedDrawable : aRightPaddleSelectedDrawable);
                            break;
                        case MotionEventActions.Up:
                            arrowImageView.SetImageResource(isPrevious ? aLeftPaddleDrawable : aRightPaddleDrawable);
                            break;
                    }
                    args.Handled = false;
                };

            return relativeLayout;
        }

        private void UpdateData()
        {
            // Builds the children first if ResetLayout left them missing, since the three updates
            // that follow all read them.
            SetupLayout();

            UpdateTiles();
            UpdateMonth();
            UpdateCollapsedView();
        }

        private void UpdateTiles()
        {
            if ((dates == null) || (pixelWidth == 0))
            {
                return;
            }

            tileDates.Clear();
            // GetDisplayedDates returns one entry per tile, so each index matches a tile in
            // tileViews.
            var tileDateList = GetDisplayedDates();
            for (var index = 0; index < tileDateList.Count; index++)
            {
                var tileDate = tileDateList[index];
                var tileView = tileViews[index];

                // MinValue marks a missing neighbour before the first or after the last date; the
                // tile keeps its place but is hidden and gets no tileDates entry, so DateClicked
                // ignores it.
                if (tileDate.Equals(DateTimeOffset.MinValue))
                {
                    tileView.Visibility = ViewStates.Invisible;
                    continue;
                }
                
                tileView.Visibility = ViewStates.Visible;

                if (tileDates.ContainsKey(tileView))
                {
                    tileDates[tileView] = tileDate;
                }
                else
                {
                    tileDates.Add(tileView, tileDate);
                }

                tileView.Date = tileDate;
                // The center tile is made active, which also clears any highlight left by a swipe
                // preview.
                tileView.Active = index == (aNumberOfDateTiles/2);
                tileView.ForceLayout();
            }
        }

        private void UpdateMonth()
        {
            // Shows the culture's full month name and the four-digit year of the selection.
            monthTextView.SetText(SelectedDate.ToString("MMMM yyyy", DateFormatting), TextView.BufferType.Normal);
        }

        private void UpdateCollapsedView()
        {
            // Arrows are hidden at the list ends, and always hidden while expanded or when there
            // are no dates.
            if ((dates != null) && (dates.Count > 0) && (currentState != State.Expanded))
            {
                previousArrowRelativeLayout.Visibility = SelectedDate.Equals(dates[0]) ? ViewStates.Gone : ViewStates.Visible;
                nextArrowRelativeLayout.Visibility = SelectedDate.Equals(dates[dates.Count - 1]) ? ViewStates.Gone : ViewStates.Visible;
            }
            else
            {
                previousArrowRelativeLayout.Visibility = ViewStates.Gone;
                nextArrowRelativeLayout.Visibility = ViewStates.Gone;
            }

            // Shows the full month name, two-digit day and year using the captured culture.
            fullDateTextView.SetText(SelectedDate.ToString("MMMM dd, yyyy", DateFormatting), TextView.BufferType.Normal);
        }

        /// <summary>
        /// Builds exactly aNumberOfDateTiles entries with the selected date at index
        /// aNumberOfDateTiles / 2, padded with MinValue where there are no neighbours. With 5
        /// tiles, dates d0..d9 and d1 selected, this gives [Min, d0, d1, d2, d3].
        /// </summary>
        private List<DateTimeOffset> GetDisplayedDates()
        {
            var fillerList = new List<DateTimeOffset>();

            fillerList.AddRange(dates.FindAll(d => d.CompareTo(selectedDate) < 0));
            // Keeps only the count / 2 latest earlier dates by removing from the front. Example:
            // selecting d8 of d0..d9 with 5 tiles turns [d0..d7] into [d6, d7].
            fillerList.RemoveRange(0, Math.Max((fillerList.Count - (aNumberOfDateTiles / 2)), 0));
            var emptyCount = (aNumberOfDateTiles / 2) - fillerList.Count;
            while (emptyCount-- > 0)
            {
                fillerList.Insert(0, DateTimeOffset.MinValue);
            }
            // The selection is always inserted, even when it is not in dates, and dates equal to
            // it are not added again because both filters exclude equality.
            fillerList.Add(selectedDate);
            fillerList.AddRange(dates.FindAll(d => d.CompareTo(selectedDate) > 0));
            // Trims later dates beyond the tile count; when the list is already short the count to
            // remove is 0. Continuing the d8 example, [d6, d7, d8, d9] stays as it is.
            fillerList.RemoveRange(Math.Min(fillerList.Count - 1, aNumberOfDateTiles), Math.Max(fillerList.Count - aNumberOfDateTiles, 0));
            emptyCount = aNumberOfDateTiles - fillerList.Count;
            while (emptyCount-- > 0)
            {
                // A default DateTimeOffset equals MinValue, so UpdateTiles hides these right-hand
                // fillers the same way; the d8 example ends as [d6, d7, d8, d9, Min].
                fillerList.Add(new DateTimeOffset());
            }

            return fillerList;
        }

        public void ResetScroll()
        {
            // Moves the position to the expanded height first, so the following 0 can be a stored
            // change; that triggers the top-of-list branch in ScrollPosition and reopens the view.
            ScrollPosition = aExpandedHeight;
            this.ForceLayout();
            ScrollPosition = 0;
        }

        void PreviousClicked()
        {
            if (dates == null)
            {
                return;
            }

            // FindIndex gives -1 when the selection is not in the list; -2 then fails the check
            // below and nothing happens.
            var selectedIndex = dates.FindIndex(d => d.Equals(SelectedDate));

            if ((selectedIndex - 1) < 0)
            {
                return;
            }

            SelectedDate = dates[selectedIndex - 1];
        }

        /// <summary>
        /// Event adapter for the previous arrow's Click.
        /// </summary>
        private void PreviousClicked(object sender, EventArgs e)
        {
            PreviousClicked();
        }

        void NextClicked()
        {
            if (dates == null)
            {
                return;
            }

            // When the selection is not in the list FindIndex gives -1, so this selects dates[0].
            var selectedIndex = dates.FindIndex(d => d.Equals(SelectedDate));

            if ((selectedIndex + 1) >= dates.Count)
            {
                return;
            }

            SelectedDate = dates[selectedIndex + 1];
        }

        /// <summary>
        /// Event adapter for the next arrow's Click.
        /// </summary>
        private void NextClicked(object sender, EventArgs e)
        {
            NextClicked();
        }

        private void DateClicked(object sender, EventArgs e)
        {
            // Only visible tiles are in tileDates; clicking the center tile sets the same date,
            // which the setter ignores.
            if (tileDates.ContainsKey((TileTextView)sender))
            {
                SelectedDate = tileDates[(TileTextView)sender];
            }
        }

        /// <summary>
        /// A tile showing the day of month above the weekday name, styled as active or inactive,
        /// using the culture of the owning pager.
        /// </summary>
        private class TileTextView : TextView
        {
            private readonly DatePagerView pagerView;

            private readonly Color activeColor;
            private readonly Color inactiveColor;

            private readonly int activeDateTextSize;
            private readonly int inactiveDateTextSize;

            private readonly int activeDayTextSize;
            private readonly int inactiveDayTextSize;

            private DateTimeOffset date;
            public DateTimeOffset Date
            {
                set
                {
                    // Equal values skip Update, so repeated assignments from UpdateTiles do not
                    // rebuild the text.
                    if (date == value)
                    {
                        return;
                    }
                    date = value;
                    Update();
                }
            }

            private bool active;
            public bool Active
            {
                set
                {
                    if (active == value)
                    {
                        return;
                    }
                    active = value;
                    Update();
                }
            }

            public TileTextView(Context context, DatePagerView pagerView, DateTimeOffset date, Color activeColor, Color inactiveColor,
                                int activeDateTextSize, int inactiveDateTextSize, int activeDayTextSize, int inactiveDayTextSize, bool active) : base(context)
            {
                this.pagerView = pagerView;

                this.date = date;

                this.activeColor = activeColor;
                this.inactiveColor = inactiveColor;

                this.activeDateTextSize = activeDateTextSize;
                this.inactiveDateTextSize = inactiveDateTextSize;

                this.activeDayTextSize = activeDayTextSize;
                this.inactiveDayTextSize = inactiveDayTextSize;

                this.active = active;

                // All fields must be assigned before this call because Update reads them.
                Update();
            }

            private void Update()
            {
                // The base size is the day size; the spans in CreateTileSpannable set both line
                // sizes explicitly.
                SetTextSize(ComplexUnitType.Px, active ? activeDayTextSize : inactiveDayTextSize);
                SetTextColor(active ? activeColor : inactiveColor);

                // "%d" is the day without a leading zero; the percent sign makes the single letter
                // a custom format instead of the short-date pattern.
                var dayOfMonth = date.ToString("%d", pagerView.DateFormatting);
                var dayOfWeek = date.ToString("dddd", pagerView.DateFormatting);
                SetText(CreateTileSpannable(dayOfMonth, dayOfWeek), BufferType.Spannable);
            }

            private SpannableStringBuilder CreateTileSpannable(string dayOfMonth, string dayOfWeek)
            {
                var completeDateWord = dayOfMonth + "\n" + dayOfWeek;
                var spannable = new SpannableStringBuilder(completeDateWord);
                var dateSpan = new AbsoluteSizeSpan(active ? activeDateTextSize : inactiveDateTextSize);
                var dayOfWeekSpan = new AbsoluteSizeSpan(active ? activeDayTextSize : inactiveDayTextSize);
                // The span runs from 0 to the end of the day number; ExclusiveInclusive lets text
                // inserted at its end take the same size.
                spannable.SetSpan(dateSpan, 0, dayOfMonth.Length, SpanTypes.ExclusiveInclusive);
                // Locates the weekday by its first occurrence in the combined text.
                var start = completeDateWord.IndexOf(dayOfWeek);
                spannable.SetSpan(dayOfWeekSpan, start, start + dayOfWeek.Length, SpanTypes.ExclusiveExclusive);
                return spannable;
            }
        }

        /// <summary>
        /// Drives TranslateTiles from an Android Animation rather than animating a view transform.
        /// </summary>
        private class SlideAnimation : global::Android.Views.Animations.Animation
        {
            private readonly DatePagerView pagerView;
            private readonly int startOffset;
            private readonly int endOffset;

            public SlideAnimation(DatePagerView pagerView, int startOffset, int endOffset)
            {
                this.pagerView = pagerView;
                this.startOffset = startOffset;
                this.endOffset = endOffset;
            }

            protected override void ApplyTransformation(float interpolatedTime, global::Android.Views.Animations.Transformation t)
            {
                // Interpolates linearly between the offsets in interpolated time, and the
                // interpolator set on the animation shapes the curve. Example: 120 to 0 at 0.25
                // gives 90.
                var offset = startOffset + (endOffset - startOffset) * interpolatedTime;
                pagerView.TranslateTiles((int)offset);
            }
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName supplies the calling property's name; the handler is copied to a
            // local so an unsubscribe between the check and the call cannot leave it null.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Static Helper Methods

        /// <summary>
        /// Keeps the calendar day as seen in d's own offset and drops time and offset, so day 5 at
        /// 18:30 +02:00 becomes day 5 at 00:00 +00:00 and all equality checks compare whole days.
        /// </summary>
        private static DateTimeOffset CleanDate(DateTimeOffset d)
        {
            return new DateTimeOffset(d.Year, d.Month, d.Day, 0, 0, 0, TimeSpan.Zero);
        }

        #endregion
    }
}
