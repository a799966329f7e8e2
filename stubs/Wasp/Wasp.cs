// Stand-in for the wireless base station (the "WASP") as the base-station library presents it to the program.
// This machine has no base station, so nothing here reaches hardware. A Wasp keeps what a base station reports
// about itself (versions, radio firmware, battery, button, transmit high watermark), raises the ANT messages its
// radios send as AntRadioEvent (Receive), and keeps the raw ANT messages the library writes to a radio (Written)
// for whoever plays the device. It answers nothing by itself.
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using CalreVex.IO.USB.CP2110;
using CalreVex.WaspClassLibrary.Programming;

namespace CalreVex.WaspClassLibrary
{
    public class Wasp : INotifyPropertyChanged
    {
        public enum WaspControlCmd
        {
            QueryStart
        }

        private readonly AntRadio[] radios = new AntRadio[2];
        private readonly CP2110Stream usbStream;
        private WaspConfiguration configuration;
        private RadioWatermark highWatermark = new RadioWatermark(0, false);
        private int versionMajor;
        private int versionMinor;
        private int productVersion;
        private RadioTypes radio1Type;
        private RadioTypes radio2Type;
        private ProductTypes productType;
        private bool basestationMode;
        private bool isButtonPressed;
        private bool isCharging;
        private float fuelGauge;

        public Wasp(string name, byte[] mac, WaspConfiguration configuration)
        {
            this.Name = name;
            this.MAC = mac;
            this.configuration = configuration;
            this.usbStream = new CP2110Stream(new ConnectionEventArgs(ConnectionState.Disconnected, configuration));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<AntRadioEventArgs> AntRadioEvent;
        public event EventHandler<ConnectionEventArgs> ConnectionEvent;
#pragma warning disable CS0067 // no WiFi module stands behind the stand-in, so no network is ever found
        public event EventHandler<ScanResponseEventArgs> ScanResponseEvent;
#pragma warning restore CS0067

        public string Name { get; }
        public byte[] MAC { get; }
        public bool IsConnected { get; private set; }

        /// <summary>
        /// Every raw ANT message written to a radio, in order: <c>[length][message id][channel][data…]</c>.
        /// </summary>
        public ConcurrentQueue<(Radio Radio, byte[] Message)> Written { get; } = new ConcurrentQueue<(Radio, byte[])>();

        public int VersionMajor { get { return versionMajor; } set { Set(ref versionMajor, value); } }
        public int VersionMinor { get { return versionMinor; } set { Set(ref versionMinor, value); } }
        public int ProductVersion { get { return productVersion; } set { Set(ref productVersion, value); } }
        public RadioTypes Radio1Type { get { return radio1Type; } set { Set(ref radio1Type, value); } }
        public RadioTypes Radio2Type { get { return radio2Type; } set { Set(ref radio2Type, value); } }
        public ProductTypes ProductType { get { return productType; } set { Set(ref productType, value); } }
        public bool BasestationMode { get { return basestationMode; } set { Set(ref basestationMode, value); } }
        public bool IsButtonPressed { get { return isButtonPressed; } set { Set(ref isButtonPressed, value); } }
        public bool IsCharging { get { return isCharging; } set { Set(ref isCharging, value); } }
        /// <summary>Battery charge as a fraction, 0 to 1.</summary>
        public float FuelGauge { get { return fuelGauge; } set { Set(ref fuelGauge, value); } }
        /// <summary>Set while a radio's transmit buffer is full; cleared when it drains.</summary>
        public RadioWatermark HighWatermark { get { return highWatermark; } set { Set(ref highWatermark, value); } }

        public AntRadio GetAntRadio(int index)
        {
            lock (this.radios)
            {
                return this.radios[index] ?? (this.radios[index] = new AntRadio(this, (Radio)index));
            }
        }

        public CP2110Stream GetUsbStream()
        {
            return this.usbStream;
        }

        public void Write(byte[] data, Radio radio)
        {
            this.Written.Enqueue((radio, data));
        }

        /// <summary>
        /// A control command for the base station itself. There is no base-station firmware behind the
        /// stand-in to take it, so it goes nowhere.
        /// </summary>
        public void Write(byte[] payload, WaspControlCmd cmd)
        {
        }

        /// <summary>
        /// The base station hands on one ANT message from a radio, <c>[length][message id][channel][data…]</c>,
        /// as the library's radio event.
        /// </summary>
        public void Receive(Radio radio, byte[] message)
        {
            this.AntRadioEvent?.Invoke(this, new AntRadioEventArgs(radio, (AntMessageID)message[1], message.Skip(2).ToArray(), message[0]));
        }

        public void Connect()
        {
            this.SetConnection(ConnectionState.Connected);
        }

        public void Disconnect()
        {
            this.SetConnection(ConnectionState.Disconnected);
        }

        /// <summary>
        /// The base station takes the firmware bundle and drops its connection to restart into it.
        /// </summary>
        public void UpdateFirmware(ManufacturingPackage package)
        {
            this.Disconnect();
        }

        /// <summary>
        /// Keeps the configuration; when restarting, the base station drops its connection to apply it.
        /// </summary>
        public void SetConfiguration(WaspConfiguration config, bool restart)
        {
            this.configuration = config;
            if (restart)
            {
                this.Disconnect();
            }
        }

        public void ScanForWirelessNetworks()
        {
            if (!this.IsConnected)
            {
                throw new InvalidOperationException("The base station is not connected.");
            }
        }

        private void SetConnection(ConnectionState state)
        {
            if (this.IsConnected == (state == ConnectionState.Connected))
            {
                return;
            }
            this.IsConnected = state == ConnectionState.Connected;
            var args = new ConnectionEventArgs(state, this.configuration);
            this.usbStream.ConnectionArgs = args;
            this.ConnectionEvent?.Invoke(this, args);
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = "")
        {
            field = value;
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// Which radio's transmit buffer a high-watermark report is about, and whether it is full.
    /// </summary>
    public class RadioWatermark
    {
        public RadioWatermark(int radioIndex, bool highWatermark)
        {
            this.RadioIndex = radioIndex;
            this.HighWatermark = highWatermark;
        }

        public int RadioIndex { get; }
        public bool HighWatermark { get; }
    }
}
