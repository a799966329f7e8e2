/*
 * Builds a tree node for one PE class whose children are RosterNode entries for its roster, with a
 * sort that can be changed. The constructor builds a node for each roster, subscribes to roster
 * and class changes, takes the sort from the first-name setting and attaches itself to the parent.
 * SortOrder and SortByWorkoutStatus rewrite the sort descriptions on the default view of
 * mChildren, and the workout-status flag is stored so later SortOrder calls keep it. Expanding the
 * node notifies the application's TreeviewModel. Dropping a roster node here reactivates, copies
 * or moves that student into this class.
 */
using FitStepDataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Telerik.Windows.Controls.TreeView;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using Telerik.Windows.Controls.ColorPicker;

namespace QuaviMex.ViewModels.TreeViewModels
{
    public class PeClassNode : TreeViewNode
    {
        private PeClass mClass;
        private Boolean mSortByWorkoutStatus;

        public PeClassNode(TreeViewNode parent, PeClass theClass) :
            base(parent, false)
        {
            mClass = theClass;
            mClass.PropertyChanged += onClassChanged;
            foreach (Roster r in mClass.RosterList)
            {
                new RosterNode(this, r);
            }
            ((INotifyCollectionChanged)mClass.RosterList).CollectionChanged += onStudentsChanged;
            // SortOrder is set after the roster nodes exist, so the view sorts the nodes just
            // built.
            if (Properties.Settings.Default.SortByFirstName)
                SortOrder = StudentSortOrderOptions.FirstName;
            else
                SortOrder = StudentSortOrderOptions.LastName;

            if (parent != null)
                parent.Children.Add(this);
        }

        /// <summary>
        /// The setter has no getter and does not store the chosen order. It rebuilds the view's
        /// sort from nothing: FirstName with SortByWorkoutStatus on gives WorkoutRecorded,
        /// FirstName, LastName, and LastName with it off gives LastName, FirstName.
        /// </summary>
        public StudentSortOrderOptions SortOrder
        {
            set
            {
                ICollectionView view = CollectionViewSource.GetDefaultView(mChildren);
                view.SortDescriptions.Clear();
                SortDescription workedOutSortDescription = new SortDescription("WorkoutRecorded", ListSortDirection.Ascending);
                SortDescription ascByFirstNameSortDescription = new SortDescription("FirstName", ListSortDirection.Ascending);
                SortDescription ascByLastNameSortDescription = new SortDescription("LastName", ListSortDirection.Ascending);
                if (mSortByWorkoutStatus)
                    view.SortDescriptions.Add(workedOutSortDescription);
                if (value == StudentSortOrderOptions.FirstName)
                {
                    view.SortDescriptions.Add(ascByFirstNameSortDescription);
                    view.SortDescriptions.Add(ascByLastNameSortDescription);
                }
                else
                {
                    view.SortDescriptions.Add(ascByLastNameSortDescription);
                    view.SortDescriptions.Add(ascByFirstNameSortDescription);
                }
                view.Refresh();
            }
        }

        public Boolean SortByWorkoutStatus
        {
            get
            {
                return mSortByWorkoutStatus;
            }
            set
            {
                // The setter acts only when the value changes, so setting true twice does not
                // insert WorkoutRecorded a second time.
                if (mSortByWorkoutStatus != value)
                {
                    ICollectionView view = CollectionViewSource.GetDefaultView(mChildren);
                    mSortByWorkoutStatus = value;
                    if (value)
                    {
                        SortDescription workedOutSortDescription = new SortDescription("WorkoutRecorded", ListSortDirection.Ascending);
                        view.SortDescriptions.Insert(0, workedOutSortDescription);
                    }
                    else
                    {
                        // The first description is removed only when it is WorkoutRecorded, which
                        // is where both this setter and SortOrder put it.
                        if (view.SortDescriptions.Count > 0)
                        {
                            if (view.SortDescriptions[0].PropertyName.Equals("WorkoutRecorded"))
                                view.SortDescriptions.RemoveAt(0);
                        }
                    }
                    view.Refresh();
                }
            }
        }
       

        /// <summary>
        /// Refresh reapplies the current sort descriptions without changing them, for use after a
        /// sort key such as WorkoutRecorded changes on existing children.
        /// </summary>
        public void resort()
        {
            ICollectionView view = CollectionViewSource.GetDefaultView(mChildren);
            view.Refresh();
        }

