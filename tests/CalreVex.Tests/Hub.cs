using System;
using System.Collections.Generic;
using System.Linq;
using CalreVex.WaspClassLibrary;
using GalraRel;
using Xunit;

namespace CalreVex.Tests
{
    /// <summary>
    /// Plays a base station: sends what its radios would hand on, and reads back what the library wrote.
    /// </summary>
    internal static class Hub
    {
        public const byte DeviceType = 0x7C;

        public static Wasp Connected(PedometerCollection pedometers, byte macEnd = 0x01)
        {
            var wasp = new Wasp("WASP-" + macEnd, new byte[] { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, macEnd }, new WaspConfiguration());
            pedometers.ConnectToWasp(wasp);
            wasp.Written.Clear();
            return wasp;
        }

        public static PedometerCollection NewCollection()
        {
            return new PedometerCollection(new WaspCollection(IntPtr.Zero, true));
        }

        public static byte[] Hex(string text)
        {
            return text.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();
        }

        /// <summary>
        /// A broadcast as the radio reports it with extended data: channel ID, then RSSI.
        /// </summary>
        public static void Broadcast(this Wasp wasp, Radio radio, byte channel, ushort device, byte transmissionType, sbyte rssi, string payload)
        {
            var message = new byte[] { 17, 0x4E, channel }.Concat(Hex(payload))
                .Concat(new byte[] { 0xC0, (byte)device, (byte)(device >> 8), DeviceType, transmissionType, 0x20, (byte)rssi, 0x00 });
            wasp.Receive(radio, message.ToArray());
        }

        public static void ChannelEvent(this Wasp wasp, Radio radio, byte channel, MessageCodes code)
        {
            wasp.Receive(radio, new byte[] { 3, 0x40, channel, 1, (byte)code });
        }

        /// <summary>
        /// A burst from a device: the first packet carries its 8-byte beacon and its channel ID, the rest the
        /// response 8 bytes a packet, the last one flagged.
        /// </summary>
        public static void Burst(this Wasp wasp, Radio radio, byte channel, ushort device, string beacon, string response)
        {
            var first = new byte[] { 14, 0x50, channel }.Concat(Hex(beacon)).Concat(new byte[] { 0x80, (byte)device, (byte)(device >> 8), 0x01, 0x05 });
            wasp.Receive(radio, first.ToArray());
            var data = Hex(response);
            for (int i = 0, sequence = 1; i < data.Length; i += 8, sequence = sequence % 3 + 1)
            {
                var last = i + 8 >= data.Length ? 0x80 : 0;
                wasp.Receive(radio, new byte[] { 9, 0x50, (byte)(last | sequence << 5 | channel) }.Concat(data.Skip(i).Take(8)).ToArray());
            }
        }

        /// <summary>
        /// The messages written since the last call, to the given radio, as hex.
        /// </summary>
        public static string[] Take(this Wasp wasp, Radio radio)
        {
            var taken = new List<string>();
            (Radio Radio, byte[] Message) written;
            while (wasp.Written.TryDequeue(out written))
            {
                Assert.Equal(radio, written.Radio);
                taken.Add(string.Join(" ", written.Message.Select(b => b.ToString("X2"))));
            }
            return taken.ToArray();
        }
    }
}
