/*
 * Tests creating and opening database files. A new file opens valid at version "31" with no
 * instructors, and creating it again is refused. Opening a missing file, or one whose stored
 * version differs, returns a result code and leaves the context invalid and empty.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using FitStepDataModel;
using Xunit;

namespace FitStepDataModel.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void NewDatabaseOpensEmptyAndIsNeverOverwritten()
        {
            using (var db = new TempDb())
            {
                Assert.True(db.Context.isValid());
                Assert.Empty(db.Context.Instructors);
                Assert.Equal("31", db.Scalar("SELECT Value FROM Parameters WHERE Name = 'Version'"));
                // createEmptyDatabase throws IOException instead of replacing a file that already
                // exists.
                Assert.Throws<IOException>(() => DatabaseCreator.createEmptyDatabase(db.File));
            }
        }

        /// <summary>
        /// A Version value that is not a number is reported the same way as a missing file.
        /// </summary>
        [Theory]
        [InlineData(null, DBContext.OpenDatabaseResult.NotFound)]
        [InlineData("30", DBContext.OpenDatabaseResult.OldVersion)]
        [InlineData("32", DBContext.OpenDatabaseResult.NewVersion)]
        [InlineData("x", DBContext.OpenDatabaseResult.NotFound)]
        public void OpenReportsMissingFileAndOtherVersions(string version, DBContext.OpenDatabaseResult expected)
        {
            using (var db = new TempDb(create: false))
            {
                // For a non-null version, a current database is created and its Version row is
                // rewritten through a parameter. A null version leaves no file at all.
                if (version != null)
                {
                    DatabaseCreator.createEmptyDatabase(db.File);
                    using (var conn = new SQLiteConnection("Data Source=" + db.File + "; Version = 3"))
                    using (var command = new SQLiteCommand("UPDATE Parameters SET Value = @version WHERE Name = 'Version'", conn))
                    {
                        conn.Open();
                        command.Parameters.AddWithValue("@version", version);
                        command.ExecuteNonQuery();
                    }
                }
                var context = new DBContext(false);
                // A fresh context is used, so the result reflects only this file.
                Assert.Equal(expected, context.openDatabase(db.File));
                Assert.False(context.isValid());
                Assert.Empty(context.Instructors);
                // Opening must not create a missing file, and it must not delete one whose version
                // is rejected.
                Assert.Equal(version != null, File.Exists(db.File));
            }
        }
    }
}
