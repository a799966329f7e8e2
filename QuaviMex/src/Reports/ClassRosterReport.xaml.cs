using FitStepDataModel;
using QuaviMex.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using Telerik.Reporting;
using Telerik.Windows.Documents.Spreadsheet.Model;
using QuaviMex.ImportExport;
using Telerik.Windows.Data;

namespace QuaviMex.Reports {
	/// <summary>
	/// Interaction logic for ClassRosterReport.xaml
	/// </summary>
	public partial class ClassRosterReport : TabItem, IReportSelectionListener {

		/// <summary>
		/// This is the DataModel that is used to build the report.  This is generated when the selections are changed
		/// </summary>
		private List<Roster> roster = new List<Roster>();

		/// <summary>
		/// Rebuilt on every print from the grid's current items, so it reflects the grid's sorting
		/// and filtering rather than the raw roster order.
		/// </summary>
		private List<ClassRosterVM> classRoster = new List<ClassRosterVM>();

		/// <summary>
		/// Default Constructor
		/// </summary>
		public ClassRosterReport() {
			InitializeComponent();
		}

		/// <summary>
		/// Runs on every selection change; the grid is rebound to the new list, so canPrint and
		/// canExport follow the latest selection.
		/// </summary>
		private void reloadData(ISelectionModel selectionModel) {
			roster = buildRoster(selectionModel);
			rgvClassRoster.ItemsSource = roster;
		}

		/// <summary>
		/// Prints the report to the screen
		/// </summary>
		public void print() {
			Telerik.Reporting.Report reportDefinition = new Telerik.Reporting.Report();
			// The layout instance is created fresh on each print because column visibility is
			// switched off on its items below and never switched back on.
			reportDefinition = new ClassRosterLayout();

			// Guards against an empty report; canPrint normally prevents reaching here, but print
			// can still be called directly.
			if (roster.Count == 0) {
				System.Windows.MessageBox.Show(
					"Please select some students and/or classes to display.",
					"No Data Selected!",
					System.Windows.MessageBoxButton.OK);
				return;
			}

			//We want to get around the observable collections and show the selected Class items - so we'll build something and pass it
			//to the report datagrid

			
			//Derive what columns in the Rad Grid View are visible, so we know what to print on the report - not the most elegant - we should
			//work with the GridViewDataColumns and derive this

			//test to see if first name is visible
			bool showFirstName = true;

			// First and last name share one report column, so their flags are passed into each row
			// rather than hiding a text box.
			if(!rgvClassRoster.Columns["FirstName"].IsVisible) {
				showFirstName = false;
			}

			bool showLastName = true;

			if(!rgvClassRoster.Columns["LastName"].IsVisible) {
				showLastName = false;
			}

			// Uses the grid's Items, not the roster list, so filtered-out rows are left off the
			// printout.
			classRoster = makeClassRosterList(rgvClassRoster.Items, showFirstName, showLastName);
			reportDefinition.DataSource = classRoster;

			Telerik.Reporting.InstanceReportSource instanceReportSource1 = new Telerik.Reporting.InstanceReportSource();

			instanceReportSource1.ReportDocument = reportDefinition;


			// The name column is hidden only when both parts are hidden; with one visible, the
			// column shows just that part.
			if (!showFirstName && !showLastName) {
				reportDefinition.Items["Detail"].Items["studentNameDataTextBox"].Visible = false;
				reportDefinition.Items["labelsGroupHeaderSection"].Items["studentNameCaptionTextBox"].Visible = false;
			}
			//Pedometer Number
			if (!rgvClassRoster.Columns["PedometerNo"].IsVisible) {
				// Each hidden grid column hides both its detail box and its header caption so the
				// header and rows stay aligned.
				reportDefinition.Items["Detail"].Items["pedNumberDataTextBox"].Visible = false;
				reportDefinition.Items["labelsGroupHeaderSection"].Items["pedNumberCaptionTextBox"].Visible = false;

			}

			if (!rgvClassRoster.Columns["Gender"].IsVisible) {
				reportDefinition.Items["Detail"].Items["GenderDataTextBox"].Visible = false;
				reportDefinition.Items["labelsGroupHeaderSection"].Items["genderCaptionTextBox"].Visible = false;
			}
			if (!rgvClassRoster.Columns["StudentNo"].IsVisible) {
				reportDefinition.Items["Detail"].Items["StudentNumberDataTextBox"].Visible = false;
				reportDefinition.Items["labelsGroupHeaderSection"].Items["studentNumberCaptionTextBox"].Visible = false;
			}

			ReportViewer reportViewer = new ReportViewer(instanceReportSource1) {
				Owner = System.Windows.Window.GetWindow(this)
			};
			// Modal, owned by the tab's window so it stays on top of it until closed.
			reportViewer.ShowDialog();

		}

		/// <summary>
		/// Rebuilds the roster whenever the selections change.
		/// </summary>
		/// <param name="selectionModel"></param>
		public void selectionChanged(ISelectionModel selectionModel, System.DateTime startDate, System.DateTime endDate) {
			reloadData(selectionModel);
		}

		/// <summary>
		/// Tests to see if we have any classes with students in them - if we do not, return false - this is a guard method
		/// called often by the menu and other view triggers to see if we can print.
		/// </summary>
		/// <returns></returns>
		public bool canPrint() {
			// Called often by menus, so it only checks the cached roster and never rebuilds it.
			if (roster == null) {
				return false;
			}
			return roster.Count > 0;
		}

		/// <summary>
		/// This report doesn't need the dates to build itself, required to satisfy the interface - doing nothing
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		public void datesChanged(DateTime startDate, DateTime endDate) {
		}

