/*
 * Lets the user pick a stream set for either the cellular or the WiFi network type. The type comes
 * from the fragment's Arguments, and a spinner added to the main toolbar switches between the two
 * types. The fragment also listens to an AccountViewModel. Once the current stream set, its
 * options and the member's premium flag are all known, it builds a list of rows, hides the
 * progress layout and shows the list. Choosing a row stores the set in the matching view-model
 * property and closes the fragment. Premium-only options cannot be chosen by members without
 * premium.
 */
namespace IxsaZo.Android.Fragments
{
    using System;
    using System.Linq;
    using System.Collections.Generic;

    using global::Android.OS;
    using global::Android.Views;
    using global::Android.Widget;

    using IxsaZo.Api;
    using IxsaZo.ViewModels;

    using Enumerable = System.Linq.Enumerable;

    public class StreamSetSelectorFragment : ContentFragment
    {
        private const string NetworkTypeKey = "StreamSetSelectorFragment.NetworkType";

        private ListView streamSetListView;
        private RelativeLayout progressLayout;
        private Spinner spinner;

        private AccountViewModel viewModel;
        private IxsaZoApplication.NetworkType networkType;

        public StreamSetSelectorFragment() : base(Resource.Layout.streamsetselector, ActivityState.StreamSetSelector)
        {
        }

        /// <summary>
        /// Only Cellular and WiFi are accepted. The key includes the type so the two selectors stay
        /// distinct, and the type is stored in Arguments so it survives recreation.
        /// </summary>
        public StreamSetSelectorFragment(IxsaZoApplication.NetworkType networkType) : base(Resource.Layout.streamsetselector, ActivityState.StreamSetSelector)
        {
            if (networkType != IxsaZoApplication.NetworkType.Cellular && networkType != IxsaZoApplication.NetworkType.WiFi)
            {
                throw new Exception(string.Format("Unknown network type {0}", networkType));
            }

            Key = string.Format("streamselector-{0}", networkType);
            Arguments = new Bundle();
            Arguments.PutInt(NetworkTypeKey, (int) networkType);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // With no Arguments the whole expression is null, so the type becomes Unavailable.
            // Then neither IsCellular nor IsWiFi holds, and no list is shown until the spinner
            // picks a type.
            networkType = (IxsaZoApplication.NetworkType?) Arguments?.GetInt(NetworkTypeKey, (int) networkType) ?? IxsaZoApplication.NetworkType.Unavailable;
            
            Title = string.Empty;

            viewModel = new AccountViewModel(((Application) Activity.Application).App);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            viewModel.Dispose();
        }

        public override View OnCreateView(global::Android.Views.LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            streamSetListView = FindViewById<ListView>(Resource.Id.StreamSetList);
            progressLayout = FindViewById<RelativeLayout>(Resource.Id.ProgressLayout);

            // The spinner is inflated into the shared toolbar, so OnDestroyView has to remove it
            // again.
            inflater.Inflate(Resource.Layout.toolbar_spinner, (ViewGroup) MainActivity.Toolbar);
            spinner = MainActivity.Toolbar.FindViewById<Spinner>(Resource.Id.ToolbarSpinner);

            // If the view model already holds the data, the list is shown at once. Otherwise
            // ViewModelOnPropertyChanged shows it when the data arrives.
            if (HasStreamSetInfo())
            {
                ShowStreamSetOptions();
            }

            // OnDestroyView writes the current type back into Arguments, so a recreated view
            // reopens on the type last chosen in the spinner.
            if (Arguments != null)
            {
                networkType = (IxsaZoApplication.NetworkType) Arguments.GetInt(NetworkTypeKey, (int) networkType);
            }

            viewModel.PropertyChanged += ViewModelOnPropertyChanged;

            var spinnerOptions = new List<string> {Resources.GetString(Resource.String.network_cellular), Resources.GetString(Resource.String.network_wifi)};
            spinner.Adapter = new ArrayAdapter(Activity, Resource.Layout.toolbar_spinner_item, Resource.Id.ToolbarSpinnerItemText, spinnerOptions);
            spinner.ItemSelected += SpinnerOnSelectionChanged;
            // The spinner position is the enum value minus one, the inverse of
            // SpinnerOnSelectionChanged. For example, WiFi maps to position 1, the second option.
            spinner.SetSelection((int) networkType - 1);

            return RootView;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();

            Arguments.PutInt(NetworkTypeKey, (int) networkType);
            MainActivity.Toolbar.RemoveView(spinner);

            viewModel.PropertyChanged -= ViewModelOnPropertyChanged;
        }

