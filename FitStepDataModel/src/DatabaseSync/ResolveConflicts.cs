using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace FitStepDataModel.DatabaseSync
{
    /// <summary>
    /// One entry of the sync server's 409 answer: the id of a posted student, and the student the
    /// server already holds under the same student number with other details.
    /// </summary>
    [DataContract]
    internal class StudentConflictJSON
    {
        [DataMember]
        public Guid StudentId { get; set; }

        [DataMember]
        public StudentJSON ServerStudent { get; set; }
    }

    /// <summary>
    /// Settles the student conflicts the sync server answers 409 with. processConflictResponse
    /// reads the answer and keeps the conflicts the user must decide; resolveStudentConflicts then
    /// applies the answers. A student the user calls the same takes the server's id, or is merged
    /// into the local student that already has it; one called different is left as it is, and the
    /// next send (with ForceCreate) makes the server create it.
    /// </summary>
    public class ResolveConflicts
    {
        private DBContext mDBContext;
        private List<StudentConflict> mStudentConflicts = new List<StudentConflict>();

        public ResolveConflicts(DBContext dbContext)
        {
            mDBContext = dbContext;
        }

        public IEnumerable<StudentConflict> StudentConflicts
        {
            get { return mStudentConflicts; }
        }

        /// <summary>
        /// Reads the 409 body, a JSON array of StudentConflictJSON, and closes the stream. A
        /// conflict whose local student is gone is dropped. One whose two records have the same
        /// name and gender is settled at once: the local student takes the server's id. This runs
        /// on the sync thread, so a merge (which changes the loaded class lists) is always left to
        /// the user. Returns true when conflicts are left for the user.
        /// </summary>
        public bool processConflictResponse(Stream responseStream)
        {
            List<StudentConflictJSON> conflicts;
            using (responseStream)
            {
                var serializer = new DataContractJsonSerializer(typeof(List<StudentConflictJSON>));
                conflicts = (List<StudentConflictJSON>)serializer.ReadObject(responseStream);
            }

            mStudentConflicts.Clear();
            foreach (StudentConflictJSON conflict in conflicts)
            {
                Student student = Student.getStudent(mDBContext.getConnection(), conflict.StudentId);
                if (student == null)
                    continue;

                StudentConflict studentConflict = new StudentConflict(student, conflict.ServerStudent);
                if (studentConflict.DetailsMatch && Student.getStudent(mDBContext.getConnection(), studentConflict.ServerStudentId) == null)
                    student.updateStudentId(studentConflict.ServerStudentId);
                else
                    mStudentConflicts.Add(studentConflict);
            }
            return mStudentConflicts.Count > 0;
        }

        /// <summary>
        /// Applies the user's answers. Once a student has taken a server id or been merged away,
        /// later conflicts listed for its old id are passed over.
        /// </summary>
        public void resolveStudentConflicts()
        {
            HashSet<Guid> resolved = new HashSet<Guid>();
            foreach (StudentConflict conflict in mStudentConflicts)
            {
                if (!conflict.TheseAreTheSame || !resolved.Add(conflict.StudentId))
                    continue;

                Student existing = Student.getStudent(mDBContext.getConnection(), conflict.ServerStudentId);
                if (existing == null)
                    conflict.Student.updateStudentId(conflict.ServerStudentId);
                else
                    mDBContext.consolidateStudents(existing, conflict.Student);
            }
        }
    }
}
