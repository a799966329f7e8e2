/*
 * Decodes an upload-request reply into settable properties: Parse reads the response code from
 * byte 2, three 32-bit values from offsets 4, 8 and 12, and a 16-bit CRC from offset 22, then
 * raises a single PropertyChanged named Parse rather than one event per property.
 */
using System.ComponentModel;

namespace CalreVex.WaspClassLibrary.AntFS {
    internal class UploadRequestResponse : INotifyPropertyChanged {

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string name = "") {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public enum UploadResponse { RequestOk, FileDoesNotExist, FileReadOnly, NotEnoughSpace, RequestInvalid, NotReady, Unknown }

        public UploadResponse Response { get; set; }

        public uint LastDataOffset { get; set; }

        public uint MaxFileSize { get; set; }

        public uint MaxBlockSize { get; set; }

        public ushort Crc { get; set; }

        public void Parse(byte[] packet) {
            Response = (UploadResponse)packet[2];
            LastDataOffset = System.BitConverter.ToUInt32(packet, 4);
            MaxFileSize = System.BitConverter.ToUInt32(packet, 8);
            MaxBlockSize = System.BitConverter.ToUInt32(packet, 12);
            // Bytes 16 through 21 are not read, and this read needs the packet to hold at least 24
            // bytes.
            Crc = System.BitConverter.ToUInt16(packet, 22);
            OnPropertyChanged(nameof(Parse));
        }
    }
}
