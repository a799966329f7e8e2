using System;

namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// One ANT message from a base-station radio. Message starts at the channel byte (no length or ID) and
    /// Length is the number of valid bytes in it.
    /// </summary>
    public class AntRadioEventArgs : EventArgs
    {
        public AntRadioEventArgs(Radio radio, AntMessageID messageID, byte[] message, int length)
        {
            this.Radio = radio;
            this.MessageID = messageID;
            this.Message = message;
            this.Length = length;
        }

        public Radio Radio { get; }
        public AntMessageID MessageID { get; }
        public byte[] Message { get; }
        public int Length { get; }
    }
}
