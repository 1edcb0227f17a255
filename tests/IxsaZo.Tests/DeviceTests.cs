using System;
using System.IO;
using StandIn;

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

        public void Dispose()
        {
            Device.Stop();
            Directory.Delete(data, true);
        }
    }
}
