using System.Threading;

namespace IxsaZo.Streaming
{
    /// <summary>
    /// The bytes that streaming used since the start, on each kind of network.
    /// </summary>
    public class DataUseCounter
    {
        private readonly long[] bytes = new long[2];

        public enum UsageType
        {
            Cellular,
            WiFi
        }

        public long this[UsageType usageType] => Interlocked.Read(ref bytes[(int) usageType]);

        public void Count(UsageType usageType, long amount)
        {
            Interlocked.Add(ref bytes[(int) usageType], amount);
        }
    }
}
