/*
 * Lets a class be given the USB reader collection and a WASPReader through attachReaders.
 */
using QuaviMex.PedometerReader;

namespace QuaviMex
{
    interface IUsesReaders
    {
        void attachReaders(USBReaderCollection readers, WASPReader wasps);

    }
}
