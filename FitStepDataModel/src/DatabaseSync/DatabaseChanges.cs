using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FitStepDataModel.DatabaseSync
{
    /// <summary>
    /// The body SyncDataModel sends for one instructor: the database version and the changed rows
    /// of each table. The lists start empty so rows can be added at once.
    /// </summary>
    [DataContract]
    public class DatabaseChanges
    {
        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public List<StudentJSON> Students { get; set; }

        [DataMember]
        public List<InstructorJSON> Instructors { get; set; }

        [DataMember]
        public List<GradeJSON> Grades { get; set; }

        [DataMember]
        public List<PeClassJSON> PeClasses { get; set; }

        [DataMember]
        public List<RosterJSON> Rosters { get; set; }

        [DataMember]
        public List<WorkoutJSON> Workouts { get; set; }

        public DatabaseChanges()
        {
            Students = new List<StudentJSON>();
            Instructors = new List<InstructorJSON>();
            Grades = new List<GradeJSON>();
            PeClasses = new List<PeClassJSON>();
            Rosters = new List<RosterJSON>();
            Workouts = new List<WorkoutJSON>();
        }
    }
}
