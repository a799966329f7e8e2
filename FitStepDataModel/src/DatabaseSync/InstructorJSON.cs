using System;
using System.Runtime.Serialization;

namespace FitStepDataModel.DatabaseSync
{
    /// <summary>
    /// A changed Instructor row as sent to the sync server.
    /// </summary>
    [DataContract]
    public class InstructorJSON
    {
        [DataMember]
        public Guid InstructorId { get; set; }

        [DataMember]
        public string InstructorName { get; set; }

        [DataMember]
        public string InstructorNumber { get; set; }

        [DataMember]
        public bool Active { get; set; }
    }
}
