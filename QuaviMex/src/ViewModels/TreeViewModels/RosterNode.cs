/*
 * Presents one roster entry as a leaf of the class tree. Names, workout status and the active flag
 * are read live from the wrapped roster and its student, not cached. Property changes from both
 * objects are forwarded as this node's own notifications so bound views refresh. When another
 * class's roster node is dropped here, the target class reactivates its existing roster for that
 * student, adds the student as a copy, or moves the roster, and the resulting sibling node is then
 * selected.
 */
using System;
using System.Linq;
using System.Text;
using FitStepDataModel;

namespace QuaviMex.ViewModels.TreeViewModels
{
    public class RosterNode : TreeViewNode
    {
        private Roster mRoster;

		/// <summary>
		/// Passing false for deferred load means no placeholder child is added, so the node is a
		/// plain leaf. The node registers itself in its parent's child list when a parent is given.
		/// </summary>
		public RosterNode(TreeViewNode parent, Roster roster) : base(parent, false)
        {
            mRoster = roster;
            mRoster.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(onPropertyChanged);
            // The handler is attached to the student held at construction time, so name changes on
            // that student reach this node.
            mRoster.Student.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(onPropertyChanged);

			if (parent != null)
			{
                parent.Children.Add(this);
            }
        }

        private void onPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A FirstName or LastName change raises only Name. A Student change raises all three
            // name properties, because every name getter reads through the student.
            if(e.PropertyName.Equals("FirstName") || e.PropertyName.Equals("LastName"))
            {
                raisePropertyChangedEvent("Name");
            }
            else if(e.PropertyName.Equals("WorkoutRecorded"))
            {
                raisePropertyChangedEvent("WorkoutRecorded");
            }
            else if(e.PropertyName.Equals("IsActive"))
            {
                raisePropertyChangedEvent("IsActive");
            }
            else if(e.PropertyName.Equals("Student"))
            {
                raisePropertyChangedEvent("Name");
                raisePropertyChangedEvent("FirstName");
                raisePropertyChangedEvent("LastName");
            }
        }

        public Roster Roster
        {
            get { return mRoster; }
        }

        public string Name
        {
            get
            {
                // Joins first and last name with one space, so "Ana" and "Ruiz" give "Ana Ruiz".
                // The space is added even when a part is empty.
                StringBuilder buffer = new StringBuilder();
                buffer.Append(mRoster.Student.FirstName);
                buffer.Append(" ");
                buffer.Append(mRoster.Student.LastName);
                return buffer.ToString();
            }
        }

        public string FirstName
        {
            get { return mRoster.Student.FirstName; }
        }

        public string LastName
        {
            get { return mRoster.Student.LastName; }
        }

        public Roster.WorkoutStatus WorkoutRecorded
        {
            get { return mRoster.WorkoutRecorded; }
            set { mRoster.WorkoutRecorded = value; }
        }

        public bool IsActive
        {
            get { return mRoster.IsActive; }
        }

        public override bool canDrag()
        {
            return true;
        }

        public override bool canDrop(TreeViewNode draggedObject)
        {
            RosterNode node = draggedObject as RosterNode;
            // Accepts only another roster node, and only from a different class. A roster of the
            // same class returns false.
            return (node != null) && !node.Roster.PeClass.Equals(mRoster.PeClass);
        }

        public override bool canCopy()
        {
            return true;
        }

        public override void onDrop(TreeViewNode draggedObject, Telerik.Windows.Controls.TreeView.DropAction action)
        {
            RosterNode draggedNode = draggedObject as RosterNode;
            if(draggedNode == null)
            {
                return;
            }

            Roster affectedRoster = draggedNode.Roster;

            PeClass targetClass = this.Roster.PeClass;

            // Finding an existing roster for this student takes priority over the drop action, so
            // neither copy nor move runs.
            Roster newRoster = targetClass.RosterList.FirstOrDefault(r => r.Student == affectedRoster.Student);
            if (newRoster != null) // roster exists but has been deleted
            {
                // reactivate
                App app = (App)System.Windows.Application.Current;
                app.DBContext.reactivateRoster(newRoster);
            }
            else
            {
                if (action == Telerik.Windows.Controls.TreeView.DropAction.Copy)
                {
                    newRoster = targetClass.addStudent(affectedRoster.Student);
                    // A DuplicatePedometerException from this assignment is swallowed, so the copy
                    // still completes.
                    try
                    {
                        newRoster.Pedometer = affectedRoster.Pedometer;
                    }
                    catch (DuplicatePedometerException)
                    {

                    }
                }
                else if (action == Telerik.Windows.Controls.TreeView.DropAction.Move)
                {
                    targetClass.moveRoster(affectedRoster);
                }
            }

            // Looks among this node's siblings for the one whose roster equals the resulting
            // roster, and selects it so the view highlights what the drop produced.
            draggedNode = (RosterNode)mParent.Children.FirstOrDefault(n => ((RosterNode)n).Roster.Equals(newRoster));
            if (draggedNode != null)
            {
                draggedNode.IsSelected = true;
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
