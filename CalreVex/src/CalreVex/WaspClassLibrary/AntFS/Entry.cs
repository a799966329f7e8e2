using System;

namespace CalreVex.WaspClassLibrary.AntFS {
    public struct Entry {
        /// <summary>
        /// The file Index. This value shall be monotonic for all downloadable files, but not necessarily sequential.
        /// </summary>
        public ushort FileIndex;

        /// <summary>
        /// Contains up to 5 file types. If the file type > 4 then the file type is determined by bits 4-6
        /// 0 - Device Class Data File
        /// 1 - Directory File
        /// 2 - Settings File
        /// 3 - Performance File (Primary download)
        /// 4 - Activity File
        /// x - ANT-FS optional file type
        /// </summary>
        public byte FileDataType;

        /// <summary>
        /// File Type. Identifies the file within the data type.
        /// If the FileDataType > 4 then it bits 0-3 are the identifier.
        /// </summary>
        public byte FileSubType;

        // The last 0xFFFF denote file index
        //should never be 0
        //bit 15 0- FIT file ID
        //      1-FIT file ID except bits 8-14 are custom ID as specific by the developer

        //if fit file id
        //bits 12 - 14 Reserved
        //bits 8 - 11 Data Source 1- Garmin Proprietary Algorithm
        //2- Data is from the device's sensor

        /// <summary>
        /// The file number. Should match the last two bytes of the file id. 
        /// </summary>
        public ushort FileNumber;

        //bits 3-7 reserved
        /// <summary>
        /// Bit 2 Transfer on next session
        /// Bit 1 Disable transmit
        /// Bit 0 Disable download
        /// </summary>
        public byte SpecificFlags;

        public GeneralFlags GeneralFlags;

        //This is in bytes
        public uint FileSize;

        /// <summary>
        /// Seconds since Dec 31, 1989.
        /// Use the Device.Date.AddSeconds(Timestamp) to get a local version.
        /// Move BackwardsCompatibilityOffset seconds forward if backwards compatibility is desired.
        /// </summary>
        public uint TimeStamp;

        /// <summary>
        /// Reads one 16-byte directory record starting at index 0. The array must hold at least 16
        /// bytes, or BitConverter throws. Multi-byte fields follow the machine's byte order.
        /// </summary>
        public Entry(byte[] data) {
            FileIndex = BitConverter.ToUInt16(data, 0);
            FileDataType = data[2];
            FileSubType = data[3];
            FileNumber = BitConverter.ToUInt16(data, 4);
            SpecificFlags = data[6];
            // The cast keeps bits that have no named flag (0x02, 0x01), so test single flags with
            // HasFlag or a mask, not equality.
            GeneralFlags = (GeneralFlags)data[7];
            // FileSize takes bytes 8-11 and TimeStamp bytes 12-15, e.g. FileSize 1024 is stored as
            // 00 04 00 00.
            FileSize = BitConverter.ToUInt32(data, 8);
            TimeStamp = BitConverter.ToUInt32(data, 12);
        }
    }
}
