/*
 * Checks how the pedometer collection turns base-station broadcasts into Pedometer objects and how
 * pedometers send commands back. The tests cover decoding beacons and data pages, identifying a
 * device by its number together with its transmission type, and picking the base station that
 * hears a device loudest. They also cover queueing commands on the shared stop channel, staleness,
 * and collection upkeep. Each test builds a collection and a connected Wasp through Hub, feeds
 * messages with Broadcast, ChannelEvent or Receive, and checks property-change names, collection
 * events and the messages written back, read with Take.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using CalreVex.WaspClassLibrary;
using GalraRel;
using Xunit;

namespace CalreVex.Tests
{
    public class PedometerTests
    {
        private const string Beacon = "00 14 00 20 56 34 12 05"; // firmware 20, measurements, user 123456, TagSPM 5

        /// <summary>
        /// Returns a list that records the name of each property change from now on, in order, so a
        /// test subscribes only after the events it means to ignore.
        /// </summary>
        private static List<string> Changes(Pedometer pedometer)
        {
            var changes = new List<string>();
            pedometer.PropertyChanged += (s, e) => changes.Add(e.PropertyName);
            return changes;
        }

        [Fact]
        public void BeaconAndDataPagesDecodeToStepsActivityAndMvpaTimes()
        {
            var pedometers = Hub.NewCollection();
            var hub = Hub.Connected(pedometers);
            hub.Broadcast(Radio.Radio2, 0, 0x1234, 0x05, -40, Beacon);
            // The first beacon has created the pedometer; the same beacon is then heard again by
            // that device.
            var pedometer = pedometers.Single();
            hub.Broadcast(Radio.Radio2, 0, 0x1234, 0x05, -40, Beacon);
            // Eight data pages, each starting 08 and its page number; the assertions below give
            // the values these bytes must decode to.
            foreach (var page in new[] { "08 01 01 23 45 00 00 10", "08 02 30 40 01 02 03 00", "08 03 00 05 00 00 00 04",
                "08 04 00 00 00 03 00 00", "08 05 00 02 00 00 00 01", "08 06 00 00 00 00 30 00", "08 07 00 00 20 00 00 00",
                "08 08 10 00 00 00 05 00" })
            {
                hub.Broadcast(Radio.Radio2, 0, 0x1234, 0x05, -40, page);
            }
            var changes = Changes(pedometer);
            pedometer.RequestPedometerData();

            // The decoded values are already in place before the request, which raises only
            // BurstComplete.
            Assert.Equal(new[] { "BurstComplete" }, changes);
            // The beacon's bytes 56 34 12, read in reverse order as hex digits, give user id
            // 123456.
            Assert.Equal("123456", pedometer.UserId);
            Assert.Equal(5, pedometer.TagSPM);
            Assert.Equal(Pedometer.SupportedFirmwareVersion, pedometer.FirmwareVersion);
            Assert.Equal(Pedometer.DataStatus.MeasurementsAvailable, pedometer.Status);
            Assert.Equal(12345u, pedometer.TotalSteps);
            Assert.Equal(630.5, pedometer.MVPA.TotalSeconds);
            Assert.Equal(3723, pedometer.ActivityTime.TotalSeconds);
            Assert.Equal(new double[] { 2758, 300, 240, 180, 120, 60, 30, 20, 10, 5 }, pedometer.MVPAs.Select(t => t.TotalSeconds));
        }

        [Fact]
        public void NewDeviceAppearsInTheCollectionAndLaterPagesReachIt()
        {
            var pedometers = Hub.NewCollection();
            // Built by hand rather than through Hub.Connected, so that its connection events and
            // setup writes can be watched.
            var wasp = new Wasp("WASP-01", new byte[] { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x01 }, new WaspConfiguration());
            var initialized = 0;
            pedometers.Initialized += (s, e) => initialized++;
            var connections = new List<ConnectionState>();
            wasp.ConnectionEvent += (s, e) => connections.Add(e.Connection);
            var added = new List<Pedometer>();
            pedometers.CollectionChanged += (s, e) => added.AddRange(e.NewItems.Cast<Pedometer>());

            // Connecting twice initializes once and raises one Connected event, because the Wasp
            // ignores a connect while it is already connected.
            pedometers.ConnectToWasp(wasp);
            pedometers.ConnectToWasp(wasp);
            Assert.Equal(1, initialized);
            Assert.Equal(new[] { ConnectionState.Connected }, connections);
            // The collection keeps the very configuration object that the base station reports in
            // its connection arguments.
            Assert.Same(wasp.GetUsbStream().ConnectionArgs.Configuration, pedometers.GetWaspsWithConfiguration()[wasp]);
            // The pedometer radio scans with the channel ID and RSSI after each message; the other radio listens
            // for ANT-FS clients on its background channel.
            var setup = wasp.Written.ToList();
            // C0 is the same flag byte that Hub.Broadcast puts before the channel ID and RSSI.
            Assert.Equal(new[] { "02 6E 00 C0", "01 5B 00" }, setup.Where(w => w.Radio == Radio.Radio2).Select(w => BitConverter.ToString(w.Message).Replace('-', ' ')));
            Assert.Equal(new[] { "02 6E 00 C0", "05 51 00 00 00 01 00", "01 4B 00" }, setup.Where(w => w.Radio == Radio.Radio1).Select(w => BitConverter.ToString(w.Message).Replace('-', ' ')));

            wasp.Broadcast(Radio.Radio2, 0, 0x3039, 0x15, -30, Beacon);
            var pedometer = Assert.Single(added);
            // The upper nibble of the transmission type becomes bits 16 to 19: 0x15 >> 4 = 1, so
            // 0x3039 becomes 0x13039.
            Assert.Equal(0x13039u, pedometer.ExtendedDeviceNumber);
            Assert.Equal(-30, pedometer.RSSI);
            var changes = Changes(pedometer);
            wasp.Broadcast(Radio.Radio2, 0, 0x3039, 0x15, -20, "00 14 00 20 78 56 34 05");
            wasp.Broadcast(Radio.Radio2, 0, 0x3039, 0x15, -20, "05 FF 09 05 0E FF FF FF");
            // A changed id and a time page each raise one change; RSSI follows the latest message
            // without raising a change.
            Assert.Equal(new[] { "UserId", "Time" }, changes);
            Assert.Equal("345678", pedometer.UserId);
            // Bytes 09 05 0E of the time page are seconds, minutes and hours, giving 14:05:09.
            Assert.Equal(new TimeSpan(14, 5, 9), pedometer.Time);
            Assert.Equal(-20, pedometer.RSSI);

            // The same 16-bit number with another transmission type is another device.
            wasp.Broadcast(Radio.Radio2, 0, 0x3039, 0x05, -30, Beacon);
            Assert.Equal(2, added.Count);
            // The collection holds both devices in the order they were added.
            Assert.Equal(added, pedometers);
        }

        [Fact]
        public void RenumberingSendsTheNewIdThroughTheBaseStationThatHearsThePedometerBest()
        {
            var pedometers = Hub.NewCollection();
            // Two base stations share one collection; both hear the same device, far at -70 and
            // near at -10, and it stays one pedometer.
            var far = Hub.Connected(pedometers, 0x01);
            var near = Hub.Connected(pedometers, 0x02);
            // No id and no TagSPM set yet.
            far.Broadcast(Radio.Radio2, 0, 0x1234, 0x05, -70, "00 14 00 00 FF FF FF FF");
            near.Broadcast(Radio.Radio2, 0, 0x1234, 0x05, -10, "00 14 00 00 FF FF FF FF");
            var pedometer = pedometers.Single();
            // FF FF FF in the id reads as an empty id, and FF as TagSPM 255.
            Assert.Equal("", pedometer.UserId);
            Assert.Equal(255, pedometer.TagSPM);

            pedometer.SetUserId_TagSPM("123456", pedometer.TagSPM);
            pedometer.SetStartTime(14, 5, 9);
            // Take asserts that each dequeued message went to the given radio, so an empty list
            // means the far base station wrote nothing at all.
            Assert.Empty(far.Take(Radio.Radio2));
            // Extended broadcast to the device's channel ID; an unset TagSPM stays unset.
            Assert.Equal(new[] { "0D 5D 00 34 12 7C 05 01 FF FF FF 56 34 12 FF" }, near.Take(Radio.Radio2));
            // Each command waits for EventTx on its channel before the next is sent; the start
            // time goes out only after this event.
            near.ChannelEvent(Radio.Radio2, 0, MessageCodes.EventTx);
            // The start-time page carries 14, 5, 9 as 0E, 05, 09, in the layout the time page
            // decodes from.
            Assert.Equal(new[] { "0D 5D 00 34 12 7C 05 05 FF 09 05 0E FF FF FF" }, near.Take(Radio.Radio2));
            near.ChannelEvent(Radio.Radio2, 0, MessageCodes.EventTx);

            var changes = Changes(pedometer);
            // Once the pedometer beacons the new id, the property follows.
            near.Broadcast(Radio.Radio2, 0, 0x1234, 0x05, -10, "00 14 00 00 56 34 12 FF");
            Assert.Equal("123456", pedometer.UserId);
            Assert.Contains("UserId", changes);
        }

        /// <summary>
        /// Each case follows the standard Beacon with another one and checks what is kept and which
        /// changes are raised; in the error case only byte 2 differs from Beacon, so that byte
        /// alone sets Error.Hardware.
        /// </summary>
        [Theory]
        [InlineData("00 14 00 21 78 56 34 07", "123456", 5, Pedometer.Error.None, "")] // busy: nothing but the firmware is taken
        [InlineData("00 14 01 20 56 34 12 05", "123456", 5, Pedometer.Error.Hardware, "ErrorFlags")]
        [InlineData("00 14 00 20 FF FF FF FF", "123456", 5, Pedometer.Error.None, "")] // unset id and tag keep the known ones
        [InlineData("00 14 00 00 56 34 12 15", "123456", 5, Pedometer.Error.None, "Status,Status")] // bit 4 of the tag is masked
        public void BeaconFieldsFollowTheBusyUnsetAndErrorRules(string beacon, string userId, int tagSpm, Pedometer.Error errors, string expectedChanges)
        {
            var pedometers = Hub.NewCollection();
            var hub = Hub.Connected(pedometers);
            hub.Broadcast(Radio.Radio2, 0, 0x1234, 0x05, -40, Beacon);
            var pedometer = pedometers.Single();
            var changes = Changes(pedometer);
            hub.Broadcast(Radio.Radio2, 0, 0x1234, 0x05, -40, beacon);
            Assert.Equal(userId, pedometer.UserId);
            Assert.Equal(tagSpm, pedometer.TagSPM);
            Assert.Equal(errors, pedometer.ErrorFlags);
            Assert.Equal(expectedChanges, string.Join(",", changes));
        }

        /// <summary>
        /// Each message either lacks the channel ID (length 9), brings a data page before any
        /// beacon, carries an ANT-FS beacon from a device type other than 7C, or has id 4F instead
        /// of 4E; none may add a pedometer.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 9, 0x4E, 0, 0x00, 0x14, 0x00, 0x20, 0x56, 0x34, 0x12, 0x05 })] // no channel ID
        [InlineData(new byte[] { 14, 0x4E, 0, 0x08, 0x01, 0x01, 0x23, 0x45, 0x00, 0x00, 0x10, 0x80, 0x34, 0x12, 0x7C, 0x05 })] // data before a beacon
        [InlineData(new byte[] { 14, 0x4E, 0, 0x43, 0x23, 0x00, 0x00, 0x01, 0x00, 0xFF, 0x00, 0x80, 0x34, 0x12, 0x01, 0x05 })] // ANT-FS beacon of an unknown device
        [InlineData(new byte[] { 14, 0x4F, 0, 0x00, 0x14, 0x00, 0x20, 0x56, 0x34, 0x12, 0x05, 0x80, 0x34, 0x12, 0x7C, 0x05 })] // not a broadcast
        public void MessagesThatCannotMakeAPedometerAreIgnored(byte[] message)
        {
            var pedometers = Hub.NewCollection();
            var hub = Hub.Connected(pedometers);
            // Receive hands the raw message straight to the radio event, so each malformed shape
            // reaches the collection's decoding unchanged.
            hub.Receive(Radio.Radio2, message);
            Assert.Empty(pedometers);
        }

        [Fact]
        public void ABusyChannelQueuesTheNextDeviceUntilTheFirstIsAnsweredFailsOrTimesOut()
        {
            var pedometers = Hub.NewCollection();
            var hub = Hub.Connected(pedometers);
            hub.Broadcast(Radio.Radio2, 0, 0x0001, 0x05, -40, Beacon);
            hub.Broadcast(Radio.Radio2, 0, 0x0002, 0x05, -40, Beacon);
            var first = pedometers.First();
            var second = pedometers.Last();
            // Both devices' commands go through the collection's StopBeaconChannel, the third byte
            // of the written messages.
            var stop = (byte)pedometers.StopBeaconChannel;

            first.StopBeacon();
            second.StopBeacon();
            // Only the first device's StopBeacon is written; the second waits while the channel is
            // busy.
            Assert.Equal(new[] { "0D 5D 04 01 00 7C 05 02 FF FF 02 FF FF FF FF" }, hub.Take(Radio.Radio2));
            hub.ChannelEvent(Radio.Radio2, stop, MessageCodes.EventRxSearchTimeout); // not an answer
            Assert.Empty(hub.Take(Radio.Radio2));
            // A failed transfer counts as an answer and frees the channel, so the queued command
            // for device 0x0002 goes out.
            hub.ChannelEvent(Radio.Radio2, stop, MessageCodes.EventTransferTxFailedEvent);
            Assert.Equal(new[] { "0D 5D 04 02 00 7C 05 02 FF FF 02 FF FF FF FF" }, hub.Take(Radio.Radio2));

            // The channel is still waiting on the second device's message, so this command queues
            // until EventTx arrives.
            first.ClearData();
            Assert.Empty(hub.Take(Radio.Radio2));
            hub.ChannelEvent(Radio.Radio2, stop, MessageCodes.EventTx);
            Assert.Equal(new[] { "0D 5D 04 01 00 7C 05 02 FF FF FF FF FF 00 00" }, hub.Take(Radio.Radio2));

            // Left unanswered, the message times out and the channel passes to the device waiting for it.
            second.ClearData();
            Assert.Empty(hub.Take(Radio.Radio2));
            // Nothing answers the first ClearData, so the test waits up to 10 seconds for the
            // timeout to pass the channel on and the queued write to appear.
            Assert.True(SpinWait.SpinUntil(() => !hub.Written.IsEmpty, 10000));
            Assert.Equal(new[] { "0D 5D 04 02 00 7C 05 02 FF FF FF FF FF 00 00" }, hub.Take(Radio.Radio2));
        }

        [Fact]
        public void QuietPedometersGoStaleAndTheCollectionIsKeptByRemoveClearAndDisconnect()
        {
            var pedometers = Hub.NewCollection();
            var hub = Hub.Connected(pedometers);
            var events = new List<NotifyCollectionChangedAction>();
            pedometers.CollectionChanged += (s, e) => events.Add(e.Action);
            hub.Broadcast(Radio.Radio2, 0, 0x1234, 0x05, -40, Beacon);
            var pedometer = pedometers.Single();
            var changes = Changes(pedometer);

            // One second after the last message the device is not stale, and six seconds after it
            // is; the threshold lies between the two.
            pedometer.CheckStale(DateTime.Now.AddSeconds(1));
            Assert.False(pedometer.Stale);
            pedometer.CheckStale(DateTime.Now.AddSeconds(6));
            Assert.True(pedometer.Stale);
            // Any message clears Stale again, and each flip raises one change.
            hub.Broadcast(Radio.Radio2, 0, 0x1234, 0x05, -40, Beacon);
            Assert.False(pedometer.Stale);
            Assert.Equal(new[] { "Stale", "Stale" }, changes);

            // Remove succeeds once; the second call finds nothing.
            Assert.True(pedometers.Remove(pedometer));
            Assert.False(pedometers.Remove(pedometer));
            // A beacon from the removed device creates a new Pedometer object rather than bringing
            // back the old one.
            hub.Broadcast(Radio.Radio2, 0, 0x1234, 0x05, -40, Beacon);
            Assert.NotSame(pedometer, pedometers.Single());
            // Clear raises a single Reset rather than one Remove per device.
            pedometers.Clear();
            Assert.Empty(pedometers);

            var connections = new List<ConnectionState>();
            hub.ConnectionEvent += (s, e) => connections.Add(e.Connection);
            // After disconnecting, this base station's beacons no longer create pedometers, its
            // configuration entry is gone, and it reports Disconnected.
            pedometers.DisconnectFromWasp(hub);
            hub.Broadcast(Radio.Radio2, 0, 0x1234, 0x05, -40, Beacon);
            Assert.Empty(pedometers);
            Assert.Empty(pedometers.GetWaspsWithConfiguration());
            Assert.Equal(new[] { ConnectionState.Disconnected }, connections);
            // With the collection already empty, disconnecting adds no collection event.
            Assert.Equal(new[] { NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Remove,
                NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Reset }, events);
        }
    }
}
