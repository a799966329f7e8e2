/*
 * A WPF tab that loads workout rows for the current selection and date range into a Telerik grid,
 * and turns that grid into either a printed Telerik report or an Excel file. The listener
 * callbacks selectionChanged and datesChanged both go through reloadData, which replaces the
 * workouts list, rebinds the grid to it and sets the two date pickers; canPrint and canExport test
 * that same list. print builds a new report layout, binds it to the grid's items and date range,
 * and switches off report text boxes to match hidden grid columns and unchecked summary options
 * before showing it in a modal viewer. Deleting rows in the grid goes through a handler that asks
 * for confirmation only when the database allows at least one selected workout to be deleted.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using Telerik.Reporting;
using System.Linq;

using QuaviMex.ImportExport;
using QuaviMex.ViewModels;
using Telerik.Windows.Controls;

namespace QuaviMex.Reports
{
    /// <summary>
    /// Interaction logic for WorkoutReport.xaml
    /// </summary>
    public partial class WorkoutReport : TabItem, IReportSelectionListener
    {
        /// <summary>
        /// Holds the rows shown in rgvWorkouts. It starts as an empty list, so canPrint and
        /// canExport answer false until data arrives. reloadData swaps in a new list instead of
        /// refilling this one, which is why it reassigns the grid's ItemsSource at the same time.
        /// </summary>
        private WorkoutViewModelList workouts = new WorkoutViewModelList();

        public WorkoutReport()
        {
            InitializeComponent();

            // InitializeComponent must run first because it creates rgvWorkouts. Binding the empty
            // list here gives the grid a source before any selection exists.
            this.rgvWorkouts.ItemsSource = this.workouts;
        }

        /// <summary>
        /// Replaces the whole data set for a selection and date range. The grid is rebound to the
        /// new list so the field and the grid keep referring to the same rows; print and
        /// BuildStudentName depend on that pairing. The date pickers are set to the same range, and
        /// print later reads them as the report's StartDate and EndDate.
        /// </summary>
        private void reloadData(ISelectionModel selectionModel, DateTime startDate, DateTime endDate)
        {
            // The previous list is discarded rather than merged, so each call shows only the
            // workouts for the range passed in.
            this.workouts = WorkoutViewModelList.FetchWorkoutDataBySelection(startDate, endDate, selectionModel);
            this.rgvWorkouts.ItemsSource = this.workouts;
            // print reads SelectedDate.Value from both pickers without a null check, and this
            // assignment is what gives them a value once data has been loaded.
            this.dpStartDate.SelectedDate = startDate;
            this.dpEndDate.SelectedDate = endDate;
        }
               
        /// <summary>
        /// Returns true only when a list exists and holds at least one workout. An empty fetch
        /// result and a null list both give false.
        /// </summary>
        public bool canPrint()
        {
            if (this.workouts == null)
            {
                return false;
            }
            // For example, a list of three workouts gives true and an empty list gives false.
            return (this.workouts.Count > 0);
        }

        /// <summary>
        /// Builds and shows the workout report. The steps run in this order: stop when there is no
        /// data, bind the grid's items, set the date and page-break parameters, fill each workout's
        /// Student text, switch off report items for hidden columns and unchecked summary options,
        /// then open the viewer modally. Every column and summary rule below only sets Visible to
        /// false. This works because a new WorkoutLayout is created on each call, so items hidden
        /// for one print start out visible again on the next.
        /// </summary>
        public void print()
        {
            // Repeats the canPrint test, so a caller that skips canPrint gets a message box
            // instead of an empty report.
            if((this.workouts == null) || (this.workouts.Count == 0))
            {
                MessageBox.Show("Please select some students to display.", "No Data Selected!", 
                    MessageBoxButton.OK);
                return;
            }

            Telerik.Reporting.ObjectDataSource objectDataSource = new Telerik.Reporting.ObjectDataSource();
            objectDataSource.DataSource = typeof(WorkoutViewModel);
            // This second assignment replaces the type set on the line before. The report
            // therefore reads its rows from the grid's Items collection and not from the workouts
            // field.
            objectDataSource.DataSource = this.rgvWorkouts.Items;

            Telerik.Reporting.Report report1 = new Telerik.Reporting.Report();

            // From the next line on, report1 refers to this layout. Every lookup by section or
            // text box name below assumes that the name exists in WorkoutLayout, so renaming an
            // item in the layout means changing it here too.
            WorkoutLayout reportWO = new WorkoutLayout();

            report1 = reportWO;
            report1.DataSource = objectDataSource;
            // Both pickers must hold a date here because .Value is read without a check;
            // reloadData sets them. The "d" format is the current culture's short date pattern, so
            // the printed range follows the user's regional settings.
            report1.ReportParameters["StartDate"].Value = dpStartDate.SelectedDate.Value.ToString("d");
            report1.ReportParameters["EndDate"].Value = dpEndDate.SelectedDate.Value.ToString("d");

            // Called before the viewer opens so that each workout's Student text matches the name
            // columns visible in the grid when printing starts.
            this.BuildStudentName(this.workouts);

            Telerik.Reporting.InstanceReportSource instanceReportSource1 = new Telerik.Reporting.InstanceReportSource();
            // The report is wrapped here, but its parameters and items are still changed
            // afterwards. Those later changes take effect because the source holds this same
            // report object, which is only rendered when the viewer is shown below.
            instanceReportSource1.ReportDocument = report1;

            // Each page-break parameter is copied straight from its checkbox. IsChecked.Value
            // assumes the checkbox is checked or unchecked and not in the null third state.
            report1.ReportParameters["InstructorPageBreak"].Value = this.ckPageBreakInstructor.IsChecked.Value;
            report1.ReportParameters["GradePageBreak"].Value = this.ckPageBreakGrade.IsChecked.Value;
            report1.ReportParameters["PeClassPageBreak"].Value = this.ckPageBreakPeClass.IsChecked.Value;
            report1.ReportParameters["StudentPageBreak"].Value = this.ckPageBreakStudent.IsChecked.Value;

            /*
             * column display section. A report column whose grid column is hidden is made visible=false;
             * otherwise the layout is not changed from default.
             * */
            report1.Items["instructorGroupHeaderSection"].Items["tbInstructor"].Visible = this.cbInstructor.IsChecked.Value;
            // The instructor, class and grade header boxes follow their own checkboxes, not grid
            // column visibility. Unlike the column blocks below, they can be set back to true.
            report1.Items["instructorGroupHeaderSection"].Items["tbClass"].Visible = this.cbPeClass.IsChecked.Value;
            report1.Items["instructorGroupHeaderSection"].Items["tbGrade"].Visible = this.cbGrade.IsChecked.Value;

            // Each block of this shape ties one grid column to ten report items: its header, its
            // detail cell, and its sum and average boxes in the student, class, grade and
            // instructor footers. A new column added to the layout needs a matching block here and
            // matching entries in the summary toggles further down.
            if (!this.rgvWorkouts.Columns["StudentNumber"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbStudentNumberHeader"].Visible = false;
                report1.Items["Detail"].Items["tbStudentNumberDetail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbStudentNumberStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbStudentNumberStudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbStudentNumberPeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbStudentNumberPeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbStudentNumberGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbStudentNumberGradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbStudentNumberInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbStudentNumberInstructorAvg"].Visible = false; 
            }

            // PedNumber follows the same ten-item pattern, with PedNo in each item name.
            if (!this.rgvWorkouts.Columns["PedNumber"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbPedNoHeader"].Visible = false;
                report1.Items["Detail"].Items["tbPedNoDetail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbPedNoStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbPedNoStudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbPedNoPeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbPedNoPeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbPedNoGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbPedNoGradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbPedNoInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbPedNoInstructorAvg"].Visible = false;        
            }

            // Gender has only a header item and a detail item, and it follows cbGender rather than
            // the grid column. Because it is assigned from the checkbox, it can also be set to
            // true.
            report1.Items["studentGroupHeaderSection"].Items["tbGenderHeader"].Visible = cbGender.IsChecked.Value;
            report1.Items["Detail"].Items["tbGenderDetail"].Visible = cbGender.IsChecked.Value;

            // SPM uses the full ten-item pattern.
            if (!this.rgvWorkouts.Columns["SPM"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbSpmHeader"].Visible = false;
                report1.Items["Detail"].Items["tbSpmDetail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbSpmStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbSpmStudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbSpmPeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbSpmPeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbSpmGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbSpmGradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbSpmInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbSpmInstructorAvg"].Visible = false;       
            }

            // WoDate and WoTime also follow the ten-item pattern, including footer sum and average
            // boxes.
            if (!this.rgvWorkouts.Columns["WoDate"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbDateHeader"].Visible = false;
                report1.Items["Detail"].Items["tbDateDetail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbDateStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbDateStudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbDatePeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbDatePeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbDateGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbDateGradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbDateInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbDateInstructorAvg"].Visible = false; 
            }

            if (!this.rgvWorkouts.Columns["WoTime"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbTimeHeader"].Visible = false;
                report1.Items["Detail"].Items["tbTimeDetail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbTimeStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbTimeStudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbTimePeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbTimePeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbTimeGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbTimeGradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbTimeInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbTimeInstructorAvg"].Visible = false;      
            }

            // Steps hides thirteen items: the usual ten plus tbClassSumSteps, tbGradeSumSteps and
            // tbInstructorSumSteps in the class, grade and instructor footers. The sum and average
            // checkboxes further down never touch those three extra boxes, so they disappear only
            // together with the column.
            if (!this.rgvWorkouts.Columns["Steps"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbStepsHeader"].Visible = false;
                report1.Items["Detail"].Items["tbStepsDetail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbStepsStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbStepsStudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbClassSumSteps"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbStepsPeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbStepsPeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbGradeSumSteps"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbStepsGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbStepsGradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbInstructorSumSteps"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbStepsInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbStepsInstructorAvg"].Visible = false;        
            }

            // Steps Per Minute has no sum boxes, only averages, so nine items are hidden. They are
            // the header, the detail cell, the student average, and in each of the class, grade
            // and instructor footers the *SumStepsPerMin box and the average box.
            if (!this.rgvWorkouts.Columns["StepsPerMinute"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbStepsPerMinuteHeader"].Visible = false;
                report1.Items["Detail"].Items["tbStepsPerMinuteDetail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbStepsPerMinuteStudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbClassSumStepsPerMin"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbStepsPerMinutePeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbGradeSumStepsPerMin"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbStepsPerMinuteGradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbInstructorSumStepsPerMin"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbStepsPerMinuteInstructorAvg"].Visible = false;       
            }

            // Active Time hides thirteen items, with the same shape as Steps: the usual ten plus
            // one extra *SumActTime box in each of the three upper footers.
            if (!this.rgvWorkouts.Columns["ActiveTime"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbActiveTimeHeader"].Visible = false;
                report1.Items["Detail"].Items["tbActiveTimeDetail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbActiveTimeStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbActiveTimeStudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbClassSumActTime"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbActiveTimePeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbActiveTimePeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbGradeSumActTime"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbActiveTimeGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbActiveTimeGradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbInstructorSumActTime"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbActiveTimeInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbActiveTimeInstructorAvg"].Visible = false;                 
            }

            // MVPA also hides thirteen items, with its extra *SumMvpa boxes in the class, grade
            // and instructor footers.
            if (!this.rgvWorkouts.Columns["MVPA"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbMvpaHeader"].Visible = false;
                report1.Items["Detail"].Items["tbMvpaDetail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpaStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpaStudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbClassSumMvpa"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpaPeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpaPeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbGradeSumMvpa"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpaGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpaGradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbInstructorSumMvpa"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpaInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpaInstructorAvg"].Visible = false;       
            }

            // % MVPA, like Steps Per Minute, has no student sum item, only averages. The
            // group-level *SumPctMvpa items go with the column.
            if (!this.rgvWorkouts.Columns["PctMVPA"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbPctMvpaHeader"].Visible = false;
                report1.Items["Detail"].Items["tbPctMvpaDetail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbPctMvpaStudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbClassSumPctMvpa"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbPctMvpaPeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbGradeSumPctMvpa"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbPctMvpaGradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbInstructorSumPctMvpa"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbPctMvpaInstructorAvg"].Visible = false;        
            }

            //mvpa goals section
            if (!this.rgvWorkouts.Columns["MVPA80"].IsVisible)
            {
                // MVPA80 and each of the goal columns up to MVPA160 use the ten-item pattern, with
                // the threshold number embedded in every item name, for example tbMvpa80GradeAvg.
                report1.Items["studentGroupHeaderSection"].Items["tbMvpa80Header"].Visible = false;
                report1.Items["Detail"].Items["tbMvpa80Detail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa80StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa80StudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa80PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa80PeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa80GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa80GradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa80InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa80InstructorAvg"].Visible = false;          
            }

            // Same pattern for MVPA90; the blocks that follow step the number in the same way up
            // to 160.
            if (!this.rgvWorkouts.Columns["MVPA90"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbMvpa90Header"].Visible = false;
                report1.Items["Detail"].Items["tbMvpa90Detail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa90StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa90StudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa90PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa90PeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa90GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa90GradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa90InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa90InstructorAvg"].Visible = false;            
            }

            if (!this.rgvWorkouts.Columns["MVPA100"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbMvpa100Header"].Visible = false;
                report1.Items["Detail"].Items["tbMvpa100Detail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa100StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa100StudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa100PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa100PeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa100GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa100GradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa100InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa100InstructorAvg"].Visible = false;             
            }

            if (!this.rgvWorkouts.Columns["MVPA110"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbMvpa110Header"].Visible = false;
                report1.Items["Detail"].Items["tbMvpa110Detail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa110StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa110StudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa110PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa110PeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa110GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa110GradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa110InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa110InstructorAvg"].Visible = false;            
            }

            if (!this.rgvWorkouts.Columns["MVPA120"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbMvpa120Header"].Visible = false;
                report1.Items["Detail"].Items["tbMvpa120Detail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa120StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa120StudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa120PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa120PeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa120GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa120GradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa120InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa120InstructorAvg"].Visible = false;             
            }

            if (!this.rgvWorkouts.Columns["MVPA130"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbMvpa130Header"].Visible = false;
                report1.Items["Detail"].Items["tbMvpa130Detail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa130StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa130StudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa130PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa130PeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa130GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa130GradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa130InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa130InstructorAvg"].Visible = false;             
            }

            if (!this.rgvWorkouts.Columns["MVPA140"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbMvpa140Header"].Visible = false;
                report1.Items["Detail"].Items["tbMvpa140Detail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa140StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa140StudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa140PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa140PeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa140GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa140GradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa140InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa140InstructorAvg"].Visible = false;               
            }

            if (!this.rgvWorkouts.Columns["MVPA150"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbMvpa150Header"].Visible = false;
                report1.Items["Detail"].Items["tbMvpa150Detail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa150StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa150StudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa150PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa150PeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa150GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa150GradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa150InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa150InstructorAvg"].Visible = false;              
            }

            if (!this.rgvWorkouts.Columns["MVPA160"].IsVisible)
            {
                report1.Items["studentGroupHeaderSection"].Items["tbMvpa160Header"].Visible = false;
                report1.Items["Detail"].Items["tbMvpa160Detail"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa160StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa160StudentAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa160PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa160PeClassAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa160GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa160GradeAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa160InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa160InstructorAvg"].Visible = false;              
            }

            //hide the detail section
            if (!this.ckShowStudentDetail.IsChecked.Value)
            {
                // Hiding the whole Detail section removes every per-workout row and leaves only
                // the group headers and footers. Detail text boxes already hidden by the column
                // blocks stay hidden either way.
                report1.Items["Detail"].Visible = false;
            }

            // With student sums unchecked, the name label and every per-column sum in the student
            // footer are hidden. Some of these items may already be hidden by a column block, and
            // setting false again does no harm. Because nothing here sets true, an item shows only
            // if both its column rule and its summary rule allow it.
            if (!this.ckShowStudentSum.IsChecked.Value)
            {

                report1.Items["studentGroupFooterSection"].Items["tbStudentNameStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbStudentNumberStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbDateStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbTimeStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbSpmStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbStepsStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbActiveTimeStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpaStudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa80StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa90StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa100StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa110StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa120StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa130StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa140StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa150StudentSum"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa160StudentSum"].Visible = false;     
            }

            // The average lists cover the same columns as the sum lists, plus Steps Per Minute and
            // % MVPA, which exist only as averages.
            if (!this.ckShowStudentAvg.IsChecked.Value)
            {
                report1.Items["studentGroupFooterSection"].Items["tbStudentNameStudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbStudentNumberStudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbDateStudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbTimeStudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbSpmStudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbStepsStudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbStepsPerMinuteStudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbActiveTimeStudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpaStudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbPctMvpaStudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa80StudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa90StudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa100StudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa110StudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa120StudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa130StudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa140StudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa150StudentAvg"].Visible = false;
                report1.Items["studentGroupFooterSection"].Items["tbMvpa160StudentAvg"].Visible = false;        
            }

            // The class, grade and instructor toggles repeat the student pattern for their own
            // footer sections. Each of the eight summary checkboxes works independently, so sums
            // can be kept while averages are dropped at the same level.
            if (!this.ckShowPeClassSum.IsChecked.Value)
            {
                report1.Items["peClassGroupFooterSection"].Items["tbStudentNamePeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbStudentNumberPeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbDatePeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbTimePeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbSpmPeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbStepsPeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbActiveTimePeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpaPeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa80PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa90PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa100PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa110PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa120PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa130PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa140PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa150PeClassSum"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa160PeClassSum"].Visible = false; 
            }

            // The class averages include tbStepsPerMinutePeClassAvg and tbPctMvpaPeClassAvg, which
            // have no sum counterpart in the block above.
            if (!this.ckShowPeClassAvg.IsChecked.Value)
            {
                report1.Items["peClassGroupFooterSection"].Items["tbStudentNamePeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbStudentNumberPeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbDatePeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbTimePeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbSpmPeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbStepsPeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbStepsPerMinutePeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbActiveTimePeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpaPeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbPctMvpaPeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa80PeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa90PeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa100PeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa110PeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa120PeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa130PeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa140PeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa150PeClassAvg"].Visible = false;
                report1.Items["peClassGroupFooterSection"].Items["tbMvpa160PeClassAvg"].Visible = false;
            }

            // Grade sums hide the same set of items as the class sums, but in
            // gradeGroupFooterSection.
            if (!this.ckShowGradeSum.IsChecked.Value)
            {
                report1.Items["gradeGroupFooterSection"].Items["tbStudentNameGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbStudentNumberGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbDateGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbTimeGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbSpmGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbStepsGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbActiveTimeGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpaGradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa80GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa90GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa100GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa110GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa120GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa130GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa140GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa150GradeSum"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa160GradeSum"].Visible = false; 
            }

            // Grade averages mirror the class averages, including the two columns that only have
            // averages.
            if (!this.ckShowGradeAvg.IsChecked.Value)
            {
                report1.Items["gradeGroupFooterSection"].Items["tbStudentNameGradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbStudentNumberGradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbDateGradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbTimeGradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbSpmGradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbStepsGradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbStepsPerMinuteGradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbActiveTimeGradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpaGradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbPctMvpaGradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa80GradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa90GradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa100GradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa110GradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa120GradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa130GradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa140GradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa150GradeAvg"].Visible = false;
                report1.Items["gradeGroupFooterSection"].Items["tbMvpa160GradeAvg"].Visible = false;
            }

            // Instructor sums use instructorGroupFooterSection with the same item list as the
            // other sum blocks.
            if (!this.ckShowInstructorSum.IsChecked.Value)
            {
                report1.Items["instructorGroupFooterSection"].Items["tbStudentNameInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbStudentNumberInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbDateInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbTimeInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbSpmInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbStepsInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbActiveTimeInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpaInstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa80InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa90InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa100InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa110InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa120InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa130InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa140InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa150InstructorSum"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa160InstructorSum"].Visible = false; 
            }

            // Instructor averages end the summary rules; after this the report is fully set up and
            // only needs to be shown.
            if (!this.ckShowInstructorAvg.IsChecked.Value)
            {
                report1.Items["instructorGroupFooterSection"].Items["tbStudentNameInstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbStudentNumberInstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbDateInstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbTimeInstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbSpmInstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbStepsInstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbStepsPerMinuteInstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbActiveTimeInstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpaInstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbPctMvpaInstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa80InstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa90InstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa100InstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa110InstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa120InstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa130InstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa140InstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa150InstructorAvg"].Visible = false;
                report1.Items["instructorGroupFooterSection"].Items["tbMvpa160InstructorAvg"].Visible = false;
            }
            // The viewer gets the wrapped report, so it renders the layout with every parameter
            // and visibility change made above.
            ReportViewer window = new ReportViewer(instanceReportSource1);
            // Setting Owner ties the dialog to the window that hosts this tab.
            window.Owner = Window.GetWindow(this);
            // ShowDialog blocks until the viewer closes, so print returns only after the user has
            // finished with the report.
            window.ShowDialog();
        }
        /*
         *  This is used to concatenate the visible first and last names for the printed report
         * */
        private void BuildStudentName(WorkoutViewModelList wos)
        {
            // Fills Student on each workout in the given list, which print passes as
            // this.workouts. Names come only from the name columns visible in the grid. A space is
            // added before each part and the result is trimmed, so parts are separated by one
            // space with none at the ends. With first name A and last name B and both columns
            // visible, the text is " A B", which trims to "A B". With only the last name column
            // visible it is "B", and with neither visible it is empty.
            foreach(WorkoutViewModel wo in wos)
            {
                // A new builder for each workout keeps one student's name from running into the
                // next.
                StringBuilder sbStudentName = new StringBuilder();
                // Column visibility is read inside the loop. It is the same for every row, so all
                // workouts get the same name shape.
                if(this.rgvWorkouts.Columns["FirstName"].IsVisible)
                {
                    sbStudentName.Append(" ");
                    sbStudentName.Append(wo.FirstName);
                }
                if (this.rgvWorkouts.Columns["LastName"].IsVisible)
                {
                    sbStudentName.Append(" ");
                    sbStudentName.Append(wo.LastName);
                }
                // Student is overwritten on every print. Toggling the name columns between prints
                // changes the text the next report shows. A null name adds only the space, which
                // Trim removes when it falls at either end.
                wo.Student = sbStudentName.ToString().Trim();
            }
        }

        /// <summary>
        /// Uses the same test as canPrint: no list, or an empty one, gives false. export performs
        /// no check of its own.
        /// </summary>
        public bool canExport()
        {
            if (this.workouts == null)
            {
                return false;
            }
            return (this.workouts.Count > 0);
        }

        public void export()
        {
            // The grid control itself is passed rather than the workouts list, together with the
            // default name built by makeDefaultFileName.
            ExportDataGridToExcel.ExportGridToXlsx(this.rgvWorkouts, makeDefaultFileName());
        }

        /// <summary>
        /// Builds a name from a fixed prefix and today's date, with no file extension added here.
        /// </summary>
        private string makeDefaultFileName()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Workout Export ");
            // In a custom format, MM is the two-digit month (mm would be minutes) and the hyphens
            // are literal. A "/" would be replaced by the culture's date separator, so using
            // hyphens keeps slashes out of the name.
            sb.Append(DateTime.Now.ToString("MM-dd-yy"));
            return sb.ToString();
        }

        /// <summary>
        /// Listener callback for a new selection. It reloads unconditionally, even when the
        /// selection is the same as before.
        /// </summary>
        public void selectionChanged(ISelectionModel selectionModel, DateTime startDate, DateTime endDate)
        {
            this.reloadData(selectionModel, startDate, endDate);
        }

        /// <summary>
        /// Listener callback for a date change alone. The selection is not passed in, so it is read
        /// from the application object.
        /// </summary>
        public void datesChanged(DateTime startDate, DateTime endDate)
        {
            ISelectionModel selectionModel = ((App)Application.Current).SelectionModel;
            // When the application has no selection model yet, nothing reloads, and the grid and
            // date pickers keep their previous values.
            if (selectionModel != null)
            {
                this.reloadData(selectionModel, startDate, endDate);
            }
        }

        /// <summary>
        /// Runs before the grid removes rows. The local list, which hides the field of the same
        /// name, collects the selected items that are workouts the database allows to be deleted.
        /// The list is used only to decide whether to ask the user; this handler does not change
        /// e.Items, and this.workouts is not affected.
        /// </summary>
        private void rgvWorkouts_Deleting(object sender, GridViewDeletingEventArgs e)
        {
            List<WorkoutViewModel> workouts = new List<WorkoutViewModel>();

            foreach(object item in e.Items)
            {
                WorkoutViewModel workout = item as WorkoutViewModel;
                // The as-cast yields null for items that are not WorkoutViewModel instances. The
                // && then skips the database call for them, so only real workouts are checked.
                if (workout != null && ((App)Application.Current).DBContext.canDeleteWorkout(workout.WorkoutId))
                {
                    workouts.Add(workout);
                }
            }

            // At least one deletable workout is enough to show the prompt, even if other selected
            // items failed the check.
            if (workouts.Count > 0)
            {
                Window parentWindow = Window.GetWindow(this);

                // The box is owned by the tab's window. Any answer other than Yes cancels the
                // delete.
                e.Cancel = MessageBox.Show(parentWindow, "Do you wish to delete the selected workout data?",
                    "Confirm Delete Workout Data", MessageBoxButton.YesNo) != MessageBoxResult.Yes;
            }
            else
            {
                // No selected item qualified, so the delete is cancelled without asking the user.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Unchecking the advanced-data option clears all nine MVPA goal checkboxes, from 80
        /// through 160. Their earlier states are not stored, so they cannot be restored from here.
        /// </summary>
        private void cbShowAdvancedData_Unchecked(object sender, RoutedEventArgs e)
        {
            this.cbMVPA80.IsChecked = false;
            this.cbMVPA90.IsChecked = false;
            this.cbMVPA100.IsChecked = false;
            this.cbMVPA110.IsChecked = false;
            this.cbMVPA120.IsChecked = false;
            this.cbMVPA130.IsChecked = false;
            this.cbMVPA140.IsChecked = false;
            this.cbMVPA150.IsChecked = false;
            this.cbMVPA160.IsChecked = false;
        }
    }
}
