/*
 * Parses a download-request reply packet once, in the constructor, into read-only properties: a
 * response code from byte 2 and three unsigned 32-bit values from offsets 4, 8 and 12.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CalreVex.WaspClassLibrary.AntFS {
    internal class DownloadRequestResponse : INotifyPropertyChanged {

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName]string name = "") {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public enum DownloadResponse { RequestOk, FileDoesNotExist, NotDownloadable, NotReady, RequestInvalid, BadCRC }

        public DownloadResponse Response { get; private set; }

        public uint TotalRemainingDataLength { get; private set; }

        public uint DataOffset { get; private set; }

        public uint FileSize { get; private set; }

        public DownloadRequestResponse(byte[] packet) {
            // Byte 2 is cast straight to the enum, so 0 gives RequestOk and 5 gives BadCRC; the
            // packet needs at least 16 bytes for the last read.
            Response = (DownloadResponse)packet[2];
            TotalRemainingDataLength = BitConverter.ToUInt32(packet, 4);
            DataOffset = BitConverter.ToUInt32(packet, 8);
            FileSize = BitConverter.ToUInt32(packet, 12);
        }
    }
}
