using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using FitStepDataModel;

namespace QuaviMex.Views
{
    /// <summary>
    /// Shows a student and the other students with the same student number. The one the user picks
    /// is merged into the student (DBContext.consolidateStudents): its class entries move to the
    /// student and its own record is removed.
    /// </summary>
    public partial class ResolveDuplicateStudentDlg : Window
    {
        private readonly Student mStudent;

        public ResolveDuplicateStudentDlg(Student student, List<Student> duplicates)
        {
            InitializeComponent();

            mStudent = student;
            txtStudent.Text = String.Format("{0} {1} has student number {2}, as the students below do. " +
                "Choose the one that is the same pupil and click Merge: its classes and workouts move to {0} {1}, " +
                "and its own record is removed.", student.FirstName, student.LastName, student.StudentNumber);
            lbDuplicates.ItemsSource = duplicates;
        }

        private void onMergeClicked(object sender, RoutedEventArgs e)
        {
            var duplicate = lbDuplicates.SelectedItem as Student;
            if (duplicate == null) return;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                ((App)Application.Current).DBContext.consolidateStudents(mStudent, duplicate);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
            DialogResult = true;
        }
    }
}
