using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using CalreVex.WaspClassLibrary;
using CalreVex.WaspClassLibrary.AntFS;

namespace GalraRel
{
    /// <summary>
    /// The pedometers heard through the connected base stations. A beacon from a new device adds a Pedometer;
    /// its later pages go to Pedometer.Parse and its ANT-FS beacons and responses to Pedometer.DfuParse.
    /// Each base station's second radio scans for pedometers and its first serves ANT-FS.
    /// </summary>
    public class PedometerCollection : INotifyCollectionChanged, IEnumerable<Pedometer>
    {
        private const int PedometerRadio = 1;
        private const int DfuRadio = 0;
        private const byte ScanChannel = 0;
        private const byte BackgroundChannel = 0;
        private const byte BeaconChannel = 1;
        private const byte AntFsChannel = 2;
        private const byte LinkChannel = 3;
        /// <summary>ANT-FS link frequency, 2450 MHz.</summary>
        private const byte LinkFrequency = 50;

        private readonly SynchronizationContext syncCtx;
        private readonly List<Pedometer> pedometers = new List<Pedometer>();
        private readonly Dictionary<Wasp, WaspConfiguration> connected = new Dictionary<Wasp, WaspConfiguration>();
        private readonly Dictionary<Wasp, AntFS> antfsHosts = new Dictionary<Wasp, AntFS>();
        private readonly Timer staleTimer;

        /// <summary>
        /// Base stations are connected one at a time through ConnectToWasp, as WASPReader does for each one the
        /// collection of base stations reports. Events of the pedometers are raised on the synchronization
        /// context current here.
        /// </summary>
        public PedometerCollection(WaspCollection wasps)
        {
            this.syncCtx = SynchronizationContext.Current;
            this.staleTimer = new Timer(_ => this.CheckStale(), null, 1000, 1000);
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// A base station is connected and listening for pedometers.
        /// </summary>
        public event EventHandler Initialized;

        /// <summary>Pedometer-radio channel for stop-beacon and clear-data commands.</summary>
        public int StopBeaconChannel
        {
            get { return 4; }
        }

        /// <summary>Pedometer-radio channel for reread and time requests.</summary>
        public int RereadChannel
        {
            get { return 5; }
        }

        public void ConnectToWasp(Wasp wasp)
        {
            lock (this.connected)
            {
                if (this.connected.ContainsKey(wasp))
                {
                    return;
                }
                this.connected.Add(wasp, wasp.GetUsbStream()?.ConnectionArgs.Configuration);
            }
            wasp.Connect();
            var pedometerRadio = wasp.GetAntRadio(PedometerRadio);
            pedometerRadio.EnableExtendedData();
            pedometerRadio.OpenRxScanMode();
            var dfuRadio = wasp.GetAntRadio(DfuRadio);
            dfuRadio.EnableExtendedData();
            dfuRadio.SetChannelID(BackgroundChannel, 0, AntDeviceType.AntFsClient, 0, false);
            dfuRadio.OpenChannel(BackgroundChannel);
            lock (this.connected)
            {
                // One ANT-FS host for each base station, kept for a reconnection; its serial number comes from
                // the base station's MAC address.
                if (!this.antfsHosts.ContainsKey(wasp))
                {
                    this.antfsHosts.Add(wasp, new AntFS(dfuRadio, BitConverter.ToUInt32(wasp.MAC, 2), LinkFrequency,
                        BackgroundChannel, BeaconChannel, AntFsChannel, LinkChannel));
                }
            }
            wasp.AntRadioEvent += this.Wasp_AntRadioEvent;
            this.Initialized?.Invoke(this, EventArgs.Empty);
        }

        public void DisconnectFromWasp(Wasp wasp)
        {
            lock (this.connected)
            {
                if (!this.connected.Remove(wasp))
                {
                    return;
                }
            }
            wasp.AntRadioEvent -= this.Wasp_AntRadioEvent;
            foreach (var pedometer in this.ToList())
            {
                pedometer.AbortRequests(wasp);
            }
            wasp.Disconnect();
        }

        /// <summary>
        /// The connected base stations with their configurations.
        /// </summary>
        public IDictionary<Wasp, WaspConfiguration> GetWaspsWithConfiguration()
        {
            lock (this.connected)
            {
                return new Dictionary<Wasp, WaspConfiguration>(this.connected);
            }
        }

        /// <summary>
        /// Raises Reset. The devices come back as new pedometers when next heard.
        /// </summary>
        public void Clear()
        {
            lock (this.pedometers)
            {
                this.pedometers.Clear();
            }
            this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public bool Remove(Pedometer pedometer)
        {
            int index;
            lock (this.pedometers)
            {
                index = this.pedometers.IndexOf(pedometer);
                if (index < 0)
                {
                    return false;
                }
                this.pedometers.RemoveAt(index);
            }
            this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, pedometer, index));
            return true;
        }

        public IEnumerator<Pedometer> GetEnumerator()
        {
            lock (this.pedometers)
            {
                return this.pedometers.ToList().GetEnumerator();
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private void Wasp_AntRadioEvent(object sender, AntRadioEventArgs e)
        {
            if (e.MessageID != AntMessageID.BroadcastData)
            {
                return;
            }
            var antData = new AntData((Wasp)sender, e.Radio, e.Message, e.Length);
            // Without its channel ID a message cannot be told apart from other devices' messages.
            if (!antData.HasChannelId)
            {
                return;
            }
            var page = antData.Payload[0];
            Pedometer pedometer;
            if (page == (byte)AntFS.AntFSID.Beacon || page == (byte)AntFS.AntFSID.CommandResponse)
            {
                // In ANT-FS the device may broadcast another transmission type, so only the 16-bit device
                // number is matched, as the ANT-FS host does.
                lock (this.pedometers)
                {
                    pedometer = this.pedometers.FirstOrDefault(p => (p.ExtendedDeviceNumber & 0xFFFF) == antData.DeviceNumber);
                }
                pedometer?.DfuParse(antData.Payload);
                return;
            }
            int index = -1;
            lock (this.pedometers)
            {
                pedometer = this.pedometers.FirstOrDefault(p => p.ExtendedDeviceNumber == antData.ExtendedDeviceNumber);
                if (pedometer == null)
                {
                    // The constructor reads the beacon's fields, so only a beacon makes a new pedometer.
                    AntFS antfsHost;
                    lock (this.connected)
                    {
                        this.antfsHosts.TryGetValue(antData.Wasp, out antfsHost);
                    }
                    if (page != (byte)Pedometer.DataPages.Beacon || antfsHost == null)
                    {
                        return;
                    }
                    pedometer = new Pedometer(this.syncCtx, antfsHost, antData, this);
                    this.pedometers.Add(pedometer);
                    index = this.pedometers.Count - 1;
                }
            }
            if (index >= 0)
            {
                this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, pedometer, index));
            }
            else
            {
                pedometer.Parse(antData);
            }
        }

        private void CheckStale()
        {
            var now = DateTime.Now;
            foreach (var pedometer in this.ToList())
            {
                pedometer.CheckStale(now);
            }
        }
    }
}
