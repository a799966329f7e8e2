/*
 * Holds the root instructor nodes of an instructor, grade, class and roster tree and keeps them in
 * step with the database's instructor collection. The bound view writes into SelectedItems, and
 * each change there is mirrored into per-type lists of selected instructors, grades, classes and
 * rosters. The first selected node then sets the single SelectedInstructor, SelectedGrade,
 * SelectedClass and SelectedRoster chain. Setting one of those properties works the other way: it
 * expands the path to the matching node, clears the selection and adds that node, which runs the
 * same collection handler again. Outside multi-select only one class stays open, and sort settings
 * are pushed down to every class node.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using FitStepDataModel;
using QuaviMex.Properties;

namespace QuaviMex.ViewModels.TreeViewModels
{
    #region TreeviewModel

    public class TreeviewModel : ISelectionModel, INotifyPropertyChanged
    {
        /// <summary>
        /// Root nodes, one per instructor, created without a parent.
        /// </summary>
        private ObservableCollection<InstructorNode> mInstructorNodes = new ObservableCollection<InstructorNode>();
        private DBContext mDbContext;
        /// <summary>
        /// Single selection, derived by walking up from the first entry of mSelectedItems. Levels
        /// below the selected node's level are null.
        /// </summary>
        private Instructor mSelectedInstructor = null;
        private Grade mSelectedGrade = null;
        private PeClass mSelectedClass = null;
        private Roster mSelectedRoster = null;

        /// <summary>
        /// Per-type views of mSelectedItems, kept in step by addItemsToSelection and
        /// removeItemsFromSelection.
        /// </summary>
        private ObservableCollection<Instructor> mSelectedInstructors = new ObservableCollection<Instructor>();
        private ObservableCollection<Grade> mSelectedGrades = new ObservableCollection<Grade>();
        private ObservableCollection<Roster> mSelectedRosters = new ObservableCollection<Roster>();
        private ObservableCollection<PeClass> mSelectedClasses = new ObservableCollection<PeClass>();
        /// <summary>
        /// Typed as object, but the collection handler casts its first entry to TreeViewNode.
        /// </summary>
        private ObservableCollection<Object> mSelectedItems = new ObservableCollection<object>();

        private SelectionMode mSelectionMode;
        private bool mIsMultiSelect = false;
        /// <summary>
        /// Starts from the saved setting and is updated alongside it when the sort changes.
        /// </summary>
        private StudentSortOrderOptions mDefaultSort;
        private bool mShowWorkoutStatus = false;

        public TreeviewModel(DBContext dbContext)
        {
            mDbContext = dbContext;
            mSelectedItems.CollectionChanged += mSelectedItems_CollectionChanged;

            foreach (Instructor instructor in dbContext.Instructors)
            {
                mInstructorNodes.Add(new InstructorNode(null, instructor));
            }
            ((INotifyCollectionChanged)dbContext.Instructors).CollectionChanged += mInstructorCollection_CollectionChanged;
            // Sorts the collection's default view by instructor Name, ascending. A binding to the
            // collection uses this view by default, so the tree shows instructors in name order
            // while the collection itself is not reordered.
            ICollectionView sortView = CollectionViewSource.GetDefaultView(mInstructorNodes);
            sortView.SortDescriptions.Clear();
            SortDescription sortDescription = new SortDescription("Name", ListSortDirection.Ascending);
            sortView.SortDescriptions.Add(sortDescription);
			sortView.Refresh();

            // Taken from the persisted preference, so it agrees with the setting that
            // changeSortOrder compares against.
            mDefaultSort = Settings.Default.SortByFirstName ? StudentSortOrderOptions.FirstName : StudentSortOrderOptions.LastName;
        }

		/// <summary>
		/// Does nothing for null or for a class without a node. Expanding a class node also expands
		/// its grade and instructor nodes through TreeViewNode.IsExpanded.
		/// </summary>
		public void expandClass(PeClass classToExpand)
		{
            if(classToExpand == null)
            {
                return;
            }

            PeClassNode classNode = findClassNode(classToExpand);
            if(classNode != null)
            {
                classNode.IsExpanded = true;
            }
		}

        /// <summary>
        /// Removals run before additions, so a replace event drops the old instructor's node and
        /// then adds a new node. A removed instructor with no node is ignored.
        /// </summary>
        private void mInstructorCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (Instructor deletedInstructor in e.OldItems)
                {
                    InstructorNode node = mInstructorNodes.FirstOrDefault(n => n.Instructor.Equals(deletedInstructor));
                    if (node != null)
                    {
                        mInstructorNodes.Remove(node);
                    }
                }
            }

            if (e.NewItems != null)
            {
                foreach (Instructor instructor in e.NewItems)
                {
                    mInstructorNodes.Add(new InstructorNode(null, instructor));
                }
            }
        }

        public ReadOnlyObservableCollection<Pedometer> Pedometers
        {
            get
            {
                // Without a valid context, a new empty read-only list is returned, so bindings
                // always receive a collection.
                if (mDbContext != null && mDbContext.isValid())
                {
                    return mDbContext.Pedometers;
                }
                else
                {
                    return new ReadOnlyObservableCollection<Pedometer>(new ObservableCollection<Pedometer>());
                }
            }
        }

        /// <summary>
        /// While true, resort returns without sorting.
        /// </summary>
        public bool SuspendSorting { get; set; }

        public StudentSortOrderOptions DefaultStudentSort
        {
            get
            {
                return mDefaultSort;
            }
            set
            {
                // A switch to FirstName or LastName rewrites the saved setting and every class
                // node's SortOrder. Any other value only updates the field. The notification below
                // is raised even when the value is unchanged.
                if (value != mDefaultSort)
                {
                    switch (value)
                    {
                        case StudentSortOrderOptions.FirstName:
                            {
                                sortByFirstName();
                                break;
                            }
                        case StudentSortOrderOptions.LastName:
                            {
                                sortByLastName();
                                break;
                            }
                    }
                    mDefaultSort = value;
                }

                //Notify any listeners that the value has changed.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("DefaultStudentSort"));
                }
            }
        }

        public bool SortByWorkoutStatus
        {
            set
            {
                // Set-only. Pushes the flag to every class node by walking the instructor, grade
                // and class levels.
                foreach (InstructorNode instructorNode in mInstructorNodes)
                {
                    foreach (GradeNode gradeNode in instructorNode.Children)
                    {
                        foreach (PeClassNode classNode in gradeNode.Children)
                        {
                            classNode.SortByWorkoutStatus = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Skipped for a null class or while SuspendSorting is set. Otherwise the class's node, if
        /// found, resorts itself.
        /// </summary>
        public void resort(PeClass classToSort)
        {
            if(classToSort == null || this.SuspendSorting)
            {
                return;
            }

            PeClassNode classNode = findClassNode(classToSort);
            if(classNode != null)
            {
                classNode.resort();
            }
        }

        /// <summary>
        /// Acts only outside multi-select. The expanded class becomes the only open class and,
        /// unless it is already the selected class, is selected, which replaces the rest of the
        /// selection.
        /// </summary>
        internal void classHasExpanded(PeClassNode node)
        {
            if (!mIsMultiSelect)
            {
                PeClass expandedClass = node.PeClass;

                // close all other classes
                closeAllClassesExcept(expandedClass);

                // Set expanded class as selected
                if (expandedClass != null && expandedClass != mSelectedClass)
                {
                    selectClass(expandedClass);
                }
            }
        }

        /// <summary>
        /// Collapses every class node whose class does not equal the given one, and leaves the
        /// matching node as it is.
        /// </summary>
        private void closeAllClassesExcept(PeClass peClass)
        {
            foreach (InstructorNode instructorNode in this.mInstructorNodes)
            {
                foreach (GradeNode gradeNode in instructorNode.Children)
                {
                    foreach (PeClassNode classNode in gradeNode.Children)
                    {
                        if (!classNode.PeClass.Equals(peClass))
                        {
                            classNode.IsExpanded = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles selection changes from the view and from the select methods. Removed nodes leave
        /// and added nodes join the per-type lists before the single selection is refreshed. A
        /// Clear arrives as a reset without OldItems, which is why clearSelection empties the
        /// per-type lists itself.
        /// </summary>
        private void mSelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                removeItemsFromSelection(e.OldItems);
            }

            if (e.NewItems != null)
            {
                addItemsToSelection(e.NewItems);
            }

            if (mSelectedItems.Count() > 0)
            {
                updateSingleSelection((TreeViewNode)mSelectedItems[0]); // update the remaining selected items (original selection)
            }
        }

        /// <summary>
        /// Fills every level above the selected node from its parents and nulls the levels below
        /// it. It then raises a change only for levels whose reference differs. For example, with
        /// class A selected, picking a roster in A changes only SelectedRoster, so only that event
        /// is raised.
        /// </summary>
        private void updateSingleSelection(TreeViewNode selectedNode)
        {
            Instructor oldInstructor = mSelectedInstructor;
            Grade oldGrade = mSelectedGrade;
            Roster oldRoster = mSelectedRoster;
            PeClass oldClass = mSelectedClass;

            if (selectedNode is RosterNode)
            {
                mSelectedRoster = ((RosterNode)selectedNode).Roster;
                mSelectedClass = mSelectedRoster.PeClass;
                mSelectedGrade = mSelectedClass.Grade;
                mSelectedInstructor = mSelectedGrade.Instructor;
            }
            else if (selectedNode is PeClassNode)
            {
                mSelectedRoster = null;
                mSelectedClass = ((PeClassNode)selectedNode).PeClass;
                mSelectedGrade = mSelectedClass.Grade;
                mSelectedInstructor = mSelectedGrade.Instructor;

                // Selecting a class collapses all other classes unless multi-select is on.
                if (!mIsMultiSelect)
                {
                    closeAllClassesExcept(mSelectedClass);
                }
            }
            else if (selectedNode is GradeNode)
            {
                mSelectedRoster = null;
                mSelectedClass = null;
                mSelectedGrade = ((GradeNode)selectedNode).Grade;
                mSelectedInstructor = mSelectedGrade.Instructor;
            }
            else if (selectedNode is InstructorNode)
            {
                mSelectedRoster = null;
                mSelectedClass = null;
                mSelectedGrade = null;
                mSelectedInstructor = ((InstructorNode)selectedNode).Instructor;
            }

            if (PropertyChanged != null)
            {
                if (mSelectedRoster != oldRoster)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SelectedRoster"));
                }
                if (mSelectedClass != oldClass)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SelectedClass"));
                }
                if (mSelectedGrade != oldGrade)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SelectedGrade"));
                }
                if (mSelectedInstructor != oldInstructor)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("SelectedInstructor"));
                }
            }
        }

        /// <summary>
        /// Sorts the added nodes by type into the per-type lists. A node of any other type is
        /// ignored.
        /// </summary>
        private void addItemsToSelection(System.Collections.IList items)
        {
            foreach (InstructorNode node in items.OfType<InstructorNode>())
            {
                mSelectedInstructors.Add(node.Instructor);
            }
            foreach (GradeNode node in items.OfType<GradeNode>())
            {
                mSelectedGrades.Add(node.Grade);
            }
            foreach (RosterNode node in items.OfType<RosterNode>())
            {
                mSelectedRosters.Add(node.Roster);
            }
            foreach (PeClassNode node in items.OfType<PeClassNode>())
            {
                mSelectedClasses.Add(node.PeClass);
            }
        }

        /// <summary>
        /// Remove takes out one matching entry per removed node.
        /// </summary>
        private void removeItemsFromSelection(System.Collections.IList items)
        {
            foreach (InstructorNode node in items.OfType<InstructorNode>())
            {
                mSelectedInstructors.Remove(node.Instructor);
            }
            foreach (GradeNode node in items.OfType<GradeNode>())
            {
                mSelectedGrades.Remove(node.Grade);
            }
            foreach (RosterNode node in items.OfType<RosterNode>())
            {
                mSelectedRosters.Remove(node.Roster);
            }
            foreach (PeClassNode node in items.OfType<PeClassNode>())
            {
                mSelectedClasses.Remove(node.PeClass);
            }
        }

        #region Select Methods

        /// <summary>
        /// Null clears the whole selection and the instructor field, but leaves the lower levels'
        /// fields as they are. Otherwise the found node replaces the selection. Adding it to
        /// mSelectedItems runs the collection handler, which sets mSelectedInstructor.
        /// </summary>
        private void selectInstructor(Instructor instructorToSelect)
        {
            if(instructorToSelect == null)
            {
                clearSelection();
                mSelectedInstructor = null;
                return;
            }

            InstructorNode node = mInstructorNodes.FirstOrDefault(i => i.Instructor.Equals(instructorToSelect));
            if (node != null)
            {
                clearSelection();
                mSelectedItems.Add(node);
                node.IsSelected = true;
            }
        }

        private void selectGrade(Grade gradeToSelect)
        {
            if(gradeToSelect == null)
            {
                clearSelection();
                mSelectedGrade = null;
                return;
            }
            
            // The instructor node is expanded first, so a node that defers loading fills its grade
            // children before they are searched.
            InstructorNode instructorNode = mInstructorNodes.FirstOrDefault(i => i.Instructor.Equals(gradeToSelect.Instructor));
            if (instructorNode != null)
            {
                instructorNode.IsExpanded = true;

                GradeNode gradeNode = (GradeNode)instructorNode.Children.FirstOrDefault(t => ((GradeNode)t).Grade.Equals(gradeToSelect));
                if (gradeNode != null)
                {
                    clearSelection();
                    mSelectedItems.Add(gradeNode);
                    gradeNode.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Unlike the instructor and grade cases, null here only resets the class field and keeps
        /// the current selection.
        /// </summary>
        private void selectClass(PeClass classToSelect)
        {
            if (classToSelect == null)
            {
                mSelectedClass = null;
                return;
            }

            // Expands each level on the way down before searching its children, and stops silently
            // at the first level with no matching node.
            InstructorNode instructorNode = mInstructorNodes.FirstOrDefault(i => i.Instructor.Equals(classToSelect.Grade.Instructor));
            if (instructorNode == null)
            {
                return;
            }
            instructorNode.IsExpanded = true;

            GradeNode gradeNode = (GradeNode)instructorNode.Children.FirstOrDefault(g => ((GradeNode)g).Grade.Equals(classToSelect.Grade));
            if (gradeNode == null)
            {
                return;
            }
            gradeNode.IsExpanded = true;

            PeClassNode classNode = (PeClassNode)gradeNode.Children.FirstOrDefault(c => ((PeClassNode)c).PeClass.Equals(classToSelect));
            if (classNode == null)
            {
                return;
            }
            clearSelection();
            mSelectedItems.Add(classNode);
            classNode.IsSelected = true;
        }

        /// <summary>
        /// Follows the same descent as selectClass with one more level. The class node is expanded
        /// so its roster nodes exist before they are searched.
        /// </summary>
        private void selectRoster(Roster rosterToSelect)
        {
            if (rosterToSelect == null)
            {
                mSelectedRoster = null;
                return;
            }

            InstructorNode instructorNode = mInstructorNodes.FirstOrDefault(i => i.Instructor.Equals(rosterToSelect.PeClass.Grade.Instructor));
            if (instructorNode == null)
            {
                return;
            }
            instructorNode.IsExpanded = true;

            GradeNode gradeNode = (GradeNode)instructorNode.Children.FirstOrDefault(g => ((GradeNode)g).Grade.Equals(rosterToSelect.PeClass.Grade));
            if (gradeNode == null)
            {
                return;
            }
            gradeNode.IsExpanded = true;

            PeClassNode classNode = (PeClassNode)gradeNode.Children.FirstOrDefault(c => ((PeClassNode)c).PeClass.Equals(rosterToSelect.PeClass));
            if (classNode == null)
            {
                return;
            }
            classNode.IsExpanded = true;

            RosterNode rosterNode = (RosterNode)classNode.Children.FirstOrDefault(s => ((RosterNode)s).Roster.Equals(rosterToSelect));
            if (rosterNode == null)
            {
                return;
            }
            clearSelection();
            mSelectedItems.Add(rosterNode);
            rosterNode.IsSelected = true;
        }

        #endregion // Select Methods

        /// <summary>
        /// Each pass deselects whatever node is first. The loop stops when the list is empty or
        /// after as many passes as it started with, so it ends even if deselecting leaves the node
        /// in place; three entries give at most three passes. Everything is then cleared outright.
        /// </summary>
        public void clearSelection()
        {
            for (int oldCount = mSelectedItems.Count(); mSelectedItems.Count() > 0 && oldCount > 0; oldCount--)
            {
                ((TreeViewNode)mSelectedItems[0]).IsSelected = false;
            }
            mSelectedItems.Clear();
            mSelectedClasses.Clear();
            mSelectedGrades.Clear();
            mSelectedInstructors.Clear();
            mSelectedRosters.Clear();
        }

        #region Properties

        public ObservableCollection<object> SelectedItems
        {
	        get { return mSelectedItems; }
	        // Moves the change handler from the old collection to the new one, so only the current
	        // collection drives the selection. The per-type lists are not rebuilt from the new
	        // contents.
	        set 
	        {
                if(mSelectedItems != null)
                {
                    mSelectedItems.CollectionChanged -= mSelectedItems_CollectionChanged;
                }
		        mSelectedItems = value;
                if(mSelectedItems != null)
                {
                    mSelectedItems.CollectionChanged += mSelectedItems_CollectionChanged;
                }
	        }
        }

        public ObservableCollection<Instructor> SelectedInstructors
        {
            get { return mSelectedInstructors; }
        }

        public ObservableCollection<Grade> SelectedGrades
        {
            get { return mSelectedGrades; }
        }

        public ObservableCollection<Roster> SelectedRosters
        {
            get { return mSelectedRosters; }
        }

        public ObservableCollection<PeClass> SelectedClasses
        {
            get { return mSelectedClasses; }
        }

        public SelectionMode SelectionMode
        {
            get { return mSelectionMode; }
            set
            {
                if(value != mSelectionMode)
                {
                    mSelectionMode = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("SelectionMode"));
                    }
                }
            }
        }

        public Boolean IsMultiSelect
        {
            get { return mIsMultiSelect; }
            set
            {
                // Leaving multi-select collapses every class except the selected one. The event is
                // raised and SelectionMode reassigned even when the value is unchanged.
                if(mIsMultiSelect != value && value == false)
                {
                    closeAllClassesExcept(mSelectedClass);
                }
                mIsMultiSelect = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("IsMultiSelect"));
                }
                if (mIsMultiSelect)
                {
                    SelectionMode = SelectionMode.Extended;
                }
                else
                {
                    SelectionMode = SelectionMode.Single;
                }
            }
        }

        public ObservableCollection<InstructorNode> InstructorNodes
        {
            get { return mInstructorNodes; }
        }

        /// <summary>
        /// The field itself is set by the collection handler during selectInstructor. The
        /// notification here is raised even when nothing changed, so listeners may receive it
        /// twice.
        /// </summary>
        public Instructor SelectedInstructor
        {
            get { return mSelectedInstructor; }
            set 
            {
                selectInstructor(value);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedInstructor"));
            }
        }

        public Grade SelectedGrade
        {
            get { return mSelectedGrade; }
            set 
            { 
                selectGrade(value);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedGrade"));
            }
        }

        public PeClass SelectedClass
        {
            get { return mSelectedClass; }
            set 
            { 
                selectClass(value);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedClass"));
            }
        }

        public Roster SelectedRoster
        {
            get { return mSelectedRoster; }
            set 
            {
                selectRoster(value);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedRoster"));
            }
        }

        public ReadOnlyObservableCollection<Instructor> Instructors
        {
            get { return mDbContext.Instructors; }
        }

        public bool ShowWorkoutStatus
        {
            get { return mShowWorkoutStatus; }
            set
            {
                mShowWorkoutStatus = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ShowWorkoutStatus"));
            }
        }
        #endregion // Properties

        #region Data Retrieval

        private PeClassNode findClassNode(PeClass theClass)
        {
            // Finds the node for the instructor of the class's grade, then lets that node search
            // its grades and classes. Returns null when the instructor has no node.
            InstructorNode iNode = mInstructorNodes.FirstOrDefault(n => n.Instructor.Equals(theClass.Grade.Instructor));
            if (iNode == null)
            {
                return null;
            }
            return iNode.findClassNode(theClass);
        }

        #endregion // Data Retrieval

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion // INotifyPropertyChanged Members

        private void sortByFirstName()
        {
            changeSortOrder(StudentSortOrderOptions.FirstName);
        }

        private void sortByLastName()
        {
            changeSortOrder(StudentSortOrderOptions.LastName);
        }

        /// <summary>
        /// Returns early when the saved setting already matches, for example FirstName while
        /// SortByFirstName is true. Otherwise it saves the new preference and sets SortOrder on
        /// every class node.
        /// </summary>
        private void changeSortOrder(StudentSortOrderOptions sortOrder)
        {
            if((sortOrder == StudentSortOrderOptions.FirstName) == Settings.Default.SortByFirstName)
            {
                return;
            }
            Settings.Default.SortByFirstName = (sortOrder == StudentSortOrderOptions.FirstName);
            Settings.Default.Save();

            foreach (InstructorNode instructorNode in mInstructorNodes)
            {
                foreach (GradeNode gradeNode in instructorNode.Children)
                {
                    foreach (PeClassNode classNode in gradeNode.Children)
                    {
                        classNode.SortOrder = sortOrder;
                    }
                }
            }
        }
    }
    #endregion // TreeviewModel
}
