using System;
using System.Runtime.Serialization;

namespace FitStepDataModel.DatabaseSync
{
    /// <summary>
    /// A changed Roster row as sent to the sync server; the pedometer is not sent.
    /// </summary>
    [DataContract]
    public class RosterJSON
    {
        [DataMember]
        public Guid RosterId { get; set; }

        [DataMember]
        public Guid PeClassId { get; set; }

        [DataMember]
        public Guid StudentId { get; set; }

        [DataMember]
        public bool Active { get; set; }
    }
}
