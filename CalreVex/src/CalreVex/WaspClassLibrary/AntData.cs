using System;
using System.Linq;

namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// A data message received from a device: its 8-byte payload, and, from the flagged extended bytes that
    /// follow it, the device's channel ID and the signal strength.
    /// </summary>
    public class AntData
    {
        internal AntData(Wasp wasp, Radio radio, byte[] message, int length)
        {
            this.Wasp = wasp;
            this.Radio = radio;
            this.Channel = message[0];
            this.Payload = message.Skip(1).Take(8).ToArray();
            // The flag byte after the payload says which extended bytes follow: 0x80 the channel ID (device
            // number little-endian, device type, transmission type), then 0x40 the RSSI (measurement type,
            // value in dBm, threshold).
            if (length > 9)
            {
                var flag = message[9];
                var index = 10;
                if ((flag & 0x80) != 0 && length >= 14)
                {
                    this.HasChannelId = true;
                    this.DeviceNumber = BitConverter.ToUInt16(message, 10);
                    this.DeviceType = message[12];
                    this.TransmissionType = message[13];
                    index = 14;
                }
                if ((flag & 0x40) != 0 && length >= index + 2)
                {
                    this.Rssi = (sbyte)message[index + 1];
                }
            }
        }

        public byte[] Payload { get; }

        internal Wasp Wasp { get; }
        internal Radio Radio { get; }
        internal byte Channel { get; }
        internal bool HasChannelId { get; }
        internal ushort DeviceNumber { get; }
        internal byte DeviceType { get; }
        internal byte TransmissionType { get; }
        internal sbyte? Rssi { get; }

        /// <summary>
        /// The 20-bit device number: the upper nibble of the transmission type extends the 16-bit one.
        /// </summary>
        internal uint ExtendedDeviceNumber
        {
            get { return this.DeviceNumber | ((uint)(this.TransmissionType & 0xF0) << 12); }
        }
    }
}
