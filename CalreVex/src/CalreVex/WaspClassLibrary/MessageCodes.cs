namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// Codes of ANT channel responses and events (byte 2 of an <see cref="AntMessageID.ANT_CHANNEL_EVENT"/>).
    /// </summary>
    public enum MessageCodes : byte
    {
        /// <summary>RESPONSE_NO_ERROR.</summary>
        ChannelInResponseNoError = 0x00,
        EventRxSearchTimeout = 0x01,
        /// <summary>A broadcast message went out in the channel period.</summary>
        EventTx = 0x03,
        EventTransferTxCompletedEvent = 0x05,
        EventTransferTxFailedEvent = 0x06,
        EventChannelClosed = 0x07,
        EventChannelCollision = 0x09,
        EventTransferTxStartEvent = 0x0A
    }
}
