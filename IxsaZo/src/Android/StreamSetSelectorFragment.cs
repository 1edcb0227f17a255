/*
 * Fragment that lets the member choose a stream set for cellular or WiFi, with an action bar
 * dropdown to switch between the two networks. It creates an AccountViewModel per view and shows
 * the list only when the view model has both the current stream set and the options for the active
 * network, and the premium status is known. Until then the progress layout stays up. Between
 * OnResume and OnPause it listens to the view model and redraws when a relevant property changes.
 * Picking an allowed row writes the choice back to the view model and asks MainActivity to close
 * the fragment. The network type is saved to Arguments on pause and read back on resume.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using IxsaZo.Api;
using IxsaZo.ViewModels;
using IxsaZo.ViewModels.Components;


namespace IxsaZo.Android
{
    public class StreamSetSelectorFragment : ContentFragment, ActionBar.IOnNavigationListener
    {

        /// <summary>
        /// Internal so the nested adapter can use it as the parent when inflating row views.
        /// </summary>
        internal ListView StreamSetListView;
        private RelativeLayout progressLayout;

        private const string NetworkTypeKey = "NetworkType";

        private AccountViewModel viewModel;
        private IxsaZoApplication.NetworkType networkType;
        private ActionBar actionBar;

        /// <summary>
        /// Accepts only Cellular or WiFi and throws for anything else. Key and title are derived
        /// from the type, and Arguments is created if missing so OnPause can always write to it.
        /// </summary>
        public StreamSetSelectorFragment(IxsaZoApplication.NetworkType networkType) : base(Resource.Layout.StreamSetSelector)
        {
            if (!networkType.Equals(IxsaZoApplication.NetworkType.Cellular) && !networkType.Equals(IxsaZoApplication.NetworkType.WiFi))
            {
                throw new Exception("Unknown network type " + networkType);
            }

            this.networkType = networkType;
            Key = "streamselector-" + networkType;
            TitleResource = IsCellular() ? Resource.String.title_cellular : Resource.String.title_wifi;
            if (Arguments == null)
            {
                Arguments = new Bundle();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            actionBar = Activity.ActionBar;
            StreamSetListView = (ListView)FindViewById(Resource.Id.streamsetList);
            progressLayout = (RelativeLayout)FindViewById(Resource.Id.progressLayout);

            // A new view model for each view, disposed in OnDestroyView.
            viewModel = new AccountViewModel(((Application)Activity.Application).App);

            if (HasStreamSetInfo())
            {
                ShowStreamSetOptions();
            }

            return rootView;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            viewModel.Dispose();
        }

        public override void OnResume()
        {
            base.OnResume();

            // When detached or while the player is expanded, the fragment neither subscribes to
            // the view model nor changes the action bar; the later unsubscribe in OnPause is then
            // a harmless no-op.
            if (Activity == null || MainActivity.PlayerStatus == MainActivity.PlayerState.Expanded)
            {
                return;
            }

            if (Arguments != null)
            {
                // Restores the type saved in OnPause, falling back to the current value if none
                // was stored.
                networkType = (IxsaZoApplication.NetworkType)Arguments.GetInt(NetworkTypeKey, (int)networkType);
            }

            viewModel.PropertyChanged += ViewModelOnPropertyChanged;

            actionBar.SetDisplayShowTitleEnabled(false);
            actionBar.NavigationMode = ActionBarNavigationMode.List;
            // The dropdown lists cellular at position 0 and WiFi at position 1; positions are
            // converted to enum values as position + 1, and back with a subtraction of one.
            var networks = new List<string> {Resources.GetString(Resource.String.title_cellular), Resources.GetString(Resource.String.title_wifi)};
            var toggleAdapter = new ArrayAdapter(Activity, Resource.Layout.SpinnerItem, Resource.Id.network_toggle, networks);
            // Navigation events go to the hosting MainActivity, which receives the dropdown
            // selections.
            actionBar.SetListNavigationCallbacks(toggleAdapter, (MainActivity)Activity);
            actionBar.SetSelectedNavigationItem((int) networkType - 1);
        }

        public override void OnPause()
        {
            base.OnPause();

            // Saves the active network type so OnResume shows the same network after the fragment
            // comes back.
            Arguments.PutInt(NetworkTypeKey, (int)networkType);

            // Undoes the dropdown mode set in OnResume so other screens get a normal titled action
            // bar.
            actionBar.SetDisplayShowTitleEnabled(true);
            actionBar.NavigationMode = ActionBarNavigationMode.Standard;

            viewModel.PropertyChanged -= ViewModelOnPropertyChanged;
        }

        /// <summary>
        /// Converts the position to a network type; for example, position 1 gives enum value 2,
        /// which OnResume turns back into position 1. The list is redrawn only if that network's
        /// data is loaded.
        /// </summary>
        public override bool OnNavigationItemSelected(int itemPosition, long itemId)
        {
            networkType = (IxsaZoApplication.NetworkType)(itemPosition + 1);
            if (HasStreamSetInfo())
            {
                ShowStreamSetOptions();
            }
            return true;
        }

        /// <summary>
        /// Ignores changes to the other network's properties, so a WiFi update does not redraw the
        /// cellular list.
        /// </summary>
        private void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (Activity == null)
            {
                return;
            }

            string streamSetOptionsProperty;
            string streamSetProperty;

            if (IsCellular())
            {
                streamSetOptionsProperty = "CellularStreamSetOptions";
                streamSetProperty = "CellularStreamSet";
            }
            else
            {
                streamSetOptionsProperty = "WiFiStreamSetOptions";
                streamSetProperty = "WiFiStreamSet";
            }
			
            if (!e.PropertyName.Equals(streamSetOptionsProperty) && !e.PropertyName.Equals(streamSetProperty))
            {
                return;
            }

            if (HasStreamSetInfo())
            {
                ShowStreamSetOptions();
            }
        }

		/// <summary>
		/// True only when the active network has both a selected stream set and a list of options.
		/// </summary>
		private bool HasStreamSetInfo()
		{
		    return (IsCellular() && viewModel.CellularStreamSet != null && viewModel.CellularStreamSetOptions != null) ||
		           (IsWiFi() && viewModel.WiFiStreamSet != null && viewModel.WiFiStreamSetOptions != null);
		}

		private void ShowStreamSetOptions()
		{
		    var streamSetOptions = IsCellular() ? viewModel.CellularStreamSetOptions : viewModel.WiFiStreamSetOptions;
			// The premium flag must also be known, because the adapter uses it to block premium
			// options.
			if (streamSetOptions == null || !viewModel.MemberIsPremium.HasValue)
			{
				return;
			}

			// The string array holds each option's description in the same order as the options,
			// matching the adapter's positions.
			StreamSetListView.Adapter = new StreamSetListAdapter(this,
				streamSetOptions,
                streamSetOptions.Select(streamSetOption => streamSetOption.StreamSet.Description).ToArray(),
			    IsCellular() ? viewModel.CellularStreamSet : viewModel.WiFiStreamSet,
				viewModel.MemberIsPremium.Value);

			progressLayout.Visibility = ViewStates.Gone;
			StreamSetListView.Visibility = ViewStates.Visible;
        }

		/// <summary>
		/// Stores the choice in the view model property for the active network, then closes this
		/// fragment.
		/// </summary>
		public void SelectStreamSet(IxsaZoAPI.StreamSet streamSet)
		{
		    if (IsCellular())
		    {
		        viewModel.CellularStreamSet = streamSet;
		    }
		    else
		    {
		        viewModel.WiFiStreamSet = streamSet;
		    }
            ((MainActivity)Activity).FinishCurrentFragment();
        }

        private bool IsCellular()
        {
            return networkType.Equals(IxsaZoApplication.NetworkType.Cellular);
        }

        private bool IsWiFi()
        {
            return networkType.Equals(IxsaZoApplication.NetworkType.WiFi);
        }

		/// <summary>
		/// Builds every row view once in the constructor and returns them from GetView by position,
		/// ignoring convertView, so rows are never recycled and row i always belongs to option i.
		/// </summary>
		private class StreamSetListAdapter : ArrayAdapter<string>
		{
			private readonly StreamSetSelectorFragment fragment;
			private readonly List<View> rowViews;

			public StreamSetListAdapter(StreamSetSelectorFragment fragment,
				AccountViewModel.StreamSetOption[] values,
				String[] stringValues,
				IxsaZoAPI.StreamSet selectedStreamSet,
				bool userHasPremium)
			: base(fragment.Activity, Resource.Layout.StreamSetSelectorRow, Resource.Id.streamsetName, stringValues)
			{
				this.fragment = fragment;
				rowViews = new List<View>();
				var inflater = (LayoutInflater)fragment.Activity.GetSystemService(Context.LayoutInflaterService);

				foreach (var option in values)
				{
					var rowView = inflater.Inflate(Resource.Layout.StreamSetSelectorRow, fragment.StreamSetListView, false);
					var radioButton = (RadioButton)rowView.FindViewById(Resource.Id.streamsetRadioButton);
					var streamSetTextView = (TextView)rowView.FindViewById(Resource.Id.streamsetName);
					var subscriptionBadgeImageView = (ImageView)rowView.FindViewById(Resource.Id.subscriptionBadgeImageView);
					// Only the row equal to the current selection starts checked and in the accent
					// color.
					var optionIsSelected = option.StreamSet.Equals(selectedStreamSet);
					radioButton.Checked = optionIsSelected;
					streamSetTextView.Text = option.StreamSet.Description;
					if (optionIsSelected)
					{
						streamSetTextView.SetTextColor(fragment.Resources.GetColor(Resource.Color.accent_color));
					}
					subscriptionBadgeImageView.Visibility = (option.Premium) ? ViewStates.Visible : ViewStates.Gone;

					// Read before the row is added, so it equals this row's position in rowViews.
					var index = rowViews.Count;
					rowView.Click += (sender, eventArgs) =>
					{
						// A premium option tapped by a non-premium member is unchecked again and
						// nothing is selected or stored.
						if (option.Premium && !userHasPremium)
						{
							var rowViewRadioButton = (RadioButton)rowView.FindViewById(Resource.Id.streamsetRadioButton);
							rowViewRadioButton.Checked = false;
						}
						else
						{
							SelectStreamSet(index);
							fragment.SelectStreamSet(option.StreamSet);
						}
					};
					// The radio button handles its own taps, so it needs the same handler as the
					// row.
					radioButton.Click += (sender, eventArgs) =>
					{
						if (option.Premium && !userHasPremium)
						{
							var rowViewRadioButton = (RadioButton)rowView.FindViewById(Resource.Id.streamsetRadioButton);
							rowViewRadioButton.Checked = false;
						}
						else
						{
							SelectStreamSet(index);
							fragment.SelectStreamSet(option.StreamSet);
						}
					};
					rowViews.Add(rowView);
				}
			}

			/// <summary>
			/// Checks only the clicked row and gives it the accent color; every other row is
			/// unchecked and reset to the normal title color.
			/// </summary>
			private void SelectStreamSet(int index)
			{
				var clickedView = rowViews[index];
				foreach (View rowView in rowViews)
				{
					var radioButton = (RadioButton)rowView.FindViewById(Resource.Id.streamsetRadioButton);
					var streamSetTextView = (TextView)rowView.FindViewById(Resource.Id.streamsetName);
					var rowViewClicked = clickedView.Equals(rowView);
					radioButton.Checked = rowViewClicked;
					streamSetTextView.SetTextColor(fragment.Resources.GetColor(rowViewClicked ? Resource.Color.accent_color : Resource.Color.title_text_color));
				}
			}

			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				return rowViews[position];
			}
		}

    }

}
