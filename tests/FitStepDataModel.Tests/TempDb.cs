using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using FitStepDataModel;
using Xunit;

// Student and Pedometer keep static caches that DBContext.closeDatabase clears, so the tests
// must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FitStepDataModel.Tests
{
    /// <summary>
    /// A new database in its own temp folder, opened through DBContext; removed on Dispose.
    /// </summary>
    internal sealed class TempDb : IDisposable
    {
        public readonly string Folder;
        public readonly string File;
        public DBContext Context;

        public TempDb(bool showInactive = false, bool create = true)
        {
            Folder = Path.Combine(Path.GetTempPath(), "fitstep-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            File = Path.Combine(Folder, "test.db3");
            if (create)
            {
                Assert.True(DatabaseCreator.createEmptyDatabase(File));
                Context = new DBContext(showInactive);
                Assert.Equal(DBContext.OpenDatabaseResult.Success, Context.openDatabase(File));
            }
        }

        /// <summary>
        /// Closes the context and opens the file again in a new one, so everything is read back.
        /// </summary>
        public DBContext Reopen(bool showInactive = false)
        {
            Context.closeDatabase();
            Context = new DBContext(showInactive);
            Assert.Equal(DBContext.OpenDatabaseResult.Success, Context.openDatabase(File));
            return Context;
        }

        public object Scalar(string sql, Guid? id = null)
        {
            return Scalar(Context.getConnection(), sql, id);
        }

        public static object Scalar(SQLiteConnection conn, string sql, Guid? id = null)
        {
            using (var command = new SQLiteCommand(sql, conn))
            {
                if (id.HasValue)
                    command.Parameters.Add("@id", DbType.Guid).Value = id.Value;
                return command.ExecuteScalar();
            }
        }

        public long Count(string table)
        {
            return (long)Scalar("SELECT COUNT(*) FROM " + table);
        }

        /// <summary>
        /// Runs SQL on a plain connection to the file (creating it if missing).
        /// </summary>
        public static void Exec(string file, string sql)
        {
            Query(file, sql);
        }

        public static object Query(string file, string sql)
        {
            using (var conn = new SQLiteConnection("Data Source=" + file + "; Version = 3"))
            {
                conn.Open();
                return Scalar(conn, sql);
            }
        }

        /// <summary>
        /// Instructor, grade and class, and a student enrolled in the class.
        /// </summary>
        public Roster Pupil(string first = "Ana", string last = "Lee", string number = "")
        {
            Instructor instructor = Context.createInstructor("Ms Smith", "T1");
            Grade grade = Context.createGrade(instructor, "Grade 3");
            PeClass peClass = Context.createPeClass("Room 1", "", grade);
            return Enrol(peClass, first, last, number);
        }

        public Roster Enrol(PeClass peClass, string first, string last, string number = "")
        {
            Student student = Context.createStudent(first, last, new NaturalSortString(number), GenderType.Female);
            return peClass.addStudent(student);
        }

        public void Dispose()
        {
            Context?.closeDatabase();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
