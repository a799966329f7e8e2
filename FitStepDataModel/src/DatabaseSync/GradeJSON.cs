using System;
using System.Runtime.Serialization;

namespace FitStepDataModel.DatabaseSync
{
    /// <summary>
    /// A changed Grade row as sent to the sync server.
    /// </summary>
    [DataContract]
    public class GradeJSON
    {
        [DataMember]
        public Guid GradeId { get; set; }

        [DataMember]
        public string GradeName { get; set; }

        [DataMember]
        public Guid InstructorId { get; set; }

        [DataMember]
        public bool Active { get; set; }
    }
}
