/*
 * Drives a pedometer through ANT-FS sessions, with Hub playing the base station. Each test has the
 * pedometer heard on Radio2 and opens its beacon channel. It then switches the pedometer to DFU
 * mode and feeds beacons, channel events and bursts on Radio1. It checks the exact messages
 * written back, the status names passed to the beacon channel's callback and the progress reports.
 * Take drains the Written queue, so each expected list covers only the writes since the previous
 * Take, and the assertions depend on the order of feeding and taking.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using CalreVex.WaspClassLibrary;
using CalreVex.WaspClassLibrary.AntFS;
using GalraRel;
using Xunit;

namespace CalreVex.Tests
{
    public class AntFsTests
    {
        /// <summary>
        /// The pedometer's 16-bit device number; in written messages it appears low byte first, as
        /// 34 12.
        /// </summary>
        private const ushort Device = 0x1234;
        private const string Busy = "43 23 03 00 2B 3C 4D 01"; // client beacon: busy, host serial 0x014D3C2B
        // Directory: 16-byte header (version 1, 16-byte entries, date 1000000000), then two entries.
        private const string Directory = "01 10 00 00 00 00 00 00 00 00 00 00 00 CA 9A 3B " +
            "01 00 80 04 01 00 00 A0 00 04 00 00 00 CA 9A 3B " +
            "02 00 0E 01 00 00 00 80 40 00 00 00 00 CA 9A 3B";

        /// <summary>
        /// Keeps every progress value in arrival order, adding under a lock; the upload test reads
        /// only the last one.
        /// </summary>
        private sealed class Progress : IProgress<double>
        {
            public readonly List<double> Reports = new List<double>();
            public void Report(double value) { lock (Reports) Reports.Add(value); }
        }

        /// <summary>
        /// Builds a collection with one connected base station and lets it hear one beacon on
        /// Radio2, so the collection creates exactly one pedometer. It then opens that pedometer's
        /// beacon channel with a callback that records each status name under the same lock the
        /// tests use to read them.
        /// </summary>
        private static Pedometer HeardPedometer(out Wasp hub, List<string> messages, IProgress<double> progress)
        {
            var pedometers = Hub.NewCollection();
            hub = Hub.Connected(pedometers);
            hub.Broadcast(Radio.Radio2, 0, Device, 0x05, -40, "00 14 00 20 56 34 12 05");
            var pedometer = pedometers.Single();
            pedometer.OpenBeaconChannel((d, m) => { lock (messages) messages.Add(m); }, progress);
            return pedometer;
        }

        [Fact]
        public void AFirmwareImageIsUploadedOverAnAntFsSession()
        {
            var messages = new List<string>();
            var progress = new Progress();
            var pedometer = HeardPedometer(out var hub, messages, progress);
            // Opening the beacon channel sets up channel 1 of Radio1 for device 0x1234 (34 12 in
            // the second message); Take also fails if anything went to Radio2.
            Assert.Equal(new[] { "01 4C 00", "05 51 01 34 12 00 00", "01 4B 01" }, hub.Take(Radio.Radio1));
            pedometer.EnterDFUMode();
            // Entering DFU mode sends one acknowledged message (id 4F, length 9) on channel 1.
            Assert.Equal(new[] { "09 4F 01 46 FF FF FF FF 80 00 02" }, hub.Take(Radio.Radio1));
            // The request is delivered and the pedometer leaves its channel; once that is closed, the ANT-FS
            // channel opens.
            hub.ChannelEvent(Radio.Radio1, 1, MessageCodes.EventTransferTxCompletedEvent);
            hub.ChannelEvent(Radio.Radio1, 1, MessageCodes.ChannelInResponseNoError);
            hub.ChannelEvent(Radio.Radio1, 1, MessageCodes.EventChannelClosed);
            // The same three-message setup now runs on channel 2, with 01 in place of the earlier
            // 00 after the device number.
            Assert.Equal(new[] { "01 4C 01", "05 51 02 34 12 01 00", "01 4B 02" }, hub.Take(Radio.Radio1));

            // Link: the host answers a link beacon with its link frequency and serial number.
            hub.Broadcast(Radio.Radio1, 2, Device, 0x05, -40, "43 23 00 00 01 00 FF 00");
            // The reply ends with the host serial 2B 3C 4D 01, the same serial the Busy beacon
            // carries.
            Assert.Equal(new[] { "09 4F 02 44 02 32 03 2B 3C 4D 01" }, hub.Take(Radio.Radio1));
            hub.ChannelEvent(Radio.Radio1, 2, MessageCodes.EventTransferTxCompletedEvent);
            hub.ChannelEvent(Radio.Radio1, 2, MessageCodes.ChannelInResponseNoError);
            hub.ChannelEvent(Radio.Radio1, 2, MessageCodes.EventChannelClosed);
            // After channel 2 closes, the session moves to channel 3 and stays there.
            Assert.Equal(new[] { "01 4C 02", "05 51 03 34 12 01 00", "01 4B 03" }, hub.Take(Radio.Radio1));
            Assert.Equal(AntFS.HostState.Linked, pedometer.AntFSHostState);

            // Byte 2 of the client beacon steps 00, 01, 02 through the session (03 is busy, per
            // Busy); with 01 the host sends its request carrying its serial.
            hub.Broadcast(Radio.Radio1, 3, Device, 0x05, -40, "43 23 01 00 2B 3C 4D 01");
            Assert.Equal(new[] { "09 4F 03 44 04 00 00 2B 3C 4D 01" }, hub.Take(Radio.Radio1));
            hub.ChannelEvent(Radio.Radio1, 3, MessageCodes.EventTransferTxCompletedEvent);
            // The client's burst: its beacon in the first packet, then the 8-byte response; after
            // it the pedometer counts as authenticated.
            hub.Burst(Radio.Radio1, 3, Device, "43 23 01 00 2B 3C 4D 01", "44 84 01 00 00 00 00 00");
            Assert.True(pedometer.IsAuthenticated);
            hub.Broadcast(Radio.Radio1, 3, Device, 0x05, -40, "43 23 02 00 2B 3C 4D 01");
            Assert.Equal(AntFS.HostState.Transport, pedometer.AntFSHostState);

            // A 20-byte image, 00 to 13 hex, so its data needs three 8-byte packets.
            var image = Enumerable.Range(0, 20).Select(i => (byte)i).ToArray();
            pedometer.RequestUpload(image, AntFS.DirectoryMapping[AntFS.ImageType.Application]);
            // The upload request is a two-packet burst on channel 3: 03 is channel 3 with sequence
            // 0, and A3 = 80 (last) | 1 << 5 | 03.
            Assert.Equal(new[] { "09 50 03 44 0A 01 FB 14 00 00 00", "09 50 A3 00 00 00 00 00 00 00 00" }, hub.Take(Radio.Radio1));
            hub.Burst(Radio.Radio1, 3, Device, Busy, "44 8A 00 00 00 00 00 00 00 10 00 00 00 10 00 00 00 00 00 00 00 00 00 00");
            // The data burst is written off the test thread, so the test polls Written until the
            // five expected messages are there, giving up after 5 seconds.
            var clock = Stopwatch.StartNew();
            while (hub.Written.Count < 5 && clock.ElapsedMilliseconds < 5000)
            {
                Thread.Sleep(20);
            }
            // Sequence bytes 03, 23, 43, 63, A3 show the sequence cycling 1 to 3 after the first
            // packet; the 20 image bytes fill two packets and four bytes of the third, which is
            // padded with zeros.
            Assert.Equal(new[] { "09 50 03 44 0C 00 00 00 00 00 00", "09 50 23 00 01 02 03 04 05 06 07", "09 50 43 08 09 0A 0B 0C 0D 0E 0F",
                "09 50 63 10 11 12 13 00 00 00 00", "09 50 A3 00 00 00 00 00 00 00 00" }, hub.Take(Radio.Radio1));
            hub.Burst(Radio.Radio1, 3, Device, Busy, "44 8C 00 00 00 00 00 00");
            lock (messages)
            {
                // State names are filtered out, leaving only the session's milestones in order.
                Assert.Equal(new[] { "IsAuthenticated", "UploadingData", "UploadSucceeded" }, messages.Where(m => m != "State"));
            }
            Assert.Equal(100.0, progress.Reports.Last());

            // Disconnect goes out as a full 8-byte acknowledged message, then the link channel closes.
            pedometer.Disconnect();
            Assert.Equal(new[] { "09 4F 03 44 03 01 00 00 00 00 00" }, hub.Take(Radio.Radio1));
            hub.ChannelEvent(Radio.Radio1, 3, MessageCodes.EventTransferTxCompletedEvent);
            // Only the close of channel 3 follows; no channel is set up again.
            Assert.Equal(new[] { "01 4C 03" }, hub.Take(Radio.Radio1));
        }

        [Fact]
        public void ADirectoryDownloadIsParsedIntoItsEntries()
        {
            var messages = new List<string>();
            var pedometer = HeardPedometer(out var hub, messages, null);
            pedometer.EnterDFUMode();
            // Discards the DFU request so the next Take sees only the download request.
            hub.Take(Radio.Radio1);

            pedometer.DownloadDirectory();
            // The request names file index 0, bytes 00 00 after 44 09, which is where the
            // directory is read from.
            Assert.Equal(new[] { "09 50 03 44 09 00 00 00 00 00 00", "09 50 A3 00 01 00 00 00 00 00 00" }, hub.Take(Radio.Radio1));
            // Response header (OK, nothing remaining, offset 0, 48 bytes), the directory, and the footer with
            // its CRC.
            hub.Burst(Radio.Radio1, 3, Device, Busy, "44 89 00 00 00 00 00 00 00 00 00 00 30 00 00 00 " + Directory + " 00 00 00 00 00 00 0D 12");
            Assert.Equal(new[] { "Directory" }, messages.Where(m => m != "State"));
            // The header's last four bytes, 00 CA 9A 3B, read low byte first, are 0x3B9ACA00 =
            // 1000000000.
            Assert.Equal(1000000000u, pedometer.Directory.DirectoryFileHeader.Date);
            var entries = pedometer.Directory.DirectoryEntries;
            // Entries are keyed by their first two bytes, 01 00 and 02 00.
            Assert.Equal(new ushort[] { 1, 2 }, entries.Keys);
            // Bytes 8 to 11 of entry 1, 00 04 00 00, give 0x400 = 1024.
            Assert.Equal(1024u, entries[1].FileSize);
            Assert.Equal(GeneralFlags.Read | GeneralFlags.Erase, entries[1].GeneralFlags);

            // The OTA update information file is the entry of data type 14, subtype 1.
            pedometer.DownloadOTAFile();
            // Entry 2 has 0E 01 at offsets 2 and 3, data type 14 subtype 1, so the request names
            // index 2 as 02 00.
            Assert.Equal(new[] { "09 50 03 44 09 02 00 00 00 00 00", "09 50 A3 00 01 00 00 00 00 00 00" }, hub.Take(Radio.Radio1));
            // An 8-byte file: size 08 in the header, eight data bytes, then the footer.
            hub.Burst(Radio.Radio1, 3, Device, Busy, "44 89 00 00 00 00 00 00 00 00 00 00 08 00 00 00 01 02 03 04 05 06 07 08 00 00 00 00 00 00 F0 C4");
            Assert.Equal(new[] { "Directory", "OtaInfo" }, messages.Where(m => m != "State"));
            Assert.NotNull(pedometer.OtaInfo);
        }

        [Theory]
        [InlineData("01")] // file does not exist
        public void AFailedDownloadIsNotTakenAsADirectory(string response)
        {
            var messages = new List<string>();
            var pedometer = HeardPedometer(out var hub, messages, null);
            pedometer.EnterDFUMode();
            pedometer.DownloadDirectory();
            // The theory's byte replaces the response code right after 44 89; a nonzero code must
            // leave Directory null and report no Directory status.
            hub.Burst(Radio.Radio1, 3, Device, Busy, "44 89 " + response + " 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00");
            Assert.Null(pedometer.Directory);
            Assert.DoesNotContain("Directory", messages);
        }
    }
}
