// Stand-in of Xamarin Insights, the crash-reporting service: a report goes to the debug output.
using System;
using System.Diagnostics;

namespace Xamarin
{
    public static class Insights
    {
        public static void Report(Exception exception, string key, string value)
        {
            Debug.WriteLine($"Insights report ({key}={value}): {exception}");
        }
    }
}
