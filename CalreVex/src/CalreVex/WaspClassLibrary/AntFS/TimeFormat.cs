/*
 * Three time modes with implicit values 0, 1 and 2, where each Description attribute gives
 * readable text for its mode.
 */
using System.ComponentModel;

namespace CalreVex.WaspClassLibrary.AntFS {
    public enum TimeFormat {
        [Description("Device will use the time as described in the Date field; if the correct time is not known, it will use system time")]
        Auto, //(0)
        [Description("Device will only use system time (seconds since power up)")]
        System,
        [Description("Device will only use the Date parameter as counter")]
        Date
    }
}
