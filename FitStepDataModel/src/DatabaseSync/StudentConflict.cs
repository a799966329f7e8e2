using System;

namespace FitStepDataModel.DatabaseSync
{
    /// <summary>
    /// A local student the sync server would not take, beside the student the server already
    /// holds under the same student number. The sync dialog lists these in a grid with columns
    /// generated from the public properties; the user ticks TheseAreTheSame where both records
    /// are one pupil.
    /// </summary>
    public class StudentConflict
    {
        private Student mStudent;
        private Guid mStudentId;
        private StudentJSON mServerStudent;

        internal StudentConflict(Student student, StudentJSON serverStudent)
        {
            mStudent = student;
            mStudentId = student.StudentId;
            mServerStudent = serverStudent;
        }

        public string StudentNumber { get { return mStudent.StudentNumber.ToString(); } }

        public string FirstName { get { return mStudent.FirstName; } }

        public string LastName { get { return mStudent.LastName; } }

        public GenderType Gender { get { return mStudent.Gender; } }

        public string ServerFirstName { get { return mServerStudent.FirstName; } }

        public string ServerLastName { get { return mServerStudent.LastName; } }

        public GenderType ServerGender { get { return (GenderType)mServerStudent.Gender; } }

        /// <summary>
        /// The user's answer, false until ticked: false keeps the two apart, and the next send
        /// asks the server to create the local student anyway.
        /// </summary>
        public bool TheseAreTheSame { get; set; }

        internal Student Student { get { return mStudent; } }

        /// <summary>
        /// The local id the conflict was reported for; the student may take another one.
        /// </summary>
        internal Guid StudentId { get { return mStudentId; } }

        internal Guid ServerStudentId { get { return mServerStudent.StudentId; } }

        /// <summary>
        /// Same first name, last name and gender: under the same number these are one pupil.
        /// </summary>
        internal bool DetailsMatch
        {
            get
            {
                return String.Equals(FirstName, ServerFirstName)
                    && String.Equals(LastName, ServerLastName)
                    && (int)Gender == mServerStudent.Gender;
            }
        }
    }
}
