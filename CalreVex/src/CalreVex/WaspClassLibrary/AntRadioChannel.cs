using System.Collections.Generic;
using System.Threading;

namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// One channel of a radio. It sends one device's queued messages at a time; other devices started on it
    /// wait their turn.
    /// </summary>
    public class AntRadioChannel
    {
        internal AntRadioChannel(byte channel)
        {
            this.Channel = channel;
        }

        public byte Channel { get; }

        /// <summary>The device whose messages the channel is sending, or null when it is free.</summary>
        internal AntDevice Device;
        internal readonly Queue<AntDevice> Waiting = new Queue<AntDevice>();
        /// <summary>The message sent and not yet answered.</summary>
        internal byte[] Pending;
        internal Timer ResponseTimer;
    }
}
