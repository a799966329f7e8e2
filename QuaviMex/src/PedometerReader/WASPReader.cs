/*
 * Tracks USB base stations and brings each one to a state where it can read pedometers. connect
 * must run first: it builds the base-station collection for a window handle, builds the pedometer
 * collection on top of it, and subscribes to both. When a base station is added, the handler
 * queues a firmware update, connects it to the pedometer collection, or queues a configuration
 * dialog, checked in that order. NumWasps is recomputed from the pedometer collection after
 * connects and removals, and is announced through PropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using QuaviMex.Logging;
using QuaviMex.Views;
using QuaviMex.Views.Dialogs;
using GalraRel;
using CalreVex.WaspClassLibrary;
using CalreVex.WaspClassLibrary.Programming;

namespace QuaviMex.PedometerReader
{
    public class WASPReader : INotifyPropertyChanged
    {
        private WaspCollection mWasps;
        private PedometerCollection mPedometers;
        /// <summary>
        /// Holds the configuration of the most recently added base station that needed
        /// reconfiguring.
        /// </summary>
        private WaspConfiguration currentConfiguration;
        private WaspFirmwareUpdateDialog wfuDlg;

        public event NotifyCollectionChangedEventHandler WaspsChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        public int NumWasps { get; private set; }
        public String Path
        {
            get { return "WASPS"; }
        }

        /// <summary>
        /// The window handle passed to the base-station collection, which stays zero until connect
        /// runs.
        /// </summary>
        private IntPtr mHwnd = IntPtr.Zero;

        
        public WASPReader() { }

        /// <summary>
        /// Until this runs, getWasps and getPedometerCollection return null.
        /// </summary>
        public void connect(IntPtr hwnd)
        {
            this.mHwnd = hwnd;
            this.mWasps = new WaspCollection(mHwnd, true);
            mWasps.CollectionChanged += mWasps_CollectionChanged;
            mPedometers = new PedometerCollection(mWasps);

            mPedometers.Initialized += OnWaspInitialized;
        }

        public WaspCollection getWasps()
        {
            return mWasps;
        }

        public PedometerCollection getPedometerCollection()
        {
            return mPedometers;
        }

        private void mWasps_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Trace.WriteLine("mWasps_CollectionChanged: " + e.Action);
            // Listeners hear about every change before this class reacts to it.
            WaspsChanged?.Invoke(this, e);

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Only the first added item is handled.
                    Wasp newWasp = (Wasp)e.NewItems[0];

                    // 1. Check to see if firmware is needed
                    if (newWasp.Version().CompareTo(newWasp.RequiredVersion()) < 0)
                    {
                        // When the firmware is older than required, the update dialog is queued on
                        // the UI dispatcher and the base station is not connected, so it is not
                        // counted.
                        Application.Current.Dispatcher.BeginInvoke(new Action<Wasp>((Wasp w) =>
                                {
                                    updateFirmware(w);
                                }), newWasp);
                        break;
                    }

                    // 2. Connect to pedometers
                    if (newWasp.Radio1Type == RadioTypes.Pedometer &&
                        newWasp.Radio2Type == RadioTypes.Pedometer)
                    {
                        // Both radios already run pedometer firmware, so the base station is
                        // connected as it is.
                        mPedometers.ConnectToWasp(newWasp);
                        break;
                    }

                    // 3. Update configuration if needed
                    currentConfiguration = newWasp.GetUsbStream().ConnectionArgs.Configuration;
                    currentConfiguration.Radio1FirmwareType = WaspConfiguration.RadioFirmwareType.Pedometer;
                    currentConfiguration.Radio2FirmwareType = WaspConfiguration.RadioFirmwareType.Pedometer;
                    Application.Current.Dispatcher.BeginInvoke(new Action<Wasp, WaspConfiguration>((Wasp w, WaspConfiguration c) =>
                                {
                                    UpdateConfiguration(w, c);
                                }), newWasp, currentConfiguration);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    Wasp oldWasp = (Wasp)e.OldItems[0];

                    // disconnect from WASP
                    mPedometers.DisconnectFromWasp(oldWasp);

                    // recount the connected wasps
                    if (oldWasp.Version().CompareTo(oldWasp.RequiredVersion()) >= 0 &&
                        NumWasps > 0)
                    {
                        NumWasps = mPedometers.GetWaspsWithConfiguration().Count;
                        OnPropertyChanged("NumWasps");
                    }
                    break;
            }
        }
        /// <summary>
        /// Raised by the pedometer collection each time it connects a base station. The count is
        /// that of the connected base stations, so a base station connected again is not counted
        /// twice.
        /// </summary>
        void OnWaspInitialized(object sender, EventArgs e)
        {
            NumWasps = mPedometers.GetWaspsWithConfiguration().Count;
            OnPropertyChanged("NumWasps");
        }

        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied first, so a subscriber that leaves between the null check and
            // the call cannot cause a null reference.
            PropertyChangedEventHandler changedEventHandler = PropertyChanged;
            if (changedEventHandler != null)
            {
                changedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void updateFirmware(Wasp wasp)
        {
            //1 Find the firmware bundle.
            string fileName;
            WaspSetup.findFirmwareBundle(out fileName);
            // The bundle is loaded with the named schema file, and a null result means there is no
            // usable firmware file.
            ManufacturingPackage package = ManufacturingPackage.GetPackage(fileName, "ManufacturingPackage.xsd");
            //2 If its null we have a problem.

            if (package == null)
            {
                MessageBox.Show("Unable to find firmware file.", "Error Updating Firmware", MessageBoxButton.OK, MessageBoxImage.Hand);
                Logger.warn("Unable to find firmware file");
                return;
            }

            //2 Else open the dialog.

            wfuDlg = new WaspFirmwareUpdateDialog(wasp, package, mWasps);

            wfuDlg.Owner = Application.Current.MainWindow;

            // The dialog is modal and owned by the main window, so this queued call blocks until
            // the update dialog closes.
            wfuDlg.ShowDialog();
        }

        private void UpdateConfiguration(Wasp wasp, WaspConfiguration config)
        {
            // Shows the prepared configuration in a modal dialog owned by the main window.
            WaspConfigUpdateDialog dlg = new WaspConfigUpdateDialog(wasp, config);
            dlg.Owner = Application.Current.MainWindow;

            dlg.ShowDialog();
        }
    }
}
