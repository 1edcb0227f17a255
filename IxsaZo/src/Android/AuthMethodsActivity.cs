/*
 * Base screen for sign-in pages that show a row per authentication method, each with an arrow that
 * is swapped for a spinner while that method is in progress. A subclass sets its layout and then
 * calls the OnCreate(Bundle, Method[]) overload, which looks up each requested method's row, arrow
 * and spinner by id, so those views must already be in the layout. Tapping a row turns on its
 * spinner and passes the method to the subclass's StartAuth. The subclass later clears all
 * spinners with StopLoadingIndicators. GetLabel and MethodToString turn a method into a string
 * resource id or a lowercase key.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using IxsaZo.Logging;
using Android.Content.PM;
using IxsaZo.Api;


namespace IxsaZo.Android
{
    public abstract partial class AuthMethodsActivity : BaseActivity
    {
        private readonly Logger logger = LogManager.GetLogger("AuthMethodsActivity");

        public enum Method
        {
            GooglePlus,
            Facebook,
            Email
        }

        /// <summary>
        /// Shared busy flag; reset to false in OnCreate and read by subclasses to ignore taps while
        /// a request is running.
        /// </summary>
        protected bool IsLoading;
        private LanribexHelper lanribexHelper;
        /// <summary>
        /// One wrapper per method passed to OnCreate, in that order; null until OnCreate runs, so
        /// StopLoadingIndicators must not be called before it.
        /// </summary>
        private List<AuthOptionWrapper> authOptions;

        /// <summary>
        /// Bundles the row, arrow and spinner views of one method so that only one of arrow and
        /// spinner is visible once the flag has been set.
        /// </summary>
        protected class AuthOptionWrapper
        {
            /// <summary>
            /// Starts false, while the views start as the layout defines them; the setter only
            /// changes views when the value changes, so the layout's initial visibility holds until
            /// the first set to true.
            /// </summary>
            private bool progressBarVisible;

            public AuthOptionWrapper(Activity context, int layoutResourceId, int methodArrowResourceId, int methodProgressResourceId, Method method)
            {
                RelativeLayout = (RelativeLayout)context.FindViewById(layoutResourceId);
                ArrowImageView = (ImageView)context.FindViewById(methodArrowResourceId);
                ProgressBar = (ProgressBar)context.FindViewById(methodProgressResourceId);
                AuthMethod = method;
            }

            public Method AuthMethod { get; private set; }
            public RelativeLayout RelativeLayout { get; private set; }
            public ImageView ArrowImageView { get; private set; }
            public ProgressBar ProgressBar { get; private set; }

            public bool ProgressBarVisible
            {
                get { return progressBarVisible; }
                set
                {
                    if (value == progressBarVisible)
                    {
                        return;
                    }
                    progressBarVisible = value;
                    ArrowImageView.Visibility = progressBarVisible ? ViewStates.Gone : ViewStates.Visible;
                    ProgressBar.Visibility = progressBarVisible ? ViewStates.Visible : ViewStates.Gone;
                }
            }

            /// <summary>
            /// Maps each of the three methods to its fixed trio of view ids; any other value, such
            /// as an integer cast to Method, throws.
            /// </summary>
            public static AuthOptionWrapper CreateForMethod(Activity context, Method authMethod)
            {
                int layout;
                int arrow;
                int progress;
                switch (authMethod)
                {
                case Method.GooglePlus:
                    layout = Resource.Id.option_googleplus;
                    arrow = Resource.Id.option_googleplus_arrow;
                    progress = Resource.Id.option_googleplus_progress;
                    break;
                case Method.Facebook:
                    layout = Resource.Id.option_facebook;
                    arrow = Resource.Id.option_facebook_arrow;
                    progress = Resource.Id.option_facebook_progress;
                    break;
                case Method.Email:
                    layout = Resource.Id.option_email;
                    arrow = Resource.Id.option_email_arrow;
                    progress = Resource.Id.option_email_progress;
                    break;
                default:
                    throw new Exception("Invalid auth method");
                }

                return new AuthOptionWrapper(context, layout, arrow, progress, authMethod);
            }
        }

        protected AuthMethodsActivity() { }

        /// <summary>
        /// Not an override: subclasses call it from their own OnCreate after SetContentView,
        /// passing only the methods that screen should offer.
        /// </summary>
        protected void OnCreate(Bundle savedInstanceState, Method[] authMethods)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.SetIcon(Resource.Drawable.icon);

            IsLoading = false;
            lanribexHelper = new LanribexHelper(this, ManualCts);

            authOptions = new List<AuthOptionWrapper>();
            // authMethod and authOption are fresh in each iteration, so each click handler
            // captures its own method and wrapper.
            foreach (var authMethod in authMethods)
            {
                var authOption = AuthOptionWrapper.CreateForMethod(this, authMethod);
                authOption.RelativeLayout.Click += (sender, args) =>
                {
                    // The spinner is shown before StartAuth runs and stays on until
                    // StopLoadingIndicators resets it.
                    authOption.ProgressBarVisible = true;
                    StartAuth(authMethod);
                };
                AddTouchFeedback(authOption.RelativeLayout);
                authOptions.Add(authOption);
            }
        }

        public abstract void StartAuth(Method method);

        protected void StopLoadingIndicators()
        {
            foreach (var authOption in authOptions)
            {
                authOption.ProgressBarVisible = false;
            }
        }

        /// <summary>
        /// Returns a string resource id for the method's display name, or 0 for a value outside the
        /// enum's three members.
        /// </summary>
        public static int GetLabel(Method method)
        {
            switch (method)
            {
            case Method.GooglePlus:
                return Resource.String.googleplus;
            case Method.Facebook:
                return Resource.String.facebook;
            case Method.Email:
                return Resource.String.email;
            }
            return 0;
        }

        /// <summary>
        /// Returns the lowercase key for the method, or an empty string for a value outside the
        /// enum's three members.
        /// </summary>
        public static string MethodToString(Method method)
        {
            switch (method)
            {
            case Method.Email:
                return "email";
            case Method.Facebook:
                return "facebook";
            case Method.GooglePlus:
                return "googleplus";
            default:
                return string.Empty;
            }
        }
        
    }

}