		public bool canExport() {
			if (roster == null) {
				return false;
			}
			return roster.Count > 0;
		}

		public void export() {
			// Exports the grid itself, so the file holds the visible columns and rows as shown on
			// screen.
			ExportDataGridToExcel.ExportGridToXlsx(rgvClassRoster, makeDefaultFileName());
		}

		/// <summary>
		/// Simple routine that creates the suggested filename.  I have discussed this with a number of instructors
		/// and it is the concensus that the 'settings' approach is too cumbersome for their use, so we're just 
		/// making the defaults default - it will also sort better when they click the folder icon to find the export
		/// later
		/// </summary>

		private string makeDefaultFileName() {
			StringBuilder sb = new StringBuilder();

			sb.Append("Class Roster Export ");
			// Two-digit year, for example a name like "Class Roster Export 03-07-25"; exports made
			// on the same day get the same suggested name.
			sb.Append(DateTime.Now.ToString("MM-dd-yy"));

			return sb.ToString();
		}

		/// <summary>
		/// Builds a list of Rosters into a ClassRosterVM list
		/// </summary>
		/// <param name="items"></param>
		/// <returns></returns>
		private List<ClassRosterVM> makeClassRosterList(DataItemCollection items, bool showFirstName, bool showLastName) {
			List<ClassRosterVM> classRosterList = new List<ClassRosterVM>();

			foreach (object item in items) {
				// The cast assumes the grid is bound only to Roster items, which reloadData
				// guarantees.
				ClassRosterVM classRoster = new ClassRosterVM((Roster)item, showFirstName, showLastName);
				classRosterList.Add(classRoster);
			}
			return classRosterList;
		}

		/// <summary>
		/// This is the major work of this class - this takes the selections and builds the ClassRosterList that will be reported on later.  This gathers 
		/// all of the classrooms into a master list (which could take a while if there are a large number of classes - but we only do this on 
		/// changes to the selection model)
		/// </summary>
		/// <param name="selectionModel"></param>
		/// <returns></returns>
		private List<Roster> buildRoster(ISelectionModel selectionModel) {

			//get the instructors
			List<Instructor> instructors = new List<Instructor>();

			// Grades from all selected instructors are added without a duplicate check, so a grade
			// shared by two instructors appears twice and its classes and students are repeated.
			foreach (Instructor instructor in selectionModel.SelectedInstructors) {
				instructors.Add(instructor);
			}

			//get the grades
			List<Grade> grades = new List<Grade>();

			foreach (Instructor instructor in instructors) {
				foreach (Grade grade in instructor.Grades) {
					grades.Add(grade);
				}
			}

			foreach (Grade grade in selectionModel.SelectedGrades) {
				// Directly selected grades and classes are added only if their instructor or grade
				// did not already bring them in.
				if (!grades.Contains(grade)) {
					grades.Add(grade);
				}
			}

			//Get the classes
			List<PeClass> classes = new List<PeClass>();

			foreach (Grade grade in grades) {
				foreach (PeClass peClass in grade.PeClasses) {
					classes.Add(peClass);
				}
			}

			foreach (PeClass peClass in selectionModel.SelectedClasses) {
				if (!classes.Contains(peClass)) {
					classes.Add(peClass);
				}
			}

			//Get the Roster items - if this is a big class list - this could chug awhile - get yourself a cup of 
			//coffee... but do this infrequently and save the roster 
			roster = new List<Roster>();

			foreach (PeClass peClass in classes) {
				foreach (Roster RosterListItem in peClass.RosterList) {
					roster.Add(RosterListItem);
				}
			}

			//finally add any indivudual student selections:
			foreach (Roster rosterListItem in selectionModel.SelectedRosters) {
				// Individually picked students are skipped when a selected class already lists
				// them; Contains compares by the entity's equality.
				if (!roster.Contains(rosterListItem)) {
					roster.Add(rosterListItem);
				}
			}

			return roster;
		}
	}

	/// <summary>
	/// Class used to feed the Class Roster Layout - this is usefull because we have the classes in a single collection
	/// and we can show only the collections we want to print that way
	/// </summary>
	public class ClassRosterVM {
		private Guid mPeClassId;
		private string mPeClassName;
		private string mStudentName;
		private FitStepDataModel.GenderType mGender;
		private string mStudentNumber;
		private long? mPedometerNumber;

		public ClassRosterVM(Roster roster, bool showFirstName, bool showLastName) {
			mPeClassId = roster.PeClassId;
			mPeClassName = roster.PeClass.Name;

			StringBuilder sb = new StringBuilder();
			if (showFirstName) {
				sb.Append(roster.Student.FirstName);
			}
			if (showLastName) {
				// The leading space is trimmed away when the first name is hidden, so "Smith" is
				// produced, not " Smith".
				sb.Append(" ");
				sb.Append(roster.Student.LastName);
			}
			
			mStudentName = sb.ToString().Trim();
			mGender = roster.Student.Gender;
			mStudentNumber = roster.Student.StudentNumber.ToString();
			// A student without a pedometer gets a null number instead of an exception.
			mPedometerNumber = roster.Pedometer?.PedometerNumber;
		}

		public Guid PeClassId { get => mPeClassId; set => mPeClassId = value; }
		public string PeClassName { get => mPeClassName; set => mPeClassName = value; }
		public string StudentName { get => mStudentName; set => mStudentName = value; }
		public FitStepDataModel.GenderType Gender { get => mGender; set => mGender = value; }
		public string StudentNumber { get => mStudentNumber; set => mStudentNumber = value; }
		public long? PedometerNumber { get => mPedometerNumber; set => mPedometerNumber = value; }

	}

}
