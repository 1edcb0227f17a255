/*
 * Scales its image to cover the whole view, keeping the aspect ratio, and pins it to the bottom
 * edge, centred across.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace IxsaZo.Android.Support
{
	public class CenterBottomImageView : ImageView
	{
		public CenterBottomImageView(Context context) : base(context)
		{
		    setup();
		}

		public CenterBottomImageView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		    setup();
		}

		public CenterBottomImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		    setup();
		}

		private void setup() 
        {
		    // The Matrix scale type makes the view draw through ImageMatrix, which SetFrame
		    // computes below.
		    SetScaleType(ScaleType.Matrix);
		}

		/// <summary>
		/// Recomputed each time the view's frame is set, so the image follows size changes.
		/// </summary>
		protected override bool SetFrame(int frameLeft, int frameTop, int frameRight, int frameBottom)
		{
		    var frameWidth = (float) (frameRight - frameLeft);
		    var frameHeight = (float) (frameBottom - frameTop);
		    // With no drawable there is nothing to scale, so only the frame is set.
		    if (Drawable == null)
		        return base.SetFrame(frameLeft, frameTop, frameRight, frameBottom);
		    var imageWidth = (float) Drawable.IntrinsicWidth;
		    var imageHeight = (float) Drawable.IntrinsicHeight;

		    var widthRatio = frameWidth/imageWidth;
		    var heightRatio = frameHeight/imageHeight;
		    // The larger ratio makes the image cover both axes and crops the overflow. Example: a
		    // 100x200 image in a 100x100 frame gives ratios 1 and 0.5, so the scale is 1 and the
		    // image stays 100x200.
		    var imageRatio = Math.Max(widthRatio, heightRatio);

		    var newImageWidth = imageWidth*imageRatio;
		    var newImageHeight = imageHeight*imageRatio;

		    var imageMatrix = ImageMatrix;
		    imageMatrix.SetScale(imageRatio, imageRatio, 0, 0);
            // The horizontal offset centres the image, while the vertical offset is the whole
            // height difference, so the bottom edges meet. In the example x = (100-100)/2 = 0 and
            // y = 100-200 = -100, cropping the top 100 pixels.
            imageMatrix.PostTranslate((frameWidth - newImageWidth)/2, (frameHeight - newImageHeight));

		    ImageMatrix = imageMatrix;

		    return base.SetFrame(frameLeft, frameTop, frameRight, frameBottom);
		}
	}
}
