namespace CalreVex.WaspClassLibrary
{
    /// <summary>
    /// Device types written into Set Channel ID. The host's beacon channel uses the wildcard 0, so it pairs with
    /// the pedometer by device number whatever type that broadcasts; ANT-FS clients use type 1.
    /// </summary>
    public enum AntDeviceType : byte
    {
        AntFsHost = 0x00,
        AntFsClient = 0x01
    }
}
