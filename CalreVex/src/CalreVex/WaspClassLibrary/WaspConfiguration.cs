namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// A base station's settings: the firmware each radio should run and the WiFi network it joins.
    /// </summary>
    public class WaspConfiguration
    {
        public enum RadioFirmwareType
        {
            Unknown,
            Pedometer
        }

        /// <summary>
        /// WiFi security; the default, Open, means no security.
        /// </summary>
        public enum SecType
        {
            Open,
            WEP,
            WPA,
            WPA2
        }

        public RadioFirmwareType Radio1FirmwareType { get; set; }
        public RadioFirmwareType Radio2FirmwareType { get; set; }
        public string SSIDName { get; set; }
    }
}
