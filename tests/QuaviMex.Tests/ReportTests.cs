/*
 * Tests two helpers used by the reports: the seconds-to-time text formatter, and the SQL selection
 * clauses that SqlModules builds from a selection model. SqlModulesTests creates a temp database
 * for each test, fills it through DBContext and files every created object under a short key. Each
 * theory row turns a space-separated list of keys into a selection and builds a clause plus its
 * parameters. It then runs the clause below a fixed join from Instructor down to Roster and checks
 * that exactly the expected rosters come back. Dispose closes the context and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using FitStepDataModel;
using QuaviMex.Reports;
using QuaviMex.ViewModels;
using Xunit;

namespace QuaviMex.Tests
{
    public class ReportFunctionsTests
    {
        /// <summary>
        /// Times print as m:ss, or h:mm:ss from one hour on; a fraction of a second is dropped.
        /// </summary>
        [Theory]
        [InlineData(125, "2:05")]
        [InlineData(3725, "1:02:05")]
        public void ConvertSecondsToHMS(int seconds, string expected)
        {
            Assert.Equal(expected, ReportFunctions.ConvertSecondsToHMS(seconds));
            // Adding 0.9 checks that the fraction is cut off, not rounded: 125.9 must still print
            // 2:05, not 2:06.
            Assert.Equal(expected, ReportFunctions.ConvertSecondsToHMS(seconds + 0.9));
        }
    }

    /// <summary>
    /// The selection clauses the report queries put after WHERE, run against a small database
    /// filled through the data model: two instructors, three grades, four classes, five rosters.
    /// </summary>
    public class SqlModulesTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test case, so each theory row gets its own folder
        /// and database.
        /// </summary>
        private readonly string mFolder = Path.Combine(Path.GetTempPath(), "quavimex-" + Guid.NewGuid().ToString("N"));
        private readonly DBContext mContext = new DBContext(false);
        /// <summary>
        /// Maps the keys used in the InlineData rows ("A", "G1", "C1", "r1" and so on) to the
        /// objects they name.
        /// </summary>
        private readonly Dictionary<string, object> mItems = new Dictionary<string, object>();

        public SqlModulesTests()
        {
            Directory.CreateDirectory(mFolder);
            string file = Path.Combine(mFolder, "test.db3");
            Assert.True(DatabaseCreator.createEmptyDatabase(file));
            Assert.Equal(DBContext.OpenDatabaseResult.Success, mContext.openDatabase(file));

            // The tree is A over G1 (C1, C2) and G2 (C3), and B over G3 (C4). G3 and C4 reuse the
            // names "Grade 3" and "Room 1" from under A, so a clause that matched G1 or C1 by name
            // would wrongly return r5.
            Instructor a = add("A", mContext.createInstructor("Ms Smith", "T1"));
            Grade g1 = add("G1", mContext.createGrade(a, "Grade 3"));
            PeClass c1 = add("C1", mContext.createPeClass("Room 1", "", g1));
            PeClass c2 = add("C2", mContext.createPeClass("Room 2", "", g1));
            PeClass c3 = add("C3", mContext.createPeClass("Gym", "", add("G2", mContext.createGrade(a, "Grade 4"))));
            PeClass c4 = add("C4", mContext.createPeClass("Room 1", "", add("G3", mContext.createGrade(add("B", mContext.createInstructor("Mr Ode", "T2")), "Grade 3"))));
            // Ana is enrolled in both C1 and C2, giving one student two rosters, r1 and r3. The
            // row selecting only r3 shows that picking one roster does not pull in the other.
            Student ana = mContext.createStudent("Ana", "Lee", new NaturalSortString("S1"), GenderType.Female);
            add("r1", c1.addStudent(ana));
            add("r2", c1.addStudent(mContext.createStudent("Ben", "Ode", new NaturalSortString(""), GenderType.Male)));
            add("r3", c2.addStudent(ana));
            add("r4", c3.addStudent(mContext.createStudent("Cy", "Ray", new NaturalSortString("S3"), GenderType.Male)));
            add("r5", c4.addStudent(mContext.createStudent("Di", "Fox", new NaturalSortString("S4"), GenderType.Female)));
        }

        /// <summary>
        /// Stores the item under its key and hands it back, so creation calls can be nested inline
        /// in the constructor.
        /// </summary>
        private T add<T>(string key, T item)
        {
            mItems[key] = item;
            return item;
        }

        /// <summary>
        /// Each selected item, named by its key, goes into the collection of its level.
        /// </summary>
        [Theory]
        [InlineData(false, "A", "r1 r2 r3 r4")]
        [InlineData(false, "G1", "r1 r2 r3")]
        [InlineData(false, "C1", "r1 r2")]
        [InlineData(false, "r5", "r5")]
        [InlineData(false, "G1 C1 r1 C4", "r1 r2 r3 r5")]
        [InlineData(true, "A", "r1 r2 r3 r4")]
        [InlineData(true, "G2", "r4")]
        [InlineData(true, "C1", "r1 r2")]
        [InlineData(true, "r3", "r3")]
        [InlineData(true, "B G1 C1 C3 r1 r2", "r1 r2 r3 r4 r5")]
        public void SelectionClauseMatchesTheRostersUnderTheSelection(bool clause2, string selected, string expected)
        {
            // Keys are resolved in row order. For example, "G1 C1 r1 C4" must give the union r1 r2
            // r3 r5, with r1 and r2 appearing once even though both G1 and C1 cover them.
            Selection selection = new Selection();
            foreach (string key in selected.Split(' '))
            {
                // The runtime type of each stored object decides which of the four selection
                // collections it joins.
                switch (mItems[key])
                {
                    case Instructor i: selection.SelectedInstructors.Add(i); break;
                    case Grade g: selection.SelectedGrades.Add(g); break;
                    case PeClass c: selection.SelectedClasses.Add(c); break;
                    case Roster r: selection.SelectedRosters.Add(r); break;
                }
            }

            // The builder returns SQL that names parameters and adds the matching SQLiteParameter
            // objects to this list. They are attached to the command further down.
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            string clause = clause2
                ? SqlModules.BuildSelectionClause2(selection, parameters)
                : SqlModules.BuildSelectionClause(selection, parameters);
            List<Guid> found = new List<Guid>();
            // All four levels are joined, so the clause can test a column from any of them.
            using (SQLiteCommand command = new SQLiteCommand(
                "SELECT Roster.RosterId FROM Instructor INNER JOIN Grade ON Instructor.InstructorId = Grade.InstructorId " +
                "INNER JOIN PeClass ON Grade.GradeId = PeClass.GradeId INNER JOIN Roster ON PeClass.PeClassId = Roster.PeClassId " +
                "WHERE " + clause, mContext.getConnection()))
            {
                command.Parameters.AddRange(parameters.ToArray());
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    // RosterId is read back as a byte array and wrapped in a Guid.
                    while (reader.Read())
                        found.Add(new Guid((byte[])reader["RosterId"]));
                }
            }

            // Both sides are sorted before comparing, so row order does not matter. A roster
            // returned twice would still fail the check.
            Guid[] want = expected.Split(' ').Select(key => ((Roster)mItems[key]).RosterId).ToArray();
            Assert.Equal(want.OrderBy(g => g), found.OrderBy(g => g));
        }

        /// <summary>
        /// Runs after each test case; an IOException while deleting the folder is ignored.
        /// </summary>
        public void Dispose()
        {
            mContext.closeDatabase();
            try { Directory.Delete(mFolder, true); } catch (IOException) { }
        }

        /// <summary>
        /// A minimal ISelectionModel where only the four Selected collections carry data. The event
        /// and the setters do nothing, and the single-item properties stay unset.
        /// </summary>
        private sealed class Selection : ISelectionModel
        {
            public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }
            public ObservableCollection<Instructor> SelectedInstructors { get; } = new ObservableCollection<Instructor>();
            public ObservableCollection<Grade> SelectedGrades { get; } = new ObservableCollection<Grade>();
            public ObservableCollection<Roster> SelectedRosters { get; } = new ObservableCollection<Roster>();
            public ObservableCollection<PeClass> SelectedClasses { get; } = new ObservableCollection<PeClass>();
            public Instructor SelectedInstructor { get; set; }
            public Grade SelectedGrade { get; set; }
            public Roster SelectedRoster { get; set; }
            public PeClass SelectedClass { get; set; }
            public bool IsMultiSelect { get; set; } = true;
            public bool ShowWorkoutStatus { get; set; }
            public StudentSortOrderOptions DefaultStudentSort { get; set; }
            public bool SortByWorkoutStatus { set { } }
            public void expandClass(PeClass classToExpand) { }
            public void resort(PeClass classToSort) { }
        }
    }
}
