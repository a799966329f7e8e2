using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using EQATEC.Analytics.Monitor;
using FitStepDataModel;
using Microsoft.Win32;
using OfficeOpenXml;
using QuaviMex.Utilities;
using QuaviMex.ViewModels.TreeViewModels;
using System.Windows.Input;

namespace QuaviMex.ImportExport
{
    public static class ImportStudents
    {
        // This is initialized in a Page or Window so that we have access to the application's
        // IAnalyticsMonitor object.
        public static IAnalyticsMonitor Monitor;

        /// <summary>
        /// Let the user select an Excel file and worksheet and import the students into
        /// a pe class.
        /// </summary>
        /// <param name="model">The tree view model whose selected pe class receives the students.</param>
        public static bool ImportPeClass(TreeviewModel model, out string importErrors)
        {
            importErrors = string.Empty;

            // Make sure the user selected a class.
            if (model.SelectedClass == null)
            {
                MessageBox.Show("You must first select a single class to import the students into.",
                    "More Information Needed", MessageBoxButton.OK);
                return false;
            }

            // Open the workbook and get the worksheet.
            ExcelPackage package = openExcelPackage();
            if (package == null)
                return false;
            
            ExcelWorksheet worksheet = pickWorksheet(package);
            if (worksheet == null)
                return false;

            Mouse.OverrideCursor = Cursors.Wait;

            // Import the students from the Excel sheet into the given pe class.
            List<structStudent> studentsToImport = getStudentDataFromExcel(worksheet);
            // A null here means the worksheet had no data, headers were rejected (a message was
            // already shown) or a row could not be read; the cursor must be reset before
            // returning.
            if (studentsToImport == null)
            {
                MessageBox.Show("No data was found in the selected workbook. Please select another workbook.", "Import Error",
                    MessageBoxButton.OK);
                Mouse.OverrideCursor = null;
                return false;
            }

            // Create the students from the Excel data.
            PeClass peClass = model.SelectedClass;
            // Students are created in the database one by one, so rows before a failing row stay
            // created; importErrors collects per-row problems for the caller to show.
            List<Student> students = createStudentListFromStruct(studentsToImport, peClass, out importErrors);

            // Send the feature usage to Eqatec Analytics Viewer
            Monitor = App.Monitor;
            // Counts only students actually created; rows rejected for having no name are not
            // included.
            Monitor.TrackFeatureValue("Import Students", students.Count);

            Mouse.OverrideCursor = null;

            return true;
        }

