/*
 * Exports the SQLite pedometer data into one Excel workbook, PedometerDump.xlsx, in the folder
 * named by the Database setting. ExportPedometerDataToExcel drives the run: it takes the shared
 * connection from the App's DBContext, then fills a Students sheet, a PE Classes sheet and a
 * Workouts sheet, in that order. Each sheet is filled from a query reader, which is closed after
 * the sheet is written and before the next query runs. Each sheet gets the reader's column names
 * in row 1 and one row per record from row 2. Sheet failures are folded into one boolean result,
 * and student and workout query failures are also shown in a message box and tracked in analytics.
 */
using EQATEC.Analytics.Monitor;
using FitStepDataModel;
using QuaviMex.Views;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Windows;

using OfficeOpenXml;
using QuaviMex.Properties;
using System.Data;

namespace QuaviMex
{
    public class ExportDb
    {
        /// <summary>
        /// Filled from App.Monitor only when a student or workout query fails, then used to track
        /// that exception.
        /// </summary>
        public static IAnalyticsMonitor Monitor;

        public static bool ExportPedometerDataToExcel()
        {
            bool success = true;
            SQLiteConnection sQLiteConnection = ((App)Application.Current).DBContext.getConnection();

            DirectoryInfo databaseDir = new DirectoryInfo(QuaviMex.Properties.Settings.Default.Database);
            // The Database setting is treated as a directory, so the dump is written inside it as
            // <dir>\PedometerDump.xlsx.
            string FilePath = databaseDir.FullName + "\\PedometerDump.xlsx";
            // Deleting the old dump makes ExcelPackage start from an empty workbook. Reopening an
            // existing dump would already hold sheets named Students, PE Classes and Workouts, and
            // adding those names again would throw.
            if (File.Exists(FilePath)) // delete if file already exists.
            {
                File.Delete(FilePath);
            }
            // Excel Package
            using (ExcelPackage xlPackage = new ExcelPackage(new FileInfo(databaseDir.FullName + "\\PedometerDump.xlsx")))
            {
                // declare and open table first. OK to write in successive using() statements
                success = exportStudentsToExcel(xlPackage, sQLiteConnection);

                // The using block disposes the PE Classes reader even when exportToWorksheet fails
                // before it can close the reader itself.
                using (SQLiteDataReader reader = getPeClassReader(sQLiteConnection))
                    success &= exportToWorksheet(xlPackage, sQLiteConnection, reader, "PE Classes");

                // With &=, success stays false once any sheet fails, but the later sheets are
                // still attempted.
                success &= exportWorkoutsToExcel(xlPackage, sQLiteConnection);

                // Save writes every sheet at once, so nothing reaches disk until all three exports
                // have run.
                xlPackage.Save();

            }
            return success;
        }

        /// <summary>
        /// Writes any open reader into a new sheet named by fileType, with headers in row 1 and
        /// data from row 2. Adding the sheet sits outside the try, so a duplicate sheet name throws
        /// to the caller instead of returning false. Any later exception is swallowed and reported
        /// only as false, and rows already written stay in the sheet.
        /// </summary>
        public static bool exportToWorksheet(ExcelPackage xlPackage, SQLiteConnection conn, SQLiteDataReader reader, string fileType)
        {
           
                    bool success = true;
                    // get xlWorksheet from package, specified in <method name param>
                    ExcelWorksheet xlWorksheet = xlPackage.Workbook.Worksheets.Add(fileType);
                    try
                    {
                        List<String> fieldNames = getFieldNames(reader);

                        for (int i = 0; i < fieldNames.Count; i++)
                        {
                            // A column index maps to a letter by ASCII offset: 0 gives 'A' and 3
                            // gives 'D', so the fourth header lands in D1.
                            String cell = ((Char)(i + 65)).ToString() + "1";
                            xlWorksheet.Cells[cell].Value = fieldNames[i];
                        }

                        int nextRow = 2;

                        while (reader.Read())
                        {
                            for (int col = 0; col < fieldNames.Count; col++)
                            {
                                String cell = ((Char)(col + 65)).ToString() + nextRow;

                                // Values are looked up by column name, so each value lands under
                                // the header written for that name.
                                xlWorksheet.Cells[cell].Value = reader[fieldNames[col]];
                            }
                            nextRow++;
                        }
                        reader.Close();
                    }
                    catch { success = false; }
                    return success;
        }

