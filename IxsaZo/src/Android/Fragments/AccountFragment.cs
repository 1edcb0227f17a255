/*
 * Drives the account and settings screen: it shows the member's details from a view model, binds
 * switches and rows to settings and navigation, and lets the member replace their avatar. OnCreate
 * builds the view model, and OnCreateView finds the views, subscribes to PropertyChanged and fills
 * every field. That subscription is removed in OnDestroyView, and the view model is disposed in
 * OnDestroy. Avatar changes leave through StartActivityForResult and come back through
 * OnActivityResult. There the image is decoded, turned upright from its EXIF orientation, written
 * to isolated storage and handed to the view model as a URI. The static camera file is shared
 * between TakeNewAvatarPhoto and OnActivityResult, and the scroll position is carried across
 * instance-state saves.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using Appoxee;
using Appoxee.Activities;
using IxsaZo.Android.Activities;
using IxsaZo.Android.Support;
using IxsaZo.Logging;
using IxsaZo.Playback;
using IxsaZo.ViewModels;
using ContentFragment = IxsaZo.Android.Fragments.ContentFragment;
using Environment = Android.OS.Environment;
using Orientation = Android.Media.Orientation;

namespace IxsaZo.Android.Fragments
{
    public class AccountFragment : ContentFragment
    {
        /// <summary>
        /// Bundle key for the scroll view's ScrollY, written in OnSaveInstanceState and read back
        /// in OnActivityCreated.
        /// </summary>
        public const string ScrollViewPositionKey =
            "AccountFragment.ScrollViewPosition";

        /// <summary>
        /// Request codes that OnActivityResult uses to tell gallery results from camera results, so
        /// the two values must stay distinct.
        /// </summary>
        public const int AvatarGallerySelectRequestCode = 1;
        public const int AvatarTakePhotoRequestCode = 2;

        /// <summary>
        /// Static so the camera target file outlives re-creation of the fragment within one
        /// process; TakeNewAvatarPhoto sets it and OnActivityResult reads, rebuilds and deletes it.
        /// </summary>
        private static Java.IO.File photoDir, avatarFile;

        private readonly Logger logger = LogManager.GetLogger("AccountFragment");
        private Application androidApp;

        private ScrollView scrollView;
        private ImageView avatarImageView;
        private TextView firstNameTextView;
        private ProgressBar firstNameProgressBar;
        private TextView lastNameTextView;
        private ProgressBar lastNameProgressBar;
        private TextView emailTextView;
        private ProgressBar emailProgressBar;
        private TextView accountTypeTextView;
        private ProgressBar accountTypeProgressBar;
        private RelativeLayout accountTypeRelativeLayout;
        private TextView cellQualityTextView;
        private ProgressBar cellQualityProgressBar;
        private TextView wifiQualityTextView;
        private ProgressBar wifiQualityProgressBar;
        private RelativeLayout cellQualityRelativeLayout;
        private RelativeLayout wifiQualityRelativeLayout;
        private Switch autoLockScreenSwitch;
        private RelativeLayout inboxRelativeLayout;
        private Switch pushNotificationsSwitch;
        private RelativeLayout contactSupportRelativeLayout;
        private LinearLayout navigationSectionLinearLayout;
        private Switch openPlayerOnTuneInSwitch;
        private Switch enableThirdPartyEqSwitch;
        private RelativeLayout exitAppRelativeLayout;
        private RelativeLayout logOutRelativeLayout;

        private AccountViewModel viewModel;

        private TextView editAvatarTextView;
        private RelativeLayout avatarPopupMenuRelativeLayout;
        private PopupMenu avatarPopupMenu;
        /// <summary>
        /// Pixel size from a dimension resource, used as both target width and target height
        /// whenever an avatar bitmap is decoded.
        /// </summary>
        private int avatarSize;

        /// <summary>
        /// One-shot flag: the dialog's No button sets it just before reverting the switch in code,
        /// so the CheckedChange event that revert raises is swallowed instead of opening another
        /// dialog.
        /// </summary>
        private bool skipNextEqCheckedChanged;

        /// <summary>
        /// Counts taps on the version text; -1 marks that the toast has already been shown, so
        /// later taps do nothing.
        /// </summary>
        private int easterEggCounter;

        public AccountFragment() : base(Resource.Layout.account, "account") { }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetHasOptionsMenu(true);

            Title = Resources.GetString(Resource.String.settings);

            // The activity's Application cast to the app's own type, which exposes App (given to
            // the view model and holding the AudioPlayer) and the EnableThirdPartyEqualizers
            // setting.
            androidApp = (Application)MainActivity.Application;
            viewModel = new AccountViewModel(androidApp.App);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // The view model is created in OnCreate and disposed here, so it lives as long as the
            // fragment rather than its view.
            viewModel.Dispose();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            avatarSize = Resources.GetDimensionPixelSize(Resource.Dimension.account_list_avatar_size);

            scrollView = FindViewById<ScrollView>(Resource.Id.account_list_constraintLayout);

            avatarImageView = FindViewById<ImageView>(Resource.Id.accountAvatarImageView);

            firstNameTextView = FindViewById<TextView>(Resource.Id.first_name_account);
            firstNameProgressBar = FindViewById<ProgressBar>(Resource.Id.first_name_progress);

            lastNameTextView = FindViewById<TextView>(Resource.Id.last_name_account);
            lastNameProgressBar = FindViewById<ProgressBar>(Resource.Id.last_name_progress);

            emailTextView = FindViewById<TextView>(Resource.Id.email_account);
            emailProgressBar = FindViewById<ProgressBar>(Resource.Id.email_progress);

            accountTypeTextView = FindViewById<TextView>(Resource.Id.account_type_account);
            accountTypeProgressBar = FindViewById<ProgressBar>(Resource.Id.account_type_progress);
            accountTypeRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.account_type_relativelayout);

            cellQualityTextView = FindViewById<TextView>(Resource.Id.cell_quality_account);
            cellQualityProgressBar = FindViewById<ProgressBar>(Resource.Id.cell_quality_progress);

            wifiQualityTextView = FindViewById<TextView>(Resource.Id.wifi_quality_account);
            wifiQualityProgressBar = FindViewById<ProgressBar>(Resource.Id.wifi_quality_progress);

            cellQualityRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.cell_quality_relativelayout);
            wifiQualityRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.wifi_quality_relativelayout);

            autoLockScreenSwitch = FindViewById<Switch>(Resource.Id.screen_lock_account);

            inboxRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.inbox_account);
            pushNotificationsSwitch = FindViewById<Switch>(Resource.Id.push_notifications_account);

            contactSupportRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.contact_support_account);

            TextView versionTextView = FindViewById<TextView>(Resource.Id.version_number_account);
            navigationSectionLinearLayout = FindViewById<LinearLayout>(Resource.Id.navigation_section_linearlayout);
            openPlayerOnTuneInSwitch = FindViewById<Switch>(Resource.Id.open_player_on_tunein_switch);
            enableThirdPartyEqSwitch = FindViewById<Switch>(Resource.Id.enable_third_party_eq_switch);

            exitAppRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.exit_account);
            logOutRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.logout_relativelayout);

            editAvatarTextView = FindViewById<TextView>(Resource.Id.account_edit_avatar);
            avatarPopupMenuRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.account_avatar_popupmenu_relativelayout);

            // One popup menu anchored to the hidden layout; both the avatar image and the edit
            // text open it, and its choices go to AvatarMenuOnItemClicked.
            avatarPopupMenu = new PopupMenu(Activity,
                avatarPopupMenuRelativeLayout);
            avatarPopupMenu.Inflate(Resource.Menu.account_avatar_menu);
            avatarPopupMenu.MenuItemClick += AvatarMenuOnItemClicked;

            // Subscribed on each view creation and removed in OnDestroyView, so property changes
            // never reach views that have been torn down.
            viewModel.PropertyChanged += ViewModelOnPropertyChanged;

            // MemberIsPremium is a nullable bool, and comparing with true makes an unknown (null)
            // state hide the section just as false does.
            navigationSectionLinearLayout.Visibility = 
                true == viewModel.MemberIsPremium ? 
                    ViewStates.Visible :
                    ViewStates.Gone;

            PopulateAccountInfo();

            // The switch is inverted relative to the setting: checked means auto-lock, which is
            // KeepScreenOn false, and the handler below writes the inverse back.
            autoLockScreenSwitch.Checked = viewModel.KeepScreenOn == false;

            pushNotificationsSwitch.Checked = Appoxee.Appoxee.PushEnableValue;

            avatarImageView.Click += (sender, args) => avatarPopupMenu.Show();
            editAvatarTextView.Click += (sender, args) => avatarPopupMenu.Show();

            // The initial Checked value is set before the handler is attached, so loading the
            // stored value does not write it straight back to the view model.
            openPlayerOnTuneInSwitch.Checked = viewModel.OpenPlayerOnTuneIn;
            openPlayerOnTuneInSwitch.CheckedChange += (sender, args) =>
            {
                viewModel.OpenPlayerOnTuneIn = openPlayerOnTuneInSwitch.Checked;
            };

            accountTypeRelativeLayout.Click += (sender, args) =>
            {
                MainActivity.NavigateTo("premium");
            };
            accountTypeRelativeLayout.AddTouchFeedback(Activity);

            // Both quality rows open the same selector fragment, told apart only by the network
            // type passed in.
            cellQualityRelativeLayout.Click += (sender, args) => MainActivity.NavigateTo(
                new StreamSetSelectorFragment(IxsaZoApplication.NetworkType.Cellular));
            cellQualityRelativeLayout.AddTouchFeedback(Activity);

            wifiQualityRelativeLayout.Click += (sender, args) => MainActivity.NavigateTo(
                new StreamSetSelectorFragment(IxsaZoApplication.NetworkType.WiFi));

            autoLockScreenSwitch.CheckedChange += (sender, e) =>
                viewModel.KeepScreenOn = !autoLockScreenSwitch.Checked;

            pushNotificationsSwitch.CheckedChange += (sender, e) =>
            {
                bool notificationsEnabled = pushNotificationsSwitch.Checked;

                logger.Info("New push notification status: {0}",
                    notificationsEnabled ? "opt-in" : "opt-out");

                // Runs on the thread pool so the SDK call stays off the UI thread; the task is not
                // awaited.
                Task.Run(() => Appoxee.Appoxee.OptOut("pushToken", notificationsEnabled));
            };

            // Set before subscribing so loading the stored value does not trigger the equalizer
            // confirmation logic.
            enableThirdPartyEqSwitch.Checked = androidApp.EnableThirdPartyEqualizers;
            enableThirdPartyEqSwitch.CheckedChange += EnableThirdPartyEqSwitchOnCheckedChange;

            wifiQualityRelativeLayout.AddTouchFeedback(Activity);

            logOutRelativeLayout.Click += (sender, e) => viewModel.Logout();
            logOutRelativeLayout.AddTouchFeedback(Activity);

            exitAppRelativeLayout.Click += (sender, e) =>
                ((BaseActivity) Activity).ExitApp();
            exitAppRelativeLayout.AddTouchFeedback(Activity);

            contactSupportRelativeLayout.Click += StartEmailIntent;
            contactSupportRelativeLayout.AddTouchFeedback(Activity);

            global::Android.App.Application application = Activity.Application;
            PackageInfo info = application.PackageManager
                .GetPackageInfo(application.PackageName, 0);

            string version = info.VersionName
                .Replace($".{info.VersionCode}", string.Empty);
            versionTextView.Text = $"Version: {version} ({info.VersionCode})";
            versionTextView.Click += (sender, args) =>
            {
                // Taps one to four raise the counter to 1 through 4 and return, and the fifth
                // reaches 5, sets -1 and shows the toast. After that the -1 check short-circuits,
                // so the counter never increments again.
                if (easterEggCounter == -1 || ++easterEggCounter < 5) return;
                easterEggCounter = -1;
                Toast.MakeText(Activity, "The easter egg you are looking for is not here. Go SEARCH for it elsewhere.",
                    ToastLength.Long).Show();
            };

            inboxRelativeLayout.Click += (sender, args) =>
            {
                Intent intent = new Intent(Activity, typeof(Inbox));
                // ClearTop reuses an Inbox activity already in the back stack and closes the
                // activities above it, rather than stacking a second copy.
                intent.SetFlags(ActivityFlags.ClearTop);
                StartActivity(intent);
            };

            inboxRelativeLayout.AddTouchFeedback(Activity);

            return RootView;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();

            viewModel.PropertyChanged -= ViewModelOnPropertyChanged;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // The scroll view can be null if state is saved before OnCreateView ever ran, for
            // example for a fragment held in the back stack.
            if (scrollView != null)
            {
                outState.PutInt(ScrollViewPositionKey, scrollView.ScrollY);
            }
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // The null-conditional covers the first creation, when there is no saved bundle, and
            // comparing with true turns the nullable result into a plain condition.
            if (savedInstanceState?.ContainsKey(ScrollViewPositionKey) == true)
            {
                scrollView.ScrollTo(0,
                    savedInstanceState.GetInt(ScrollViewPositionKey));
            }
        }

        public override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Stays null for cancelled results or unknown request codes, which makes the method
            // return without touching the avatar.
            Bitmap avatarBitmap = null;

            if (requestCode.Equals(AvatarGallerySelectRequestCode) &&
                resultCode.Equals(Result.Ok))
            {
                // The gallery image is loaded at full size through the content resolver. A file
                // path is looked up only to read its EXIF orientation, and if none is found the
                // bitmap is used unrotated.
                avatarBitmap = MediaStore.Images.Media.GetBitmap(Activity.ContentResolver, data.Data);
                string galleryImagePath = GetGalleryImagePath(data.Data);
                if (galleryImagePath != null)
                {
                    avatarBitmap = RotateAvatar(galleryImagePath, avatarBitmap);
                }
            } else if (requestCode.Equals(AvatarTakePhotoRequestCode) &&
                       resultCode.Equals(Result.Ok))
            {
                // The static file is lost if the process was restarted, so it is rebuilt from the
                // same folder and name that TakeNewAvatarPhoto uses.
                avatarFile = avatarFile ?? new Java.IO.File(new Java.IO.File(
                    Environment.GetExternalStoragePublicDirectory(Environment.DirectoryPictures),
                    Config.Instance.NetworkKey), "member_avatar.jpg");
                // The camera wrote the full image to avatarFile. It is decoded scaled toward
                // avatarSize, rotated upright, and then the file is deleted so the photo does not
                // stay in the public Pictures folder.
                avatarBitmap = BitmapUtil.MemorySafeBitmapDecode(avatarFile.Path, avatarSize, avatarSize, false);
                avatarBitmap = RotateAvatar(avatarFile.Path, avatarBitmap);
                avatarFile.Delete();
            }

            if (avatarBitmap == null) return;

            UpdateAvatar(avatarBitmap);
        }

        /// <summary>
        /// Maps the EXIF orientation tag to clockwise degrees. A missing tag defaults to Normal,
        /// and it and every other value, including the flipped or transposed ones, give 0.
        /// </summary>
        private static int GetImageRotation(string imagePath)
        {
            ExifInterface exif = new ExifInterface(imagePath);
            Orientation orientation = (Orientation)exif.GetAttributeInt(ExifInterface.TagOrientation, (int)Orientation.Normal);
            switch (orientation) {
            case Orientation.Rotate90:
                return 90;
            case Orientation.Rotate180:
                return 180;
            case Orientation.Rotate270:
                return 270;
            default:
                return 0;
            }
        }

        /// <summary>
        /// Encodes the bitmap as JPEG at quality 85 into the application's isolated store, always
        /// under the same name, so each new avatar replaces the last.
        /// </summary>
        private static Uri StoreAvatar(Bitmap avatar)
        {
            // Store to a temporary file, delete the original, then rename the file. This is
            // to help ensure that a crash in the middle of this operation leaves either the
            // new one or the old one intact and not a corrupt version of both.
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                using (IsolatedStorageFileStream stream = store.CreateFile("local-profile.jpg~"))
                    avatar.Compress(Bitmap.CompressFormat.Jpeg, 85, stream);

                if (store.FileExists("local-profile.jpg"))
                {
                    store.DeleteFile("local-profile.jpg");
                }

                store.MoveFile("local-profile.jpg~", "local-profile.jpg");
            }

            // The returned URI is always the same, and it is read back through
            // BitmapUtil.ImageFromLocalUri both here and when the screen is populated.
            return new Uri("isostore:local-profile.jpg");
        }

        /// <summary>
        /// If the player is stopped in music mode, the new switch value is applied at once.
        /// Otherwise a Yes/No dialog asks first: Yes applies the switch's current value, and No
        /// flips the switch back and sets the skip flag so that flip is ignored here.
        /// </summary>
        private void EnableThirdPartyEqSwitchOnCheckedChange(object checkedChangeSender,
            CompoundButton.CheckedChangeEventArgs e)
        {
            if (skipNextEqCheckedChanged)
            {
                skipNextEqCheckedChanged = false;
                return;
            }

            AudioPlayer player = androidApp.App.AudioPlayer;

            if (player.State == AudioPlayer.PlayerState.Stopped &&
                player.Mode == AudioPlayer.PlayerMode.Music)
            {
                androidApp.EnableThirdPartyEqualizers = enableThirdPartyEqSwitch.Checked;
                return;
            }

            AlertDialog.Builder builder = new AlertDialog.Builder(Activity);

            builder.SetPositiveButton(Resource.String.yes,
                (sender, args) =>
                {
                    androidApp.EnableThirdPartyEqualizers = enableThirdPartyEqSwitch.Checked;
                });

            builder.SetNegativeButton(Resource.String.no,
                (sender, args) =>
                {
                    // The flag must be set before Checked changes, because setting Checked raises
                    // CheckedChange synchronously into this handler.
                    skipNextEqCheckedChanged = true;
                    enableThirdPartyEqSwitch.Checked = !enableThirdPartyEqSwitch.Checked;
                });

            builder.SetMessage(Resource.String.continueEqChange);
            AlertDialog dialog = builder.Create();

            dialog.Show();
        }

        /// <summary>
        /// Only Java IOExceptions from preparing the camera file are caught and logged; any other
        /// exception from either branch propagates to the event caller.
        /// </summary>
        private void AvatarMenuOnItemClicked(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.account_avatar_popup_takephoto:
                    try
                    {
                        TakeNewAvatarPhoto();
                    }
                    catch (Java.IO.IOException exception)
                    {
                        logger.ErrorException("Couldn't take avatar photo because of an IOException", exception);
                    }

                    break;

                case Resource.Id.account_avatar_popup_selectphoto:
                    SelectAvatarPhotoFromGallery();
                    break;
            }
        }

        /// <summary>
        /// Maps a view-model property name to its text view, progress bar and display text, then
        /// shows one of the two views. Names with no case leave both views null, so the method logs
        /// and returns. With assumeLoadingIfNull true, null text shows the spinner and hides the
        /// text. With it false, the text view shows an empty string. For example, a null
        /// MemberEmail at population shows a spinner until a change event arrives.
        /// </summary>
        private void UpdatePropertyView(string propertyName, bool assumeLoadingIfNull)
        {
            ProgressBar progressBar = null;
            TextView textView = null;
            string text = null;
            switch(propertyName)
            {
                case nameof(viewModel.MemberFirstName):
                    textView = firstNameTextView;
                    progressBar = firstNameProgressBar;
                    text = viewModel.MemberFirstName;
                    break;

                case nameof(viewModel.MemberLastName):
                    textView = lastNameTextView;
                    progressBar = lastNameProgressBar;
                    text = viewModel.MemberLastName;
                    break;

                case nameof(viewModel.MemberEmail):
                    textView = emailTextView;
                    progressBar = emailProgressBar;
                    text = viewModel.MemberEmail;
                    break;

                // A premium change also refreshes the visibility of the navigation section,
                // keeping it in step with the check done in OnCreateView.
                case nameof(viewModel.MemberIsPremium):
                    navigationSectionLinearLayout.Visibility = 
                        true == viewModel.MemberIsPremium ? 
                            ViewStates.Visible :
                            ViewStates.Gone;
                    textView = accountTypeTextView;
                    progressBar = accountTypeProgressBar;
                    if (viewModel.MemberIsPremium != null)
                    {
                        // A null MemberIsPremium leaves the text null, which shows the spinner at
                        // population and a blank value on a change event.
                        text = viewModel.MemberIsPremium.Value ? Resources.GetString(Resource.String.premium) : Resources.GetString(Resource.String.free);
                    }

                    break;

                case nameof(viewModel.CellularStreamSet):
                    textView = cellQualityTextView;
                    progressBar = cellQualityProgressBar;
                    if (viewModel.CellularStreamSet != null)
                    {
                        text = viewModel.CellularStreamSet.Description;
                    }

                    break;

                case nameof(viewModel.WiFiStreamSet):
                    textView = wifiQualityTextView;
                    progressBar = wifiQualityProgressBar;
                    if (viewModel.WiFiStreamSet != null)
                    {
                        text = viewModel.WiFiStreamSet.Description;
                    }

                    break;
            }

            if (progressBar == null || textView == null)
            {
                logger.Debug("Update PropertyView called with unknown propertyName \"{0}", propertyName);
                return;
            }

            if (assumeLoadingIfNull && text == null)
            {
                progressBar.Visibility = ViewStates.Visible;
                textView.Visibility = ViewStates.Gone;
            }
            else
            {
                progressBar.Visibility = ViewStates.Gone;
                textView.Visibility = ViewStates.Visible;
            }

            // Text is always assigned, even while the spinner shows, so a previous value never
            // lingers hidden behind it.
            textView.Text = text ?? string.Empty;
        }

        /// <summary>
        /// Passing false for the names shows them blank when absent instead of spinning.
        /// CellularDataUsage and WiFiDataUsage have no case in UpdatePropertyView, so those two
        /// calls end at its debug log.
        /// </summary>
        private void PopulateAccountInfo()
        {
            if (viewModel.MemberAvatarUri != null)
            {
                // The stored avatar is decoded from its local URI at avatarSize in both
                // dimensions; with no URI the image view keeps its layout default.
                avatarImageView.SetImageBitmap(BitmapUtil.ImageFromLocalUri(viewModel.MemberAvatarUri,
                    avatarSize, avatarSize));
            }

            UpdatePropertyView(nameof(viewModel.MemberFirstName), false);
            UpdatePropertyView(nameof(viewModel.MemberLastName), false);
            UpdatePropertyView(nameof(viewModel.MemberEmail), true);
            UpdatePropertyView(nameof(viewModel.MemberIsPremium), true);
            UpdatePropertyView(nameof(viewModel.CellularStreamSet), true);
            UpdatePropertyView(nameof(viewModel.WiFiStreamSet), true);
            UpdatePropertyView(nameof(viewModel.CellularDataUsage), true);
            UpdatePropertyView(nameof(viewModel.WiFiDataUsage), true);
        }

        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Change events always pass false, so a value that becomes null after loading shows
            // blank rather than a spinner.
            UpdatePropertyView(args.PropertyName, false);
        }

        /// <summary>
        /// Builds a folder named by Config.Instance.NetworkKey under the public Pictures directory
        /// and passes a file URI in it as ExtraOutput, so the camera writes the full photo there.
        /// OnActivityResult rebuilds the same path if the static field was lost.
        /// </summary>
        private void TakeNewAvatarPhoto()
        {
            photoDir = new Java.IO.File(
                Environment.GetExternalStoragePublicDirectory(
                    Environment.DirectoryPictures), Config.Instance.NetworkKey);

            if (!photoDir.Exists())
            {
                photoDir.Mkdirs();
            }

            Intent intent = new Intent(MediaStore.ActionImageCapture);
            avatarFile = new Java.IO.File(photoDir, "member_avatar.jpg");
            intent.PutExtra(MediaStore.ExtraOutput, global::Android.Net.Uri.FromFile(avatarFile));

            StartActivityForResult(intent, AvatarTakePhotoRequestCode);
        }

        /// <summary>
        /// A file URI already carries the path. Otherwise the media store's Data column is queried,
        /// and a null cursor or an empty result returns null, which makes the caller skip rotation.
        /// </summary>
        private string GetGalleryImagePath(global::Android.Net.Uri uri)
        {
            if (uri.Scheme == "file") return uri.Path;

            string[] projection = { MediaStore.Images.Media.InterfaceConsts.Data };
            using (ICursor cursor = Activity.ContentResolver.Query(uri, projection, null, null, null))
            {
                if (cursor == null || !cursor.MoveToFirst()) return null;
                return cursor.GetString(cursor.GetColumnIndexOrThrow(projection[0]));
            }
        }

        private void SelectAvatarPhotoFromGallery()
        {
            // ActionPick over the external images collection returns a content URI for the chosen
            // image in the result intent's Data.
            Intent intent = new Intent(Intent.ActionPick, MediaStore.Images.Media.ExternalContentUri);
            StartActivityForResult(intent, AvatarGallerySelectRequestCode);
        }

        /// <summary>
        /// Rotates by the EXIF degrees using a matrix over the whole bitmap. For 90 or 270 the
        /// result has width and height swapped, for example 640x480 becomes 480x640. With rotation
        /// 0 the original bitmap is returned unchanged.
        /// </summary>
        private Bitmap RotateAvatar(string imagePath, Bitmap avatarBitmap)
        {
            int rotation = GetImageRotation(imagePath);
            Bitmap rotatedBitmap = null;
            logger.Debug("Found rotation of {0} degrees in avatar{1}.", rotation,
                rotation != 0 ? "rotating" : string.Empty);
            if (rotation != 0)
            {
                Matrix matrix = new Matrix();
                matrix.PreRotate(rotation);
                rotatedBitmap = Bitmap.CreateBitmap(avatarBitmap, 0, 0,
                    avatarBitmap.Width, avatarBitmap.Height, matrix, false);
            }

            return rotatedBitmap ?? avatarBitmap;
        }

        /// <summary>
        /// The avatar is stored first, and the image view is then reloaded from the stored URI
        /// rather than from the bitmap in memory. Only after that does the view model get the new
        /// URI.
        /// </summary>
        private void UpdateAvatar(Bitmap newAvatar)
        {
            Uri avatarUri = StoreAvatar(newAvatar);

            avatarImageView.SetImageBitmap(BitmapUtil.ImageFromLocalUri(avatarUri,
                avatarSize, avatarSize));

            viewModel.MemberAvatarUri = avatarUri;
        }

        /// <summary>
        /// SENDTO with a mailto URI limits the chooser to email apps; the support address comes
        /// from Config and the chooser title from the sendEmail string.
        /// </summary>
        private void StartEmailIntent(object sender, EventArgs e)
        {
            Intent intent =
                new Intent(Intent.ActionSendto,
                    global::Android.Net.Uri.FromParts("mailto", Config.Instance.SupportEmailAddress, null));
            Activity.StartActivity(Intent.CreateChooser(intent, Resources.GetString(Resource.String.sendEmail)));
        }
    }
}