        /// <summary>
        /// Takes a list of structs that contain student data and creates the students in the database.
        /// </summary>
        /// <param name="students">The student data.</param>
        /// <param name="peClass">The class into which to put the students.</param>
        private static List<Student> createStudentListFromStruct(List<structStudent> students, 
                                                            PeClass peClass, out string importErrors)
        {
            DBContext dbContext = ((App)Application.Current).DBContext;
            if (dbContext == null)
            {
                throw new InvalidOperationException("No connection to the database!");
            }

            StringBuilder sbImportErrors = new StringBuilder();

            List<Student> createdStudents = new List<Student>();

            // Get all of the students in the excel sheet.
            foreach (structStudent student in students)
            {
                // Rows can reach here with only a pedometer, student number or gender, because any
                // non-empty field marks a row as data; such rows are reported and skipped instead
                // of creating a nameless student.
                if (student.mFirstName == "" && student.mLastName == "")
                {
                    sbImportErrors.AppendFormat("Row {0} was rejected because no first or last name was found.", 
                                                student.mExcelRow);
                    sbImportErrors.AppendLine();
                    sbImportErrors.AppendLine();
                    continue;
                }

                // The student is created and added to the class before the pedometer is checked,
                // so a pedometer problem never drops the student, it only leaves them to be
                // assigned by hand.
                Student dbStudent = dbContext.createStudent(student.mFirstName, student.mLastName,
                                                          new NaturalSortString(student.mStudentNumber.ToString()), student.mGender);

                // Add the student to the list of students.
                Roster roster = peClass.addStudent(dbStudent);

                // See if the student has a pedometer.  If no pedometer number was provided
                // just create a roster (done above), if the pedometer does not exist, create it,
                // and add it to the roster.
                Pedometer pedometer = null;
                // A missing, non-numeric or negative pedometer cell parses to 0 or below and lands
                // in the else branch, which reports it as zero.
                if (student.mPedNumber > 0)
                {
                    pedometer = findPedometer(student.mPedNumber, dbContext);
                    try
                    {
                        // The setter may throw DuplicatePedometerException; the roster is kept
                        // without a pedometer and the row is reported rather than aborting the
                        // import.
                        roster.Pedometer = pedometer;
                    }
                    catch (DuplicatePedometerException)
                    {
                        sbImportErrors.AppendFormat("Import encountered a duplicate pedometer number: {0}", pedometer.PedometerNumber);
                        sbImportErrors.AppendLine();
                        sbImportErrors.AppendFormat("You will need to manually assign a pedometer to {0} {1}.",
                            dbStudent.FirstName, dbStudent.LastName);
                        sbImportErrors.AppendLine();
                        sbImportErrors.AppendLine();
                    }
                }
                else
                {
                    sbImportErrors.AppendFormat("You may not use a pedometer number of 0 (zero): ");
                    sbImportErrors.AppendLine();
                    sbImportErrors.AppendFormat("You will need to manually assign a pedometer to {0} {1}.",
                        dbStudent.FirstName, dbStudent.LastName);
                    sbImportErrors.AppendLine();
                    sbImportErrors.AppendLine();
                }
                createdStudents.Add(dbStudent);
            } // foreach student

            importErrors = sbImportErrors.ToString();

            return createdStudents;
        } // createStudentListFromStruct

        /// <summary>
        /// Find the given pedometer number in the database.  Create a new pedometer
        /// it does not exist.
        /// </summary>
        /// <param name="pedometerNumber">The pedometer number.</param>
        /// <param name="dbContext">The database context.</param>
        /// <returns>The pedometer</returns>
        private static Pedometer findPedometer(int pedometerNumber, DBContext dbContext)
        {
            Pedometer pedometer = dbContext.findPedometerWithUserId(pedometerNumber);
            if (pedometer == null)
            {
                // The second argument is passed as -1 for every pedometer made during import.
                pedometer = dbContext.createPedometer(pedometerNumber, -1);
            }
            return pedometer;
        }

