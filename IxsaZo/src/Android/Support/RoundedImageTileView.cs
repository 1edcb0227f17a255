/*
 * Draws a bitmap into a rounded rectangle inside the padding, scaled to cover that area. Optional
 * text can be drawn over a dark gradient band along the bottom. The ImageBitmap setter builds a
 * shader paint for the image. OnSizeChanged computes the rectangles, the gradient, and the text
 * position and size. Both call RecomputeBitmapTransform, since either the bitmap or the size may
 * be known first. OnDraw only paints using this precomputed state.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace IxsaZo.Android.Support
{
    public class RoundedImageTileView : View
    {
        /// <summary>
        /// These offsets are in dp and are converted to pixels with the display density when the
        /// text position is computed.
        /// </summary>
        private const int TextLeftOffset = 7;
        private const int TextBottomOffset = 7;
        private readonly Paint textPaint;
        private Paint bitmapPaint, gradientPaint;
        private Bitmap imageBitmap;
        private BitmapShader bitmapShader;
        private Rect targetRect = new Rect(), gradientTargetRect = new Rect();
        private float textX, textY;

        public RoundedImageTileView(Context context) : base(context)
        {
            textPaint = new Paint();
            textPaint.SetARGB(255, 255, 255, 255);
            // The typeface is loaded from an asset whose path is stored in a string resource.
            var type = Typeface.CreateFromAsset(context.Assets, context.Resources.GetString(Resource.String.pf_ronda_seven_bold_font_path));
            textPaint.SetTypeface(type);
            textPaint.AntiAlias = true;
        }

        public int CornerRadius
        {
            get; set;
        }

        public string OverlayText { get; set; }

        public Bitmap ImageBitmap
        {
            get
            {
                return imageBitmap;
            }
            set
            {
                imageBitmap = value;

                if(imageBitmap != null)
                {
                    bitmapPaint = new Paint { AntiAlias = true };
                    // A new paint and shader are built for each bitmap. The scale is applied at
                    // once if the size is already known, and otherwise when OnSizeChanged runs.
                    bitmapShader = new BitmapShader(imageBitmap, Shader.TileMode.Repeat, Shader.TileMode.Repeat);
                    bitmapPaint.SetShader(bitmapShader);
                    RecomputeBitmapTransform();
                }
                else
                {
                    // A null paint makes OnDraw skip the image entirely.
                    bitmapPaint = null;
                    bitmapShader = null;
                }

                Invalidate();
            }
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            targetRect = new Rect(PaddingLeft, PaddingTop, w - PaddingRight, h - PaddingBottom);
            // The band covers the bottom fifth of the padded height; with a padded height of 200,
            // it starts 160px below PaddingTop and is 40px tall.
            gradientTargetRect = new Rect(PaddingLeft, PaddingTop + (h - PaddingTop - PaddingBottom) * 4 / 5, w - PaddingRight, h - PaddingBottom);
            RecomputeBitmapTransform();

            // The gradient is vertical, from transparent at the band's top to black at three
            // quarters of the band's height, and Clamp keeps it black below that. A band from 160
            // to 200 is fully black from 190.
            var gradient = new LinearGradient(0, gradientTargetRect.Top, 0, gradientTargetRect.Bottom - gradientTargetRect.Height() / 4, Color.Transparent, Color.Black, Shader.TileMode.Clamp);
            gradientPaint = new Paint();

            gradientPaint.SetShader(gradient);

            var density = Resources.DisplayMetrics.Density;
            textX = gradientTargetRect.Left + TextLeftOffset * density;
            // This is the text baseline, lifted above the band's bottom edge by the dp offset.
            textY = gradientTargetRect.Bottom - TextBottomOffset * density;
            // The text size is 40% of the band height, so a 40px band gives 16px text.
            textPaint.TextSize = gradientTargetRect.Height() / 2.5f;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            if (bitmapPaint != null)
                canvas.DrawRoundRect(new RectF(targetRect), CornerRadius, CornerRadius, bitmapPaint);

            // gradientPaint exists only after OnSizeChanged has run. The band uses the same corner
            // radius as the image, so its top corners are rounded too.
            if (OverlayText != null)
            {
                canvas.DrawRoundRect(new RectF(gradientTargetRect), CornerRadius, CornerRadius, gradientPaint);
                canvas.DrawText(OverlayText, textX, textY, textPaint);
            }
        }

        private void RecomputeBitmapTransform()
        {
            // Returns before layout (zero size) or when there is no bitmap, which also avoids
            // dividing by a zero bitmap size.
            if (targetRect.Width() == 0 || targetRect.Height() == 0 || imageBitmap == null)
                return;
            
            var scaleX = (float)targetRect.Width() / imageBitmap.Width;
            var scaleY = (float)targetRect.Height() / imageBitmap.Height;

            // The larger factor makes the image cover both dimensions and crops the other. A
            // 300×200 target with a 100×100 bitmap gives factors 3 and 2, so the image is scaled
            // to 300×300 and its lower part is cut off.
            var scale = Math.Max(scaleX, scaleY);
            var matrix = new Matrix();
            matrix.SetScale(scale, scale);
            bitmapShader.SetLocalMatrix(matrix);
        }
    }
}
