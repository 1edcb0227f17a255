using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.Views;
using Android.Widget;
using StandIn;
using Xunit;

namespace IxsaZo.Tests
{
    /// <summary>
    /// Tests of the app on the device stand-in, against the backend stand-in: each test has its own device data
    /// folder, and the device stops after it.
    /// </summary>
    public abstract class DeviceTests : IDisposable
    {
        protected readonly string data = Directory.CreateTempSubdirectory().FullName;

        protected DeviceTests()
        {
            ServerHost.Start();
        }

        protected static IxsaZoApplication App => IxsaZoApplication.Instance;

        protected static void Start(string data)
        {
            Environment.SetEnvironmentVariable("ANDROID_DATA", data);
            SignIn.Sdk.Register();
            Device.Start(typeof(IxsaZo.Android.Application).Assembly);
        }

        /// <summary>Signs up a new member on a fresh device, who lands on the main screen.</summary>
        protected static void SignUp(string data)
        {
            SignUp(data, NewEmail());
            Device.Tap("FreeUpsellButton");
        }

        protected static void SignUp(string data, string email)
        {
            Start(data);
            Device.Tap("free_button");
            Device.Tap("option_email");
            Device.Type("signup_email_input", email);
            Device.Type("signup_password_input", "secret1");
            Device.Tap("signup_button");
        }

        protected static string NewEmail() => Guid.NewGuid().ToString("N") + "@example.org";

        protected static void Until(Func<bool> condition)
        {
            for (var end = DateTime.UtcNow.AddSeconds(30); !condition(); Thread.Sleep(100))
                Assert.True(DateTime.UtcNow < end, "timed out");
        }

        protected static string Text(string id, int index = 0) => (Device.Find(id, index) as TextView)?.Text;

        protected static List<string> Rows(string id)
        {
            var rows = new List<string>();
            for (View v; (v = Device.Find(id, rows.Count)) != null;) rows.Add(((TextView)v).Text);
            return rows;
        }

        /// <summary>Long-presses a row of the channel list and adds its channel to the favourites.</summary>
        protected static void AddFavorite(int row)
        {
            Device.LongTap("sortableListView", row);
            Device.Menu("favorites_menu_add");
        }

        public void Dispose()
        {
            Device.Stop();
            Directory.Delete(data, true);
        }
    }
}