        /// <summary>
        /// Returns column names in the order the query selects them, e.g. StudentId, FirstName,
        /// LastName, PedNumber, ClassName for the student query.
        /// </summary>
        private static List<String> getFieldNames(SQLiteDataReader reader)
        {
            List<String> fieldNames = new List<string>();
            DataTable dataTable = reader.GetSchemaTable();
            
            for (int i = 0; i < reader.FieldCount; i++)
            {
                fieldNames.Add(reader.GetName(i));
            }
                    
            return fieldNames;
        }

        /// <summary>
        /// Uses the same sheet layout as exportToWorksheet, but split into three guarded steps. A
        /// failed query or a failed sheet creation shows its own message and returns false before
        /// anything is written.
        /// </summary>
        private static bool exportStudentsToExcel(ExcelPackage xlPackage, SQLiteConnection conn)
        {
            bool success = true;
            SQLiteDataReader reader;
            ExcelWorksheet xlWorksheet;

            // get reader containing data to be exported

            try
            {
                reader = getStudentReader(conn);

            }
            catch (Exception ex)
            {
                Monitor = (IAnalyticsMonitor)App.Monitor;
                Monitor.TrackException(ex, "Can't export students to Excel");

                MessageBox.Show("Error Exception: " + ex.Message,
                                 "Unable to export Student Data",
                                 MessageBoxButton.OK);
                return false;
            }

            // add xlWorksheet to package, possibly overwriting existing xlWorksheet

            try
            {
                xlWorksheet = xlPackage.Workbook.Worksheets.Add("Students");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Exception: " + ex.Message,
                                 "Unable to open selected Excel spreadsheet",
                                 MessageBoxButton.OK);
                return false;
            }

            // write field headers and data to xlWorksheet

            try
            {
                List<String> fieldNames = getFieldNames(reader);

                for (int i = 0; i < fieldNames.Count; i++)
                {
                    // Same letter mapping as the generic exporter: the five student columns fill
                    // A1 through E1.
                    String cell = ((Char)(i + 65)).ToString() + "1";
                    xlWorksheet.Cells[cell].Value = fieldNames[i];
                }

                int nextRow = 2;

                while (reader.Read())
                {
                    for (int col = 0; col < fieldNames.Count; col++)
                    {
                        String cell = ((Char)(col + 65)).ToString() + nextRow;

                        xlWorksheet.Cells[cell].Value = reader[fieldNames[col]];
                    }
                    nextRow++;
                }
                reader.Close();
            }
            catch { success = false; }
            return success;
        }

        /// <summary>
        /// Works like exportStudentsToExcel, except that some columns are converted or formatted
        /// cell by cell according to their name.
        /// </summary>
        private static bool exportWorkoutsToExcel(ExcelPackage xlPackage, SQLiteConnection conn)
        {
            bool success = true;
            SQLiteDataReader reader;
            ExcelWorksheet xlWorksheet;

            // get reader containing data to be exported

            try
            {
                reader = getWorkoutReader(conn);

            }
            catch (Exception ex)
            {
                Monitor = (IAnalyticsMonitor)App.Monitor;
                Monitor.TrackException(ex, "Can't export workouts to Excel");
                MessageBox.Show("Error Exception: " + ex.Message,
                                 "Unable to export Workout Data",
                                 MessageBoxButton.OK);
                return false;
            }

            // add xlWorksheet to package, possibly overwriting existing xlWorksheet

            try
            {
                xlWorksheet = xlPackage.Workbook.Worksheets.Add("Workouts");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Exception: " + ex.Message,
                                 "Unable to open selected Excel spreadsheet",
                                 MessageBoxButton.OK);
                return false;
            }

            // write field headers and data to xlWorksheet

