namespace GalraRel
{
    /// <summary>
    /// The pedometer firmware versions the program works with; any other version is offered an update.
    /// </summary>
    public static class Definitions
    {
        public const byte FIRMWARE_VERSION_TWENTY = Pedometer.SupportedFirmwareVersion;
        public const byte FIRMWARE_VERSION_THIRTY = Pedometer.IgnoredFirmwareVersion;
    }
}
