/*
 * Shows the member's account screen, binding its views to an AccountViewModel and letting the user
 * replace the avatar from the camera or the gallery. OnCreateView looks up the views, creates the
 * view model, fills every field once through PopulateAccountInfo, and then UpdatePropertyView
 * refreshes single fields from the view model's PropertyChanged events. Avatar picks go out
 * through StartActivityForResult with one of two request codes and come back in OnActivityResult.
 * There the bitmap is decoded, its EXIF rotation is corrected, it is saved to isolated storage and
 * the resulting URI is handed to the view model.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.IsolatedStorage;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using IxsaZo.Android.Support;
using IxsaZo.Logging;
using IxsaZo.ViewModels;
using Orientation = Android.Media.Orientation;

namespace IxsaZo.Android
{
	public class AccountFragment : ContentFragment
	{
		/// <summary>
		/// Request codes that OnActivityResult uses to tell a gallery pick from a camera capture,
		/// so the two values must differ.
		/// </summary>
		public const int AvatarGallerySelectRequestCode = 1;
		public const int AvatarTakePhotoRequestCode = 2;

		/// <summary>
		/// Static, so the camera output path set in TakeNewAvatarPhoto is shared with whichever
		/// instance receives the camera result; OnActivityResult rebuilds the same path if it is
		/// null.
		/// </summary>
		private static Java.IO.File photoDir;
		private static Java.IO.File avatarFile;

		private readonly Logger logger = LogManager.GetLogger("AccountFragment");
		private RelativeLayout avatarPopupMenuRelativeLayout;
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
		private RelativeLayout contactSupportRelativeLayout;
		private TextView exitAppTextView;
		private TextView logOutTextView;
		private AccountViewModel accountViewModel;
		/// <summary>
		/// Pixel size used as both width and height whenever an avatar bitmap is decoded for
		/// display.
		/// </summary>
		private int avatarSize;
		private TextView editAvatarTextView;
		private PopupMenu avatarPopupMenu;

		public AccountFragment() : base(Resource.Layout.ContentAccountLayout, "account", Resource.String.account)
		{
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);

			avatarSize = Resources.GetDimensionPixelSize(Resource.Dimension.profile_edit_size);
			avatarImageView = (ImageView) FindViewById(Resource.Id.AvatarImage);
			firstNameTextView = (TextView) FindViewById(Resource.Id.FirstNameText);
			firstNameProgressBar = (ProgressBar) FindViewById(Resource.Id.FirstNameProgressBar);
			lastNameTextView = (TextView) FindViewById(Resource.Id.LastNameText);
			lastNameProgressBar = (ProgressBar) FindViewById(Resource.Id.LastNameProgressBar);
			emailTextView = (TextView) FindViewById(Resource.Id.EmailText);
			emailProgressBar = (ProgressBar) FindViewById(Resource.Id.EmailProgressBar);

			accountTypeTextView = (TextView) FindViewById(Resource.Id.AccountTypeText);
			accountTypeProgressBar = (ProgressBar) FindViewById(Resource.Id.AccountTypeProgressBar);
			accountTypeRelativeLayout = (RelativeLayout) FindViewById(Resource.Id.AccountType);

			cellQualityTextView = (TextView) FindViewById(Resource.Id.CellQualityText);
			cellQualityProgressBar = (ProgressBar) FindViewById(Resource.Id.CellQualityProgressBar);

			wifiQualityTextView = (TextView) FindViewById(Resource.Id.WifiQualityText);
			wifiQualityProgressBar = (ProgressBar) FindViewById(Resource.Id.WifiQualityProgressBar);

			cellQualityRelativeLayout = (RelativeLayout) FindViewById(Resource.Id.CellQuality);
			wifiQualityRelativeLayout = (RelativeLayout) FindViewById(Resource.Id.WifiQuality);

			autoLockScreenSwitch = (Switch) FindViewById(Resource.Id.AutoLockScreenSwitch);

			contactSupportRelativeLayout = (RelativeLayout) FindViewById(Resource.Id.ContactSupport);

			exitAppTextView = (TextView) FindViewById(Resource.Id.ExitAppText);

			logOutTextView = (TextView) FindViewById(Resource.Id.LogOutText);

			editAvatarTextView = (TextView) FindViewById(Resource.Id.EditAvatarText);
			avatarPopupMenuRelativeLayout = (RelativeLayout) FindViewById(Resource.Id.AvatarPopupMenuLayout);

			// The popup is anchored to the avatar layout, and its items are handled by
			// AvatarMenuOnItemClicked.
			avatarPopupMenu = new PopupMenu(Activity, avatarPopupMenuRelativeLayout);
			avatarPopupMenu.Inflate(Resource.Menu.avatar_popup);
			avatarPopupMenu.MenuItemClick += AvatarMenuOnItemClicked;

			accountViewModel = new AccountViewModel(((Application) Activity.Application).App);
			// Subscribing before PopulateAccountInfo means any value that arrives after the first
			// fill updates its own view.
			accountViewModel.PropertyChanged += AccountOnPropertyChanged;

			PopulateAccountInfo();
			// The switch means "let the screen auto-lock", so it shows the inverse of
			// KeepScreenOn; it is set before the CheckedChange handler below is attached, so this
			// first assignment does not write back to the view model.
			autoLockScreenSwitch.Checked = !accountViewModel.KeepScreenOn;
			avatarImageView.Click += ShowSelectAvatarMenu;
			editAvatarTextView.Click += ShowSelectAvatarMenu;
			accountTypeRelativeLayout.Click += (a, c) => ((MainActivity) Activity).NavigateTo("premium");
			AddTouchFeedback(accountTypeRelativeLayout);
			cellQualityRelativeLayout.Click += (a, c) => ((MainActivity) Activity).NavigateTo(new StreamSetSelectorFragment(IxsaZoApplication.NetworkType.Cellular));
			AddTouchFeedback(cellQualityRelativeLayout);
			wifiQualityRelativeLayout.Click += (a, c) => ((MainActivity) Activity).NavigateTo(new StreamSetSelectorFragment(IxsaZoApplication.NetworkType.WiFi));
			// Writes the inverse back, keeping switch and KeepScreenOn opposite.
			autoLockScreenSwitch.CheckedChange += delegate { accountViewModel.KeepScreenOn = !autoLockScreenSwitch.Checked; };
			AddTouchFeedback(wifiQualityRelativeLayout);
			logOutTextView.Click += delegate { accountViewModel.Logout(); };
			exitAppTextView.Click += delegate { ((BaseActivity) Activity).ExitApp(); };
			contactSupportRelativeLayout.Click += StartEmailIntent;
			AddTouchFeedback(contactSupportRelativeLayout);

			return rootView;
		}

		public override void OnDestroyView()
		{
			base.OnDestroyView();
			// After this the fragment no longer uses the view model; late PropertyChanged calls
			// are stopped by the Activity null check in UpdatePropertyView.
			accountViewModel.Dispose();
		}

		/// <summary>
		/// A canceled result or an unknown request code leaves newAvatar null and nothing changes.
		/// </summary>
		public override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);

			Bitmap newAvatar = null;

			if (requestCode.Equals(AvatarGallerySelectRequestCode) && resultCode.Equals(Result.Ok))
			{
				// data.Data is the URI returned by the pick intent; the full-size image is loaded
				// here, unlike the scaled decode used for the camera file.
				newAvatar = MediaStore.Images.Media.GetBitmap(Activity.ContentResolver, data.Data);
				// The EXIF orientation is read from the image's file path, looked up from the
				// content URI; with no path the image is left unrotated.
				var galleryImagePath = GetGalleryImagePath(data.Data);
				if (galleryImagePath != null)
					newAvatar = RotateAvatar(galleryImagePath, newAvatar);
			}
			else if (requestCode.Equals(AvatarTakePhotoRequestCode) && resultCode.Equals(Result.Ok))
			{
				// Rebuilds the same Pictures/radio/member_avatar.jpg path that TakeNewAvatarPhoto
				// used.
				if (avatarFile == null)
					avatarFile = new Java.IO.File(new Java.IO.File(global::Android.OS.Environment.GetExternalStoragePublicDirectory(global::Android.OS.Environment.DirectoryPictures), "radio"), "member_avatar.jpg");
				newAvatar = BitmapUtil.MemorySafeBitmapDecode(avatarFile.Path, avatarSize, avatarSize, false);
				newAvatar = RotateAvatar(avatarFile.Path, newAvatar);
				// The file is deleted only after RotateAvatar, because the rotation is read from
				// the file's EXIF data.
				avatarFile.Delete();
			}

			if (newAvatar == null)
				return;

			UpdateAvatar(newAvatar);
		}

		/// <summary>
		/// Maps the EXIF orientation tag to degrees for RotateAvatar; a missing tag defaults to
		/// Normal, and any other value, including flipped orientations, gives 0.
		/// </summary>
		private static int GetImageRotation(string imagePath)
		{
			var exif = new ExifInterface(imagePath);
			var exifOrientation = exif.GetAttributeInt(ExifInterface.TagOrientation, (int) Orientation.Normal);

			switch ((Orientation) exifOrientation)
			{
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
		/// Writes the avatar as a quality-85 JPEG to a temporary "~" file and only then replaces
		/// local-profile.jpg, so the final name never holds a partly written image. The returned
		/// URI is the same on every call.
		/// </summary>
		private static Uri StoreAvatar(Bitmap avatar)
		{
			using (var store = IsolatedStorageFile.GetUserStoreForApplication())
			{
				using (var stream = store.CreateFile("local-profile.jpg~"))
				{
					avatar.Compress(Bitmap.CompressFormat.Jpeg, 85, stream);
				}

				// MoveFile throws if the destination exists, so the old avatar is deleted first.
				if (store.FileExists("local-profile.jpg"))
					store.DeleteFile("local-profile.jpg");

				store.MoveFile("local-profile.jpg~", "local-profile.jpg");
			}

			return new Uri("isostore:local-profile.jpg");
		}

		private void AvatarMenuOnItemClicked(object sender, PopupMenu.MenuItemClickEventArgs args)
		{
			switch (args.Item.ItemId)
			{
				case Resource.Id.TakeNewPhoto:
					// Only a Java IOException from the camera setup is caught and logged; other
					// exceptions propagate.
					try
					{
						TakeNewAvatarPhoto();
					}
					catch (Java.IO.IOException e)
					{
						logger.ErrorException("Couldn't take avatar photo because of an IOException", e);
					}
					break;
				case Resource.Id.SelectExisting:
					SelectAvatarPhotoFromGallery();
					break;
			}
		}

		private void ShowSelectAvatarMenu(object sender, EventArgs e)
		{
			avatarPopupMenu.Show();
		}

		/// <summary>
		/// Maps a view-model property name to its text view, progress bar and display text, then
		/// switches between spinner and text. Names with no case, such as CellularDataUsage and
		/// WiFiDataUsage, are logged and skipped.
		/// </summary>
		private void UpdatePropertyView(string propertyName, bool assumeLoadingIfNull)
		{
			// Event callbacks can arrive after the fragment is detached; with no Activity,
			// Resources and the views are not used.
			if (Activity == null)
				return;

			ProgressBar progressBar = null;
			TextView propertyTextView = null;
			string text = null;

			switch (propertyName)
			{
				case nameof(accountViewModel.MemberFirstName):
					propertyTextView = firstNameTextView;
					progressBar = firstNameProgressBar;
					text = accountViewModel.MemberFirstName;
					break;

				case nameof(accountViewModel.MemberLastName):
					propertyTextView = lastNameTextView;
					progressBar = lastNameProgressBar;
					text = accountViewModel.MemberLastName;
					break;

				case nameof(accountViewModel.MemberEmail):
					propertyTextView = emailTextView;
					progressBar = emailProgressBar;
					text = accountViewModel.MemberEmail;
					break;

				case nameof(accountViewModel.MemberIsPremium):
					propertyTextView = accountTypeTextView;
					progressBar = accountTypeProgressBar;
					// Nullable flag: null leaves text null, and that can show the spinner.
					if (accountViewModel.MemberIsPremium != null)
					{
						text = accountViewModel.MemberIsPremium.Value ? Resources.GetString(Resource.String.thingy_premium) : Resources.GetString(Resource.String.thingy_standard);
					}
					break;

				case nameof(accountViewModel.CellularStreamSet):
					propertyTextView = cellQualityTextView;
					progressBar = cellQualityProgressBar;
					if (accountViewModel.CellularStreamSet != null)
					{
						text = accountViewModel.CellularStreamSet.Description;
					}
					break;

				case nameof(accountViewModel.WiFiStreamSet):
					propertyTextView = wifiQualityTextView;
					progressBar = wifiQualityProgressBar;
					if (accountViewModel.WiFiStreamSet != null)
					{
						text = accountViewModel.WiFiStreamSet.Description;
					}
					break;
			}

			if (progressBar == null || propertyTextView == null)
			{
				logger.Debug("Update PropertyView called with unknown propertyName \"{0}", propertyName);
				return;
			}

			// Example: on the first fill MemberEmail is null with assumeLoadingIfNull true, so the
			// spinner shows; a later PropertyChanged passes false, so the text view shows even if
			// the value is still null, as an empty string.
			if (assumeLoadingIfNull && text == null)
			{
				progressBar.Visibility = ViewStates.Visible;
				propertyTextView.Visibility = ViewStates.Gone;
			}
			else
			{
				progressBar.Visibility = ViewStates.Gone;
				propertyTextView.Visibility = ViewStates.Visible;
			}

			propertyTextView.Text = text ?? string.Empty;
		}

		private void PopulateAccountInfo()
		{
			if (accountViewModel.MemberAvatarUri != null)
				avatarImageView.SetImageBitmap(accountViewModel.MemberAvatarUri.ImageFromLocalUri(avatarSize, avatarSize));

			// First and last names pass false, so a missing name shows as blank text rather than
			// as a loading spinner.
			UpdatePropertyView(nameof(accountViewModel.MemberFirstName), false);
			UpdatePropertyView(nameof(accountViewModel.MemberLastName), false);
			UpdatePropertyView(nameof(accountViewModel.MemberEmail), true);
			UpdatePropertyView(nameof(accountViewModel.MemberIsPremium), true);
			UpdatePropertyView(nameof(accountViewModel.CellularStreamSet), true);
			UpdatePropertyView(nameof(accountViewModel.WiFiStreamSet), true);
			UpdatePropertyView(nameof(accountViewModel.CellularDataUsage), true);
			UpdatePropertyView(nameof(accountViewModel.WiFiDataUsage), true);
		}

		private void AccountOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Passes false, so a value cleared after loading shows blank instead of a spinner.
			UpdatePropertyView(e.PropertyName, false);
		}

		private void TakeNewAvatarPhoto()
		{
			// Creates Pictures/radio if needed and asks the camera app to write its full-size
			// output to member_avatar.jpg, which OnActivityResult reads back.
			photoDir = new Java.IO.File(global::Android.OS.Environment.GetExternalStoragePublicDirectory(global::Android.OS.Environment.DirectoryPictures), "radio");
			if (!photoDir.Exists())
				photoDir.Mkdirs();

			var intent = new Intent(MediaStore.ActionImageCapture);
			avatarFile = new Java.IO.File(photoDir, "member_avatar.jpg");
			intent.PutExtra(MediaStore.ExtraOutput, global::Android.Net.Uri.FromFile(avatarFile));

			StartActivityForResult(intent, AvatarTakePhotoRequestCode);
		}

		private string GetGalleryImagePath(global::Android.Net.Uri uri)
		{
			// A file URI already holds the path; content URIs are resolved through the Data
			// column.
			if (uri.Scheme == "file")
				return uri.Path;

			using (var cursor = Activity.ContentResolver.Query(uri, new[] { MediaStore.Images.Media.InterfaceConsts.Data }, null, null, null))
			{
				// No cursor or no row gives null, and OnActivityResult then keeps the image
				// unrotated.
				if (cursor == null || !cursor.MoveToFirst())
					return null;
				return cursor.GetString(cursor.GetColumnIndexOrThrow(MediaStore.Images.Media.InterfaceConsts.Data));
			}
		}

		private void SelectAvatarPhotoFromGallery()
		{
			var intent = new Intent(Intent.ActionPick, MediaStore.Images.Media.ExternalContentUri);
			StartActivityForResult(intent, AvatarGallerySelectRequestCode);
		}

		/// <summary>
		/// Example: EXIF Rotate90 gives 90, and a new bitmap is created through the rotation
		/// matrix, swapping width and height; at 0 degrees the input bitmap is returned unchanged.
		/// </summary>
		private Bitmap RotateAvatar(string imagePath, Bitmap avatarBitmap)
		{
			var degrees = GetImageRotation(imagePath);
			Bitmap rotatedAvatarBitmap = null;

			logger.Debug("Found rotation of {0} degrees in avatar{1}.", degrees, degrees != 0 ? "rotating" : string.Empty);

			if (degrees != 0)
			{
				var m = new Matrix();

				m.PreRotate(degrees);
				rotatedAvatarBitmap = Bitmap.CreateBitmap(avatarBitmap, 0, 0, avatarBitmap.Width, avatarBitmap.Height, m, false);
			}

			return rotatedAvatarBitmap ?? avatarBitmap;
		}

		private void UpdateAvatar(Bitmap newAvatar)
		{
			// The avatar is stored first, then displayed from the stored file at avatarSize, and
			// only then is its URI handed to the view model.
			var newUri = StoreAvatar(newAvatar);
			avatarImageView.SetImageBitmap(newUri.ImageFromLocalUri(avatarSize, avatarSize));
			accountViewModel.MemberAvatarUri = newUri;
		}

		private void StartEmailIntent(object sender, EventArgs e)
		{
			// mailto URI to the configured support address, shown through a chooser of email apps.
			var intent = new Intent(Intent.ActionSendto, global::Android.Net.Uri.FromParts("mailto", Config.Instance.SupportEmailAddress, null));
			Activity.StartActivity(Intent.CreateChooser(intent, "Send Email Using: "));
		}
	}
}