            try
            {
                List<String> fieldNames = getFieldNames(reader);

                // write column headers
                for (int i = 0; i < fieldNames.Count; i++)
                {
                    String cell = ((Char)(i + 65)).ToString() + "1";
                    xlWorksheet.Cells[cell].Value = fieldNames[i];
                }

                int nextRow = 2;

               
                // One converter instance is shared by every row and column.
                SecondsConverter converter = new SecondsConverter();
                while (reader.Read())
                {
                    // write data into each cell
                    // MVPA times are TIME fields in Excel
                    for (int col = 0; col < fieldNames.Count; col++)
                    {
                        String cell = ((Char)(col + 65)).ToString() + nextRow;
                        switch (fieldNames[col])
                        {
                            // These names match the duration columns selected by getWorkoutReader.
                            // Their values go through SecondsConverter with a String target, so
                            // each cell holds the converter's output rather than the raw stored
                            // number.
                            case "MVPA":
                            case "MVPA60":
                            case "MVPA80":
                            case "MVPA90":
                            case "MVPA100":
                            case "MVPA110":
                            case "MVPA120":
                            case "MVPA130":
                            case "MVPA140":
                            case "MVPA150":
                            case "MVPA160":
                            case "ActiveTime":
                                xlWorksheet.Cells[cell].Value =
                                    converter.Convert(reader[fieldNames[col]], typeof(String), null, CultureInfo.CurrentCulture);
                                break;
                            // ReadTime keeps its raw value, and the number format displays a date
                            // value as, for example, 3/7/16 2:05 PM.
                            case "ReadTime":
                                xlWorksheet.Cells[cell].Value = reader[fieldNames[col]];
                                xlWorksheet.Cells[cell].Style.Numberformat.Format = "m/d/yy h:mm AM/PM"; 
                                break;
                            // Names, ids, PedNumber, SPM and Steps are copied unchanged.
                            default:
                                xlWorksheet.Cells[cell].Value = reader[fieldNames[col]];
                                break;
                        }
                    }
                    nextRow++;
                }
                reader.Close();
            }
            catch { success = false; }

            return success;
        }

        /// <summary>
        /// The join condition sits in WHERE, so only students whose ClassId matches a PE class row
        /// are exported.
        /// </summary>
        private static SQLiteDataReader getStudentReader(SQLiteConnection conn)
        {
            String SQL = "SELECT Student.StudentId, Student.FirstName, Student.LastName, Student.PedNumber, PeClass.Name AS ClassName " +
                         "FROM Student " +
                         "JOIN PeClass " +
                         "WHERE (Student.ClassId = PeClass.ClassId)";
            // The reader is returned open; the export method that receives it closes it after
            // writing the sheet.
            SQLiteCommand cmd = new SQLiteCommand(SQL, conn);
            SQLiteDataReader reader = cmd.ExecuteReader();
            return reader;
        }

        private static SQLiteDataReader getPeClassReader(SQLiteConnection conn)
        {
            // The ClassName alias matches the column header used on the Students and Workouts
            // sheets.
            String SQL = "SELECT ClassId, Name as ClassName, Instructor, Grade FROM PeClass";
            SQLiteCommand cmd = new SQLiteCommand(SQL, conn);
            SQLiteDataReader reader = cmd.ExecuteReader();
            return reader;
        }

        private static SQLiteDataReader getWorkoutReader(SQLiteConnection conn)
        {
            // The inner joins keep only workouts whose roster entry has both a matching student
            // and a matching PE class. The 20 selected columns fill sheet columns A through T.
            String SQL = "SELECT WorkoutId, Student.FirstName, Student.LastName, PeClass.Name AS ClassName, " +
                         "Workout.PedNumber, Workout.SPM, Workout.Steps, Workout.MVPA, Workout.ActiveTime, Workout.MVPA60, " +
                         "Workout.MVPA80, Workout.MVPA90, Workout.MVPA100, Workout.MVPA110, Workout.MVPA120, Workout.MVPA130, " +
                         "Workout.MVPA140, Workout.MVPA150, Workout.MVPA160, Workout.ReadTime "  +
                         "FROM Workout " +
                         "INNER JOIN Roster " +
                         "ON Workout.RosterId = Roster.RosterId " +
                         "INNER JOIN Student " +
                         "ON Student.StudentId = Roster.StudentId " +
                         "INNER JOIN PeClass " +
                         "ON Roster.PeClassId = PeClass.PeClassId";

            SQLiteCommand cmd = new SQLiteCommand(SQL, conn);
            SQLiteDataReader reader = cmd.ExecuteReader();
            return reader;
        }
    }
}