        /// <summary>
        /// Called by the adapter after a permitted choice. The set goes into the property for the
        /// current type, and then the fragment finishes.
        /// </summary>
        public void SelectStreamSet(IxsaZoAPI.StreamSet streamSet)
        {
            if (IsCellular())
                viewModel.CellularStreamSet = streamSet;
            else
                viewModel.WiFiStreamSet = streamSet;

            // Now that a selection is made, go back to the previous fragment.
            MainActivity.FinishCurrentFragment();
        }

        /// <summary>
        /// Only changes to the options or the selected set for the current type matter. A change
        /// for the other type is ignored.
        /// </summary>
        private void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string optionsPropertyName, propertyName;

            if (IsCellular())
            {
                optionsPropertyName = "CellularStreamSetOptions";
                propertyName = "CellularStreamSet";
            }
            else
            {
                optionsPropertyName = "WiFiStreamSetOptions";
                propertyName = "WiFiStreamSet";
            }

            if (!e.PropertyName.Equals(optionsPropertyName) && !e.PropertyName.Equals(propertyName))
            {
                return;
            }

            if (HasStreamSetInfo())
            {
                ShowStreamSetOptions();
            }
        }

        private void SpinnerOnSelectionChanged(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Position 0 gives Cellular and position 1 gives WiFi, matching the order of
            // spinnerOptions.
            networkType = (IxsaZoApplication.NetworkType) (e.Position + 1);

            if (HasStreamSetInfo())
                ShowStreamSetOptions();
        }

        /// <summary>
        /// Both the selected set and the options list for the current type must be present. For
        /// Unavailable the result is always false.
        /// </summary>
        private bool HasStreamSetInfo()
        {
            return IsCellular() && viewModel.CellularStreamSet != null && viewModel.CellularStreamSetOptions != null || IsWiFi() && viewModel.WiFiStreamSet != null && viewModel.WiFiStreamSetOptions != null;
        }

        private void ShowStreamSetOptions()
        {
            var options = IsCellular() ? viewModel.CellularStreamSetOptions : viewModel.WiFiStreamSetOptions;
            // MemberIsPremium is nullable. While membership is unknown, the list is not built.
            if (options == null || viewModel.MemberIsPremium == null)
            {
                return;
            }

            // The description strings give the base adapter its item count. The rows actually
            // shown are built in the adapter's constructor.
            streamSetListView.Adapter = new StreamSetListAdapter(this, options, options.Select(streamSetOption => streamSetOption.StreamSet.Description).ToArray(), IsCellular() ? viewModel.CellularStreamSet : viewModel.WiFiStreamSet, (bool) viewModel.MemberIsPremium);

            progressLayout.Visibility = ViewStates.Gone;
            streamSetListView.Visibility = ViewStates.Visible;
        }

        private bool IsCellular()
            => networkType == IxsaZoApplication.NetworkType.Cellular;

        private bool IsWiFi()
            => networkType == IxsaZoApplication.NetworkType.WiFi;

        /// <summary>
        /// All rows are inflated up front, one per option, and GetView returns them by position.
        /// Each row therefore keeps its own click handlers and check state instead of being
        /// recycled.
        /// </summary>
        private class StreamSetListAdapter : ArrayAdapter<string>
        {
            private readonly StreamSetSelectorFragment fragment;
            private readonly List<View> rowViews;

