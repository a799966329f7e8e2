/*
 * Dumps the SQLite database into a new Excel workbook through EPPlus. FullExportToExcel first
 * shows an optional notice and asks for a file in a save dialog. It then fills one worksheet each
 * for instructors, grades, PE classes, students and workouts, in that order, and saves the package
 * once at the end. Each sheet comes from its own SELECT on the program's shared connection, and
 * the sheet writer reads and closes that reader. Sheet writers return false instead of throwing,
 * and their results are ANDed, so one failed sheet still leaves the others written and saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FitStepDataModel;
using OfficeOpenXml;
using System.Data.SQLite;
using System.Windows.Input;
using QuaviMex.Views;
using System.Threading;
using System.Windows;
using QuaviMex.Properties;
using QuaviMex.Utilities;

namespace QuaviMex.ImportExport
{
    public class ExportDb
    {
        public static EQATEC.Analytics.Monitor.IAnalyticsMonitor Monitor;

        /// <summary>
        /// Returns true only when every sheet wrote without error. It returns false if the dialog
        /// is cancelled, if the existing file cannot be removed, or if any sheet failed. Example:
        /// if only the Students sheet fails, the other four sheets are still saved and the result
        /// is false.
        /// </summary>
        public static bool FullExportToExcel()
        {
            // The notice comes before the save dialog, so the user learns what the export contains
            // before picking a file.
            showExcelExportMessage();
            bool retValue = true;
            SQLiteConnection conn = ((App)(Application.Current)).DBContext.getConnection(); // shared with the whole program: not disposed here
            {
                FileInfo spreadsheetFile = openFile();
                // Null means the dialog was cancelled or the old file could not be deleted. The
                // package has not been created and the cursor has not been changed yet, so
                // returning here leaves nothing to undo.
                if (spreadsheetFile == null)
                {
                    return false;
                }
                using (ExcelPackage xlPackage = new ExcelPackage(spreadsheetFile))
                {
                    // The wait cursor stays up for all five sheets and the save, and is cleared
                    // only after the using block ends.
                    Mouse.OverrideCursor = Cursors.Wait;
                    // The same variable is reused for each query's reader, and exportToWorksheet
                    // closes each reader once its rows are written.
                    SQLiteDataReader reader = getInstructorReader(conn);
                    retValue &= exportToWorksheet(xlPackage, conn, reader, "Instructors");

                    reader = getGradeReader(conn);
                    retValue &= exportToWorksheet(xlPackage, conn, reader, "Grades");

                    reader = getPeClassReader(conn);
                    retValue &= exportToWorksheet(xlPackage, conn, reader, "PE Classes");

                    // Students and workouts have their own writers because some of their columns
                    // need conversion or per-column formatting.
                    retValue &= exportStudentsToExcel(xlPackage, conn);

                    retValue &= exportWorkoutsToExcel(xlPackage, conn);

                    // Everything before this builds the workbook in memory, and this call writes
                    // it to the chosen file in one go.
                    xlPackage.Save();
                }
            }
            Mouse.OverrideCursor = null;
            return retValue;
        }

        /// <summary>
        /// Shows a save dialog for an .xlsx file and returns a FileInfo for it only after any
        /// existing file at that path has been deleted. Deleting it means the EPPlus package starts
        /// empty, instead of loading the old workbook whose sheet names would clash with the ones
        /// added later. Returns null on cancel, or when the file cannot be deleted.
        /// </summary>
        private static FileInfo openFile()
        {
            Microsoft.Win32.SaveFileDialog saveFile = new Microsoft.Win32.SaveFileDialog();

            // The folder stored at the end of the last successful dialog, with a trailing
            // backslash, is the starting folder.
            String currentDir = Settings.Default.LastImportDirectory;

            // Falls back to the database file's folder when the remembered folder no longer exists.
            if (!Directory.Exists(currentDir))
            {
                currentDir = Path.GetDirectoryName(Settings.Default.Database);
            }

            saveFile.InitialDirectory = currentDir;

            saveFile.Filter = "Excel files (*.xlsx)|*.xlsx";
            saveFile.FilterIndex = 2;
            saveFile.FileName = "PedometerDump.xlsx";
            saveFile.RestoreDirectory = true;

            if (saveFile.ShowDialog() == true)
            {
                String szFileName = saveFile.FileName;
                bool? continueUntilDone = false;
                // Loops until the file is gone. A locked file raises IOException, and the user can
                // close it elsewhere and press OK to retry the delete, or press Cancel to give up.
                // continueUntilDone is never changed, so only a successful delete or one of the
                // returns ends the loop.
                while (File.Exists(szFileName) && (continueUntilDone == false))
                {
                    try
                    {
                        File.Delete(szFileName);
                    }
                    catch (IOException)
                    {
                        if (MessageBox.Show("File is OPEN in another program. Please Close File and Retry or Cancel.", "File Access Error",
                            MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        {
                            return null;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("File cannot be opened. Please try another file.", "General Failure", MessageBoxButton.OK);
                        return null;
                    }
                }
                FileInfo info = new FileInfo(saveFile.FileName);
                // The chosen folder is saved now, so the next dialog opens there even if the
                // export itself fails later.
                Settings.Default.LastImportDirectory = info.Directory.ToString() + "\\";
                Settings.Default.Save();
                return new FileInfo(szFileName);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Writes one sheet named sheetName. Headers go in row 1 and data starts in row 2, because
        /// EPPlus cells are 1-based. On any exception this returns false, and the sheet keeps
        /// whatever rows were already written.
        /// </summary>
        public static bool exportToWorksheet(ExcelPackage xlPackage, SQLiteConnection conn, SQLiteDataReader reader, String sheetName)
        {
            bool retValue = true;
            // The sheet is added outside the try, so a sheet name that already exists throws to
            // the caller instead of returning false.
            var ws = xlPackage.Workbook.Worksheets.Add(sheetName);
            try
            {
                // Column order and header text come straight from the SELECT, including aliases
                // such as ClassName.
                List<String> headers = getFieldNames(reader);
                for (int i = 0; i < headers.Count; i++)
                {
                    ws.Cells[1, i + 1].Value = headers[i];
                    ws.Column(i + 1).Width = 15;
                }

                int j = 2;
                while (reader.Read())
                {
                    for (int i = 0; i < headers.Count; i++)
                    {
                        // Each cell is looked up by its column name, and row j holds reader record
                        // j-1. For example, the third record lands in row 4.
                        ws.Cells[j, i + 1].Value = reader[headers[i]];
                    }

                    j++;
                }
                reader.Close();
            }
            catch
            {
                retValue = false;
            }
            return retValue;
        }

        /// <summary>
        /// Returns the reader's column names in result order, one per field. For the instructor
        /// query these are InstructorName and InstructorNumber.
        /// </summary>
        private static List<String> getFieldNames(SQLiteDataReader reader)
        {
            List<String> retValue = new List<string>();
            var table = reader.GetSchemaTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                retValue.Add(reader.GetName(i));
            }
            return retValue;
        }

        /// <summary>
        /// Uses the same layout as exportToWorksheet: headers in row 1, width 15 and data from row
        /// 2. The Gender column is the one exception and is written as an enum name. A failing
        /// query is reported to the analytics monitor and shown in a message box, and a failing
        /// sheet add gets only the message box. Errors while filling rows return false and keep the
        /// rows already written.
        /// </summary>
        private static bool exportStudentsToExcel(ExcelPackage xlPackage, SQLiteConnection conn)
        {
            bool retValue = true;
            SQLiteDataReader reader;
            ExcelWorksheet ws;
            try
            {
                reader = getStudentReader(conn);
            }
            catch (Exception e)
            {
                Monitor = App.Monitor;
                Monitor.TrackException(e, "Can't export students to Excel");

                MessageBox.Show("Error Exception: " + e.Message, "Unable to export Student Data", MessageBoxButton.OK);
                return false;
            }

            try
            {
                ws = xlPackage.Workbook.Worksheets.Add("Students");
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Exception: " + e.Message, "Unable to open selected Excel spreadsheet", MessageBoxButton.OK);
                return false;
            }

            try
            {
                List<String> headers = getFieldNames(reader);
                for (int i = 0; i < headers.Count; i++)
                {
                    ws.Cells[1, i + 1].Value = headers[i];
                    ws.Column(i + 1).Width = 15;
                }

                int j = 2;
                while (reader.Read())
                {
                    for (int i = 0; i < headers.Count; i++)
                    {
                        switch (headers[i])
                        {
                            // These names, and any column not listed, are copied unchanged, so
                            // Gender is the only column that is converted.
                            case "ClassName":
                            case "FirstName":
                            case "LastName":
                            case "PedNumber":
                            case "StudentNumber":
                                ws.Cells[j, i + 1].Value = reader[headers[i]];
                                break;
                            case "Gender":
                                // The stored value is cast to GenderType and written as the member
                                // name rather than its number. If the cast throws, the catch below
                                // ends the sheet with false.
                                GenderType gender = (GenderType)reader[headers[i]];
                                ws.Cells[j, i + 1].Value = gender.ToString();
                                break;
                            default:
                                ws.Cells[j, i + 1].Value = reader[headers[i]];
                                break;
                        }
                    }

                    j++;
                }
                reader.Close();
            }
            catch
            {
                retValue = false;
            }
            return retValue;
        }

        /// <summary>
        /// Writes the Workouts sheet with one row per recorded read, turning durations into
        /// TimeSpans. Once all rows are in, it sets Excel number formats and widths for each column
        /// by its header name. Error handling matches exportStudentsToExcel.
        /// </summary>
        private static bool exportWorkoutsToExcel(ExcelPackage xlPackage, SQLiteConnection conn)
        {
            bool retValue = true;
            SQLiteDataReader reader;
            ExcelWorksheet ws;
            try
            {
                reader = getWorkoutReader(conn);
            }
            catch (Exception e)
            {
                Monitor = App.Monitor;
                Monitor.TrackException(e, "Can't export workouts to Excel");

                MessageBox.Show("Error Exception: " + e.Message, "Unable to export Workout Data", MessageBoxButton.OK);
                return false;
            }

            try
            {
                ws = xlPackage.Workbook.Worksheets.Add("Workouts");
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Exception: " + e.Message, "Unable to open selected Excel spreadsheet", MessageBoxButton.OK);
                return false;
            }

            try
            {
                List<String> headers = getFieldNames(reader);
                for (int i = 0; i < headers.Count; i++)
                {
                    ws.Cells[1, i + 1].Value = headers[i];
                }

                int j = 2;
                SecondsConverter sc = new SecondsConverter();
                while (reader.Read())
                {
                    for (int i = 0; i < headers.Count; i++)
                    {
                        switch (headers[i])
                        {
                            case "MVPA":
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
                                // Durations are stored as whole seconds, and TimeSpan.FromSeconds
                                // turns 3725 into 01:02:05. That gives Excel a time value the
                                // [h]:mm:ss format can display. If the value cannot be unboxed to
                                // int, the cast throws and the sheet ends with false.
                                ws.Cells[j, i + 1].Value = TimeSpan.FromSeconds((int)reader[headers[i]]);
                                break;
                            case "ReadTime":
                                ws.Cells[j, i + 1].Value = reader[headers[i]];
                                break;
                            case "Steps":
                                ws.Cells[j, i + 1].Value = reader[headers[i]];
                                break;
                            default:
                                ws.Cells[j, i + 1].Value = reader[headers[i]];
                                break;
                        }
                    }

                    j++;
                }
                // Formats are matched by header name, so if a column is renamed in the SELECT it
                // falls to the default case and gets no format.
                for(int i = 0; i < headers.Count; i++)
                {
                    switch (headers[i])
                    {
                        case "MVPA":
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
                            // The [h] part lets hours run past 24, so 90000 seconds shows as
                            // 25:00:00 rather than 1:00:00.
                            ws.Column(i + 1).Style.Numberformat.Format = "[h]:mm:ss";
                            break;
                        case "ReadTime":
                            // Width 17 leaves room for a date and a time in one cell.
                            ws.Column(i + 1).Style.Numberformat.Format = "m/d/yy h:mm AM/PM";
                            ws.Column(i + 1).Width = 17;
                            break;
                        case "Steps":
                            // Adds a thousands separator, so 12345 steps shows as 12,345.
                            ws.Column(i + 1).Style.Numberformat.Format = "#,##0";
                            break;
                        case "FirstName":
                        case "LastName":
                        case "StudentNumber":
                        case "InstructorName":
                        case "GradeName":
                        case "ClassName":
                            ws.Column(i + 1).Width = 15;
                            break;
                        default:
                            break;
                    }

                }
                reader.Close();
            }
            catch
            {
                retValue = false;
            }
            return retValue;
        }

        private static SQLiteDataReader getInstructorReader(SQLiteConnection conn)
        {
            // One row per instructor, sorted by name, and these two columns become the sheet's
            // headers.
            String query = @"SELECT InstructorName, InstructorNumber FROM Instructor ORDER BY InstructorName";

            SQLiteCommand cmd = new SQLiteCommand(query, conn);

            return cmd.ExecuteReader();
        }

        private static SQLiteDataReader getGradeReader(SQLiteConnection conn)
        {
            // The join condition sits in the WHERE clause, so only grades with a matching
            // instructor appear, one row per grade.
            String query = @"SELECT InstructorName, GradeName FROM Grade INNER JOIN Instructor WHERE (Grade.InstructorId = Instructor.InstructorId) ORDER BY InstructorName, GradeName";

            SQLiteCommand cmd = new SQLiteCommand(query, conn);

            return cmd.ExecuteReader();
        }

        private static SQLiteDataReader getPeClassReader(SQLiteConnection conn)
        {
            // PeClassName and PeClassDescription are aliased, so the sheet headers read ClassName
            // and ClassDescription.
            String query = @"SELECT InstructorName, Grade.GradeName, PeClassName AS ClassName, PeClassDescription as ClassDescription FROM PeClass INNER JOIN Grade, Instructor WHERE (PeClass.GradeId = Grade.GradeId AND Instructor.InstructorId = Grade.InstructorId) ORDER BY InstructorName, GradeName, PeClassName";

            SQLiteCommand cmd = new SQLiteCommand(query, conn);

            return cmd.ExecuteReader();
        }

        private static SQLiteDataReader getStudentReader(SQLiteConnection conn)
        {
            // The left join to Pedometer keeps students who have no pedometer assigned, leaving
            // their PedNumber empty. A student on several rosters appears once per class. The sort
            // uses the instructor and grade columns, which are not selected.
            String query = @"SELECT PeClassName as ClassName, Student.FirstName, Student.LastName, Pedometer.PedNumber, Student.Gender, Student.StudentNumber FROM Student INNER JOIN Roster ON Student.StudentId = Roster.StudentId INNER JOIN PeClass ON PeClass.PeClassId = Roster.PeClassId INNER JOIN Grade ON PeClass.GradeId = Grade.GradeId INNER JOIN Instructor ON Grade.InstructorId = Instructor.InstructorId OUTER LEFT JOIN Pedometer On Roster.PedometerId = Pedometer.PedometerId ORDER BY InstructorName, GradeName, PeClassName, LastName, FirstName";

            SQLiteCommand cmd = new SQLiteCommand(query, conn);

            return cmd.ExecuteReader();
        }

        private static SQLiteDataReader getWorkoutReader(SQLiteConnection conn)
        {
            // Every join is inner, so a workout is exported only when its roster has a pedometer
            // and sits under a class, grade and instructor. Sorting by StudentId keeps two
            // students with the same name apart, and ReadTime puts each student's reads in time
            // order.
            String query = @"SELECT InstructorName, GradeName, PeClassName AS ClassName, Student.FirstName, Student.LastName, Student.StudentNumber, Pedometer.PedNumber, Workout.ReadTime, Workout.SPM, Workout.Steps, Workout.ActiveTime, Workout.MVPA, Workout.MVPA80, Workout.MVPA90, Workout.MVPA100, Workout.MVPA110, Workout.MVPA120, Workout.MVPA130, Workout.MVPA140, Workout.MVPA150, Workout.MVPA160 FROM Instructor INNER JOIN Grade ON Instructor.[InstructorId] = Grade.InstructorId INNER JOIN PeClass ON Grade.[GradeId] = PeClass.[GradeId] INNER JOIN Roster ON PeClass.[PeClassId] = Roster.[PeClassId] INNER JOIN Student ON Student.[StudentId] = Roster.[StudentId] INNER JOIN Workout ON Roster.[RosterId] = Workout.[RosterId] INNER JOIN Pedometer ON Roster.PedometerId = Pedometer.PedometerId ORDER BY InstructorName, GradeName, PeClassName, LastName, FirstName, Student.StudentId, ReadTime";

            SQLiteCommand cmd = new SQLiteCommand(query, conn);

            return cmd.ExecuteReader();
        }

        private static void showExcelExportMessage()
        {
            // The notice is skipped once the user has ticked the don't-show option, and that
            // choice is persisted in settings below.
            if (!Settings.Default.ShowExcelExportMessage)
            {
                return;
            }
            DeselectableMessageWindow messageWindow = new DeselectableMessageWindow("The Excel export routine will create an Excel spreadsheet " +
                "with workbooks for instructors, grades, classes, students, and workouts. This data can be used for historical purposes, for data analysis, " +
                "or for another purpose you wish. However, you cannot use the spreadsheet created to import data back into FITstep.",
                "Excel Export Message");

            messageWindow.ShowDialog();

            if (messageWindow.DontShowAgain)
            {
                Settings.Default.ShowExcelExportMessage = false;
                Settings.Default.Save();
            }
        }
    }

}