        /// <summary>
        /// Gets the student data from the Excel workbook.  We assume that the column names are on the
        /// first row, and we read data until we find an empty row.
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        /// <returns>A list of structures, one for each student.</returns>
        private static List<structStudent> getStudentDataFromExcel(ExcelWorksheet worksheet)
        {
            // Get the headers.  The headers tell us what data was exported into each column.
            // The columns need not be in a path order. For example, the first column doesn't
            // necessarily contain the student number, and the second column doesn't necessarily
            // contain the first name, etc.
            string[] headers = findHeaders(worksheet);

            // Check the validity of the worksheet.
            if (headers == null)
            {
                // findHeaders has already shown its own message for format errors, so the caller's
                // "no data" message may appear as a second one.
                return null;
            }

            // Set the cell coordinates to the upper left corner of the spreadsheet data.
            ExcelCellAddress firstCell = worksheet.Dimension.Start;

            // Get the bottom-right coordinate of the spreadsheet.
            ExcelCellAddress lastCell = worksheet.Dimension.End;

            List<structStudent> returnStudents = new List<structStudent>();
            StringBuilder sbErrors = new StringBuilder();

            try
            {
                // Start with the second row, since we don't want to import the headers themselves.
                for (int currentRow = firstCell.Row + 1; currentRow <= lastCell.Row; currentRow++)
                {
                    // On every iteration create a new structure of student data so that we don't
                    // accumulate garbage from row to row.
                    structStudent student = new structStudent();

                    // Get the row data
                    string[] cellValues = new string[lastCell.Column + 1];

                    // Reads from column 1 even when the data starts further right, so headers[j]
                    // and cellValues[j] stay aligned by column number.
                    for (int j = 1; j < cellValues.Count(); j++)
                    {
                        if (worksheet.Cells[currentRow, j].Value == null)
                        {
                            cellValues[j] = string.Empty;
                        }
                        else
                        {
                            cellValues[j] = worksheet.Cells[currentRow, j].Value.ToString();
                        }
                    }

                    // Default values
                    student.mFirstName = string.Empty;
                    student.mLastName = string.Empty;
                    student.mGender = GenderType.NA;
                    student.mStudentNumber = string.Empty;
                    student.mExcelRow = currentRow;

                    // Get the individual items from the students.
                    bool anyDataFound = false;
                    // headers is indexed by the same 1-based column number; columns with
                    // unrecognized headers are null and ignored.
                    for (int j = firstCell.Column; j <= lastCell.Column; j++)
                    {
                        if (headers[j] != null)
                        {
                            string[] nameParts = new string[2];
                            switch (headers[j])
                            {
                                case ("FullName"):
                                case ("StudentName"):

                                    // The name is only taken when both parts are non-empty, so a
                                    // single-word full name leaves the row with no name unless
                                    // another column supplies data.
                                    NameParser.ParseNameSimple(cellValues[j].Trim(), out nameParts[0], out nameParts[1]);
                                    if (! string.IsNullOrEmpty(nameParts[0]) && ! string.IsNullOrEmpty(nameParts[1]))
                                    {
                                        anyDataFound = true;
                                        student.mFirstName = nameParts[0];
                                        student.mLastName = nameParts[1];
                                    }
                                    break;

                                case ("FirstName"):

                                    student.mFirstName = cellValues[j].Trim();
                                    if (!string.IsNullOrEmpty(student.mFirstName))
                                    {
                                        anyDataFound = true;
                                    }
                                    break;

                                case ("LastName"):

                                    student.mLastName = cellValues[j].Trim();
                                    if (!string.IsNullOrEmpty(student.mLastName))
                                    {
                                        anyDataFound = true;
                                    }
                                    break;

                                case ("PedometerNumber"):

                                    // TryParse sets mPedNumber to 0 on failure, so "abc" or an
                                    // empty cell counts as no pedometer.
                                    int.TryParse(cellValues[j], out student.mPedNumber);
                                    if (student.mPedNumber > 0)
                                    {
                                        anyDataFound = true;
                                    }
                                    break;

                                case ("StudentNumber"):

                                    student.mStudentNumber = cellValues[j].Trim();
                                    if (!string.IsNullOrEmpty(student.mStudentNumber))
                                    {
                                        anyDataFound = true;
                                    }
                                    break;

                                case ("Gender"):
                                    {
                                        string gender = cellValues[j].Trim().ToUpper();
                                        if (!string.IsNullOrEmpty(gender))
                                        {
                                            anyDataFound = true;
                                        }
                                        // Values outside these lists, such as "X", leave the
                                        // gender Unspecified but still mark the row as having
                                        // data.
                                        if (gender == "F" || gender == "FEMALE" || gender == "1" || gender == "G" || gender == "GIRL")
                                        {
                                            student.mGender = GenderType.Female;
                                        }
                                        if (gender == "M" || gender == "MALE" || gender == "2" || gender == "B" || gender == "BOY")
                                        {
                                            student.mGender = GenderType.Male;
                                        }
                                        break;
                                    }
                            } // switch
                        } // if this cell is not empty
                    } // for all columns

                    // Add the student to the list if any data was available.
                    if (anyDataFound)
                    {
                        returnStudents.Add(student);
                    }
                } // For each row in the Excel worksheet
            }
            catch
            {
                MessageBox.Show("The program has encountered an unspecified error in the import file and cannot continue.  " +
                    "No students have been imported.", "Students Import Error!", MessageBoxButton.OK);
                return null;
            }

            // Nothing appends to sbErrors, so this branch is never taken as the code stands.
            if (sbErrors.Length > 0)
            {
                MessageBox.Show(sbErrors.ToString(), "Students Import Error(s) Found!", MessageBoxButton.OK);
                return null;
            }

            return returnStudents;
        } // getStudentDataFromExcel

