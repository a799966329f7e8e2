/*
 * Value struct holding one reading: a step count, actTime, the mvpa figures from mvpa60 to
 * mvpa160, and the readTime of the reading.
 */
namespace QuaviMex.PedometerReader
{
    public struct PedometerData
    {
        public int step;
        public double mvpa;
        public double actTime;
        public double mvpa60;
        public double mvpa80;
        public double mvpa90;
        public double mvpa100;
        public double mvpa110;
        public double mvpa120;
        public double mvpa130;
        public double mvpa140;
        public double mvpa150;
        public double mvpa160;
        public System.DateTime readTime;

    }
}
