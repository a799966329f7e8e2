namespace CalreVex.WaspClassLibrary.AntFS
{
    /// <summary>
    /// The OTA update information file a pedometer lists in its ANT-FS directory (data type 14, subtype 1), as
    /// downloaded: the body after the 16-byte download response header. Nothing in the program reads its
    /// fields, so the body is kept as it came.
    /// </summary>
    public class OtaUpdateInformationFile
    {
        private readonly byte[] fileBody;

        public OtaUpdateInformationFile(byte[] fileBody)
        {
            this.fileBody = fileBody;
        }
    }
}
