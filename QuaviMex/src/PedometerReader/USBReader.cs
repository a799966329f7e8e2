/*
 * Drives one HID pedometer reader, found by its device path, through the native hidapi library.
 * The constructor starts a background thread that opens the device every 500 ms when it is closed
 * and sends a link query. When a pedometer answers, the thread raises PedometerEvent and then ends
 * the link, or it closes the handle and restarts hidapi if the handler returns false. Each command
 * is an 8-byte report sent after a report-ID byte and answered with 8-byte reports. mMutex
 * serialises each write/read exchange on the handle, and the static mEnumerationMutex guards
 * enumeration, hidapi init/exit and handle closing across all readers. getAllData reads a 136-byte
 * dump, checks it, strips the check bytes, decodes the BCD fields and hands a PedometerData to
 * PedometerDataAvailable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using System.Threading;
using System.Windows.Forms;
using QuaviMex.Logging;
using FitStepDataModel;

// USB device nonblocking does not work in windows API, could not get hid_set_nonblocking to work.
// http://stackoverflow.com/questions/9090013/hid-read-in-windows-returns-immediately-on-windows-but-hangs-on-linux

namespace QuaviMex.PedometerReader
{
    public class USBReader
    {
        /// <summary>
        /// Placed in byte 2 of the link-end command by linkEnd; the clearData argument chooses
        /// between the two.
        /// </summary>
        public const int LINK_END_PRESERVING_DATA = 0x01;
        public const int LINK_END_CLEARING_DATA = 0x0E;
        
        /// <summary>
        /// 17 reports of REPORT_LENGTH bytes; getAllData treats any other total as a failed read.
        /// </summary>
        private const int ALL_DATA_LENGTH = 136;  // application/gopher-data-steps-mvpa-time-basic
        /// <summary>
        /// Size of every command and of the native read buffer in read_data; writeCommand adds one
        /// report-ID byte on top.
        /// </summary>
        private const int REPORT_LENGTH = 8;

        /// <summary>
        /// Only devices matching both IDs are listed by getDevicePaths.
        /// </summary>
        private const ushort VENDOR_ID = 0x1164;
        private const ushort PRODUCT_ID = 0x451C;

        /// <summary>
        /// Sleep at the start of every poll round, so a newly linked pedometer waits up to about
        /// 500 ms before it is queried.
        /// </summary>
        private const int POLLING_INTERVAL_MS = 500;
        
        /// <summary>
        /// Static, so all readers in the process share it for hidapi enumeration, init/exit and
        /// handle closing.
        /// </summary>
        private static object mEnumerationMutex = new object();

        private Thread mPollingThread;
        private bool mRunning;
        /// <summary>
        /// Native hidapi handle; IntPtr.Zero means closed, and poll reopens it from mPath at the
        /// start of the next round.
        /// </summary>
        private IntPtr mDevice = IntPtr.Zero;
        /// <summary>
        /// Monitor lock held across each write/read pair so that replies are not mixed up. Monitor
        /// locks are reentrant, so poll can hold it while isLinked, getClock and processCommand
        /// lock it again.
        /// </summary>
        private object mMutex = new object();
        private string mPath;
        /// <summary>
        /// Static counter that only gives each polling thread a distinct name.
        /// </summary>
        private static int mPollingThreads = 0;

        /// <summary>
        /// Polling starts at once, so events can fire on the background thread before the caller
        /// has subscribed.
        /// </summary>
        public USBReader(string path)
        {
            mPath = path;
            start();
        }

        /// <summary>
        /// Runs on the finalizer thread when the object is collected; stop there joins the polling
        /// thread and closes the handle.
        /// </summary>
        ~USBReader()
        {
            stop();
        }

        // The HidDeviceInfo structure - contains information about discovered HID device
        public struct HidDeviceInfo
        {
            /// <summary>
            /// Marshal.PtrToStructure fills this struct from the native hidapi record by position,
            /// so the field order and types must match it. The MarshalAs attributes read the narrow
            /// path and the wide strings into managed strings.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string path;               /**< Platform-specific device path */
            public ushort vendor_id;          /**< Device Vendor ID */
            public ushort product_id;         /**< Device Product ID */
            [MarshalAs(UnmanagedType.LPWStr)]
            public string serial_number;      /**< Serial Number */
            public ushort release_number;     /**< Device Release Number in binary-coded decimal,
                                                   also known as Device Version Number */
            [MarshalAs(UnmanagedType.LPWStr)]
            public string manufacturer_string; /**< Manufacturer String */
            [MarshalAs(UnmanagedType.LPWStr)]
            public string product_string;     /**< Product string */
            public ushort usage_page;         /**< Usage Page for this Device/Interface
                                                   (Windows/Mac only). */
            public ushort usage;              /**< Usage for this Device/Interface
                                                   (Windows/Mac only).*/
            public int interface_number;      /**< The USB interface which this logical
                                                   device represents. Valid on both Linux implementations
                                                   in all cases, and valid on the Windows implementation
                                                   only if the device contains more than one interface. */
            public IntPtr next;         /**< Pointer to the next device */
        }

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int hid_init();

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int hid_exit();

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr hid_enumerate(ushort vendor_id, ushort product_id);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void hid_free_enumeration(IntPtr devs);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr hid_open(ushort vendor_id, ushort product_id, [MarshalAs(UnmanagedType.LPWStr)] string serial_number);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr hid_open_path([MarshalAs(UnmanagedType.LPStr)] string path);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int hid_write(IntPtr dev, IntPtr data, int length);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int hid_read_timeout(IntPtr dev, IntPtr data, int length, int milliseconds);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int hid_read(IntPtr dev, IntPtr data, int length);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int hid_set_nonblocking(IntPtr dev, int nonblock);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int hid_send_feature_report(IntPtr dev, IntPtr data, int length);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int hid_get_feature_report(IntPtr dev, IntPtr data, int length);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern void hid_close(IntPtr dev);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int hid_get_manufacturer_string(IntPtr dev, [MarshalAs(UnmanagedType.LPWStr)] string result, int maxlen);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int hid_get_product_string(IntPtr dev, [MarshalAs(UnmanagedType.LPWStr)] string result, int maxlen);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int hid_get_serial_number_string(IntPtr dev, [MarshalAs(UnmanagedType.LPWStr)] string result, int maxlen);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int hid_get_indexed_string(IntPtr dev, int string_index, [MarshalAs(UnmanagedType.LPWStr)] string result, int maxlen);

        [DllImport("hidapi.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr hid_error(IntPtr dev);

        /// <summary>
        /// Lets poll tell a failed write, which it treats as a lost reader and which ends the
        /// thread, apart from other IOExceptions, which it only logs and retries. It must be caught
        /// before IOException because it derives from it.
        /// </summary>
        protected class PedometerWriteError : IOException
        {
            public PedometerWriteError(string message)
                : base(message)
            {
            }
        }
        
        /// <summary>
        /// A handler that returns true makes poll end the link and keep the data; one that returns
        /// false makes poll close the handle and restart hidapi. With several subscribers, only the
        /// last handler's return value counts.
        /// </summary>
        public delegate bool PedometerEventHandler(USBReader sender, USBPedometer pedometer);
        public delegate void PedometerFailedEventHandler(USBReader sender, USBPedometer pedometer);
        public delegate void PedometerReadProgressDelegate(int progress);

        public event PedometerEventHandler PedometerEvent;
        /// <summary>
        /// Raised from the polling thread with a null pedometer just before that thread exits.
        /// </summary>
        public event PedometerFailedEventHandler PedometerWriteFailedEvent;
        /// <summary>
        /// Raised by getAllData when the dump has the wrong length or a bad check byte; no data
        /// event follows.
        /// </summary>
        public event PedometerFailedEventHandler PedometerReadFailedEvent;

        /// <summary>
        /// Raised on the caller's thread inside requestAllData; destination and pedometer are
        /// passed through as given.
        /// </summary>
        public delegate void PedometerDataAvailableDelegate(USBReader sender, PedometerData data, Roster destination, USBPedometer pedometer);
        public event PedometerDataAvailableDelegate PedometerDataAvailable;

        /// <summary>
        /// Copies only the head of the native list, so any other matching devices are ignored. When
        /// nothing matches, it returns a default struct with a null path and zero IDs. This method
        /// does not call hid_init itself.
        /// </summary>
        public static HidDeviceInfo enumerate(ushort vendorId, ushort productId)
        {
            lock (mEnumerationMutex)
            {
                IntPtr dev = hid_enumerate(vendorId, productId);
                if (dev == IntPtr.Zero)
                    return new HidDeviceInfo();
                HidDeviceInfo info = (HidDeviceInfo)Marshal.PtrToStructure(dev, typeof(HidDeviceInfo));

                hid_free_enumeration(dev);

                return info;
            }
        }

        /// <summary>
        /// Lists the HID path of every attached reader with the fixed vendor and product IDs;
        /// USBReaderCollection uses the paths as keys. The list is empty when no device is found.
        /// </summary>
        public static List<string> getDevicePaths()
        {
            List<string> paths = new List<string>();

            lock (mEnumerationMutex)
            {
                // Called on every enumeration, under the same lock that poll uses around
                // hid_exit/hid_init, so enumeration never runs while the library restarts.
                hid_init();

                IntPtr dev = hid_enumerate(VENDOR_ID, PRODUCT_ID);

                IntPtr current = dev;

                while (current != IntPtr.Zero)
                {
                    // Translate unmanaged C structure to a managed object.
                    HidDeviceInfo info = (HidDeviceInfo)Marshal.PtrToStructure(current, typeof(HidDeviceInfo));

                    paths.Add(info.path);

                    // Walks the native singly linked list until the next pointer is zero;
                    // PtrToStructure has already copied each path into a managed string.
                    current = info.next;
                }
                // The whole list is released only after walking it, because the next pointers live
                // in the native memory.
                if (dev != IntPtr.Zero)
                    hid_free_enumeration(dev);
            }

            return paths;
        }

        public string Path
        {
            get { return mPath; }
        }

        public int numInflightQueries
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns true only when the reply begins with 0x02. An IOException thrown by the exchange
        /// itself becomes false. The error patterns that checkError recognises are thrown after the
        /// try block, so they still reach the caller.
        /// </summary>
        public bool linkEnd(bool clearData)
        {
            byte linkEndType = (clearData) ? (byte)LINK_END_CLEARING_DATA : (byte)LINK_END_PRESERVING_DATA;

            byte[] cmd = new byte[] { 0x02, 0x0f, linkEndType, 0x00, 0x00, 0x00, 0x00, 0x00 };

            byte[] response;
            try
            {
                response = processCommand(cmd, REPORT_LENGTH);
            }
            catch (System.IO.IOException)
            {
                return false;
            }

            if (checkError(response, 0x02))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the six-digit ID built from three BCD bytes, or -1 if the reply does not start
        /// with 0x05. A check-byte mismatch throws IOException instead, because testCheckSum never
        /// returns false.
        /// </summary>
        public int getUserID()
        {
            //                                          CMD, GET,   REG,  LENGTH, DATA, RESV, RESV, RESV
            byte[] cmd = new byte[] { 0x05, 0x0c, 0xFA, 0x03, 0x00, 0x00, 0x00, 0x00 };

            byte[] response = processCommand(cmd, REPORT_LENGTH);

            if (checkError(response, 0x05) && testCheckSum(response))
            {
                // Example: bytes 0x19 0x99 0x99 give 19*10000 + 99*100 + 99 = 199999.
                return bcdDecode(response[3]) * 10000 + bcdDecode(response[4]) * 100 + bcdDecode(response[5]);
            }
            else
            {
                return -1;
            }
        }

        public int getDeviceID()
        {
            //                                          CMD, GET,   REG,  LENGTH, DATA, RESV, RESV, RESV
            byte[] cmd = new byte[] { 0x05, 0x0c, 0xF4, 0x03, 0x00, 0x00, 0x00, 0x00 };

            // Same exchange as getUserID for a different register; convertToInt decodes bytes 3–5
            // of the reply.
            byte[] response = processCommand(cmd, REPORT_LENGTH);

            if (checkError(response, 0x05) && testCheckSum(response))
            {
                return convertToInt(response, 3);
            }
            else
            {
                return -1;
            }
        }

        public int getSPM()
        {
            //                                          CMD, GET,   REG,  LENGTH, DATA, RESV, RESV, RESV
            byte[] cmd = new byte[] { 0x05, 0x0c, 0xF2, 0x01, 0x00, 0x00, 0x00, 0x00 };

            byte[] response = processCommand(cmd, REPORT_LENGTH);

            if (checkError(response, 0x05) && testCheckSum(response))
            {
                // Only the low four bits are kept, so the result is 0–15 on success, parsed the
                // same way as in isLinked.
                return response[3] & 0x0f;
            }
            else
            {
                return -1;
            }
        }


        /// <summary>
        /// Unlike the other getters, this one throws on an unexpected reply instead of returning a
        /// sentinel, and poll relies on that to treat a pedometer that cannot answer as not linked.
        /// </summary>
        public TimeSpan getClock()
        {
            //                                          CMD, GET,   REG,  LENGTH, DATA, RESV, RESV, RESV
            byte[] cmd = new byte[] { 0x05, 0x0c, 0x3A, 0x03, 0x00, 0x00, 0x00, 0x00 };

            byte[] response = processCommand(cmd, REPORT_LENGTH);

            if (checkError(response, 0x05) && testCheckSum(response))
            {
                // Hours above 12 are shifted. Raw 0x81 decodes to 81, and 81 - 80 + 12 = 13; raw
                // 0x09 stays 9. Bytes 4 and 5 give minutes and seconds without change.
                int hour = bcdDecode(response[3]);

                // The device reports time in a weird format that wraps around 12:00
                if (hour > 12)
                    hour = hour - 80 + 12;

                return new TimeSpan(hour, bcdDecode(response[4]), bcdDecode(response[5]));
            }
            else
            {
                throw new IOException("Unable to get time");
            }
        }

        // Caller is responsible for linkEnd
        public void requestAllData(USBPedometer pedometer, PedometerReadProgressDelegate progressDelegate, Roster destination)
        {
            // A null pedometer only logs a warning; neither the failure event nor the data event
            // is raised.
            if (null == pedometer)
            {
                Logger.warn("Request all data called without valid pedometer");
                return;
            }

            getAllData(progressDelegate, pedometer, destination);
        }

        /// <summary>
        /// Reads the full dump from the pedometer, validates it and decodes it into a
        /// PedometerData. Every outcome is reported through events rather than a return value.
        /// </summary>
        private void getAllData(PedometerReadProgressDelegate progressDelegate, USBPedometer pedometer, Roster destination)
        {
            //                                          CMD, GET,   REG,  LENGTH, DATA, RESV, RESV, RESV
            byte[] cmd = new byte[] { 0x05, 0x0d, 0x00, 0x10, 0x00, 0x30, 0x00, 0x00 };

            List<byte> data = new List<byte>();

            // The request and all of its reply reports stay under one lock, so the polling thread
            // cannot send a query between them.
            lock (mMutex)
            {
                writeCommand(cmd, 0x00);

                byte[] response;
                // Reads one report at a time with a 1000 ms timeout. The loop stops on an empty
                // read (timeout) or on a report whose first byte is 0xFF.
                do
                {
                    response = read_data(REPORT_LENGTH, 1000);

                    foreach (byte b in response)
                        data.Add(b);

                    if (progressDelegate != null)
                    {
                        // Example: after the first report, 8*100/136 = 5; after all 17 reports the
                        // total is 136 and the value is 100. More bytes than expected would push
                        // it above 100.
                        int progress = data.Count * 100 / ALL_DATA_LENGTH;
                        progressDelegate(progress);
                    }
                } while ((response.Length != 0) && (response[0] != 0xFF));

                if (response.Length == 0)
                    Logger.warn("Terminated on read length zero");
            }

            byte[] allData = data.ToArray();


            // A dump cut short by a timeout, or longer than expected, fails here before any
            // decoding.
            if (allData.Length != ALL_DATA_LENGTH)
            {
                if (PedometerReadFailedEvent != null)
                    PedometerReadFailedEvent(this, pedometer);
                return;
            }

            try
            {
                // testCheckSum signals a mismatch only by throwing, which is why the call is
                // wrapped in a catch instead of testing its result.
                testCheckSum(allData);
            }
            catch (Exception)
            {
                if (PedometerReadFailedEvent != null)
                    PedometerReadFailedEvent(this, pedometer);
                return;
            }

            // Compacts the payload in place into the first 48 bytes; every offset below refers to
            // that compacted layout.
            discardChecksums(allData);

            // 100 is reported only after validation, so a failed read leaves the last progress
            // value at or below what the raw byte count gave.
            if (progressDelegate != null)
                progressDelegate(100);

            PedometerData pedData = new PedometerData();

            // Fields are read at a 4-byte stride from offset 0 to 44. The step count uses three
            // BCD bytes; each time value uses three BCD bytes plus a fraction byte.
            pedData.step = convertToInt(allData, 0);
            pedData.mvpa = convertToDouble(allData, 4);
            pedData.actTime = convertToDouble(allData, 8);
            pedData.mvpa80 = convertToDouble(allData, 12);
            pedData.mvpa90 = convertToDouble(allData, 16);
            pedData.mvpa100 = convertToDouble(allData, 20);
            pedData.mvpa110 = convertToDouble(allData, 24);
            pedData.mvpa120 = convertToDouble(allData, 28);
            pedData.mvpa130 = convertToDouble(allData, 32);
            pedData.mvpa140 = convertToDouble(allData, 36);
            pedData.mvpa150 = convertToDouble(allData, 40);
            pedData.mvpa160 = convertToDouble(allData, 44);

            // The mvpa80 value read from offset 12 is replaced by actTime minus the eight higher
            // bands. Example: actTime 600 with those bands summing to 450 gives mvpa80 = 150.
            pedData.mvpa80 = pedData.actTime - pedData.mvpa90 -
                                               pedData.mvpa100 -
                                               pedData.mvpa110 -
                                               pedData.mvpa120 -
                                               pedData.mvpa130 -
                                               pedData.mvpa140 -
                                               pedData.mvpa150 -
                                               pedData.mvpa160;

            // Records the local PC clock at decode time, not a time taken from the device.
            pedData.readTime = DateTime.Now;

            if (PedometerDataAvailable != null)
            {
                PedometerDataAvailable(this, pedData, destination, pedometer);
            }
        }

        // Maximum user ID is 199999
        public bool setUserID(long userId)
        {
            //                                          CMD, SET,   REG,  LENGTH, DATA, RESV, RESV, RESV
            byte[] cmd = new byte[] { 0x05, 0x0b, 0xFA, 0x10, 0x00, 0x30, 0x00, 0x00 };

            // Splits the ID into three decimal pairs encoded as BCD. Example: 123456 gives 12, 34
            // and 56, which become 0x12, 0x34 and 0x56. Only IDs whose top pair is at most 99
            // round-trip through getUserID.
            cmd[3] = bcdEncode((byte)(userId / 10000));
            cmd[4] = bcdEncode((byte)(userId / 100 % 100));
            cmd[5] = bcdEncode((byte)(userId % 100));

            // Success requires a reply starting with 0x05; a bad check byte throws instead of
            // returning false.
            byte[] response = processCommand(cmd, REPORT_LENGTH);

            if (checkError(response, 0x05) && testCheckSum(response))
            {
                return true;
            }
            return false;
        }

        public bool setDeviceTime(DateTime time)
        {
            //                                          CMD, SET,   REG,  LENGTH, DATA, RESV, RESV, RESV
            byte[] cmd = new byte[] { 0x05, 0x0b, 0x3A, 0x10, 0x00, 0x30, 0x00, 0x00 };

            // Only the time of day is sent, and the date is dropped. Example: 13:05:09 is sent as
            // 0x13, 0x05, 0x09. getClock reads the same register back but adjusts hours above 12.
            cmd[3] = bcdEncode((byte)time.Hour);
            cmd[4] = bcdEncode((byte)time.Minute);
            cmd[5] = bcdEncode((byte)time.Second);

            byte[] response = processCommand(cmd, REPORT_LENGTH);

            if (checkError(response, 0x05) && testCheckSum(response))
            {
                return true;
            }

            return false;
        }

        #region HID functions

        // create a local thread for polling the USB driver
        private void start()
        {
            // Runs again on each start, including a restart after stop.
            hid_init();

            // Guards against a second thread while the previous one is still alive.
            if ((mPollingThread == null) || (!mPollingThread.IsAlive))
            {
                mPollingThread = new Thread(() =>
                {
                    poll();
                });

                // A background thread does not keep the process alive when the application exits.
                mPollingThread.IsBackground = true;
                mPollingThread.Name = String.Format("ReaderPollingThread{0}", mPollingThreads++);
                mPollingThread.Start();
            }
        }

        /// <summary>
        /// Clears the loop flag, waits up to 5 s for the thread, then closes the handle under the
        /// shared enumeration lock so the close cannot overlap hid_exit or enumeration. It is also
        /// called from the finalizer.
        /// </summary>
        public void stop()
        {
            if (mPollingThread != null)
            {
                mRunning = false;

                mPollingThread.Join(5000);
                mPollingThread = null;
            }

            lock (mEnumerationMutex)
            {
                if (mDevice != IntPtr.Zero)
                    hid_close(mDevice);
                mDevice = IntPtr.Zero;
            }

            Logger.info("Stop pedometer polling: " + mPath);
        }

        // returns true if open is successful
        private bool open(ushort vendorId, ushort productId)
        {
            lock (mMutex)
            {
                if (mDevice != IntPtr.Zero)
                    hid_close(mDevice);

                mDevice = hid_open(vendorId, productId, null);

                if (mDevice == IntPtr.Zero)
                    return false;

                return 0 == hid_set_nonblocking(mDevice, 1);
            }
        }

        /// <summary>
        /// Replaces any open handle with one opened from the given path. It returns true only when
        /// both the open and the nonblocking call succeed, but mDevice keeps the new handle even
        /// when the second step fails.
        /// </summary>
        private bool open(string path)
        {
            lock (mMutex)
            {
                if (mDevice != IntPtr.Zero)
                    hid_close(mDevice);

                mDevice = hid_open_path(path);

                if (mDevice == IntPtr.Zero)
                    return false;

                return 0 == hid_set_nonblocking(mDevice, 1);
            }
        }

        /// <summary>
        /// Sends the link query and returns true with a new USBPedometer when the reply starts with
        /// 0x06. It returns false with a null pedometer on any other reply that checkError does not
        /// turn into an exception, including an empty read after the 1000 ms timeout.
        /// </summary>
        private bool isLinked(out USBPedometer pedometer)
        {
            long parsedUserId = -1;
            int parsedSPM = -1;
            pedometer = null;

            if (mDevice == IntPtr.Zero)
                throw new IOException("Device not initialized");

            byte[] cmd = new byte[] { 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            lock (mMutex)
            {
                // A failed write is raised as PedometerWriteError so that poll can treat it as a
                // lost reader.
                if (writeCommand(cmd) < 0)
                    throw new PedometerWriteError("IsLinked failed");

                byte[] response = read_data(REPORT_LENGTH, 1000);

                if (!checkError(response, 0x06))
                    return false;

                // The user ID comes from BCD bytes 4–6 and the SPM from the low nibble of byte 3.
                // Neither is range-checked here.
                parsedUserId = convertToInt(response, 4);
                parsedSPM = response[3] & 0x0f;

                // Callers freedom to decide if this pedometer should be used in anyway
                // for example if the SPM or ID are invalid
                pedometer = new USBPedometer(parsedUserId, parsedSPM);
            }

            return true;
        }

        private bool waitLink()
        {
            lock (mMutex)
            {
                byte[] response = read_data(REPORT_LENGTH, 1000);
                if (response.Length > 0)
                    return checkError(response, 0x06);

                byte[] cmd = new byte[] { 0x01, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            
                response = processCommand(cmd, REPORT_LENGTH);
            
                return checkError(response, 0x06);
            }
        }

        /// <summary>
        /// The general command exchange: checks the handle, writes under mMutex and reads back up
        /// to expectedDataLength bytes. It throws IOException when there is no handle or the write
        /// fails; a reply that is short or empty is returned as is.
        /// </summary>
        private byte[] processCommand(byte[] command, int expectedDataLength, int timeout = 1000)
        {
            lock (mMutex)
            {
                if (mDevice == IntPtr.Zero)
                    throw new IOException("Device not initialized");

                if (writeCommand(command) < 0)
                    throw new IOException("Unable to write to device");

                return read_data(expectedDataLength, timeout);
            }
        }

        /// <summary>
        /// Returns hid_write's count; callers treat a negative value as failure.
        /// </summary>
        private int writeCommand(byte[] command, byte reportID = 0x00)
        {
            int length = command.Length;
            // hidapi expects the report ID as the first byte, so an 8-byte command goes out as 9
            // bytes with reportID in front.
            byte[] reportData = new byte[length + 1];

            reportData[0] = reportID;
            Array.Copy(command, 0, reportData, 1, length);

            // Pinned so that the garbage collector cannot move the array while native code reads
            // it; the handle is released right after the write.
            GCHandle handle = GCHandle.Alloc(reportData, GCHandleType.Pinned);
        
            int count = hid_write(mDevice, handle.AddrOfPinnedObject(), length + 1);   
            handle.Free();

            return count;
        }

        /// <summary>
        /// Collects up to length bytes from successive reads into the fixed 8-byte buffer. It can
        /// return fewer bytes, or none after a timeout, and it throws only on a negative read
        /// result or a closed handle.
        /// </summary>
        private byte[] read_data(int length, int timeout)
        {
            if (mDevice == IntPtr.Zero)
                throw new IOException("Device not initialized");

            byte[] buffer = new byte[REPORT_LENGTH];

            GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            List<byte> localBuffer = new List<byte>();

            try
            {
                // With length 8 and a full 8-byte report, one read is enough and the loop ends
                // after it.
                while (localBuffer.Count < length)
                {
                    int rc = hid_read_timeout(mDevice, handle.AddrOfPinnedObject(), REPORT_LENGTH, timeout);

                    if (rc < 0)
                        throw new IOException("Read Error");

                    // Only the rc bytes actually read are kept. The loop then stops early on a
                    // read of zero bytes, or when the current buffer's first byte is 0xFF.
                    for (int i = 0; i < rc; i++)
                        localBuffer.Add(buffer[i]);

                    // PSOC may not send us a full report,
                    // HID specification mentions that short reports are possible in HID 1.0 spec
                    // Ref. page 54.
                    if ((rc == 0) || (buffer[0] == 0xFF))
                        break;
                }
            }
            finally
            {
                handle.Free();
            }

            return localBuffer.ToArray();
        }

        /// <summary>
        /// Returns true when the first byte equals the success code the caller expects. It returns
        /// false for replies under 3 bytes (such as an empty read) and for unknown codes. It throws
        /// IOException for the three known error patterns, so callers must expect both outcomes.
        /// </summary>
        private bool checkError(byte[] data, byte success)
        {
            if (data.Length < 3)
            {
                Logger.warn(String.Format("USB reader {0} returned {1} bytes", mPath, data.Length));
                return false;
            }

            if (data[0] == success)
            {
                return true;
            }

            // These two patterns are checked before 0xEE but only after the success test, so a
            // caller expecting 0x02 (linkEnd) gets true for them instead of an exception.
            if ((data[0] == 0x02) && (data[1] == 0x0f) && (data[2] == 0x0d))
            {
                Logger.warn("IR Suspend");
                throw new IOException("IR suspend.");
            }

            if ((data[0] == 0x02) && (data[1] == 0x0f) && (data[2] == 0xd0))
            {
                Logger.warn("Reader timeout");
                throw new IOException("Reader timeout.");
            }

            if (data[0] == 0xEE)
            {
                Logger.warn("Command Error");
                throw new IOException("Command error.");
            }

            return false;
        }

        /// <summary>
        /// Checks, in each 8-byte group, that byte 2 equals the XOR of bytes 3–5. It returns true
        /// or throws IOException and never returns false. For an 8-byte report only i = 2 is
        /// checked; for 136 bytes, i runs 2, 10, … 130, which is 17 groups.
        /// </summary>
        private bool testCheckSum(byte[] data)
        {
            for (int i = 2; i < data.Length - 4; i += 8)
            {
                if (data[i] != (byte)(data[i + 1] ^ data[i + 2] ^ data[i + 3]))
                {
                    throw new IOException("Invalid checksum");
                }
            }

            return true;
        }

        private byte bcdDecode(byte data)
        {
            // Example: 0x47 (71) gives 4*10 + 7 = 47. Nibbles above 9 are not rejected.
            return (byte)((data / 16) * 10 + data % 16);
        }

        private byte bcdEncode(byte data)
        {
            // Example: 47 gives 4*16 + 7 = 0x47. Inputs above 99 give a high nibble above 9, and
            // results above 255 are truncated by the byte cast.
            return (byte)((data / 10) * 16 + data % 10);
        }

        /// <summary>
        /// Moves bytes 3–5 of each 8-byte group to the front and returns the compacted length. For
        /// 136 bytes there are 136/8 - 1 = 16 groups, giving 48 bytes. The last group is never
        /// copied, and bytes after index 47 keep their raw values.
        /// </summary>
        private int discardChecksums(byte[] data)
        {
            int groups = (data.Length / 8) - 1;
            int index = 0;

            for (int i = 0; i < groups; i++)
            {
                data[index++] = data[i * 8 + 3];
                data[index++] = data[i * 8 + 4];
                data[index++] = data[i * 8 + 5];
            }

            return index;
        }

        /// <summary>
        /// Example: 0x12 0x34 0x56 gives 12*10000 + 34*100 + 56 = 123456.
        /// </summary>
        private int convertToInt(byte[] data, int dataIndex)
        {
            return (bcdDecode(data[dataIndex]) * 10000 +
                    bcdDecode(data[dataIndex + 1]) * 100 +
                    bcdDecode(data[dataIndex + 2]));
        }

        /// <summary>
        /// Reads BCD hours, minutes and seconds plus a binary fraction byte in steps of 1/128 s.
        /// Example: 0x01 0x02 0x03 0x80 gives 3600 + 120 + 3 + 128/128 = 3724.0 seconds.
        /// </summary>
        private double convertToDouble(byte[] data, int dataIndex)
        {
            double factor = 7.8125 / 1000.0;

            return (bcdDecode(data[dataIndex]) * 3600.0 +
                    bcdDecode(data[dataIndex + 1]) * 60.0 +
                    bcdDecode(data[dataIndex + 2]) +
                    data[dataIndex + 3] * factor);
        }

        // http://msdn.microsoft.com/en-us/library/ms803238.aspx
        private void onPowerModeChanged(object sender, Microsoft.Win32.PowerModeChangedEventArgs e)
        {
            switch (e.Mode)
            {
                case Microsoft.Win32.PowerModes.Suspend:
                    stop();
                    break;

                case Microsoft.Win32.PowerModes.Resume:
                    start();
                    break;
            }
        }

        /// <summary>
        /// Body of the polling thread; it runs until stop clears mRunning or a write fails. Every
        /// event it raises runs on this thread.
        /// </summary>
        private void poll()
        {
            USBPedometer pedometer = null;
            // Set inside the thread, so it is true only once the loop actually begins.
            mRunning = true;

            while (mRunning == true)
            {
                Thread.Sleep(POLLING_INTERVAL_MS);

                bool linked = false;

                lock (mMutex)
                {
                    // If the device cannot be opened, continue skips this round; the lock is
                    // released and the open is retried after the next sleep.
                    if ((mDevice == IntPtr.Zero) && (!open(mPath)))
                        continue;

                    try
                    {
                        // getClock's value is discarded. If it throws, linked stays false and the
                        // IOException branch below ends the link and logs the error.
                        if (isLinked(out pedometer))
                        {
                            getClock();
                            linked = true;
                        }
                    }
                    catch (PedometerWriteError)
                    {
                        // After raising the event, the thread closes its handle and breaks out of
                        // the loop, so this reader stops polling for good.
                        if (PedometerWriteFailedEvent != null)
                            PedometerWriteFailedEvent(this, null);

                        if (mDevice != IntPtr.Zero)
                            hid_close(mDevice);
                        mDevice = IntPtr.Zero;
                        break;
                    }
                    catch (IOException e)
                    {
                        try
                        {
                            // Tries to end the link after an error. Any failure of that attempt is
                            // ignored so that the loop keeps running.
                            linkEnd(false);
                        }
                        catch (IOException)
                        {
                        }
                        Logger.exception("Error looking for pedometer " + mPath, e);
                        linked = false;
                    }
                }

                // The event is raised outside mMutex, so a handler can call requestAllData or
                // other commands on this reader without blocking the loop's own lock.
                if (linked == false)
                    continue;

                Logger.info(String.Format("Raising Event: pedometer {0} spm {1}", pedometer.UserId, pedometer.SPM));

                if (PedometerEvent != null)
                {
                    // The handler returning true means it has finished with the pedometer, and the
                    // link is ended with data kept.
                    if (PedometerEvent(this, pedometer) == true)
                    {
                        linkEnd(false);
                    }
                    else
                    {
                        Logger.warn("Reconnecting pedometer");
                        // Closing the handle and restarting hidapi happen under the shared lock so
                        // that no enumeration runs in between. With mDevice at zero, the next
                        // round reopens from mPath.
                        lock (mEnumerationMutex)
                        {
                            if (mDevice != IntPtr.Zero)
                                hid_close(mDevice);
                            mDevice = IntPtr.Zero;

                            // Destroy the enumeration? For the sake of paranoia.
                            hid_exit();
                            hid_init();
                        }
                    }
                }
                else
                {
                    // With no subscriber, every detected link is ended at once, keeping its data.
                    linkEnd(false);
                }

                linked = false;
            }
        }
        #endregion HID functions
    }
}
