using Android.App;
using Android.OS;
using Android.Views;

namespace IxsaZo.Android
{
    /// <summary>
    /// A screen of the main screen's content area: its layout, its key (a NavRes key for the
    /// sections) and its title. On resume it tells MainActivity that it is the one shown.
    /// </summary>
    public class ContentFragment : Fragment
    {
        private readonly int layout;
        private int titleResource;
        private string title;
        protected View rootView;

        public ContentFragment(int layout)
        {
            this.layout = layout;
        }

        public ContentFragment(int layout, string key, int titleRes) : this(layout)
        {
            Key = key;
            titleResource = titleRes;
        }

        public ContentFragment(int layout, string key, string title) : this(layout)
        {
            Key = key;
            Title = title;
        }

        public string Key { get; set; }

        /// <summary>
        /// The title set, else the text of TitleResource.
        /// </summary>
        public string Title
        {
            get => title ?? (titleResource == 0 ? null : Resources.GetString(titleResource));
            set => title = value;
        }

        public int TitleResource
        {
            set => titleResource = value;
        }

        public MainActivity MainActivity => (MainActivity)Activity;

        public View FindViewById(int id) => rootView.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => rootView.FindViewById<T>(id);

        public void AddTouchFeedback(View view) => MainActivity.AddTouchFeedback(view);

        /// <summary>
        /// The screen's answer to the action bar's list navigation, which MainActivity forwards.
        /// </summary>
        public virtual bool OnNavigationItemSelected(int itemPosition, long itemId) => false;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(layout, container, false);
            return rootView;
        }

        public override void OnResume()
        {
            base.OnResume();
            MainActivity.Shown(this);
        }
    }
}
