/*
 * Sets up application-wide state when the WPF application is created and started. The constructor
 * hooks unhandled-exception logging, starts logging, migrates user settings and opens the
 * database. OnStartup then starts an analytics monitor, which OnExit stops. The database context
 * and the static monitor are held here so other code, such as the Excel export, can reach them
 * through Application.Current and App.Monitor. If the user settings file cannot be read, it is
 * deleted and rebuilt before the database is opened.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Configuration;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using FitStepDataModel;
using QuaviMex.ViewModels;
using QuaviMex.Views;
using System.Reflection;
using EQATEC.Analytics.Monitor;
using log4net;
using System.Diagnostics;
using log4net.Layout;
using QuaviMex.Logging;

namespace QuaviMex
{
    public partial class App : Application
    {
        public ISelectionModel SelectionModel { get; set; }
        public DBContext DBContext { get; set; }

        /// <summary>
        /// Static so ExportDb can copy it to track export failures.
        /// </summary>
        public static IAnalyticsMonitor Monitor;

        /// <summary>
        /// Set as soon as the settings file fails to load, whether or not the recovery below
        /// succeeds.
        /// </summary>
        public static bool HasConfigurationErrors = false;
        protected override void OnStartup(StartupEventArgs e)
        {
            IAnalyticsMonitorSettings settings = AnalyticsMonitorFactory.CreateSettings("YOUR_ANALYTICS_PRODUCT_KEY");
            string versionString = Assembly.GetEntryAssembly().GetName().Version.ToString();
            settings.Version = new Version(versionString);
            Monitor = AnalyticsMonitorFactory.CreateMonitor(settings);
            Monitor.Start();
        }


        protected override void OnExit(ExitEventArgs e)
        {
            // Monitor is still null if OnStartup never reached CreateMonitor, so it is checked
            // before stopping.
            if (Monitor != null) Monitor.Stop();
        }

        public App()
        {
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Logger.configure();
            Logger.info("Logging started. FITstep version " + typeof(App).Assembly.GetName().Version.ToString());
            Logger.info("Wasp Class Library version " + typeof(CalreVex.WaspClassLibrary.Wasp).Assembly.GetName().Version.ToString());
            try
            {
                // When UpdateSettings is true, Upgrade copies values saved by a previous version;
                // clearing and saving the flag keeps later launches from upgrading again.
                if (QuaviMex.Properties.Settings.Default.UpdateSettings)
                {
                    QuaviMex.Properties.Settings.Default.Upgrade();
                    QuaviMex.Properties.Settings.Default.UpdateSettings = false;
                    QuaviMex.Properties.Settings.Default.Save();
                }
                // Open database.
                DBContext = new DBContext(Convert.ToBoolean(QuaviMex.Properties.Settings.Default["ShowInactive"]));
            }
            catch (ConfigurationErrorsException ex)
            {
                HasConfigurationErrors = true;
                // ex.Filename names the broken config file. Deleting it lets Reload fall back to
                // defaults plus any upgraded values, and then the database is opened again. If no
                // such file exists, DBContext is left unset.
                if (File.Exists(ex.Filename))
                {
                    File.Delete(ex.Filename);
                    QuaviMex.Properties.Settings.Default.Upgrade();
                    QuaviMex.Properties.Settings.Default.Reload();
                    QuaviMex.Properties.Settings.Default.UpdateSettings = false;
                    QuaviMex.Properties.Settings.Default.Save();
                    DBContext = new DBContext(Convert.ToBoolean(QuaviMex.Properties.Settings.Default["ShowInactive"]));
                }

            }
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
           
            Trace.WriteLine("Unhandled exception");
            // ExceptionObject need not be an Exception, so the cast is checked and the fallback
            // logs its ToString instead.
            Exception currentException = e.ExceptionObject as Exception;
            if (currentException != null)
            {
                Logger.exception("Unhandled exception: ", currentException);
            }
            else
            {
                Logger.warn("Unspecified exception thrown." + e.ExceptionObject.ToString());
            }
        }
    }
}
