// Stand-in for EQATEC analytics, written for this program. The monitor sends nothing anywhere: what the program tracks
// goes to System.Diagnostics.Trace on this machine only.
using System;
using System.Diagnostics;

namespace EQATEC.Analytics.Monitor
{
    public interface IAnalyticsMonitorSettings
    {
        Version Version { get; set; }
    }

    public interface IAnalyticsMonitor
    {
        void Start();
        void Stop();
        void TrackFeature(string featureName);
        void TrackFeatureValue(string featureName, long value);
        void TrackException(Exception exception, string message);
    }

    public static class AnalyticsMonitorFactory
    {
        /// <summary>
        /// The product key is ignored in this stub and the settings start with no version, whereas
        /// in EQATEC analytics the key names the product account that tracked data is reported to.
        /// </summary>
        public static IAnalyticsMonitorSettings CreateSettings(string productKey) => new Settings();

        public static IAnalyticsMonitor CreateMonitor(IAnalyticsMonitorSettings settings) => new TraceMonitor(settings);

        private class Settings : IAnalyticsMonitorSettings
        {
            public Version Version { get; set; }
        }

        private class TraceMonitor : IAnalyticsMonitor
        {
            private readonly IAnalyticsMonitorSettings settings;

            public TraceMonitor(IAnalyticsMonitorSettings settings)
            {
                this.settings = settings;
            }

            public void Start() => Trace.WriteLine("Analytics: started, version " + settings.Version);
            public void Stop() => Trace.WriteLine("Analytics: stopped");
            public void TrackFeature(string featureName) => Trace.WriteLine("Analytics: feature " + featureName);
            public void TrackFeatureValue(string featureName, long value) =>
                Trace.WriteLine("Analytics: feature " + featureName + " = " + value);
            public void TrackException(Exception exception, string message) =>
                Trace.WriteLine("Analytics: " + message + ": " + exception);
        }
    }
}
