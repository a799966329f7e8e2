/*
 * Drives a screen for picking a device and viewing the WiFi networks it can see. WaspSetupModel
 * mirrors the reader's device list into Wasps. It keeps only HUB4 and HUB4SA products that are in
 * base-station mode, unconnected or already configured, and it tracks the selected device and
 * network. Each device is wrapped in a WaspNetwork, which connects through the
 * PedometerCollection, asks the device to scan, fills Networks from scan responses and moves
 * ScanState with two dispatcher timers. scanForNetworks stops every scan before starting one on
 * the chosen item, and clear disconnects the wrappers and unhooks the reader.
 */
using QuaviMex.Logging;
using QuaviMex.Properties;
using QuaviMex.Utilities;
using GalraRel;
using CalreVex.WaspClassLibrary;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using QuaviMex.PedometerReader;

namespace QuaviMex.ViewModels
{
    public class WaspSetupModel : INotifyPropertyChanged
    {
        private WASPReader mWaspReader;
        /// <summary>
        /// Changing this through SelectedWasp stops the previous device's scan first.
        /// </summary>
        private WaspNetwork mSelectedWasp;
        private Network mSelectedNetwork;
        private PedometerCollection mPedCollection;

        /// <summary>
        /// Locked while the constructor and the reader's change handler add or remove entries.
        /// </summary>
        private ObservableCollection<WaspNetwork> mWasps = new ObservableCollection<WaspNetwork>();

        /// <summary>
        /// Static, so every instance shares it and the most recent constructor's value wins;
        /// WaspNetwork.IsUpdateAvailable compares device versions against it.
        /// </summary>
        internal static Version FirmwareVersion { get; private set; }

        public WaspSetupModel(WASPReader reader, PedometerCollection pedCollection, Version firmwareVersion)
        {
            mWaspReader = reader;
            mPedCollection = pedCollection;
            // Removed again in clear, so a cleared model stops receiving device changes.
            reader.WaspsChanged += wasps_CollectionChanged;
            FirmwareVersion = firmwareVersion;

            lock (mWasps)
            {
                // Iterates a copy, so a change to the reader's own list during the loop cannot
                // break the enumeration.
                foreach (Wasp wasp in new List<Wasp>(reader.getWasps()))
                {
                    maybeAddWasp(wasp);
                }
            }
        }

        private void onNetworkChanged(object sender, NetworkAvailabilityEventArgs e)
        {
        }

