using System.Threading;
using Android.Graphics;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace IxsaZo.Android
{
    /// <summary>
    /// The app's screens. ManualCts is cancelled only by code that means to stop the requests made with
    /// it, so a request outlives a screen that finishes right after starting it.
    /// </summary>
    public abstract class BaseActivity : FragmentActivity
    {
        public CancellationTokenSource ManualCts { get; } = new CancellationTokenSource();

        protected IxsaZoApplication App => ((Application)Application).App;

        /// <summary>
        /// Gives text fields the normal font; a password field would otherwise take the monospace one.
        /// </summary>
        protected void InitEditTextFont(params EditText[] editTexts)
        {
            foreach (var editText in editTexts)
            {
                editText.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
            }
        }

        /// <summary>
        /// Dims the view while it is pressed; the touch is not consumed, so the click still happens.
        /// </summary>
        public void AddTouchFeedback(View view)
        {
            view.Touch += (sender, e) =>
            {
                if (e.Event.Action == MotionEventActions.Down)
                {
                    view.Alpha = 0.5f;
                }
                else if (e.Event.Action == MotionEventActions.Up || e.Event.Action == MotionEventActions.Cancel)
                {
                    view.Alpha = 1;
                }
                e.Handled = false;
            };
        }

        protected void InitActionBar(bool displayHomeAsUp)
        {
            ActionBar.SetIcon(Resource.Drawable.icon);
            ActionBar.SetDisplayHomeAsUpEnabled(displayHomeAsUp);
        }

        public virtual void ExitApp()
        {
            Finish();
        }
    }
}
