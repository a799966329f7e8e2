/*
 * Adds extension methods to Wasp: a fixed required version, the device's version built from its
 * major, minor and product numbers, and a query-start command written with an empty payload.
 */
using CalreVex.WaspClassLibrary;
using System;

namespace QuaviMex.PedometerReader
{
    public static class WASPExtension
    {
        static Version REQUIRED_VERSION = new Version(5,4,34);

        public static Version RequiredVersion(this Wasp wasp)
        {
            return REQUIRED_VERSION;
        }

        public static Version Version(this Wasp wasp)
        {
            return new Version(wasp.VersionMajor, wasp.VersionMinor, wasp.ProductVersion);
        }

        public static void SendQueryRequest(this CalreVex.WaspClassLibrary.Wasp wasp)
        {
            wasp.Write(new byte[0], Wasp.WaspControlCmd.QueryStart);
        }
    }
}
