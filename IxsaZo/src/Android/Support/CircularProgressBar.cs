/*
 * Draws a stroked arc that starts at the top of the view and sweeps clockwise in proportion to
 * Progress over Max. The constructor reads the stroke color and width from styled XML attributes
 * and builds the one paint used for drawing. Each size change rebuilds the arc's bounding
 * rectangle, inset by half the stroke width. Each new Progress value recomputes the sweep angle
 * and requests a redraw.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace IxsaZo.Android.Support
{
    public sealed class CircularProgressBar: View
    {
        private float progressAngle;
        private readonly Paint paint;
        private RectF rect;
        private readonly float offset;

        private int progress;

        public CircularProgressBar(Context context, IAttributeSet attributes): base(context, attributes)
        {
            var styledAttributes = context.Theme.ObtainStyledAttributes(attributes, Resource.Styleable.CircularProgressBar, 0, 0);
            Color strokeColor;
            int strokeWidth;

            try
            {
                strokeColor = styledAttributes.GetColor(Resource.Styleable.CircularProgressBar_circularProgressBar_strokeColor, 0);
                strokeWidth = styledAttributes.GetDimensionPixelSize(Resource.Styleable.CircularProgressBar_circularProgressBar_strokeWidth, 0);
            }
            finally
            {
                // The styled attribute array is recycled in the finally block, so it is released
                // even if reading a value throws.
                styledAttributes.Recycle();
            }

            paint = new Paint
            {
                Color = strokeColor,
                StrokeWidth = strokeWidth,
                AntiAlias = true,
            };
            paint.SetStyle(Paint.Style.Stroke);
            // A stroke is centred on its path, so insetting the rectangle by half the width keeps
            // the whole stroke inside the view; an 8px stroke gives a 4px inset.
            offset = strokeWidth / 2.0f;
        }

        public int Max { get; set; }

        public int Progress
        {
            get { return progress; }
            set
            {
                // Setting the same value again skips the angle recomputation and the redraw.
                if (value == progress)
                    return;

                progress = value;
                // The float cast avoids integer division: progress 25 with Max 100 gives 0.25 ×
                // 360 = 90 degrees. Max is read only here, so changing Max later leaves the angle
                // unchanged until Progress changes.
                progressAngle = (float)progress / Max * 360.0f;
                Invalidate();
            }
        }

        protected override void OnSizeChanged(int w, int h, int oldW, int oldH)
        {
            base.OnSizeChanged(w, h, oldW, oldH);
            rect = new RectF(offset, offset, w - offset, h - offset);
        }

        protected override void OnDraw(Canvas canvas)
        {
            // A start angle of -90 is twelve o'clock, and a positive sweep runs clockwise. With
            // useCenter false, only the arc is stroked and no wedge is drawn.
            canvas.DrawArc(rect, -90.0f, progressAngle, useCenter: false, paint: paint);
        }
    }
}