            public StreamSetListAdapter(StreamSetSelectorFragment fragment, IEnumerable<AccountViewModel.StreamSetOption> values, string[] stringValues, IxsaZoAPI.StreamSet selectedStreamSet, bool userHasPremium) : base(fragment.Activity, Resource.Layout.streamset_selection, Resource.Id.StreamSetName, stringValues)
            {
                this.fragment = fragment;
                rowViews = new List<View>();

                var inflater = (LayoutInflater) fragment.Activity.GetSystemService(Context.LayoutInflaterService);
                foreach (var streamSetOption in values)
                {
                    var rowView = inflater.Inflate(Resource.Layout.streamset_selection, fragment.streamSetListView, false);

                    var radioButton = rowView.FindViewById<RadioButton>(Resource.Id.StreamSetRadioButton);
                    var streamSetName = rowView.FindViewById<TextView>(Resource.Id.StreamSetName);
                    var premiumIndicator = rowView.FindViewById<ImageView>(Resource.Id.StreamSetPremium);

                    // The row for the set currently in use starts checked and in the bright
                    // colour.
                    var isCurrentStreamSet = streamSetOption.StreamSet.Equals(selectedStreamSet);

                    radioButton.Checked = isCurrentStreamSet;
                    streamSetName.Text = streamSetOption.StreamSet.Description;
                    if (isCurrentStreamSet)
                    {
                        streamSetName.SetTextColor(Support.Util.GetColor(Resource.Color.apx_bright, fragment.Activity));
                    }
                    premiumIndicator.Visibility = streamSetOption.Premium ? ViewStates.Visible : ViewStates.Gone;

                    // The index is read before the row is added, so it equals the row's position
                    // in rowViews.
                    var index = rowViews.Count;
                    // A click on a premium option by a member without premium only unchecks the
                    // radio button and chooses nothing. Any other click checks this row and hands
                    // its set to the fragment.
                    rowView.Click += delegate
                    {
                        if (streamSetOption.Premium && !userHasPremium)
                        {
                            var premiumOnlyRadioButton = rowView.FindViewById<RadioButton>(Resource.Id.StreamSetRadioButton);
                            premiumOnlyRadioButton.Checked = false;

                            return;
                        }

                        SelectStreamSet(index);
                        fragment.SelectStreamSet(streamSetOption.StreamSet);
                    };

                    // The radio button takes its own clicks, so it repeats the row's logic.
                    // Setting Checked to false undoes the check that the click itself made.
                    radioButton.Click += delegate
                    {
                        if (streamSetOption.Premium && !userHasPremium)
                            {
                            var premiumOnlyRadioButton = rowView.FindViewById<RadioButton>(Resource.Id.StreamSetRadioButton);
                            premiumOnlyRadioButton.Checked = false;

                            return;
                        }

                        SelectStreamSet(index);
                        fragment.SelectStreamSet(streamSetOption.StreamSet);
                    };

                    rowViews.Add(rowView);
                }
            }

            /// <summary>
            /// convertView is ignored because every position already has its own row.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                return rowViews[position];
            }

            /// <summary>
            /// Only the row at the index is checked and bright; every other row is unchecked and
            /// gray. For example, with three rows and index 1, row 1 is checked while rows 0 and 2
            /// are cleared.
            /// </summary>
            private void SelectStreamSet(int index)
            {
                var selectedRowView = rowViews[index];

                foreach (var rowView in rowViews)
                {
                    var radioButton = rowView.FindViewById<RadioButton>(Resource.Id.StreamSetRadioButton);
                    var streamSetName = rowView.FindViewById<TextView>(Resource.Id.StreamSetName);

                    var isChecked = selectedRowView.Equals(rowView);

                    radioButton.Checked = isChecked;
                    streamSetName.SetTextColor(Support.Util.GetColor(isChecked ? Resource.Color.apx_bright : Resource.Color.gray_text_lighter, fragment.Activity));
                }
            }
        }
    }
}