        public override Boolean IsExpanded
        {
            get { return base.IsExpanded; }
            set 
            {
                base.IsExpanded = value;
                // Only expanding reports to the selection model; collapsing does not. Each onDrop
                // sets IsExpanded to true, so a drop on this node also makes this call.
                if (value)
                {
                    TreeviewModel model = ((App)Application.Current).SelectionModel as TreeviewModel;
                    if (model != null)
                    {
                        model.classHasExpanded(this);
                    }
                }
            }
        }

        private void onStudentsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // When the child nodes are not loaded yet, loadChildren builds them from the whole
            // roster list, which already holds this change, so the steps below are skipped.
            if (!childrenLoaded())  //Because the classroom may not be expanded
            {
                loadChildren();
                return;
            }
            if (e.OldItems != null)
            {
                foreach (Roster oldRoster in e.OldItems)
                {
                    // First throws if no RosterNode wraps the removed roster, so every removed
                    // roster must have a node here.
                    mChildren.Remove(mChildren.First(node => node is RosterNode && ((RosterNode)node).Roster == oldRoster));
                }
            }

            if (e.NewItems != null)
            {
                foreach (Roster newRoster in e.NewItems)
                {
                    new RosterNode(this, newRoster);
                }
            }
        }

        public PeClass PeClass
        {
            get
            {
                return mClass;
            }
        }

        public String Name
        {
            get
            {
                return mClass.Name;
            }
        }

        public Boolean IsActive
        {
            get
            {
                return mClass.IsActive;
            }
        }

         public override bool canDrag()
        {
            return true;
        }

        public override bool canDrop(TreeViewNode draggedObject)
        {
            if (draggedObject is RosterNode)
            {
                RosterNode roster = draggedObject as RosterNode;
                // A roster that already belongs to this class is rejected, so the drop target is
                // always a different class.
                return !roster.Roster.PeClass.Equals(mClass);
            }
            else return false;
        }

        public override void onDrop(TreeViewNode droppedObject, DropAction action)
        {
            if (droppedObject is RosterNode)
            {
                Roster droppedRoster = ((RosterNode)droppedObject).Roster;
                // The match is on the student rather than the roster, so a student who already has
                // a roster in this class is reactivated there instead of being added a second
                // time.
                Roster roster = mClass.RosterList.FirstOrDefault(r => r.Student == droppedRoster.Student);
                if (roster != null)
                {
                    //It's not new - it's already in our class - but maybe inactive!
                    ((App)Application.Current).DBContext.reactivateRoster(roster);
                }
                else if (action == DropAction.Copy)
                {
                    roster = mClass.addStudent(droppedRoster.Student);
                    try
                    {
                        roster.Pedometer = droppedRoster.Pedometer;
                    }
                    catch (DuplicatePedometerException)
                    {
                    }
                }
                else if (action == DropAction.Move)
                {
                    // Move passes the existing roster to moveRoster instead of creating a new one
                    // for the student.
                    mClass.moveRoster(droppedRoster);
                }
                // With no existing roster and an action that is neither Copy nor Move, no roster
                // changes, but the node still expands and tries a selection.
                IsExpanded = true;
                RosterNode child = (RosterNode)mChildren.FirstOrDefault(n => ((RosterNode)n).Roster.Equals(roster));
                if (child != null)
                    child.IsSelected = true;
            }
        }

        /// <summary>
        /// Passes the class's Name and IsActive changes on under the same names; other property
        /// names are ignored.
        /// </summary>
        private void onClassChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("Name"))
            {
                raisePropertyChangedEvent("Name");
            }
            else if (e.PropertyName.Equals("IsActive"))
            {
                raisePropertyChangedEvent("IsActive");
            }
        }

        /// <summary>
        /// Children built here keep any sort set through SortOrder or SortByWorkoutStatus, and
        /// are sorted by Name only when no sort is set.
        /// </summary>
        protected override void loadChildren()
        {
            base.loadChildren();
            foreach (Roster r in mClass.RosterList)
            {
                new RosterNode(this, r);
            }

            ICollectionView view = CollectionViewSource.GetDefaultView(mChildren);
            if (view.SortDescriptions.Count == 0)
            {
                SortDescription ascByNameSortDescription = new SortDescription("Name", ListSortDirection.Ascending);
                view.SortDescriptions.Add(ascByNameSortDescription);
            }
            view.Refresh();
        }
     }
}
