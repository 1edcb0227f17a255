using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using IxsaZo.Android;
using IxsaZo.Android.Support;
using StandIn;
using Xunit;

namespace IxsaZo.Tests
{
    /// <summary>The radio shows screens and the show reminders on the device stand-in, against the backend stand-in.</summary>
    public class RadioShowTests : DeviceTests
    {
        public RadioShowTests()
        {
            SignUp(data);
        }

        static List<string> Rows() => Rows("ShowTitleTextView");

        // The shows of the app's events that start on the local day (midnight at offset zero, as the date pager keeps it), by start.
        static List<string> Shows(DateTimeOffset day, long channelId = 0) => App.UpcomingEvents
            .Where(e => e.StartAt?.ToLocalTime().Date == day.Date && (channelId == 0 || e.Show.Channel.Id == channelId))
            .Select(e => e.Show.Name).ToList();

        // A swipe to the left over the date tiles selects the next day.
        static void NextDay()
        {
            Device.Touch("datePagerView", MotionEventActions.Down, 400, 50);
            Device.Touch("datePagerView", MotionEventActions.Move, 200, 50);
            Device.Touch("datePagerView", MotionEventActions.Up, 200, 50);
        }

        static List<string> AlarmEventIds() => Device.AlarmList().Select(a => a.Split(ReminderService.EventId + "=")[1]).ToList();

        [Fact]
        public void TheScheduleListsADaysShowsAndOnMyChannelsKeepsTheFavouritesShows()
        {
            AddFavorite(3);
            Device.Tap("navItemLabel", 1);
            var today = new DateTimeOffset(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0, TimeSpan.Zero);
            Assert.Contains("navigation: [All shows] | On my channels | Reminders set", Device.Screen());
            Assert.Equal(Shows(today), Rows());

            NextDay();
            Assert.Equal(Shows(today.AddDays(1)), Rows());

            Device.Tap("navigation", 1);
            var deepHouse = App.AllChannels[3];
            Assert.NotEmpty(Rows());
            Assert.Equal(Shows(today.AddDays(1), deepHouse.Id), Rows());
            Assert.All(Rows("ChannelNameTextView"), name => Assert.Equal(deepHouse.Name, name));
        }

        [Fact]
        public void AShowAtEightInTheEveningInNewYorkIsOnThePageOfItsDayThere()
        {
            var zone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "America/New_York");
            TimeZoneInfo.ClearCachedData();
            try
            {
                Device.Tap("navItemLabel", 1);
                // 20:00 in New York is the next day in UTC. The first show at 20:00 not yet ended: the schedule holds
                // no other show at 20:00 before it.
                var evening = App.UpcomingEvents.First(e => e.StartAt.Value.ToLocalTime().Hour == 20);
                var pager = (DatePagerView)Device.Find("datePagerView");
                // The schedule's 48 hours reach two days past today at most.
                for (var i = 0; i < 2 && pager.SelectedDate.Date < evening.StartAt.Value.ToLocalTime().Date; i++) NextDay();
                Until(() => Rows("ShowTimeTextView").Zip(Rows()).Any(row => row.First.StartsWith("20:00 ") && row.Second == evening.Show.Name));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void AReminderSetsAlarmsItsNotifyActionPostsTheNotificationAndABootSetsThemAgain()
        {
            Device.Tap("navItemLabel", 1);
            // A show on air has no bell: late in the day all of today's shows may be on air.
            if (Device.Find("ReminderIconRelativeLayout") == null) NextDay();
            Device.Tap("ReminderIconRelativeLayout", 0);
            var show = App.EventReminder.RemindedShowIds.Single();
            var events = App.UpcomingEvents.Where(e => e.Show.Id == show && e.StartAt > DateTimeOffset.Now).ToList();
            Assert.Equal(events.Select(e => e.Id.ToString()), AlarmEventIds());

            var first = events[0];
            Device.Broadcast(ReminderService.ActionNotify, new Dictionary<string, string> {[ReminderService.EventId] = first.Id.ToString()});
            Assert.Contains($"#{first.Id} {first.Show.Name}: On air now on {first.Show.Channel.Name}", Device.Notifications());

            var alarms = Device.AlarmList();
            Start(data);
            Assert.Empty(Device.AlarmList());
            Device.Broadcast(Intent.ActionBootCompleted);
            Assert.Equal(alarms, Device.AlarmList());
        }

        [Fact]
        public void ABellTapShowsTheReminderOnEveryRowOfTheShowWithoutRebuildingTheList()
        {
            Device.Tap("navItemLabel", 1);
            // Tomorrow no show is on air, so every row has its bell.
            NextDay();
            var adapter = ((ListView)Device.Find("upcomingShowsListView")).Adapter;
            var show = Rows()[0];

            Device.Tap("ReminderIconRelativeLayout", 0);
            Assert.Equal(Rows().Select(name => name == show ? "Remove reminder" : "Remind me"), Rows("ReminderLabelTextView"));
            Device.Tap("ReminderIconRelativeLayout", Rows().LastIndexOf(show));
            Assert.All(Rows("ReminderLabelTextView"), label => Assert.Equal("Remind me", label));
            Assert.Same(adapter, ((ListView)Device.Find("upcomingShowsListView")).Adapter);
        }

        [Fact]
        public void TheShowsDetailTogglesItsReminderAndTunesInToTheAiringShow()
        {
            Device.Tap("navItemLabel", 1);
            Device.Tap("upcomingShowsListView", Rows().IndexOf("Deep Current"));
            Assert.Equal("Deep Current", Device.Activity.ActionBar.Title);
            Assert.Null(Device.Find("connect"));

            Device.Tap("remindMe");
            Assert.Equal("Reminder set", ((TextView)Device.Find("remindMeAction")).Text);
            Assert.NotEmpty(AlarmEventIds());
            Device.Tap("remindMe");
            Assert.Equal("Remind me next time", ((TextView)Device.Find("remindMeAction")).Text);
            Assert.Empty(Device.AlarmList());

            Device.Tap("liveRightNow");
            Assert.Equal("Deep House", App.AudioPlayer.CurrentChannel.Name);
        }
    }
}
