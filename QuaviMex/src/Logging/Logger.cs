/*
 * Routes the program's logging to log4net through a single logger named after the App type, and
 * lets System.Diagnostics trace output reach the same log. configure loads logconfig.xml from the
 * current working directory, and the lock keeps two concurrent calls from loading it at once.
 */
using System;
using log4net;
using System.IO;
using System.Diagnostics;

namespace QuaviMex.Logging
{
    public static class Logger
    {
        private const string CONFIGURATION_FILE = "logconfig.xml";

        private static object mLockObject = new object();
        private static readonly ILog mLog = LogManager.GetLogger(typeof(App));

        public static void configure()
        {
            lock (mLockObject)
            {
                log4net.Config.XmlConfigurator.Configure(new FileInfo(CONFIGURATION_FILE));
            }
        }

        public static void info(String message)
        {
            mLog.Info(message);
        }

        public static void warn(String message)
        {
            mLog.Warn(message);
        }

        public static void debug(String message)
        {
            mLog.Debug(message);
        }

        public static void exception(String message, Exception e)
        {
            mLog.Error(message, e);
        }
    }

    /// <summary>
    /// Both overrides log at debug level and swallow every exception, so a logging failure never
    /// reaches Trace callers. Write does not buffer partial lines, so each call becomes its own
    /// entry.
    /// </summary>
    public class Log4NetTraceListener : TraceListener
    {
        public override void Write(string message)
        {
            try
            {
                Logger.debug(message);
            }

            catch(Exception)
            {

            }
        }

        public override void WriteLine(string message)
        {
            try
            {
                Logger.debug(message);
            }

            catch(Exception)
            {

            }
        }
    }
}
