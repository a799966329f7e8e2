using System;
using System.Runtime.Serialization;

namespace FitStepDataModel.DatabaseSync
{
    /// <summary>
    /// A changed Student row as sent to the sync server. ForceCreate is set on the first send
    /// after student conflicts were resolved.
    /// </summary>
    [DataContract]
    public class StudentJSON
    {
        [DataMember]
        public Guid StudentId { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public int Gender { get; set; }

        [DataMember]
        public string StudentNumber { get; set; }

        [DataMember]
        public bool ForceCreate { get; set; }
    }
}
