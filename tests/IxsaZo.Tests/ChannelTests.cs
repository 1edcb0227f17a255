using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Views;
using Android.Widget;
using StandIn;
using Xunit;

namespace IxsaZo.Tests
{
    /// <summary>The main screen's channel screens on the device stand-in, against the backend stand-in.</summary>
    public class ChannelTests : DeviceTests
    {
        public ChannelTests()
        {
            SignUp(data);
        }

        static List<string> Rows() => Rows("channel_item_name");

        [Fact]
        public void WithoutFavoritesAllIsShownAndALongPressAddsOneToTheFavoritesTabWhoseEditMenuStaysWithIt()
        {
            // A new member with no favourites starts on the All tab.
            Assert.Contains("tabs: Favourites | [All] | Styles", Device.Screen());
            AddFavorite(1);
            Assert.Contains("toast \"Lounge added to favourites\"", Device.Screen());
            Device.Tap("tabs", 0);
            Assert.Equal(new[] {"Lounge"}, Rows());
            Assert.Contains("menu #edit_favorites", Device.Screen());
            Device.Tap("channel_item_info", 0);
            // The info icon opens the detail screen, which has no edit_favorites menu.
            Assert.DoesNotContain("edit_favorites", Device.Screen());
        }

        [Fact]
        public void EditModeSavesTheNewOrderAndRemovalsForTheNextStart()
        {
            AddFavorite(0);
            AddFavorite(1);
            AddFavorite(2);
            Device.Tap("tabs", 0);
            Device.Menu("edit_favorites");
            // Rows are 96 px high: the first goes from its handle to the third place, then the new first is removed.
            Device.Touch("manage_favorites_list_view", MotionEventActions.Down, 10, 48);
            // At y 300 the drop point lies past the third row's 192 to 288 px, below the last of
            // the three rows, so the dragged row lands last.
            Device.Touch("manage_favorites_list_view", MotionEventActions.Move, 10, 300);
            Device.Touch("manage_favorites_list_view", MotionEventActions.Up, 10, 300);
            Device.Touch("manage_favorites_list_view", MotionEventActions.Down, 700, 48);
            Assert.Equal(new[] {"Ambient", "Chillout"}, Rows());
            Device.Back();

            Start(data);
            // After the restart there are favourites, so the Favourites tab is the one selected.
            Assert.Contains("tabs: [Favourites] | All | Styles", Device.Screen());
            Assert.Equal(new[] {"Ambient", "Chillout"}, Rows());
        }

        [Fact]
        public void AStyleListsItsChannelsAndTheInfoIconOpensTheDetailWithTheCurrentTrack()
        {
            Device.Tap("tabs", 2);
            Device.Tap("styles_list_view", 1);
            Assert.Equal(new[] {"Deep House", "Techno"}, Rows());

            // Playing reads the server's current track for the techno channel each time it is
            // called.
            string Playing() => "Now playing: " + ServerHost.Playing(App, "techno");
            var before = Playing();
            Device.Tap("channel_item_info", 1);
            Assert.Equal("Techno", Device.Activity.ActionBar.Title);
            // Either value is accepted because the track may change between the first read and the
            // moment the detail screen loads.
            Assert.Contains(((TextView)Device.Find("channelDetailNowPlaying")).Text, new[] {before, Playing()});
        }
    }
}
