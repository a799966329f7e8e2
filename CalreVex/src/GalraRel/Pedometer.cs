/*
 * Tracks one ANT pedometer from its broadcast pages and sends it commands through the strongest
 * nearby Wasp radio. Parse decodes incoming pages. Beacons update status, error flags, user id and
 * TagSPM and raise property-change notifications, timestamp pages set Time, and eight 6-byte
 * BeaconData sub-pages fill a 48-byte buffer that the stored-data properties decode as BCD values.
 * Command methods build an 8-byte page, pick a Wasp, enqueue the page and start a radio channel;
 * SendMessageComplete and later beacons in Parse then close the pending flags those methods set. A
 * second group of members hands firmware-update work to an AntFS host, where the directory must be
 * downloaded before the OTA file can be located.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using CalreVex.WaspClassLibrary;
using CalreVex.WaspClassLibrary.AntFS;
using CalreVex.Win32.IO;

namespace GalraRel
{
    public class Pedometer : AntDevice
    {
        /// <summary>
        /// Category names used by the [Category] attributes below, which group live beacon values
        /// apart from values decoded from stored data.
        /// </summary>
        private const string category = "Pedometer";
        private const string categoryEeprom = "Stored Data";

        /// <summary>
        /// Passed to the base class as TimeoutInterval in the constructor.
        /// </summary>
        private const int MAX_DATA_REQUESTS = 10;

        /// <summary>
        /// Once FirmwareVersion equals either of these values, Parse stops updating it.
        /// </summary>
        public const byte SupportedFirmwareVersion = 20;
        public const byte IgnoredFirmwareVersion = 0x1E;

        private PedometerCollection pedometerCollection;

        /// <summary>
        /// Serialises starting a clear or stop-beacon command against Parse clearing
        /// stopBeaconPending.
        /// </summary>
        private object accessLock = new object();

        /// <summary>
        /// Holds the eight 6-byte BeaconData sub-pages in order, with sub-page n at offset (n-1)*6.
        /// The stored-data properties read fixed offsets here and see zeros until those sub-pages
        /// arrive.
        /// </summary>
        private byte[] pedometerData = new byte[48];
        private bool clearDataPending;
        private bool dataRequestPending;
        private bool stopBeaconPending;
        private bool stopBeaconPendingAck;
        internal bool rereadPending;
        private bool dfuSent;
        private uint userId;
        private DateTime lastCommandIssuedTimestamp;
        /// <summary>
        /// Counts non-busy beacons after a clear or stop-beacon command. Both commands share this
        /// counter and each resets it to zero.
        /// </summary>
        private int beaconCounter;
        /// <summary>
        /// Bitmask of received BeaconData sub-pages, where bit n-1 stands for sub-page n; 0xFF
        /// means all eight are in.
        /// </summary>
        private int subPagesReceived;
        private AntFS antfsHost;

        /// <summary>
        /// Set by OpenBeaconChannel and called by the download handlers, so OpenBeaconChannel must
        /// run before any download.
        /// </summary>
        private Action<AntDevice, string> messageHandler;

        /// <summary>
        /// Raised for every beacon page, including beacons that report Busy.
        /// </summary>
        public event EventHandler BeaconEvent;

        [Category(categoryEeprom)]
        public TimeSpan ActivityTime
        {
            // Bytes 8-11 of the stored data, decoded by GetTimeSpan.
            get { return GetTimeSpan(pedometerData.Skip(8).Take(4).ToArray()); }
        }

        public bool BurstComplete { get; private set; }
        [Category(category)]
        public Error ErrorFlags { get; private set; }

        [Category(categoryEeprom)]
        public TimeSpan MVPA
        {
            get { return GetTimeSpan(pedometerData.Skip(4).Take(4).ToArray()); }
        }

        [Category(categoryEeprom)]
        public List<TimeSpan> MVPAs
        {
            get
            {
                var times = new List<TimeSpan>();
                // Offsets 12, 16, ..., 44 give nine stored times; (48 / 4) * 4 is simply 48.
                for (int i = 12; i < ((48 / 4) * 4); i += 4)
                {
                    times.Add(GetTimeSpan(pedometerData.Skip(i).Take(4).ToArray()));
                }
                // The first entry is the part of ActivityTime not covered by the nine. For
                // example, ActivityTime 2:00:00 with entries summing to 1:30:00 puts 0:30:00
                // first, giving ten entries in all.
                times.Insert(0, ActivityTime - times.Aggregate((accumTime, nextTime) => accumTime + nextTime));
                return times;
            }
        }

        public int RereadCounter { get; set; }
        public int ClearCounter { get; set; }
        public int RequestCounter { get; set; }
        [Category(category)]
        public DataStatus Status { get; private set; }
        public bool DataCleared { get; private set; }
        [Category(category)]
        public byte TagSPM { get; private set; }
        [Category(category)]
        public TimeSpan Time { get; private set; }
        [Category(categoryEeprom)]
        public uint TotalSteps
        {
            // Bytes 0-2 are packed BCD: each byte is printed as two hex digits and the text is
            // parsed as decimal, so 0x01 0x23 0x45 becomes "012345", which is 12345 steps.
            get { return uint.Parse($"{pedometerData[0]:X2}{pedometerData[1]:X2}{pedometerData[2]:X2}"); }
        }

        [Category(category)]
        public string UserId
        {
            get
            {
                // 0xFFFFFF marks an unset id and is shown as an empty string. Other ids print as
                // hex without padding, so 0x00ABCD shows as "ABCD".
                if (userId == 0xFFFFFF)
                {
                    return string.Empty;
                }
                else
                {
                    return userId.ToString("X");
                }
            }
            set
            {
                // Parses the text as hex; text that is not hex throws FormatException.
                userId = uint.Parse(value, NumberStyles.HexNumber);
            }
        }

        public byte FirmwareVersion { get; private set; }

        /// <summary>
        /// Page number carried in payload byte 0. Parse acts on Beacon, Timestamp and BeaconData
        /// and ignores the rest.
        /// </summary>
        public enum DataPages
        {
            Beacon = 0,
            SetUserIdTagSPM = 0x01,
            RequestData = 0x02,
            Progress = 0x03,
            BurstData = 0x04,
            Timestamp = 0x05,
            Diagnostic = 0x07,
            BeaconData = 0x08
        }

        [FlagsAttribute]
        public enum Page3DataStatus
        {
            LinkEstablished = 1 << 0,
            TagSPMAvailable = 1 << 1,
            TimeAvailable = 1 << 2,
            MachineIdAvailable = 1 << 3,
            MeasurementsAvailable = 1 << 4
        }

        [FlagsAttribute]
        public enum DataStatus
        {
            None = 0,
            Busy = 1 << 0,
            TagSPMAvailable = 1 << 1,
            UserIdAvailable = 1 << 2,
            MachineIdAvailable = 1 << 3,
            StartTimeAvailable = 1 << 4,
            MeasurementsAvailable = 1 << 5,
            [Obsolete("This flag has been removed starting with pedometer firmware version 1.05.a04.")]
            EraseRequestPerformed = 1 << 6,
            DataCleared = 1 << 7,
            /// <summary>
            /// 0xB7 keeps bits 0, 1, 2, 4, 5 and 7, so MachineIdAvailable and EraseRequestPerformed
            /// are dropped from every decoded status.
            /// </summary>
            Mask = 0xB7
        }
        [FlagsAttribute]
        public enum Error
        {
            None = 0,
            Hardware = 1 << 0,
            SetFailure = 1 << 1,
            GetFailure = 1 << 2,
        }

        public Pedometer(SynchronizationContext synchronizationContext, AntFS antfsHost, AntData antData, PedometerCollection collection)
            : base(synchronizationContext, antData)
        {
            this.pedometerCollection = collection;
            this.TimeoutInterval = Pedometer.MAX_DATA_REQUESTS;
            // Uses the same beacon layout as Parse: byte 2 holds errors, byte 3 status, bytes 4-6
            // the user id (little-endian, with the top byte of the 32-bit read masked off), and
            // byte 7 TagSPM with bit 4 cleared unless it is 255.
            this.Status = (Pedometer.DataStatus)(antData.Payload[3] & (byte)Pedometer.DataStatus.Mask);
            this.ErrorFlags = (Error)(antData.Payload[2] & 0x07); ;
            this.TagSPM = (byte)(antData.Payload[7] == 255 ? 255 : antData.Payload[7] & 0xEF);
            this.FirmwareUpdateCancelled = false;
            this.userId = BitConverter.ToUInt32(antData.Payload, 4) & 0xFFFFFF;
            // Starting point for GetIdleTime until the first send completes.
            this.lastCommandIssuedTimestamp = DateTime.Now;
            this.antfsHost = antfsHost;
        }

        /// <summary>
        /// Drops pending data, clear and stop-beacon work and removes the given Wasp from Wasps.
        /// </summary>
        public void AbortRequests(Wasp wasp)
        {
            this.dataRequestPending = false;
            this.clearDataPending = false;
            this.stopBeaconPending = false;
            Radio radio;
            this.Wasps.TryRemove(wasp, out radio);
        }

        public TimeSpan GetIdleTime()
        {
            // While a stop-beacon command is outstanding the device does not count as idle, so
            // zero is returned.
            if (!this.stopBeaconPending)
            {
                return DateTime.Now.Subtract(this.lastCommandIssuedTimestamp);
            }
            else
            {
                return TimeSpan.Zero;
            }
        }

        public void ClearData()
        {
            // A repeated call is ignored until Parse sees the clear finish or TimeoutHandler
            // resets the flag.
            if (!this.clearDataPending)
            {
                lock (this.accessLock)
                {
                    this.GetStrongestWasp();
                    if (wasp != null)
                    {
                        this.clearDataPending = true;
                        this.beaconCounter = 0;
                        this.ClearCounter++;
                        // RequestData page with bytes 1-5 set to 0xFF and bytes 6-7 set to zero.
                        // StopBeacon and RereadPedometerData send the same page number with byte 3
                        // set to 0x02 and 0x01 instead.
                        var msg = new byte[8] { (byte)DataPages.RequestData, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0, 0 };
                        this.radio = this.wasp.GetAntRadio(1);
                        this.AntMessageQueue.Enqueue(FormatExtendedDataMessage(AntMessageID.BroadcastData, msg));
                        // Sent on the collection's stop-beacon channel, so its completion also
                        // sets stopBeaconPendingAck.
                        radio.StartOrQueueChannel((byte)pedometerCollection.StopBeaconChannel, this);
                    }
                }
            }
        }

        public void GetFirmwareVersion()
        {
            this.lastMessage = RequestDataPage(0x84, 0x51);
            this.GetStrongestWasp();
            if (wasp != null)
                this.QueueMessage(1, this.lastMessage);
        }

        public void GetStartTime()
        {
            if (!this.stopBeaconPending)
            {
                // A Timestamp page that arrives later is decoded by Parse into Time.
                this.lastMessage = RequestDataPage(0x84, (byte)DataPages.Timestamp);
                this.GetStrongestWasp();
                if (wasp != null)
                {
                    this.AntMessageQueue.Enqueue(FormatExtendedDataMessage(AntMessageID.BroadcastData, this.lastMessage));
                    this.AntMessageQueue.Enqueue(FormatExtendedDataMessage(AntMessageID.BroadcastData, this.lastMessage));
                    this.AntMessageQueue.Enqueue(FormatExtendedDataMessage(AntMessageID.BroadcastData, this.lastMessage));
                    this.QueueMessage(1, this.lastMessage);
                    // Uses the reread channel, so completion of this send also clears
                    // rereadPending.
                    this.radio.StartOrQueueChannel((byte)pedometerCollection.RereadChannel, this);
                }
            }
        }

        public override void Parse(AntData antData)
        {
            // The base class sees every page before it is decoded here.
            base.Parse(antData);
            switch ((Pedometer.DataPages)antData.Payload[0])
            {
                case Pedometer.DataPages.Beacon:
                    if ((this.FirmwareVersion != SupportedFirmwareVersion) && (this.FirmwareVersion != IgnoredFirmwareVersion))
                    {
                        this.FirmwareVersion = antData.Payload[1];
                    }
                    Error flags = (Error)(antData.Payload[2] & 0x07);
                    var status = (Pedometer.DataStatus)(antData.Payload[3] & (byte)Pedometer.DataStatus.Mask);
                    // Busy beacons skip all state updates but still raise BeaconEvent below.
                    if (!status.HasFlag(Pedometer.DataStatus.Busy))
                    {
                        // These checks form one chain. An error-flag change is handled alone on
                        // that beacon, so a pending clear or status change waits for a later
                        // beacon. While a reread is pending, error changes fall through to the
                        // other branches.
                        if ((flags != this.ErrorFlags) && (!this.rereadPending))
                        {
                            this.ErrorFlags = flags;
                            this.OnPropertyChanged("ErrorFlags");
                        }
                        else if (this.clearDataPending)
                        {
                            // The clear completes when the device reports DataCleared, or on the
                            // tenth such beacon: nine beacons take the counter from 0 to 9, and
                            // the tenth sees 9 > 8.
                            if ((this.beaconCounter > 0x08) || (status.HasFlag(Pedometer.DataStatus.DataCleared)))
                            {
                                this.clearDataPending = false;
                                this.Status = status;
                                this.DataCleared = true;
                                this.OnPropertyChanged("DataCleared");
                            }
                            else
                            {
                                this.beaconCounter++;
                            }
                        }
                        else if (status != this.Status)
                        {
                            this.Status = status;
                            this.OnPropertyChanged("Status");
                        }
                        var id = BitConverter.ToUInt32(antData.Payload, 4) & 0xFFFFFF;
                        // An id of 0xFFFFFF is ignored, so a beacon without a user id never
                        // overwrites a known one.
                        if ((id != 0xFFFFFF) && (id != this.userId))
                        {
                            this.userId = id;
                            this.OnPropertyChanged("UserId");
                        }
                        // A byte 7 of 255 is ignored. Otherwise bit 4 is cleared before the value
                        // is compared and stored.
                        if ((antData.Payload[7] != 255) && ((antData.Payload[7] & 0xEF) != this.TagSPM))
                        {
                            this.TagSPM = (byte)(antData.Payload[7] & 0xEF);
                            this.OnPropertyChanged("TagSPM");
                        }

                        // After the stop-beacon send completes, ten more beacons cause the command
                        // to be sent again. The flag is cleared under the lock so that
                        // StopBeacon's own pending check lets the resend through.
                        if (this.stopBeaconPending && this.stopBeaconPendingAck)
                        {
                            if (this.beaconCounter > 0x08)
                            {
                                lock (this.accessLock)
                                {
                                    this.stopBeaconPending = false;
                                }
                                this.StopBeacon();
                            }
                            else
                            {
                                this.beaconCounter++;
                            }
                        }
                        // A status of None is notified on every non-busy beacon, even when it has
                        // not changed.
                        if (status == DataStatus.None)
                        {
                            this.OnPropertyChanged("Status");
                        }
                    }
                    var handler = this.BeaconEvent;
                    if (handler != null)
                    {
                        // With a synchronization context, the handler runs synchronously on that
                        // context through Send; otherwise it runs on the calling thread.
                        if (this.syncCtx != null)
                            this.syncCtx.Send((_) =>
                            {
                                handler(this, new EventArgs());
                            }, null);
                        else
                            handler(this, new EventArgs());
                    }
                    break;

                case Pedometer.DataPages.Timestamp:
                    // Bytes 4, 3 and 2 are hours, minutes and seconds, the same layout that
                    // SetStartTime writes.
                    var timestamp = new TimeSpan(antData.Payload[4], antData.Payload[3], antData.Payload[2]);
                    if (timestamp != this.Time)
                    {
                        this.Time = timestamp;
                        this.OnPropertyChanged("Time");
                    }
                    break;

                case Pedometer.DataPages.BeaconData:
                    // Once all eight sub-pages are in, later BeaconData pages are no longer
                    // copied, so the buffer stays fixed.
                    if (this.subPagesReceived != 0xFF)
                    {
                        // The sub-page number comes from the low six bits of byte 1 and is
                        // 1-based. The bound check accepts only 1 to 8, since sub-page 8 ends at
                        // byte 48; for example, sub-page 3 sets bit 2 and fills bytes 12-17.
                        var subPageNumber = (antData.Payload[1] & 0x3F) - 1;
                        if ((subPageNumber >= 0) && ((subPageNumber + 1) * 6 <= this.pedometerData.Length))
                        {
                            this.subPagesReceived |= 1 << subPageNumber;
                            Buffer.BlockCopy(antData.Payload, 2, this.pedometerData, subPageNumber * 6, 6);
                        }
                    }
                    // BurstComplete is raised here only when a data request is pending; otherwise
                    // RequestPedometerData raises it when it is called.
                    if ((this.subPagesReceived == 0xFF) && (this.dataRequestPending))
                    {
                        this.BurstComplete = true;
                        this.OnPropertyChanged("BurstComplete");
                    }
                    break;
            }
        }

        /// <summary>
        /// Sends nothing itself. It marks a request and completes at once if the buffer is already
        /// full; otherwise Parse completes it when the last sub-page lands.
        /// </summary>
        public void RequestPedometerData()
        {
            this.RequestCounter++;
            this.dataRequestPending = true;
            if (this.subPagesReceived == 0xFF)
            {
                this.BurstComplete = true;
                this.OnPropertyChanged("BurstComplete");
            }
        }

        public void RereadPedometerData()
        {
            // Only one reread runs at a time; SendMessageComplete on the reread channel or
            // TimeoutHandler clears the flag.
            if (!this.rereadPending)
            {
                this.rereadPending = true;
                this.lastMessage = new byte[8] { (byte)DataPages.RequestData, 0xFF, 0xFF, 0x01, 0xFF, 0xFF, 0xFF, 0xFF };
                this.RereadCounter++;
                this.GetStrongestWasp();
                if (wasp != null)
                {
                    this.radio = this.wasp.GetAntRadio(1);
                    this.AntMessageQueue.Enqueue(FormatExtendedDataMessage(AntMessageID.BroadcastData, this.lastMessage));
                    this.radio.StartOrQueueChannel((byte)pedometerCollection.RereadChannel, this);
                }
            }
        }

        public override void ChannelResponseTimeout(AntRadioChannel antRadioChannel)
        {
            base.ChannelResponseTimeout(antRadioChannel);
            // A timeout is treated as a completed send, so the same flag clean-up runs.
            this.SendMessageComplete(antRadioChannel, false);
        }

        public override void SendMessageComplete(AntRadioChannel antRadioChannel, bool status)
        {
            base.SendMessageComplete(antRadioChannel, status);
            // Every completion resets idle time and error flags and closes the pending state of
            // the channel it used, whatever the value of status.
            this.lastCommandIssuedTimestamp = DateTime.Now;
            if (antRadioChannel.Channel == pedometerCollection.StopBeaconChannel)
            {
                this.stopBeaconPendingAck = true;
            }
            else if (antRadioChannel.Channel == pedometerCollection.RereadChannel)
            {
                this.rereadPending = false;
            }
            this.ErrorFlags = Error.None;
        }

        public void SetStartTime(byte hours, byte minutes, byte seconds)
        {
            // Seconds, minutes and hours go in bytes 2-4, the positions the Timestamp case of
            // Parse reads back.
            this.lastMessage = new byte[8] { (byte)DataPages.Timestamp, 0xFF, seconds, minutes, hours, 0xFF, 0xFF, 0xFF };
            this.GetStrongestWasp();
            if (wasp != null)
            {
                this.QueueMessage(1, this.lastMessage);
            }
        }

        public void SetUserId_TagSPM(string userId, byte tagSPM)
        {
            this.lastMessage = new byte[8] { (byte)DataPages.SetUserIdTagSPM, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            // Unused fields stay 0xFF, so an empty id or a tagSPM of 255 leaves that part of the
            // device unchanged.
            if (userId != string.Empty)
            {
                // The id is written little-endian into bytes 4-6; for example, "12AB34" gives 0x34
                // 0xAB 0x12.
                BitConverter.GetBytes(uint.Parse(userId, NumberStyles.HexNumber) & 0xFFFFFF).Take(3).ToArray().CopyTo(this.lastMessage, 4);
                // The stored id is reset to the unset marker, so the next beacon that carries an
                // id raises UserId with the device's value. TagSPM is reset the same way below.
                this.userId = 0xFFFFFF;
            }
            if (tagSPM != 255)
            {
                this.lastMessage[7] = tagSPM;
                this.TagSPM = 0xFF;
            }
            this.GetStrongestWasp();
            if (wasp != null)
            {
                this.QueueMessage(1, this.lastMessage);
            }
        }

        public void StopBeacon()
        {
            lock (this.accessLock)
            {
                // Besides sending the stop page, this resets the request counters and any pending
                // data request. Parse calls it again to resend once it has cleared the pending
                // flag.
                if (!this.stopBeaconPending)
                {
                    this.GetStrongestWasp();
                    if (wasp != null)
                    {
                        this.RequestCounter = 0;
                        this.RereadCounter = 0;
                        this.dataRequestPending = false;
                        this.stopBeaconPending = true;
                        this.stopBeaconPendingAck = false;
                        this.beaconCounter = 0;
                        var msg = new byte[8] { (byte)DataPages.RequestData, 0xFF, 0xFF, 0x02, 0xFF, 0xFF, 0xFF, 0xFF };
                        this.radio = this.wasp.GetAntRadio(1);
                        this.AntMessageQueue.Enqueue(FormatExtendedDataMessage(AntMessageID.BroadcastData, msg));
                        radio.StartOrQueueChannel((byte)pedometerCollection.StopBeaconChannel, this);
                    }
                }
            }
        }

        protected override void TimeoutHandler()
        {
            // Clears every pending flag and counter before the base timeout handling runs.
            this.RequestCounter = 0;
            this.RereadCounter = 0;
            this.dataRequestPending = false;
            this.stopBeaconPending = false;
            this.clearDataPending = false;
            this.rereadPending = false;
            base.TimeoutHandler();
        }

        private TimeSpan GetTimeSpan(byte[] dataBuffer)
        {
            try
            {
                // The three bytes are BCD hours, minutes and seconds, and the fourth byte counts
                // 1/128-second steps. For example, 0x01 0x30 0x15 0x40 gives 1:30:15.5. Values a
                // TimeSpan cannot parse, such as hours above 23, throw OverflowException and yield
                // zero.
                return TimeSpan.Parse($"{dataBuffer[0]:X}:{dataBuffer[1]:X}:{dataBuffer[2]:X}")
                    .Add(TimeSpan.FromMilliseconds(dataBuffer[3] * 7.8125));
            }
            catch (OverflowException)
            {
                return new TimeSpan(0, 0, 0);
            }
        }

        // Firmware update
        public bool FirmwareUpdateCancelled { get; private set; }
        public bool IsAuthenticated => this.antfsHost.IsAuthenticated;
        public AntFS.HostState AntFSHostState => this.antfsHost.State;
        public AntFsDirectory Directory { get; private set; }
        public OtaUpdateInformationFile OtaInfo { get; private set; }

        public void CancelFirmwareUpdate()
        {
            // Removes the device from the collection and sets the flag before the AntFS host is
            // told to cancel.
            this.pedometerCollection.Remove(this);
            this.FirmwareUpdateCancelled = true;
            this.antfsHost.CancelFirmwareUpdate();
        }

        public void Disconnect()
        {
            this.antfsHost.Disconnect(1, 0, 0);
        }

        public void EnterDFUMode()
        {
            // Sends the DFU request at most once for each Pedometer instance.
            if (!this.dfuSent)
            {
                this.dfuSent = true;
                this.antfsHost.EnterDFUMode();
            }
        }

        public void OpenBeaconChannel(Action<AntDevice, string> msgHandler, IProgress<double> progressHandler)
        {
            this.messageHandler = msgHandler;
            this.antfsHost.OpenBeaconChannel(this, msgHandler, progressHandler);
        }

        public void RequestUpload(byte[] file, ushort fileIndex)
        {
            this.antfsHost.RequestUpload(file, fileIndex);
        }

        public void DfuParse(byte[] antData)
        {
            this.antfsHost.Parse(antData);
        }

        public void DownloadDirectory()
        {
            // Requests file index 0 from the AntFS host; DirectoryHandler receives the result.
            this.antfsHost.RequestDownload(this.DirectoryHandler, 0, 0, true);
        }

        private void DirectoryHandler(byte[] data)
        {
            var downloadResponse = new DownloadRequestResponse(data);
            if (downloadResponse.Response != DownloadRequestResponse.DownloadResponse.RequestOk)
            {
                return;
            }
            // The first 16 bytes are skipped before the directory is parsed. A response other than
            // RequestOk leaves Directory unchanged and sends no message.
            this.Directory = new AntFsDirectory(data.Skip(16).ToArray());
            this.messageHandler(this, "Directory");
        }

        public void DownloadOTAFile()
        {
            // Directory must already be set by DirectoryHandler. The search takes the first entry
            // with FileDataType 14 and FileSubType 1; when none matches, FirstOrDefault returns a
            // pair with Key 0 and nothing is requested.
            var entry = this.Directory.DirectoryEntries.FirstOrDefault(kvp => (kvp.Value.FileDataType == 14) && (kvp.Value.FileSubType == 1));
            if (entry.Key > 0)
            {
                this.antfsHost.RequestDownload(this.OTAFileHandler, entry.Value.FileIndex, 0, true);
            }
        }

        private void OTAFileHandler(byte[] data)
        {
            var downloadResponse = new DownloadRequestResponse(data);
            if (downloadResponse.Response != DownloadRequestResponse.DownloadResponse.RequestOk)
            {
                return;
            }
            // Skips the same 16-byte header as DirectoryHandler, then tells the message handler
            // that OtaInfo is ready.
            this.OtaInfo = new OtaUpdateInformationFile(data.Skip(16).ToArray());
            this.messageHandler(this, "OtaInfo");
        }
    }
}
