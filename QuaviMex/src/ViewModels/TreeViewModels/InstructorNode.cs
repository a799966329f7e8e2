/*
 * Builds a tree node for one instructor whose children are GradeNode entries for the instructor's
 * grades, and each of those builds its own class nodes. The constructor creates the grade nodes
 * before it subscribes to the grade collection, sorts the children by Name and attaches itself to
 * the parent. Grade collection events add or remove child nodes, and instructor property events
 * are passed on under this node's names. Dropping a grade node here moves that grade to this
 * instructor by reassigning its Instructor, and findClassNode searches the class nodes two levels
 * down.
 */
using FitStepDataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.TreeView;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Data;

namespace QuaviMex.ViewModels.TreeViewModels
{
    public class InstructorNode : TreeViewNode
    {
        private Instructor mInstructor;

        public InstructorNode(TreeViewNode parent, Instructor instructor) :
            base(parent, false)
        {
            mInstructor = instructor;
            instructor.PropertyChanged += instructorPropertyChanged;
            IsExpanded = true;

            foreach (Grade g in mInstructor.Grades)
            {
                // Each GradeNode adds itself to this node's Children and builds its own
                // PeClassNode children, so the whole subtree exists once the loop ends.
                new GradeNode(this, g);
            }
            ((INotifyCollectionChanged)mInstructor.Grades).CollectionChanged += Grades_CollectionChanged;

            ICollectionView view = CollectionViewSource.GetDefaultView(mChildren);
            view.SortDescriptions.Clear();
            SortDescription ascByNameSortDescription = new SortDescription("Name", ListSortDirection.Ascending);
            view.SortDescriptions.Add(ascByNameSortDescription);
            view.Refresh();

            if (parent != null)
                parent.Children.Add(this);
        }

        public override bool canDrop(TreeViewNode draggedObject)
        {
            if (draggedObject is GradeNode)
            {
                GradeNode child = draggedObject as GradeNode;
                // Only a grade from another instructor may be dropped here; a grade already under
                // this instructor is rejected.
                return !child.Grade.Instructor.Equals(mInstructor);
            }
            else return false;
        }

        public override void onDrop(TreeViewNode draggedObject, DropAction action)
        {
            if (draggedObject is GradeNode)
            {
                GradeNode child = draggedObject as GradeNode;
                Grade affectedgrade = child.Grade;

                affectedgrade.Instructor = mInstructor;
                IsExpanded = true;
                // The cast holds because this node only creates GradeNode children. The node is
                // found only if the Instructor assignment above has already updated Grades and run
                // Grades_CollectionChanged; otherwise nothing is selected.
                child = (GradeNode)mChildren.FirstOrDefault(n => ((GradeNode)n).Grade.Equals(affectedgrade));
                if (child != null)
                    child.IsSelected = true;
            }
        }

        /// <summary>
        /// Walks the grade nodes in order and returns the first class node whose PeClass equals
        /// theClass, or null when no grade holds it. The casts depend on the two-level layout built
        /// here, with grades as children and classes below them.
        /// </summary>
        public PeClassNode findClassNode(PeClass theClass)
        {
            PeClassNode classNode = null;

            foreach (GradeNode gradeNode in mChildren)
            {
                classNode = (PeClassNode)gradeNode.Children.FirstOrDefault(n => ((PeClassNode)n).PeClass.Equals(theClass));
                if (classNode != null)
                    return classNode;
            }
            return null;
        }

        private void Grades_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (Grade oldGrade in e.OldItems)
                {
                    // A removed grade that has no node is skipped, whereas GradeNode throws in
                    // that case.
                    GradeNode child = (GradeNode)mChildren.FirstOrDefault(n => ((GradeNode)n).Grade.Equals(oldGrade));
                    if (child != null)
                        mChildren.Remove(child);
                }
            }

            if (e.NewItems != null)
            {
                foreach (Grade newGrade in e.NewItems)
                {
                    new GradeNode(this, newGrade);
                }
            }
        }

        /// <summary>
        /// Passes the instructor's InstructorName on as Name; IsActive keeps its name, and other
        /// property names are ignored.
        /// </summary>
        private void instructorPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("InstructorName"))
            {
                raisePropertyChangedEvent("Name");
            }
            else if (e.PropertyName.Equals("IsActive"))
            {
                raisePropertyChangedEvent("IsActive");
            }
        }

        public Instructor Instructor 
        { 
            get 
            { 
                return mInstructor; 
            }
        }

        public String Name 
        { 
            get 
            { 
                return mInstructor.InstructorName; 
            }
        }

        public Boolean IsActive
        {
            get
            {
                return mInstructor.IsActive;
            }
        }

        private GradeNode findGrade(string grade)
        {
            return (GradeNode)mChildren.FirstOrDefault(n => ((GradeNode)n).Grade.Equals(grade));
        }
    }
}
