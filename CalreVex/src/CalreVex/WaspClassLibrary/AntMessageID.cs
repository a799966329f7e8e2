namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// ANT serial message IDs. The values are written into raw messages, so they are the protocol's own.
    /// </summary>
    public enum AntMessageID : byte
    {
        /// <summary>Channel response or event: <c>[channel][message id, or 1 for an RF event][code]</c>.</summary>
        ANT_CHANNEL_EVENT = 0x40,
        ANT_OPEN_CHANNEL = 0x4B,
        ANT_CLOSE_CHANNEL = 0x4C,
        BroadcastData = 0x4E,
        ANT_CHANNEL_ACKNOWLEDGE = 0x4F,
        BurstData = 0x50,
        ANT_CHANNEL_ID = 0x51,
        ANT_OPEN_RX_SCAN = 0x5B,
        /// <summary>Which extended bytes (channel ID 0x80, RSSI 0x40) follow received data.</summary>
        ANT_LIB_CONFIG = 0x6E
    }
}
