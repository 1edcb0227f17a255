/*
 * Supplies channel rows to a list view. A row view gets its tap handlers only when it is inflated.
 * The handlers read the channel from the row's Row tag at tap time, so a recycled view reports the
 * channel it was last bound to. Each GetView call binds the channel's name and sets the favourite
 * indicator.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using IxsaZo.Api;
using IxsaZo.ViewModels;

namespace IxsaZo.Android
{
    /// <summary>
    /// Channel rows of the given row layout: the name, the favourite indicator when asked for, and
    /// the info icon if the layout has one. A tap on a row or on its info icon raises ChannelClicked.
    /// </summary>
    public class ChannelListAdapter : ArrayAdapter<IxsaZoAPI.Channel>
    {
        private readonly IChannelListFragment fragment;
        private readonly ChannelsViewModel viewModel;
        private readonly int rowLayout;
        private readonly bool indicateFavorites;
        private readonly bool isRecyclable;

        public ChannelListAdapter(IChannelListFragment fragment, List<IxsaZoAPI.Channel> channels, ChannelsViewModel viewModel, int rowLayout,
                                  bool indicateFavorites = default, bool isRecyclable = true)
            : base(fragment.Activity, rowLayout, channels)
        {
            this.fragment = fragment;
            this.viewModel = viewModel;
            this.rowLayout = rowLayout;
            this.indicateFavorites = indicateFavorites;
            this.isRecyclable = isRecyclable;
        }

        public event EventHandler<ChannelClickEventArgs> ChannelClicked;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // When not recyclable, convertView is ignored, so every call inflates a fresh view
            // with fresh handlers.
            var view = isRecyclable ? convertView : null;
            if (view == null)
            {
                view = fragment.Activity.LayoutInflater.Inflate(rowLayout, parent, false);
                var row = new Row();
                // The holder derives from Java.Lang.Object because View.Tag holds a Java object.
                view.Tag = row;
                // row.Channel is read when the tap happens, not when the handler is attached.
                view.Click += (sender, e) => ChannelClicked?.Invoke(this, new ChannelClickEventArgs(row.Channel, false));
                // The info icon is optional; a layout without it gets only the row tap.
                var info = view.FindViewById(Resource.Id.channel_item_info);
                if (info != null)
                {
                    fragment.AddTouchFeedback(info);
                    info.Click += (sender, e) => ChannelClicked?.Invoke(this, new ChannelClickEventArgs(row.Channel, true));
                }
            }

            var channel = GetItem(position);
            ((Row)view.Tag).Channel = channel;
            view.FindViewById<TextView>(Resource.Id.channel_item_name).Text = channel.Name;
            var indicator = view.FindViewById(Resource.Id.channel_item_favorite_indicator);
            if (indicator != null)
            {
                // The indicator is visible only when favourites are requested and the favourite
                // list contains the channel. A null list hides it.
                indicator.Visibility = indicateFavorites && viewModel.FavoriteChannels?.Contains(channel) == true ? ViewStates.Visible : ViewStates.Gone;
            }
            return view;
        }

        public class ChannelClickEventArgs : EventArgs
        {
            public ChannelClickEventArgs(IxsaZoAPI.Channel channel, bool forInfo)
            {
                Channel = channel;
                ForInfo = forInfo;
            }

            public IxsaZoAPI.Channel Channel { get; }

            /// <summary>
            /// True for a tap on the info icon, false for one on the row.
            /// </summary>
            public bool ForInfo { get; }
        }

        /// <summary>
        /// Holds the channel currently bound to a row view, so its handlers can find it.
        /// </summary>
        private class Row : Java.Lang.Object
        {
            public IxsaZoAPI.Channel Channel { get; set; }
        }
    }
}
