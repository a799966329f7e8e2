using System;

namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// One WiFi network found by a base station's scan. A null or blank SSID is a hidden network; RSSI is in dBm.
    /// </summary>
    public class ScanResponseEventArgs : EventArgs
    {
        public ScanResponseEventArgs(string ssid, int channel, WaspConfiguration.SecType securityType, sbyte rssi)
        {
            this.SSID = ssid;
            this.Channel = channel;
            this.SecurityType = securityType;
            this.RSSI = rssi;
        }

        public string SSID { get; }
        public int Channel { get; }
        public WaspConfiguration.SecType SecurityType { get; }
        public sbyte RSSI { get; }
    }
}
