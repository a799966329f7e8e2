using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using QuaviMex.Logging;

namespace QuaviMex.Utilities
{
    /// <summary>
    /// Asks the Windows WLAN service (wlanapi.dll) which wireless networks this computer is
    /// connected to.
    /// </summary>
    public static class NativeWifi
    {
        private const uint WLAN_CLIENT_VERSION = 2;
        private const uint ERROR_SUCCESS = 0;
        private const int WLAN_INTF_OPCODE_CURRENT_CONNECTION = 7;

        // WLAN_INTERFACE_INFO_LIST: two DWORDs, then WLAN_INTERFACE_INFO items of a GUID and a
        // 256-WCHAR description followed by the interface state.
        private const int INTERFACE_LIST_HEADER = 8;
        private const int INTERFACE_INFO_SIZE = 16 + 512 + 4;

        // WLAN_CONNECTION_ATTRIBUTES: state, connection mode, a 256-WCHAR profile name, then the
        // association attributes, which start with DOT11_SSID (a ULONG length and 32 bytes).
        private const int SSID_LENGTH_OFFSET = 4 + 4 + 512;
        private const int SSID_OFFSET = SSID_LENGTH_OFFSET + 4;

        [DllImport("wlanapi.dll")]
        private static extern uint WlanOpenHandle(uint dwClientVersion, IntPtr pReserved, out uint pdwNegotiatedVersion, out IntPtr phClientHandle);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanCloseHandle(IntPtr hClientHandle, IntPtr pReserved);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanEnumInterfaces(IntPtr hClientHandle, IntPtr pReserved, out IntPtr ppInterfaceList);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanQueryInterface(IntPtr hClientHandle, ref Guid pInterfaceGuid, int opCode, IntPtr pReserved,
            out uint pdwDataSize, out IntPtr ppData, IntPtr pWlanOpcodeValueType);

        [DllImport("wlanapi.dll")]
        private static extern void WlanFreeMemory(IntPtr pMemory);

        /// <summary>
        /// The SSID of the network each wireless interface is connected to. Empty when nothing is
        /// connected, when the WLAN service is not running, or when the system has no wlanapi.dll.
        /// </summary>
        public static List<string> getConnectedSsids()
        {
            List<string> ssids = new List<string>();
            IntPtr client = IntPtr.Zero;
            try
            {
                uint negotiatedVersion;
                if (WlanOpenHandle(WLAN_CLIENT_VERSION, IntPtr.Zero, out negotiatedVersion, out client) != ERROR_SUCCESS)
                {
                    client = IntPtr.Zero;
                    return ssids;
                }

                IntPtr list;
                if (WlanEnumInterfaces(client, IntPtr.Zero, out list) != ERROR_SUCCESS)
                    return ssids;

                try
                {
                    int count = Marshal.ReadInt32(list, 0);
                    for (int i = 0; i < count; i++)
                    {
                        IntPtr info = IntPtr.Add(list, INTERFACE_LIST_HEADER + i * INTERFACE_INFO_SIZE);
                        Guid interfaceGuid = (Guid)Marshal.PtrToStructure(info, typeof(Guid));

                        uint size;
                        IntPtr attributes;
                        // Fails for an interface that is not connected.
                        if (WlanQueryInterface(client, ref interfaceGuid, WLAN_INTF_OPCODE_CURRENT_CONNECTION, IntPtr.Zero,
                                out size, out attributes, IntPtr.Zero) != ERROR_SUCCESS)
                            continue;

                        try
                        {
                            int length = Math.Min(Marshal.ReadInt32(attributes, SSID_LENGTH_OFFSET), 32);
                            byte[] ssid = new byte[length];
                            Marshal.Copy(IntPtr.Add(attributes, SSID_OFFSET), ssid, 0, length);
                            ssids.Add(Encoding.UTF8.GetString(ssid));
                        }
                        finally
                        {
                            WlanFreeMemory(attributes);
                        }
                    }
                }
                finally
                {
                    WlanFreeMemory(list);
                }
            }
            catch (DllNotFoundException e)
            {
                Logger.exception("No WLAN service on this system", e);
            }
            catch (EntryPointNotFoundException e)
            {
                Logger.exception("No WLAN service on this system", e);
            }
            finally
            {
                if (client != IntPtr.Zero)
                    WlanCloseHandle(client, IntPtr.Zero);
            }
            return ssids;
        }
    }
}
