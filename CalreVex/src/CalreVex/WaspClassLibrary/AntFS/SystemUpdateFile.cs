using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;

namespace CalreVex.WaspClassLibrary.AntFS
{
    /// <summary>
    /// Builds the image a pedometer takes over ANT-FS from the Intel HEX files of its parts.
    /// </summary>
    public static class SystemUpdateFile
    {
        /// <summary>
        /// A chip the image can be built for; its code flash starts at 0 and is FlashSize bytes long.
        /// </summary>
        public class Platform
        {
            public Platform(string name, uint flashSize)
            {
                this.Name = name;
                this.FlashSize = flashSize;
            }

            public string Name { get; }
            public uint FlashSize { get; }
        }

        public static readonly IList<Platform> SupportedPlatforms = new ReadOnlyCollection<Platform>(new[]
        {
            new Platform("nRF51422", 0x40000)
        });

        /// <summary>
        /// The image is three little-endian 4-byte sizes (wireless stack, bootloader, application) followed by
        /// those parts in the same order. Each part is its file's flash contents from the lowest address to the
        /// highest, with gaps as erased flash (0xFF); records at or beyond the platform's flash (such as UICR
        /// settings) are not part of it. A null path leaves that part out (size 0). Returns null when a named
        /// file is missing or is not valid Intel HEX, or when no part is given.
        /// </summary>
        public static byte[] Create(string applicationHexPath, string bootloaderHexPath, string wirelessStackHexPath, Platform platform)
        {
            byte[] stack, bootloader, application;
            if (!Read(wirelessStackHexPath, platform, out stack) || !Read(bootloaderHexPath, platform, out bootloader) ||
                !Read(applicationHexPath, platform, out application))
            {
                return null;
            }
            if (stack.Length + bootloader.Length + application.Length == 0)
            {
                return null;
            }
            using (var writer = new BinaryWriter(new MemoryStream()))
            {
                writer.Write((uint)stack.Length);
                writer.Write((uint)bootloader.Length);
                writer.Write((uint)application.Length);
                writer.Write(stack);
                writer.Write(bootloader);
                writer.Write(application);
                return ((MemoryStream)writer.BaseStream).ToArray();
            }
        }

        private static bool Read(string path, Platform platform, out byte[] image)
        {
            image = new byte[0];
            if (path == null)
            {
                return true;
            }
            if (!File.Exists(path))
            {
                return false;
            }
            var flash = new byte[platform.FlashSize];
            for (int i = 0; i < flash.Length; i++)
            {
                flash[i] = 0xFF;
            }
            long lowest = flash.Length, highest = -1;
            uint baseAddress = 0;
            foreach (var text in File.ReadLines(path))
            {
                var line = text.Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                // A record is ":" then hex pairs: count, address (2), type, count data bytes, and a checksum
                // that makes all the record's bytes add up to 0.
                if (line[0] != ':' || line.Length % 2 == 0)
                {
                    return false;
                }
                var record = new byte[line.Length / 2];
                for (int i = 0; i < record.Length; i++)
                {
                    if (!byte.TryParse(line.Substring(1 + i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out record[i]))
                    {
                        return false;
                    }
                }
                byte sum = 0;
                foreach (var b in record)
                {
                    sum += b;
                }
                if (record.Length < 5 || record[0] + 5 != record.Length || sum != 0)
                {
                    return false;
                }
                var count = record[0];
                var offset = (uint)((record[1] << 8) | record[2]);
                switch (record[3])
                {
                    case 0x00: // data
                        for (int i = 0; i < count; i++)
                        {
                            var address = baseAddress + offset + (uint)i;
                            if (address < flash.Length)
                            {
                                flash[address] = record[4 + i];
                                lowest = Math.Min(lowest, address);
                                highest = Math.Max(highest, address);
                            }
                        }
                        break;
                    case 0x01: // end of file
                        if (highest >= lowest)
                        {
                            image = new byte[highest - lowest + 1];
                            for (long address = lowest; address <= highest; address++)
                            {
                                image[address - lowest] = flash[address];
                            }
                        }
                        return true;
                    case 0x02: // extended segment address: bits 4-19
                    case 0x04: // extended linear address: bits 16-31
                        if (count != 2)
                        {
                            return false;
                        }
                        baseAddress = (uint)((record[4] << 8) | record[5]) << (record[3] == 0x02 ? 4 : 16);
                        break;
                    case 0x03: // start addresses do not go into flash
                    case 0x05:
                        break;
                    default:
                        return false;
                }
            }
            // No end-of-file record: the file is cut short.
            return false;
        }
    }
}
