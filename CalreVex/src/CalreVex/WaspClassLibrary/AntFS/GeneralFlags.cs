/*
 * Bit flags for a file's permission byte, each a single bit from 0x80 down to 0x04, so they
 * combine with bitwise OR; the two lowest bits have no named flag.
 */
using System;
using System.ComponentModel;

namespace CalreVex.WaspClassLibrary.AntFS {
    [Flags]
    public enum GeneralFlags {
        [Description("File can be downloaded")]
        Read = 0x80,
        [Description("File can be uploaded")]
        Write = 0x40,
        [Description("File can be erased")]
        Erase = 0x20,
        [Description("File has been previously downloaded")]
        Archive = 0x10,
        [Description("Can append data to file")]
        Append = 0x08,
        [Description("File is encrypted")]
        Crypto = 0x04
    }
}
