/*
 * Sends a configuration to a device and keeps a window open until that device reports it has
 * disconnected, then closes the window.
 */
using CalreVex.WaspClassLibrary;
using System;
using System.Windows;
using System.Windows.Controls;

namespace QuaviMex.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for WaspConfigUpdateDialog.xaml
    /// </summary>
    public partial class WaspConfigUpdateDialog : Window
    {
        public WaspConfigUpdateDialog(Wasp wasp, WaspConfiguration config)
        {
            InitializeComponent();
            wasp.ConnectionEvent += Wasp_ConnectionEvent;
            wasp.SetConfiguration(config, true);
        }

        private void Wasp_ConnectionEvent(object sender, ConnectionEventArgs e)
        {
            if (e.Connection == ConnectionState.Disconnected)
            {
                (sender as Wasp).ConnectionEvent -= Wasp_ConnectionEvent;
                // The handler is detached first so it runs only once, and the close goes through
                // the application dispatcher because the event may arrive off the UI thread.
                Application.Current.Dispatcher.Invoke(new Action(() => { Close(); }));
            }
        }
    }
}
