/*
 * Times intervals with the Windows high-resolution counter: start returns a raw tick count, and
 * getElapsedTime turns the ticks since then into seconds using the frequency read once when the
 * type initializes.
 */
using System.Runtime.InteropServices;

namespace QuaviMex.Utilities
{
    public class PerformanceCounter
    {
        [DllImport("KERNEL32")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);

        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);

        private static long mFrequency;

        static PerformanceCounter()
        {
            QueryPerformanceFrequency(out mFrequency);
        }

        public static long start()
        {
            long startTime;
            QueryPerformanceCounter(out startTime);
            return startTime;
        }

        public static double getElapsedTime(long startTime)
        {
            long endTime;
            QueryPerformanceCounter(out endTime);
            // For example, 5,000,000 ticks at a frequency of 10,000,000 give 0.5 seconds; the cast
            // makes this floating-point rather than integer division.
            return (endTime - startTime) / (double)mFrequency;
        }
    }
}
