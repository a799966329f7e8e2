// Stand-in for the base station's USB link: a Silicon Labs CP2110 HID-to-UART bridge, reached through the Win32
// HID calls on Windows. No bridge is attached here, so the stand-in keeps the connection's arguments and reports
// the bridge's UART as idle.
using System;
using CalreVex.WaspClassLibrary;

namespace CalreVex.IO.USB.CP2110
{
    [Flags]
    public enum ErrorStatus
    {
        None = 0
    }

    public class CP2110Stream
    {
        internal CP2110Stream(ConnectionEventArgs connectionArgs)
        {
            this.ConnectionArgs = connectionArgs;
        }

        /// <summary>
        /// The arguments of the latest connection change, with the base station's live configuration.
        /// </summary>
        public ConnectionEventArgs ConnectionArgs { get; internal set; }

        /// <summary>
        /// Nothing waits in a bridge that is not there: both queues are empty, with no error and no line break.
        /// </summary>
        public void GetUartStatus(out ushort transmitQueueLength, out ushort receiveQueueLength, out ErrorStatus errorStatus, out bool lineBreakStatus)
        {
            transmitQueueLength = 0;
            receiveQueueLength = 0;
            errorStatus = ErrorStatus.None;
            lineBreakStatus = false;
        }
    }
}
