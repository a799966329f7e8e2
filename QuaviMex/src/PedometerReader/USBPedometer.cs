/*
 * Holds what USBReader.isLinked parses from a link reply: the BCD user ID and the low-nibble SPM
 * value. DeviceId and SignalStrength return fixed values rather than device data.
 */
namespace QuaviMex.PedometerReader
{
    public class USBPedometer
    {
        /// <summary>
        /// Equals 199999, the largest ID that the comment on USBReader.setUserID allows.
        /// </summary>
        public const long MAX_PEDOMETER_NUMBER = 199999L;

        private long mUserId;
        private int mSPM;

        public USBPedometer(long userId, int spm)
        {
            mUserId = userId;
            mSPM = spm;
        }

        public long UserId
        {
            get { return mUserId; }
        }

        public long DeviceId
        {
            get { return -1; }  // not implemented
        }

        public int SPM
        {
            get { return mSPM; }
        }

        public double SignalStrength
        {
            get { return 0; }
        }
    }
}
