using System;
using System.Runtime.Serialization;

namespace FitStepDataModel.DatabaseSync
{
    /// <summary>
    /// A new or changed Workout row as sent to the sync server; the workout's own id is not
    /// sent. Times are seconds.
    /// </summary>
    [DataContract]
    public class WorkoutJSON
    {
        [DataMember]
        public Guid RosterId { get; set; }

        [DataMember]
        public int Steps { get; set; }

        [DataMember]
        public int Mvpa { get; set; }

        [DataMember]
        public int ActiveTime { get; set; }

        [DataMember]
        public int Spm { get; set; }

        [DataMember]
        public int Mvpa60 { get; set; }

        [DataMember]
        public int Mvpa80 { get; set; }

        [DataMember]
        public int Mvpa90 { get; set; }

        [DataMember]
        public int Mvpa100 { get; set; }

        [DataMember]
        public int Mvpa110 { get; set; }

        [DataMember]
        public int Mvpa120 { get; set; }

        [DataMember]
        public int Mvpa130 { get; set; }

        [DataMember]
        public int Mvpa140 { get; set; }

        [DataMember]
        public int Mvpa150 { get; set; }

        [DataMember]
        public int Mvpa160 { get; set; }

        [DataMember]
        public DateTime ReadTime { get; set; }
    }
}
