using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using IxsaZo.Annotations;
using IxsaZo.Api;

namespace IxsaZo.Android.Support
{
    /// <summary>
    /// The artwork of recent tracks as a stack of tiles, oldest first: the current tile on top, the
    /// two before it peeking out behind. Swiping the top tile away to the left shows the one before
    /// it, to the right the one after; each change of CurrentTile raises PropertyChanged. A tile
    /// without an image shows the placeholder, dimmed while its image is pending. With AnimationEnabled a new top
    /// tile or a new image fades in.
    /// </summary>
    public sealed class ArtworkStackView : View, INotifyPropertyChanged
    {
        private const int TilesBehind = 2;
        private const int SwipeDistanceDp = 48;
        private const long FadeDuration = 250;

        private readonly List<Tile> tiles = new List<Tile>();
        private readonly Paint paint = new Paint {AntiAlias = true};
        private readonly Paint captionPaint = new Paint {AntiAlias = true, Color = Color.Black};
        private Tile currentTile;
        private Bitmap placeholderImage;
        private float fade = 1;
        private float touchDownX;

        public ArtworkStackView(Context context, IAttributeSet attributes) : base(context, attributes)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool AnimationEnabled { get; set; }

        public Bitmap PlaceholderImage
        {
            set
            {
                placeholderImage = value;
                Invalidate();
            }
        }

        public IEnumerable<Tile> Tiles => tiles;

        public Tile CurrentTile
        {
            get => currentTile;
            set
            {
                if (value == currentTile)
                {
                    return;
                }
                currentTile = value;
                Show();
                OnPropertyChanged();
            }
        }

        public void Add(Tile tile)
        {
            tiles.Add(tile);
            Invalidate();
        }

        /// <summary>
        /// Removing the current tile makes the newest one current.
        /// </summary>
        public void Remove(Tile tile)
        {
            tiles.Remove(tile);
            if (tile == currentTile)
            {
                CurrentTile = tiles.Count == 0 ? null : tiles[tiles.Count - 1];
            }
            Invalidate();
        }

        /// <summary>
        /// Draws the tile again, after its image or state changed.
        /// </summary>
        public void UpdateTile(Tile tile)
        {
            if (tile == currentTile)
            {
                Show();
            }
            else
            {
                Invalidate();
            }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    touchDownX = e.GetX();
                    return true;
                case MotionEventActions.Up:
                    float distance = e.GetX() - touchDownX;
                    int index = tiles.IndexOf(currentTile);
                    if (index >= 0 && Math.Abs(distance) >= SwipeDistanceDp * Resources.DisplayMetrics.Density)
                    {
                        CurrentTile = tiles[Math.Max(0, Math.Min(tiles.Count - 1, index + (distance < 0 ? -1 : 1)))];
                    }
                    return true;
            }
            return false;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            int index = tiles.IndexOf(currentTile);
            // The tiles behind are drawn first, each a step narrower and lower than the one before it.
            for (int depth = Math.Min(TilesBehind, index); depth >= 0; depth--)
            {
                Tile tile = tiles[index - depth];
                Bitmap image = tile.Image ?? placeholderImage;
                int inset = depth * Width / 12;
                // A tile whose image is still coming shows the placeholder dimmed.
                paint.Alpha = (int) ((depth == 0 ? 255 * fade : 255) / (tile.Pending && tile.Image == null ? 2 : 1));
                if (image != null)
                {
                    canvas.DrawBitmap(image, null, new Rect(inset, 0, Width - inset, Height - depth * Height / 12), paint);
                }
            }
            if (currentTile?.Time != null)
            {
                captionPaint.TextSize = Height / 16f;
                canvas.DrawText(currentTile.Time.Value.ToLocalTime().ToString("t"), Width / 24f, Height - Height / 24f, captionPaint);
            }
        }

        private void Show()
        {
            if (!AnimationEnabled)
            {
                fade = 1;
                Invalidate();
                return;
            }
            StartAnimation(new FadeAnimation(this) {Duration = FadeDuration});
        }

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public sealed class Tile
        {
            public IxsaZoAPI.Track Track { get; set; }

            public Bitmap Image { get; set; }

            /// <summary>
            /// True until the image has come, or is known not to come.
            /// </summary>
            public bool Pending { get; set; } = true;

            /// <summary>
            /// When the track was last played.
            /// </summary>
            public DateTimeOffset? Time { get; set; }
        }

        /// <summary>
        /// Fades the top tile in.
        /// </summary>
        private sealed class FadeAnimation : Animation
        {
            private readonly ArtworkStackView view;

            public FadeAnimation(ArtworkStackView view)
            {
                this.view = view;
            }

            protected override void ApplyTransformation(float interpolatedTime, Transformation t)
            {
                view.fade = interpolatedTime;
                view.Invalidate();
            }
        }
    }
}