        private void wasps_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            lock (mWasps)
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    foreach (Wasp w in e.NewItems)
                    {
                        // Skips devices that are already wrapped, compared with Wasp.Equals, so a
                        // repeated Add does not create two entries.
                        int seen = mWasps.Count(wn => wn.Wasp.Equals(w));
                        if (seen == 0)
                        {
                            maybeAddWasp(w);
                        }
                    }
                }
                else if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    // Only Add and Remove are handled; other actions such as Reset leave mWasps
                    // unchanged.
                    foreach (Wasp w in e.OldItems)
                    {
                        WaspNetwork wn = mWasps.FirstOrDefault(waspNet => waspNet.Wasp.Equals(w));
                        if (wn != null) { mWasps.Remove(wn); }
                    }
                }
            }
        }

        private void maybeAddWasp(Wasp w)
        {
            try
            {
                // Other product types are never listed.
                if (w.ProductType == ProductTypes.HUB4 || w.ProductType == ProductTypes.HUB4SA)
                {
                    if (w.BasestationMode ||
                        !w.IsConnected || mPedCollection.GetWaspsWithConfiguration().ContainsKey(w))
                    {
                        WaspNetwork wn = new WaspNetwork(mPedCollection, w);
                        mWasps.Add(wn);
                        // Subscribed so that ScanState changes on the selected wrapper refresh
                        // ScanStateString.
                        wn.PropertyChanged += onWaspNetworkPropertyChanged;
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                /* it's okay, we're done */
            }
        }

        public ObservableCollection<WaspNetwork> Wasps
        {
            get
            {
                return mWasps;
            }
        }

        public WaspNetwork SelectedWasp
        {
            get
            {
                return mSelectedWasp;
            }
            set
            {
                // Stops the old device's timers and, unless it is marked for connection, drops its
                // connection before switching.
                if (mSelectedWasp != null)
                {
                    mSelectedWasp.stopScan();
                }
                mSelectedWasp = value;
                raisePropertyChanged("SelectedWasp");
                // ScanStateString depends on which device is selected, so it is raised too.
                raisePropertyChanged("ScanStateString");
            }
        }

        public Network SelectedNetwork
        {
            get
            {
                return mSelectedNetwork;
            }
            set
            {
                mSelectedNetwork = value;
                raisePropertyChanged("SelectedNetwork");
            }
        }

        public String ScanStateString
        {
            get
            {
                if (mSelectedWasp != null)
                {
                    // With no selection, or a state not listed here, the heading falls back to
                    // "Available Networks".
                    switch (mSelectedWasp.ScanState)
                    {
                        case WaspNetwork.ScanStateEnum.NotScanning:
                            return "Available Networks";
                        case WaspNetwork.ScanStateEnum.Connecting:
                            return "Connecting to Gopher HUB™";
                        case WaspNetwork.ScanStateEnum.Scanning:
                            return mSelectedWasp.Name + ": Looking for WiFi Networks";
                        case WaspNetwork.ScanStateEnum.ScanDone:
                            return mSelectedWasp.Name + ": Available WiFi Networks";
                    }
                }
                return "Available Networks";
            }
        }

        public void clear()
        {
            // Each wrapper unhooks its device events and disconnects unless marked for connection;
            // the reader is then unhooked before the list is emptied, so no new wrappers can
            // arrive.
            foreach (var wasp in mWasps)
            {
                wasp.disconnect();
            }
            mWaspReader.WaspsChanged -= wasps_CollectionChanged;
            mWasps.Clear();
        }

        public string CurrentNetworkConnection
        {
            get
            {
                List<string> ssids = NativeWifi.getConnectedSsids();
                // Several SSIDs are joined with ", ", for example "Home" and "Lab" give "Home,
                // Lab".
                if (ssids.Count == 0)
                {
                    return "Not connected to wireless network";
                }
                else
                {
                    StringBuilder sb = new StringBuilder(ssids[0]);
                    for (int i = 1; i < ssids.Count; i++)
                    {
                        sb.Append(", ").Append(ssids[i]);
                    }
                    return sb.ToString();
                }
            }
        }

        private void onWaspNetworkPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only ScanState changes on the currently selected wrapper affect the heading; other
            // wrappers are ignored.
            if ((sender as WaspNetwork) == mSelectedWasp && e.PropertyName.Equals("ScanState"))
            {
                raisePropertyChanged("ScanStateString");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One network from a scan response, compared by SSID so that a scan list can hold each
        /// network once.
        /// </summary>
        public class Network : INotifyPropertyChanged
        {
            private string mSSID;
            private int mChannel;
            private WaspConfiguration.SecType mSecurityType;
            private sbyte mRssi;
            private bool mIsHidden;
            private bool mIsConnected;

            public event PropertyChangedEventHandler PropertyChanged;

            internal Network(ScanResponseEventArgs networkParams, WaspConfiguration config)
            {
                // With no configuration the fields keep their defaults; onScanEvent checks
                // Configuration before building one.
                if (config == null)
                {
                    return;
                }
                mSSID = networkParams.SSID;
                if (mSSID != null)
                {
                    // Trimmed before the connected and hidden tests, so padding spaces do not
                    // affect either.
                    mSSID = mSSID.Trim();
                }
                // Connected when the device's configured SSID equals the trimmed scanned SSID; an
                // empty configured name never matches.
                mIsConnected = !String.IsNullOrEmpty(config.SSIDName) && config.SSIDName.Equals(mSSID);
                // A null or blank SSID marks a hidden network.
                mIsHidden = string.IsNullOrWhiteSpace(mSSID);
                mChannel = networkParams.Channel;
                mSecurityType = networkParams.SecurityType;
                mRssi = networkParams.RSSI;
            }

            public override bool Equals(object obj)
            {
                // Hidden networks use reference equality, so two hidden networks never compare
                // equal; others compare by SSID. GetHashCode follows the same split to stay
                // consistent.
                if (mIsHidden)
                {
                    return base.Equals(obj);
                }
                Network other = obj as Network;
                if (other == null)
                    return false;
                return mSSID.Equals(other.mSSID);
            }

            public override int GetHashCode()
            {
                if (mIsHidden)
                {
                    return base.GetHashCode();
                }
                return mSSID.GetHashCode();
            }

            /// <summary>
            /// If mIsHidden to show the string 
            /// </summary>
            public String SSID
            {
                get
                {
                    if (mIsHidden)
                    {
                        return "<Hidden>";
                    }
                    return mSSID;
                }
            }

            public bool IsConnected
            {
                get
                {
                    return mIsConnected;
                }
                set
                {
                    mIsConnected = value;
                    raisePropertyChanged("IsConnected");
                }
            }

            public int Channel
            {
                get
                {
                    return mChannel;
                }
            }

            public WaspConfiguration.SecType SecurityType
            {
                get
                {
                    return mSecurityType;
                }
            }

            public bool IsSecure
            {
                // Any security type other than the enum's zero value counts as secure.
                get { return mSecurityType != default(WaspConfiguration.SecType); }
            }
            /// <summary>
            /// 5 bars is above -60, 4 bars is above -70, three bars ..., two bars , one bar at -100
            /// </summary>
            public int SignalStrength
            {
                get
                {
                    // The thresholds are exclusive: an RSSI of -65 gives 4, exactly -60 also gives
                    // 4, and -100 or lower gives 0.
                    if (mRssi > -60)
                        return 5;
                    if (mRssi > -70)
                        return 4;
                    if (mRssi > -80)
                        return 3;
                    if (mRssi > -90)
                        return 2;
                    if (mRssi > -100)
                        return 1;
                    return 0;
                }
            }

            public sbyte RSSI
            {
                get
                {
                    return mRssi;
                }
            }

            public bool IsHidden
            {
                get
                {
                    return mIsHidden;
                }
            }

            private void raisePropertyChanged(String propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        /// <summary>
        /// Wraps one device for the setup screen: it owns the connect-scan-collect cycle, the
        /// discovered networks and the saved choice to keep the device connected.
        /// </summary>
        public class WaspNetwork : INotifyPropertyChanged
        {
            /// <summary>
            /// Both intervals are in seconds: rescans repeat every 10, and a scan counts as done
            /// after 3 without new responses.
            /// </summary>
            private const int RESTART_TIMER_INTERVAL = 10;
            private const int SCAN_DONE_INTERVAL = 3;

            private readonly Wasp mWasp;
            /// <summary>
            /// Mirrors whether this device's MAC is stored in Settings.WaspsToConnect; when false,
            /// the connection is dropped after scanning.
            /// </summary>
            private bool mConnect;
            private PedometerCollection mPedometerCollection;
            private readonly String mName;
            private ScanStateEnum mScanState;
            private ObservableCollection<Network> mNetworks = new ObservableCollection<Network>();
            private DispatcherTimer mRestartScanTimer;
            private DispatcherTimer mScanDoneTimer;
            /// <summary>
            /// Set by connectAndStartScan so that the next connection event starts a scan instead
            /// of disconnecting.
            /// </summary>
            private bool mScanOnConnect = false;

            public event PropertyChangedEventHandler PropertyChanged;

            public WaspNetwork(PedometerCollection pedometerCollection, Wasp wasp)
            {
                Logger.info("Found wasp: " + wasp.Name);
                mWasp = wasp;
                // Uses the last three MAC bytes as two-digit uppercase hex; a MAC ending 0A, 1B,
                // 2C gives "WASP-0A1B2C".
                mName = String.Format("WASP-{0:X2}{1:X2}{2:X2}", wasp.MAC[3], wasp.MAC[4], wasp.MAC[5]);
                mPedometerCollection = pedometerCollection;
                mWasp.PropertyChanged += onWaspPropertyChanged;
                var waspsToConnect = Settings.Default.WaspsToConnect;
                // The MAC is stored in BitConverter's hyphenated form, such as
                // "01-02-03-0A-1B-2C", and ConnectToWasp writes the same form.
                mConnect = waspsToConnect != null && waspsToConnect.Contains(BitConverter.ToString(mWasp.MAC));
                // Both timers run on the application's dispatcher, so their ticks arrive on the UI
                // thread; they start disabled, and startScan enables them.
                mRestartScanTimer = new DispatcherTimer(TimeSpan.FromSeconds(RESTART_TIMER_INTERVAL), DispatcherPriority.Normal, onRestartScan, Application.Current.Dispatcher);
                mRestartScanTimer.IsEnabled = false;
                mScanDoneTimer = new DispatcherTimer(TimeSpan.FromSeconds(SCAN_DONE_INTERVAL), DispatcherPriority.Normal, onScanDone, Application.Current.Dispatcher);
                mScanDoneTimer.IsEnabled = false;
            }

            internal void connectAndStartScan()
            {
                // if we are connected by Basestation or by PedometerCollection, then start the scan
                if (mWasp.BasestationMode || mPedometerCollection.GetWaspsWithConfiguration().ContainsKey(mWasp))
                {
                    // Scans at once when the device is already reachable through base-station mode
                    // or a configuration.
                    startScan();
                }
                // but we want to start the scan when we are connected
                mScanOnConnect = true;
                // Still waits for the connection event, so a device that was not yet reachable
                // starts its scan as soon as it connects.
                mWasp.ConnectionEvent += onWaspConnect;
                mPedometerCollection.ConnectToWasp(mWasp);
            }

            private void onWaspConnect(object sender, ConnectionEventArgs e)
            {
                // One-shot: the handler removes itself so that each connectAndStartScan reacts to
                // a single connection event.
                mWasp.ConnectionEvent -= onWaspConnect;
                // A pending scan request is consumed here; otherwise a device not marked for
                // connection is disconnected again.
                if (mScanOnConnect)
                {
                    mScanOnConnect = false;
                    startScan();
                }
                else if (!mConnect)
                {
                    // only do this if we were forced to connect from the click, we maintain our
                    // connections for all WASPs that exist on this network
                    mPedometerCollection.DisconnectFromWasp(mWasp);
                }
            }

            private void startScan()
            {
                // Subscribed before the scan request so that early responses are not missed.
                mWasp.ScanResponseEvent += onScanEvent;

                try
                {
                    // If the request throws, the failure is logged and neither timer starts,
                    // though ScanState already reads Scanning.
                    ScanState = ScanStateEnum.Scanning;
                    mWasp.ScanForWirelessNetworks();
                    mRestartScanTimer.Start();
                    mScanDoneTimer.Start();
                }
                catch (Exception e)
                {
                    Logger.exception("Unable to scan for networks", e);
                }
            }

            internal void stopScan()
            {
                // Stopping both timers ends the rescans and the pending ScanDone transition.
                mRestartScanTimer.Stop();
                mScanDoneTimer.Stop();
                ScanState = ScanStateEnum.NotScanning;
                if (!mConnect)
                {
                    // only do this if we were forced to connect from the click, we maintain our
                    // connections for all WASPs that exist on this network
                    mPedometerCollection.DisconnectFromWasp(mWasp);
                }
            }

            private void onWaspPropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Copied so that a handler removed concurrently cannot leave a null delegate
                // between the check and the call.
                var eventCopy = PropertyChanged;
                switch (e.PropertyName)
                {
                    case "IsButtonPressed":
                        // A button press on the device only ever switches ConnectToWasp on, which
                        // saves the choice and connects.
                        if (mWasp.IsButtonPressed && !ConnectToWasp)
                        {
                            ConnectToWasp = true;
                        }
                        break;
                    case "VersionMajor":
                    case "VersionMinor":
                    case "ProductVersion":
                        // A version change can alter IsUpdateAvailable.
                        raisePropertyChanged("IsUpdateAvailable");
                        break;
                    default:
                        if (eventCopy != null)
                        {
                            // Other names are forwarded unchanged with this wrapper as sender, so
                            // bindings to same-named properties such as IsCharging refresh.
                            eventCopy(this, e);
                        }
                        break;
                }
            }

            private void onScanEvent(object sender, ScanResponseEventArgs e)
            {
                // Responses are ignored until the collection holds a configuration for this
                // device, since Network needs it to tell which network is connected.
                if (Configuration == null)
                {
                    return;
                }
                Network network = new Network(e, Configuration);
                lock (mNetworks)
                {
                    // if we haven't seen this network, add it to our list
                    if (mNetworks.Count(n => n.SSID.Equals(network.SSID)) == 0)
                    {
                        Logger.info("Found network: " + e.SSID);
                        if (string.IsNullOrWhiteSpace(e.SSID) && mNetworks.Count(n => n.IsHidden) > 0)
                        {
                            return;
                        }
                        mNetworks.Add(network);
                    }
                }

                // Restarts the 3-second countdown only while it is running: responses at 0, 2 and
                // 4 seconds give ScanDone at 7, and responses after ScanDone do not re-arm it.
                if (mScanDoneTimer.IsEnabled)
                {
                    mScanDoneTimer.Stop();
                    mScanDoneTimer.Start();
                }
            }

            public Wasp Wasp
            {
                get
                {
                    return mWasp;
                }
            }

            public WaspConfiguration Configuration
            {
                get
                {
                    WaspConfiguration config = null;
                    // TryGetValue leaves config null when the device has no configuration.
                    mPedometerCollection.GetWaspsWithConfiguration().TryGetValue(mWasp, out config);
                    return config;
                }
            }

            public String Name
            {
                get
                {
                    return mName;
                }
            }

            public String Version
            {
                get
                {
                    // For example, major 1, minor 2 and product version 3 give "v1.2.3".
                    return String.Format(
                            "v{0}.{1}.{2}",
                            mWasp.VersionMajor,
                            mWasp.VersionMinor,
                            Wasp.ProductVersion);
                }
            }

            public ObservableCollection<Network> Networks
            {
                get
                {
                    return mNetworks;
                }
            }

            public ScanStateEnum ScanState
            {
                get
                {
                    return mScanState;
                }
                private set
                {
                    mScanState = value;
                    raisePropertyChanged("ScanState");
                }
            }

            public double BatteryLevel
            {
                get
                {
                    // For example, a FuelGauge of 0.42 gives 42.
                    return (float)100 * mWasp.FuelGauge;
                }
            }

            public bool IsCharging
            {
                get
                {
                    return mWasp.IsCharging;
                }
            }

            public bool IsUpdateAvailable
            {
                get
                {
                    // True when the device is older than FirmwareVersion and is either in
                    // base-station mode or at least at its required version.
                    return mWasp.Version().CompareTo(FirmwareVersion) < 0 && (mWasp.BasestationMode || mWasp.Version().CompareTo(mWasp.RequiredVersion()) >= 0); 
                }
            }

            public bool ConnectToWasp
            {
                get
                {
                    return mConnect;
                }
                set
                {
                    // A device below its required version can never be marked for connection; the
                    // value is forced to false.
                    if (mWasp.Version().CompareTo(mWasp.RequiredVersion()) < 0)
                    {
                        value = false;
                    }
                    var waspsToConnect = Settings.Default.WaspsToConnect;
                    string waspMac = BitConverter.ToString(mWasp.MAC);
                    // Starts a new collection when none is saved yet.
                    if (waspsToConnect == null)
                    {
                        waspsToConnect = new StringCollection();
                    }
                    if (value)
                    {
                        waspsToConnect.Add(waspMac);
                        mPedometerCollection.ConnectToWasp(mWasp);
                    }
                    else
                    {
                        waspsToConnect.Remove(waspMac);
                        // we don't disconnect if we are scanning for a new network
                        if (mScanState != ScanStateEnum.Scanning)
                        {
                            mWasp.ScanResponseEvent -= onScanEvent;
                            // only do this if we were forced to connect from the click, we maintain our
                            // connections for all WASPs that exist on this network
                            mPedometerCollection.DisconnectFromWasp(mWasp);
                        }
                    }
                    Settings.Default.WaspsToConnect = waspsToConnect;
                    // Saved immediately, so the choice survives restarts and the WaspNetwork
                    // constructor reads it back.
                    Settings.Default.Save();
                    mConnect = value;
                    raisePropertyChanged("ConnectToWasp");
                }
            }

            public void disconnect()
            {
                // Unhooks all three device events; the connection is kept only for devices marked
                // for connection.
                mWasp.ScanResponseEvent -= onScanEvent;
                mWasp.PropertyChanged -= onWaspPropertyChanged;
                mWasp.ConnectionEvent -= onWaspConnect;
                if (!mConnect) {
                    mPedometerCollection.DisconnectFromWasp(mWasp);
                }
            }

            private void onScanDone(object sender, EventArgs e)
            {
                // The restart timer keeps running, so its next tick sets Scanning again while the
                // device stays connected.
                ScanState = ScanStateEnum.ScanDone;
                mScanDoneTimer.Stop();
            }

            private void onRestartScan(object sender, EventArgs e)
            {
                // Skipped while disconnected; any failure is swallowed, leaving the state as it
                // was.
                if (mWasp.IsConnected)
                {
                    try
                    {
                        mWasp.ScanForWirelessNetworks();
                        mScanDoneTimer.Stop();
                        mScanDoneTimer.Start();
                        ScanState = ScanStateEnum.Scanning;
                    }
                    catch
                    {
                        /* it's okay if we can't set the timer, it might be disposed */
                    }
                }
            }

            private void raisePropertyChanged(String propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            public enum ScanStateEnum
            {
                NotScanning,
                Connecting,
                Scanning,
                ScanDone,
            }
        }

        internal void scanForNetworks(object selectedItem)
        {
            // Iterates a copy and stops every wrapper's scan, so at most one device scans
            // afterwards.
            foreach (var item in new List<WaspNetwork>(mWasps))
            {
                item.stopScan();
            }

            // Items that are not a WaspNetwork start nothing.
            if (selectedItem is WaspNetwork)
            {
                ((WaspNetwork)selectedItem).connectAndStartScan();
            }
        }

        private void raisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler eventCopy = PropertyChanged;
            if (eventCopy != null)
            {
                eventCopy(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        internal void removeWasp(Wasp wasp)
        {
            // Removes only the first wrapper whose device equals the given one.
            WaspNetwork wn = mWasps.FirstOrDefault(w => w.Wasp.Equals(wasp));
            if (wn != null)
            {
                mWasps.Remove(wn);
            }
        }
    }
}
