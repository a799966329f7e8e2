/*
 * Shows per-student physical activity totals in a grid and turns them into a printable report or a
 * spreadsheet. When the selection or the dates change through the listener callbacks, reloadData
 * fetches a new PhysActDataList, rebinds the grid and records the range in the date pickers. print
 * later reads the range back from those pickers. ShowPrintPreview fills a PhysActLayout report
 * from the list, stored settings and class-wide averages, hides report items whose grid columns
 * are hidden, and shows the report in a modal viewer. canPrint and canExport allow their commands
 * only when the list is non-null and non-empty.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using QuaviMex.ViewModels;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using log4net;
using System.Diagnostics;
using QuaviMex.ImportExport;

namespace QuaviMex.Reports
{
    public partial class PhysActReport : TabItem, IReportSelectionListener
    {
        /// <summary>
        /// Starts as an empty list so the grid has a source before any selection; reloadData
        /// replaces it with the fetched list, which is null when nothing is selected.
        /// </summary>
        private PhysActDataList physActDataList = new PhysActDataList();

        public PhysActReport() {
            InitializeComponent();
            this.rgvPhysAct.ItemsSource = this.physActDataList;
        }

        /// <summary>
        /// Assigns a new list object rather than refilling the existing one, so the grid has to be
        /// rebound on every reload.
        /// </summary>
        private void reloadData(ISelectionModel selectionModel, DateTime startDate, DateTime endDate) {
            physActDataList = PhysActDataList.FetchPhysActByDate(startDate, endDate, selectionModel);
            this.rgvPhysAct.ItemsSource = physActDataList;
            this.dpStartDate.SelectedDate = startDate;
            this.dpEndDate.SelectedDate = endDate;
        }

        /// <summary>
        /// The list is null when the last fetch had nothing selected.
        /// </summary>
        public bool canPrint() {
            if (physActDataList == null) {
                return false;
            }
            return physActDataList.Count > 0;
        }

        public void print() {

            //handle the case where there was no data selected
            if (physActDataList.Count == 0) {
                System.Windows.MessageBox.Show("Please select some students to display.",
                    "No Data Selected!", System.Windows.MessageBoxButton.OK);
                return;
            }

            //get the dates from the picker
            DateTime startDate = this.dpStartDate.SelectedDate ?? DateTime.Now;
            // The pickers hold the range of the last fetch; an empty one falls back to today.
            DateTime endDate = this.dpEndDate.SelectedDate ?? DateTime.Now;

            //Show the print preview
            ShowPrintPreview(physActDataList, startDate, endDate);
        }

        public void ShowPrintPreview(PhysActDataList physActDataList, DateTime startDate, DateTime endDate) {

            //prepare the report's datasource
            Telerik.Reporting.Report report1 = new Telerik.Reporting.Report();
            // The layout instance replaces the plain Report created above; the item names used
            // below, such as Detail and tbGrade, must exist in this layout.
            report1 = new PhysActLayout();
            ObjectDataSource source1 = new ObjectDataSource();
            source1.DataSource = typeof(PhysActData);
            // The second assignment replaces the type, so the report binds to the actual rows.
            source1.DataSource = physActDataList;

            report1.DataSource = source1;
            //fill the date range text field
            report1.ReportParameters["StartDate"].Value = startDate.ToString("d");
            report1.ReportParameters["EndDate"].Value = endDate.ToString("d");

            //calculate and fill the class calculations textboxes
            string introParagraph = Properties.Settings.Default.PhysActText;
            // Empty settings fall back to the built-in defaults for the intro paragraph and,
            // below, for the title.
            if (introParagraph == string.Empty) {
                introParagraph = GetDefaultPaReportIntroParagraph();
            }
            report1.ReportParameters["IntroParagraph"].Value = introParagraph;

            string reportTitle = Properties.Settings.Default.PhysActTitle;
            if(reportTitle == String.Empty) {
                reportTitle = GetDefaultPaReportTitle();
            }
            report1.ReportParameters["Title"].Value = reportTitle;

            // Class averages divide summed totals by summed days with integer division, which
            // weights each student by days measured instead of averaging the per-student averages:
            // 8000 steps over 2 days plus 3000 steps over 1 day gives 11000 / 3 = 3666. The list
            // needs at least one row so the summed days are nonzero, otherwise the division
            // throws.
            report1.ReportParameters["PeClassAvgSteps"].Value = physActDataList.Sum(p => p.Steps) / physActDataList.Sum(p => p.Days);
            report1.ReportParameters["PeClassAvgActivityTime"].Value = physActDataList.Sum(p => p.ActiveTime) / physActDataList.Sum(p => p.Days);
            report1.ReportParameters["PeClassAvgMVPA"].Value = physActDataList.Sum(p => p.MVPA) / physActDataList.Sum(p => p.Days);

            string schoolLogo = Properties.Settings.Default.SchoolLogoFile;
            // A logo setting that names a missing file or one that can't be loaded as an image
            // falls back to the default logo file name.
            if(!isImageFileValid(schoolLogo)) {
                schoolLogo = GetDefaultFitStepLogo();
            }
            report1.ReportParameters["SchoolLogo"].Value = schoolLogo;

            // The logo parameter stays set even when its picture box is hidden here.
            if (!Properties.Settings.Default.UseLogoOnPhysAct) {
                report1.Items["Detail"].Items["pbSchoolLogo"].Visible = false;
            }
                

            //load the report into a report source
            var instanceReportSource = new Telerik.Reporting.InstanceReportSource();
            instanceReportSource.ReportDocument = report1;

            //hide columns not selected in the datagrid but visible in the report
            if (!this.rgvPhysAct.Columns["Class"].IsVisible) {
                report1.Items["Detail"].Items["tbPeClassLabel"].Visible = false;
                report1.Items["Detail"].Items["tbPeClass"].Visible = false;
            }
            if (!this.rgvPhysAct.Columns["Grade"].IsVisible) {
                report1.Items["Detail"].Items["tbGradeLabel"].Visible = false;
                report1.Items["Detail"].Items["tbGrade"].Visible = false;
            }
            if (!this.rgvPhysAct.Columns["Instructor"].IsVisible) {
                report1.Items["Detail"].Items["tbInstructorLabel"].Visible = false;
                report1.Items["Detail"].Items["tbInstructor"].Visible = false;
            }
            if (!this.rgvPhysAct.Columns["Activity"].IsVisible) {
                report1.Items["Detail"].Items["tbTotalActivityTime"].Visible = false;
            }
            if (!this.rgvPhysAct.Columns["AvgActivity"].IsVisible) {
                report1.Items["Detail"].Items["tbAvgActivityTime"].Visible = false;
            }
            if (!this.rgvPhysAct.Columns["Steps"].IsVisible) {
                report1.Items["Detail"].Items["tbTotalSteps"].Visible = false;
            }
            if (!this.rgvPhysAct.Columns["AvgSteps"].IsVisible) {
                report1.Items["Detail"].Items["tbAvgSteps"].Visible = false;
            }
            if (!this.rgvPhysAct.Columns["Mvpa"].IsVisible) {
                report1.Items["Detail"].Items["tbTotalMVPA"].Visible = false;
            }
            if (!this.rgvPhysAct.Columns["AvgMvpa"].IsVisible) {
                report1.Items["Detail"].Items["tbAvgMVPA"].Visible = false;
            }
            if (!this.rgvPhysAct.Columns["Days"].IsVisible) {
                report1.Items["Detail"].Items["tbDaysMeasuredLabel"].Visible = false;
                report1.Items["Detail"].Items["tbDaysMeasured"].Visible = false;
            }
            // Unchecking the class option hides the whole class-average block, header included.
            if(!this.ckShowPeClass.IsChecked.Value) {
                report1.Items["Detail"].Items["tbPeClassHeader"].Visible = false;
                report1.Items["Detail"].Items["tbPeClassSteps"].Visible = false;
                report1.Items["Detail"].Items["tbPeClassActivityTime"].Visible = false;
                report1.Items["Detail"].Items["tbPeClassMVPA"].Visible = false;
            }

            //show the preview and handle the result
            ReportViewer viewer = new ReportViewer(instanceReportSource);
            // Owned by this tab's window so the modal viewer stays in front of it.
            viewer.Owner = Window.GetWindow(this);
            viewer.ShowDialog();
        }

        public bool canExport() {
            return (this.physActDataList != null && this.physActDataList.Count > 0);
        }

        public void export() {
            // Exports from the grid control itself rather than from the list.
            ExportDataGridToExcel.ExportGridToXlsx(this.rgvPhysAct, makeDefaultFileName());
        }

        private string makeDefaultFileName() {
            StringBuilder sb = new StringBuilder();
            sb.Append("PA Roster Export ");
            // The format uses literal dashes, so the name holds no slashes.
            sb.Append(DateTime.Now.ToString("MM-dd-yy"));
            return sb.ToString();
        }

        public void selectionChanged(ISelectionModel selectionModel, DateTime startDate, DateTime endDate) {
            reloadData(selectionModel, startDate, endDate);
        }

        /// <summary>
        /// Reloads with the app-wide selection model; a date change before any selection model
        /// exists reloads nothing.
        /// </summary>
        public void datesChanged(DateTime startDate, DateTime endDate) {
            if (((App)App.Current).SelectionModel != null) {
                reloadData(((App)App.Current).SelectionModel, startDate, endDate);
            }
        }

        public static string GetDefaultPaReportIntroParagraph() {
            return "Our school collects physical activity (PA) data using pedometers.  Pedometers accurately monitor the amount of activity students collect in three different settings. First, we collect activity data in physical education classes.  When students are comfortable using the pedometers during physical education, they wear them throughout the school day.  In the future, those students who demonstrate responsible care of the pedometers may be allowed to take the pedometer home to see how much activity they accumulate daily (24-hour period).  Typically, four days of full-day data are gathered for elementary school students and eight days for secondary students.  The days do not have to be consecutive so the time period during which the data is collected may be greater than 4 - 8 days.";
        }

        public static string GetDefaultPaReportTitle() {
            return "My Physical Activity Report";
        }

        public static string GetDefaultFitStepLogo() {
            return "FITstep_Logo.png";
        }

        /// <summary>
        /// Checks that the file exists, then tries to decode it as an image; any decoding failure
        /// counts as invalid.
        /// </summary>
        public static bool isImageFileValid(string fileName) {
            if (!File.Exists(fileName)) {
                return false;
            }
            try {
                System.Drawing.Image.FromFile(fileName);
            } catch {
                return false;
            }
            return true;
        }
    }
}
