using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows;
using QuaviMex.Logging;

namespace QuaviMex
{
    /// <summary>
    /// Opens the program's help topics, which are files beside the program.
    /// </summary>
    public static class HelpProvider
    {
        /// <summary>
        /// Opens the topic file (for example "ManagePedometers.htm") with the program the system
        /// has for it. A missing file, or no program to open it, gives a message instead.
        /// </summary>
        public static void ShowHelpTopic(string topic)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, topic);
            if (!File.Exists(path))
            {
                Logger.warn("Help topic not found: " + path);
                MessageBox.Show(String.Format("The help topic {0} was not found.", topic), "Help", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
            }
            catch (Win32Exception e)
            {
                Logger.exception("Unable to open help topic " + path, e);
                MessageBox.Show(String.Format("The help topic {0} could not be opened.", topic), "Help", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
