/*
 * A WPF tab for editing instructors, grades, classes and the students rostered in a class, all
 * against the App's DBContext and the shared TreeviewModel selection. Each New handler creates a
 * placeholder entity, selects it and moves keyboard focus so the user can type a name. Each Delete
 * handler reactivates an inactive item instead; for an active one it asks for confirmation, clears
 * the selection, removes the item through its parent, then selects that parent. When the tab
 * becomes the current view it subscribes to the selection model, keeping the student grid sorted
 * and re-sorting when the sorted-by name of the selected student changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using EQATEC.Analytics.Monitor;
using FitStepDataModel;
using QuaviMex.ViewModels;
using QuaviMex.ViewModels.TreeViewModels;
using QuaviMex.Widgets;

namespace QuaviMex.Views
{
	/// <summary>
	/// Interaction logic for AddEditStudentsView.xaml
	/// </summary>
	public partial class AddEditStudentsView : TabItem, ISelectionChangedListener
	{
		/// <summary>
		/// Taken from App at construction; viewChanged uses it to record visits to this tab.
		/// </summary>
		public IAnalyticsMonitor Monitor;
		/// <summary>
		/// Student whose PropertyChanged is hooked to onStudentPropertyChanged, kept so the handler
		/// can be detached before another student is hooked.
		/// </summary>
		private Student mCurrentlySelectedStudent;

		public AddEditStudentsView()
		{
			InitializeComponent();
			Monitor = App.Monitor;
		}

		private void onDeleteStudentClicked(object sender, RoutedEventArgs e)
		{
			var model = (TreeviewModel)DataContext;
			if (null == model.SelectedRoster) return;
            if (!model.SelectedRoster.IsActive)
            {
                ((App)Application.Current).DBContext.reactivateRoster(model.SelectedRoster);
                // Reassigns the selection to itself after reactivation, so whatever the setter
                // triggers runs again for the now-active roster.
                model.SelectedRoster = model.SelectedRoster;
                return;
            }
			var message = "Are you sure you want to remove " + model.SelectedRoster.Student.FirstName + " " +
					model.SelectedRoster.Student.LastName + " from class " + model.SelectedRoster.PeClass.Name + "?";
			if (MessageBox.Show(Window.GetWindow(this), message, "Remove Student Confirmation", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.OK) == MessageBoxResult.OK)
			{
				// Roster and class are captured before clearSelection, since the steps after it
				// still need them once the model's selection is gone.
				var roster = model.SelectedRoster;
			    var peClass = roster.PeClass;
				model.clearSelection();
                if (roster != null)
                {
                    // Wait cursor only while removing; the finally block restores it even if
                    // removeRoster throws.
                    Mouse.OverrideCursor = Cursors.Wait;
                    try
                    {
                        peClass.removeRoster(roster);
                    }
                    finally
                    {
                        Mouse.OverrideCursor = null;
                    }
                }
				// Selects the class the student was removed from, so the tree stays on that class.
				model.SelectedClass = roster.PeClass;
			}
		}

		private void onNewStudentClicked(object sender, RoutedEventArgs e)
		{
			// Commits any pending grid edit first so a half-typed row is saved before the new row
			// is added and selected.
			rgvStudents.CommitEdit();
			var model = (TreeviewModel)DataContext;
            var dbContext = ((App) Application.Current).DBContext;
            var peClass = model.SelectedClass;
		    if (peClass != null)
		    {
		        // Placeholder "New Student" with an empty sort key and NA gender; the user renames
		        // it in the grid right after.
		        var student = dbContext.createStudent("New", "Student", new NaturalSortString(""), GenderType.NA);
		        var roster = peClass.addStudent(student);
		        roster.Pedometer = findNextUnusedPedometer(peClass);
                model.SelectedRoster = roster;
                // Deferred with BeginInvoke so editing starts after the selection change has been
                // handled and the grid holds the new row.
                Dispatcher.BeginInvoke(new Action(() => editRoster(roster)));
		    }
		}

		/// <summary>
		/// Selects the roster and makes it current, then waits for the asynchronous scroll; only
		/// once the row is in view does the callback make the FirstName cell current and begin
		/// editing.
		/// </summary>
		private void editRoster(Roster roster)
		{			
			rgvStudents.SelectedItem = roster;
			rgvStudents.CurrentItem = roster;
			rgvStudents.ScrollIntoViewAsync(roster, (c =>
			{
				var cell = new Telerik.Windows.Controls.GridViewCellInfo(roster, rgvStudents.Columns["FirstName"], rgvStudents);
				rgvStudents.CurrentCellInfo = cell;
				rgvStudents.Focus();
				rgvStudents.BeginEdit();
			}));
		}

		/// <summary>
		/// Returns the lowest-numbered pedometer not used by any roster of this class, or null if
		/// all are taken. Example: rosters use 1 and 3, the context holds 1, 2, 3 and 5, so 2 and 5
		/// remain and 2 is returned. Pedometers used by other classes are not excluded.
		/// </summary>
		private Pedometer findNextUnusedPedometer(PeClass peClass)
		{
			var context = ((App)Application.Current).DBContext;
			var pedNumbers = new List<long>();
			foreach (var roster in peClass.RosterList)
			{
			    if (roster.Pedometer != null)
                {
                    pedNumbers.Add(roster.Pedometer.PedometerNumber);
                }   
			}
			var pedometers = context.Pedometers.Where(p => !pedNumbers.Contains(p.PedometerNumber)).ToList();
			// Ascending by number, so index 0 is the lowest free pedometer.
			pedometers.Sort((p1, p2) => (int)(p1.PedometerNumber - p2.PedometerNumber));
			if (pedometers.Count > 0) return pedometers[0];
			return null;
		}

		private void onNewClassClicked(object sender, RoutedEventArgs e)
		{
			var context = ((App)Application.Current).DBContext;
			var model = (TreeviewModel)DataContext;
			var grade = model.SelectedGrade;
			const string name = "New Class";
			const string room = "";
			// Placeholder class with an empty room, created in the selected grade.
			var peClass = context.createPeClass(name, room, model.SelectedGrade);
            model.SelectedClass = peClass;
            // Focuses the name box so the placeholder name can be overwritten at once.
            focus(txtClassName);
        }

		private void onDeleteClassClicked(object sender, RoutedEventArgs e)
		{
			var model = (TreeviewModel)DataContext;
			if (model.SelectedClass == null) return;
            if (!model.SelectedClass.IsActive)
            {
                ((App)Application.Current).DBContext.reactivatePeClass(model.SelectedClass);
                model.SelectedClass = model.SelectedClass;
                return;
            }
			var name = model.SelectedClass.Name;
			var message = "Are you sure you want to delete the entire " + name + " class?";
			if (MessageBox.Show(Window.GetWindow(this), message, "Delete Class Confirmation", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.OK) == MessageBoxResult.OK)
			{
                var peClass = model.SelectedClass;
				// Grade captured before clearSelection; it receives the removal and is reselected
				// afterwards.
				var grade = peClass.Grade;
				model.clearSelection();
				if (peClass != null)
				{
				    Mouse.OverrideCursor = Cursors.Wait;
				    try
				    {
				        grade.removePeClass(peClass);
				    }
				    finally
				    {
				        Mouse.OverrideCursor = null;
				    }
				}
			    model.SelectedGrade = grade;
			}
		}

        private void newGradeClicked(object sender, RoutedEventArgs e)
        {
            var context = ((App)Application.Current).DBContext;
            var model = (TreeviewModel)DataContext;
            var instructor = model.SelectedInstructor;
            const string gradeName = "New Grade";
            // Placeholder grade created under the selected instructor, then selected and its name
            // box focused.
            var grade = context.createGrade(instructor, gradeName);
            model.SelectedGrade = grade;
            focus(txtGradeName);
        }

        private void deleteGradeClicked(object sender, RoutedEventArgs e)
        {
            var model = (TreeviewModel)DataContext;
            if (model.SelectedGrade == null) return;
            if (!model.SelectedGrade.IsActive)
            {
                ((App)Application.Current).DBContext.reactivateGrade(model.SelectedGrade);
                model.SelectedGrade = model.SelectedGrade;
                return;
            }
            var gradeName = model.SelectedGrade.GradeName;
            var message = "Are you sure you want to delete the entire " + gradeName + " grade?";
            if (MessageBox.Show(Window.GetWindow(this), message, "Delete Grade Confirmation", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.OK) == MessageBoxResult.OK)
            {
                var grade = model.SelectedGrade;
                // Instructor captured before clearSelection; it removes the grade and is
                // reselected afterwards.
                var instructor = grade.Instructor;
                model.clearSelection();
                if (grade != null)
				{
				    Mouse.OverrideCursor = Cursors.Wait;
				    try
				    {
				        instructor.removeGrade(grade);
				    }
				    finally
				    {
				        Mouse.OverrideCursor = null;
				    }
				}
				model.SelectedInstructor = instructor;
            }
        }

		private void onNewInstructorClicked(object sender, RoutedEventArgs e)
		{
			var context = ((App)Application.Current).DBContext;
			var model = (TreeviewModel)DataContext;
			const string name = "New Instructor";
			const string school = "";
			// Placeholder instructor with an empty school, selected and its name box focused.
			var instructor = context.createInstructor(name, school);
		    model.SelectedInstructor = instructor;
            focus(txtInstructorName);
		}

		private void onDeleteInstructorClicked(object sender, RoutedEventArgs e)
		{
			var model = (TreeviewModel)DataContext;
			if (model.SelectedInstructor == null) return;
		    if (!model.SelectedInstructor.IsActive)
		    {
		        ((App)Application.Current).DBContext.reactivateInstructor(model.SelectedInstructor);
                model.SelectedInstructor = model.SelectedInstructor;
		        return;
		    }
			var message = "Are you sure you want to delete the instructor " + model.SelectedInstructor.InstructorName + "?";
			if (MessageBox.Show(Window.GetWindow(this), message, "Delete Instructor Confirmation", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.OK) == MessageBoxResult.OK)
			{
				var context = ((App)Application.Current).DBContext;
				var instructor = model.SelectedInstructor;
				model.clearSelection();
			    if (instructor != null)
			    {
			        Mouse.OverrideCursor = Cursors.Wait;
			        try
			        {
			            context.removeInstructor(instructor);
			        }
			        finally
			        {
			            Mouse.OverrideCursor = null;
			        }
			    }
			    // Instructors have no parent in the tree, so the selection is left empty after
			    // removal.
			    model.SelectedInstructor = null;
			}
		}

		#region ISelectionChangedListener Interface

		/// <summary>
		/// Navigation to or from this tab is never blocked.
		/// </summary>
		public bool canNavigate(object sender, ViewChangedEventArgs e)
		{
			return true;
		}

		/// <summary>
		/// Runs on every view change. The student handler is detached each time, so name edits stop
		/// triggering a re-sort until SelectedRoster changes again. Feature tracking is skipped on
		/// the first view shown, when there is no old view.
		/// </summary>
		public void viewChanged(object sender, ViewChangedEventArgs e)
		{
			if (((App)Application.Current).SelectionModel == null) return;
			var selectionModel = ((App)Application.Current).SelectionModel;
			if (null != mCurrentlySelectedStudent)
			{
				mCurrentlySelectedStudent.PropertyChanged -= onStudentPropertyChanged;                
			}
			if (e.NewView == this)
			{				
			    if (e.OldView != null)
			    {
			        Monitor.TrackFeature("Tabs.Class Setup");
			    }
                selectionModel.IsMultiSelect = false;
                // Removing before adding keeps exactly one subscription when the tab becomes
                // current repeatedly.
                selectionModel.PropertyChanged -= selectionModel_PropertyChanged;
                selectionModel.PropertyChanged += selectionModel_PropertyChanged;
				// Applies the default sort only when the grid has no sort yet, so a sort already
				// in place is kept.
				if (rgvStudents.SortDescriptors.Count == 0)
				{
				    sortGrid(selectionModel.DefaultStudentSort);
				}
			}
		}

        void selectionModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DefaultStudentSort":              
                    {
                        var selectionModel = ((App) Application.Current).SelectionModel;
                        sortGrid(selectionModel.DefaultStudentSort);
                        break;
                    }
                case "SelectedRoster":
                    {
                        // Detach from the previous student before hooking the new one, so edits to
                        // a student no longer selected cause no re-sort.
                        if (null != mCurrentlySelectedStudent)
                        {
                            mCurrentlySelectedStudent.PropertyChanged -= onStudentPropertyChanged;
                        }
                        var selectionModel = sender as ISelectionModel;
                        if (null != selectionModel && null != selectionModel.SelectedRoster)
                        {
                            selectionModel.SelectedRoster.Student.PropertyChanged += onStudentPropertyChanged;
                            mCurrentlySelectedStudent = selectionModel.SelectedRoster.Student;
                        }
                        break;
                    }
                default :
                    {
                        break;
                    }
            }
        }

	    /// <summary>
	    /// Re-sorts the selected class only when the edited name is the one the default sort uses;
	    /// editing LastName while sorting by FirstName, for example, does nothing.
	    /// </summary>
	    private void onStudentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var student = sender as Student;
		    var selectionModel = ((App) Application.Current).SelectionModel;
            if (student != null)
            {
                if (e.PropertyName.Equals("FirstName") &&
                    selectionModel.DefaultStudentSort == StudentSortOrderOptions.FirstName)
                {
                    selectionModel.resort(selectionModel.SelectedClass);
                }
                else if (e.PropertyName.Equals("LastName") &&
                         (selectionModel.DefaultStudentSort == StudentSortOrderOptions.LastName))
                {
                    selectionModel.resort(selectionModel.SelectedClass);
                }
            }
        }

	    /// <summary>
	    /// Replaces all grid sorting with one ascending sort; any option other than FirstName sorts
	    /// by LastName.
	    /// </summary>
	    private void sortGrid(StudentSortOrderOptions sortBy)
		{
			while (rgvStudents.SortDescriptors.Count() > 0)
			{
				rgvStudents.SortDescriptors.RemoveAt(0);
			}
			string columnName;
			if (sortBy == StudentSortOrderOptions.FirstName)
			{
				columnName = "FirstName";
			}
			else
			{
				columnName = "LastName";
			}
			var sortDesc = new Telerik.Windows.Controls.GridView.ColumnSortDescriptor();
		    sortDesc.Column = rgvStudents.Columns[columnName];
		    sortDesc.SortDirection = ListSortDirection.Ascending;
			rgvStudents.SortDescriptors.Add(sortDesc);
        }

		#endregion		

		/// <summary>
		/// Keeps the first newly selected row visible, e.g. after a tree selection picks a roster
		/// that is scrolled out of view.
		/// </summary>
		private void rgvStudents_SelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangeEventArgs e)
		{
			if (null != e.AddedItems && e.AddedItems.Count > 0)
			{
				if (null != e.AddedItems[0])
				{
					rgvStudents.ScrollIntoView(e.AddedItems[0]);
				}
			}

		}

        /// <summary>
        /// Queued at Input priority, so pending work of higher priority such as data binding,
        /// rendering and Loaded handling runs before focus is set.
        /// </summary>
        private static void focus(UIElement element)
        {
            element.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new System.Threading.ThreadStart(delegate { element.Focus(); }));
        }

		/// <summary>
		/// Despite the name, handles a RadComboBox: when focus leaves, the typed pedometer number
		/// is resolved to a Pedometer and selected. Empty text and numbers below 1 are ignored.
		/// Text that fails to parse throws, lands in the catch and leaves the selection unchanged.
		/// </summary>
		private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			var pedCombo = sender as Telerik.Windows.Controls.RadComboBox;
			if (null == pedCombo || String.IsNullOrWhiteSpace(pedCombo.Text))
			{
				return;
			}
			try
			{
				var pedNumber = long.Parse(pedCombo.Text);
				if (pedNumber < 1)
					return;
				Pedometer ped =
					((App)Application.Current).DBContext.findPedometerWithUserId(pedNumber);
				// An unknown number is created on the fly only within 1 to 199999; outside that
				// range the selection becomes null.
				if (null == ped && pedNumber > 0 && pedNumber <= PedometerReader.USBPedometer.MAX_PEDOMETER_NUMBER)
				{
					// Creates the pedometer with -1 as its second argument.
					ped = ((App)Application.Current).DBContext.createPedometer(pedNumber, -1);
				}
				pedCombo.SelectedItem = ped;
			}
			catch (Exception ex)
			{
				Console.WriteLine("Unable to create pedometer: " + ex);
			}
		}

		private void onWarningClicked(object sender, MouseButtonEventArgs e)
		{
			// Only a selected Roster row is handled; for a student flagged as duplicated, a modal
			// dialog owned by this window is opened with the matching students.
			var roster = rgvStudents.SelectedItem as Roster;
			if (roster == null) return;
		    if (roster.Student.IsDuplicated)
		    {
		        var duplicateStudents = ((App) Application.Current).DBContext.findDuplicateStudents(roster.Student);
                var resolveDuplicateDialog = new ResolveDuplicateStudentDlg(roster.Student, duplicateStudents) { Owner = Window.GetWindow(this) };
                resolveDuplicateDialog.ShowDialog();
            }
		}

        /// <summary>
        /// The first sort comes from the saved SortByFirstName setting rather than the selection
        /// model; existing descriptors are cleared so only this one applies.
        /// </summary>
        private void rgvStudents_Loaded(object sender, RoutedEventArgs e)
        {
            var sortDesc = new Telerik.Windows.Controls.GridView.ColumnSortDescriptor();
            if (Properties.Settings.Default.SortByFirstName)
            {
                sortDesc.Column = rgvStudents.Columns["FirstName"];
            }
            else
            {
                sortDesc.Column = rgvStudents.Columns["LastName"];
            }
            sortDesc.SortDirection = ListSortDirection.Ascending;
            rgvStudents.SortDescriptors.Clear();
            rgvStudents.SortDescriptors.Add(sortDesc);                    
        }

        /// <summary>
        /// Tab without Shift on the last column adds a new student instead of leaving the grid, as
        /// it does on the second-to-last column when the warning column is last. Example: five
        /// columns give a maximum index of 4; with the current column at 3 and the warning column
        /// at 4, a new row is added. Handled stops the default tab move.
        /// </summary>
        private void rgvStudents_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var maxColumnIndex = rgvStudents.Columns.Count - 1;
            if ((e.Key == Key.Tab) && (Keyboard.Modifiers != ModifierKeys.Shift))
            {
                if ((rgvStudents.CurrentColumn.DisplayIndex == maxColumnIndex) ||
                    ((rgvStudents.CurrentColumn.DisplayIndex == maxColumnIndex - 1) && (columnWarning.DisplayIndex == maxColumnIndex)))
                {
                    // The null event args are not read by onNewStudentClicked.
                    onNewStudentClicked(this, null);
                    e.Handled = true;
                }
            }
        }
	}
}