        /// <summary>
        /// Examines the first line of the given worksheet.  Each item is a "header" that describes
        /// a column in the worksheet.  This method check the validity of each header and returns
        /// an array of headers that have a one-to-one correspondence with the columns.
        /// </summary>
        /// <param name="worksheet">The worksheet to examine.</param>
        /// <returns>An array of strings where each element corresponds to a column in the worksheet.</returns>
        private static string[] findHeaders(ExcelWorksheet worksheet)
        {
            // These are used to ensure that we were given enough info to create a student record.
            bool foundFirstName = false;
            bool foundLastName = false;
            bool foundFullName = false;

            // The dimension contains the upper-left and bottom-right coordinates of the data in the worksheet.
            if (worksheet.Dimension == null)
            {
                return null;
            }

            // Set the cell coordinates to the upper left corner of the spreadsheet data.
            ExcelCellAddress firstCell = worksheet.Dimension.Start;

            // Get the bottom-right coordinate of the spreadsheet.
            ExcelCellAddress lastCell = worksheet.Dimension.End;

            // Assign the first row of column headers.
            int currentRow = firstCell.Row;

            // Sized and indexed by 1-based column number so it lines up with the row arrays in
            // getStudentDataFromExcel.
            string[] headers = new string[lastCell.Column + 1];

            // Look at each column, starting wherever we found the top-left corner of the
            // spreadsheet data.
            for (int i = firstCell.Column; i <= lastCell.Column; i++)
            {
                object cellValue = worksheet.Cells[currentRow, i].Value;

                // We found a header here and must ensure that it is valid and assign it to the
                // corresponding element in the output array.
                if (cellValue != null)
                {
                    // Normalizes spaces, dots and case, so "Ped. No." becomes "PEDNO" and matches
                    // the PED prefix.
                    string header = cellValue.ToString().Replace(" ", "").Replace(".", "").Trim().ToUpper();

                    switch (header)
                    {
                        // Exact names are tested before the prefix rules, so "STUDENTNAME" is a
                        // full name and not caught by the STU student-number rule.
                        case ("FULLNAME"):
                        case ("FULL"):
                        case ("STUDENTNAME"):
                            headers[i] = "FullName";
                            foundFullName = true;
                            break;
                        default:
                            // Prefix order matters: a header like "FIRSTLAST" is taken as first
                            // name; later prefixes only apply when earlier ones fail.
                            if (header.StartsWith("FIRST"))
                            {
                                headers[i] = "FirstName";
                                foundFirstName = true;
                            }
                            else if (header.StartsWith("LAST"))
                            {
                                headers[i] = "LastName";
                                foundLastName = true;
                            }
                            else if (header.StartsWith("PED"))
                            {
                                headers[i] = "PedometerNumber";
                            }
                            else if (header.StartsWith("STU"))
                            {
                                headers[i] = "StudentNumber";
                            }
                            else if (header == "GENDER" || header == "SEX")
                            {
                                headers[i] = "Gender";
                            }
                            break;
                    } // switch
                } // if cell is not empty
            } // for each column

            bool foundNeededColumns = false;

            // If we got too little student info, then complain.
            if (foundFullName && (foundFirstName || foundLastName))
            {
                MessageBox.Show("The import file has columns for full name and first and/or last name. You may supply a full name, just the first name, just the last name, or both first and last names. You may not supply all three (first, last, and full) in the same spreadsheet. Please remove the full name column or both the first and last name columns.",
                    "Import Format Error", MessageBoxButton.OK);
                return null;
            }

            if (! foundFirstName && !foundLastName && !foundFullName)
            {
                MessageBox.Show("The import file must contain at least a column for first or last name.", "Not enough fields to do import",
                    MessageBoxButton.OK);
                return null;
            }

            if (foundFirstName || foundLastName || foundFullName)
                foundNeededColumns = true;

            if (!foundNeededColumns)
            {
                return null;
            }

            return headers;
        } // findHeaders

