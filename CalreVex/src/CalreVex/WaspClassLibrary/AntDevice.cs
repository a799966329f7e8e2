using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Threading;

namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// A device heard through one or more base stations: who hears it and how strongly, the messages waiting
    /// to be sent to it, and whether it has gone quiet.
    /// </summary>
    public class AntDevice : INotifyPropertyChanged
    {
        /// <summary>
        /// A device not heard for this long is stale.
        /// </summary>
        private static readonly TimeSpan StaleTime = TimeSpan.FromSeconds(5);

        protected SynchronizationContext syncCtx;
        /// <summary>The base station chosen by GetStrongestWasp, or null.</summary>
        protected Wasp wasp;
        protected AntRadio radio;
        /// <summary>The last command payload, kept for a resend.</summary>
        protected byte[] lastMessage;

        private readonly ConcurrentDictionary<Wasp, sbyte> signal = new ConcurrentDictionary<Wasp, sbyte>();
        private readonly ushort deviceNumber;
        private readonly byte deviceType;
        private readonly byte transmissionType;
        private readonly byte commandChannel;
        private DateTime lastHeard;
        private int unansweredMessages;

        public AntDevice(SynchronizationContext syncCtx, AntData antData)
        {
            this.syncCtx = syncCtx;
            this.deviceNumber = antData.DeviceNumber;
            this.deviceType = antData.DeviceType;
            this.transmissionType = antData.TransmissionType;
            this.ExtendedDeviceNumber = antData.ExtendedDeviceNumber;
            // Commands go out on the channel that first heard the device.
            this.commandChannel = antData.Channel;
            this.Heard(antData);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raw ANT messages for this device, sent in order by the radio it is started on.
        /// </summary>
        public ConcurrentQueue<byte[]> AntMessageQueue { get; } = new ConcurrentQueue<byte[]>();

        /// <summary>
        /// The base stations that hear the device, with the radio each hears it through.
        /// </summary>
        public ConcurrentDictionary<Wasp, Radio> Wasps { get; } = new ConcurrentDictionary<Wasp, Radio>();

        public uint ExtendedDeviceNumber { get; }

        /// <summary>Signal strength of the latest message, in dBm.</summary>
        public sbyte RSSI { get; private set; }

        public bool Stale { get; private set; }

        /// <summary>
        /// How many sent messages in a row may go unanswered before TimeoutHandler runs.
        /// </summary>
        public int TimeoutInterval { get; set; }

        /// <summary>
        /// <c>[data length + 1][id][channel][data…]</c>, the raw ANT data message for a channel.
        /// </summary>
        public static byte[] FormatDataMessage(AntMessageID id, byte channel, byte[] data)
        {
            var message = new byte[data.Length + 3];
            message[0] = (byte)(data.Length + 1);
            message[1] = (byte)id;
            message[2] = channel;
            data.CopyTo(message, 3);
            return message;
        }

        /// <summary>
        /// The extended form of a data message, addressed to this device by its channel ID:
        /// <c>[data length + 5][id + 0x0F][channel][device number][device type][transmission type][data…]</c>.
        /// The extended IDs lie 0x0F above the plain ones (broadcast 0x4E to 0x5D, acknowledged 0x4F to 0x5E,
        /// burst 0x50 to 0x5F). The channel byte is left for the radio to fill in when it sends.
        /// </summary>
        public byte[] FormatExtendedDataMessage(AntMessageID id, byte[] data)
        {
            var message = new byte[data.Length + 7];
            message[0] = (byte)(data.Length + 5);
            message[1] = (byte)((byte)id + 0x0F);
            message[3] = (byte)this.deviceNumber;
            message[4] = (byte)(this.deviceNumber >> 8);
            message[5] = this.deviceType;
            message[6] = this.transmissionType;
            data.CopyTo(message, 7);
            return message;
        }

        /// <summary>
        /// Common data page 70, request data page: the device answers with the page asked for, in the
        /// transmission asked for (0x84: acknowledged, four times).
        /// </summary>
        public byte[] RequestDataPage(byte transmissionResponse, byte pageNumber)
        {
            return new byte[] { 0x46, 0xFF, 0xFF, 0xFF, 0xFF, transmissionResponse, pageNumber, 0x01 };
        }

        /// <summary>
        /// Picks the base station that hears the device best into wasp (null if none does), and the radio
        /// that hears it into radio.
        /// </summary>
        public Wasp GetStrongestWasp()
        {
            Wasp strongest = null;
            var best = sbyte.MinValue;
            foreach (var heard in this.Wasps)
            {
                sbyte rssi;
                this.signal.TryGetValue(heard.Key, out rssi);
                if (strongest == null || rssi > best)
                {
                    strongest = heard.Key;
                    best = rssi;
                    this.radio = heard.Key.GetAntRadio((int)heard.Value);
                }
            }
            this.wasp = strongest;
            return strongest;
        }

        /// <summary>
        /// Queues the payload for this device and starts its command channel on the chosen base station's radio.
        /// </summary>
        public void QueueMessage(int radioIndex, byte[] payload)
        {
            this.AntMessageQueue.Enqueue(this.FormatExtendedDataMessage(AntMessageID.BroadcastData, payload));
            this.radio = this.wasp.GetAntRadio(radioIndex);
            this.radio.StartOrQueueChannel(this.commandChannel, this);
        }

        public virtual void Parse(AntData antData)
        {
            this.Heard(antData);
            if (this.Stale)
            {
                this.Stale = false;
                this.OnPropertyChanged("Stale");
            }
        }

        public virtual void ChannelResponseTimeout(AntRadioChannel antRadioChannel)
        {
            if (Interlocked.Increment(ref this.unansweredMessages) >= this.TimeoutInterval)
            {
                this.unansweredMessages = 0;
                this.TimeoutHandler();
            }
        }

        public virtual void SendMessageComplete(AntRadioChannel antRadioChannel, bool status)
        {
            if (status)
            {
                this.unansweredMessages = 0;
            }
        }

        /// <summary>
        /// The device stopped answering: messages still queued for it are dropped.
        /// </summary>
        protected virtual void TimeoutHandler()
        {
            byte[] dropped;
            while (this.AntMessageQueue.TryDequeue(out dropped)) { }
        }

        /// <summary>
        /// Raised on the synchronization context when there is one.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var handler = this.PropertyChanged;
            if (handler == null)
            {
                return;
            }
            if (this.syncCtx != null)
            {
                this.syncCtx.Send(_ => handler(this, new PropertyChangedEventArgs(name)), null);
            }
            else
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        internal void CheckStale(DateTime now)
        {
            if (!this.Stale && now - this.lastHeard > StaleTime)
            {
                this.Stale = true;
                this.OnPropertyChanged("Stale");
            }
        }

        private void Heard(AntData antData)
        {
            this.lastHeard = DateTime.Now;
            this.Wasps[antData.Wasp] = antData.Radio;
            if (antData.Rssi.HasValue)
            {
                this.signal[antData.Wasp] = antData.Rssi.Value;
                this.RSSI = antData.Rssi.Value;
            }
        }
    }
}
