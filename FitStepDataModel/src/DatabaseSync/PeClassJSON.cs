using System;
using System.Runtime.Serialization;

namespace FitStepDataModel.DatabaseSync
{
    /// <summary>
    /// A changed PeClass row as sent to the sync server; Description may be null.
    /// </summary>
    [DataContract]
    public class PeClassJSON
    {
        [DataMember]
        public Guid PeClassId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public Guid GradeId { get; set; }

        [DataMember]
        public bool Active { get; set; }
    }
}