        /// <summary>
        /// Opens a modal dialog in which the user selects an Excel file, then opens it as an Excel package.
        /// </summary>
        /// <returns>The package, or null if none was opened.</returns>
        private static ExcelPackage openExcelPackage()
        {
            // Create and configure the file dialog.
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // First look for the last Import Dir
            string importDir = QuaviMex.Properties.Settings.Default.LastImportDirectory;
            if (! Directory.Exists(importDir))
            {
                // If we can't find that directory, use the default database dir with the
                // possibility of there being an Import Directory.
                importDir = QuaviMex.Properties.Settings.Default.Database;
            }
            // Both settings are treated as paths whose directory part is used; LastImportDirectory
            // is saved with a trailing backslash so GetDirectoryName returns the folder itself.
            openFileDialog.InitialDirectory = Path.GetDirectoryName (importDir);
            
            openFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            // The filter has only one entry, so index 2 is out of range for it.
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;

            // Open the dialog and wait until the user chooses something.
            if (! openFileDialog.ShowDialog().GetValueOrDefault())
            {
                return null;
            }

            FileInfo fiExcelFile = new FileInfo(openFileDialog.FileName);

            QuaviMex.Properties.Settings.Default.LastImportDirectory = fiExcelFile.Directory.ToString () + "\\";
            QuaviMex.Properties.Settings.Default.Save();

            // If we successfully chose a file...

            // Create the file object.
            FileInfo excelFile = new FileInfo(openFileDialog.FileName);

            // Create a package object of this Excel package.  retry on IOException if this is the
            // file-locked error.
            MessageBoxResult result = MessageBoxResult.No;
            ExcelPackage package = null;
            // Loops only while the user chooses OK after an IOException such as a locked file;
            // Cancel or any other exception returns null.
            while (package == null)
            {
                result = MessageBoxResult.OK;
                try
                {
                    package = new ExcelPackage(excelFile);
                }
                catch (IOException ioEx)
                {
                    result = MessageBox.Show(ioEx.Message + "\r\r Please close file and retry.", "File is Open",
                                               MessageBoxButton.OKCancel);
                    if (result == MessageBoxResult.Cancel)
                        return null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Student import is terminating with the following error: " + ex.Message, 
                        "Unknown Error", MessageBoxButton.OK);
                    return null;
                }
            }

            return package;
        } // openExcelPackage

        /// <summary>
        /// Open a modal dialog that allows the user to choose one of the worksheets found in the
        /// given package.
        /// </summary>
        /// <param name="package">The package from which to choose a worksheet.</param>
        /// <returns>The user's chosen worksheet.</returns>
        public static ExcelWorksheet pickWorksheet(ExcelPackage package)
        {
            ObjectChooser dialog = new ObjectChooser(package.Workbook.Worksheets, System.Windows.Controls.SelectionMode.Single,
                "Choose a worksheet");
            dialog.ShowDialog();
            // Returns null when the dialog is closed without a choice, which the caller treats as
            // cancelling the import.
            return dialog.ChosenObject as ExcelWorksheet;
        } // Let the user pick a worksheet from the given package.

        public struct structStudent
        {
            public string mFirstName; // Student first name
            public string mLastName; // Student last name
            public int mPedNumber; // Student's ped number
            public GenderType mGender; // Student's gender
            public string mStudentNumber; // Student number
            public int mExcelRow; // So that we can report errors accurately.
        } // structStudent
    }  //ImportStudents

}
