/*
 * Builds a tree node for one grade whose children are PeClassNode entries for the grade's classes,
 * and keeps them in step with the grade. The constructor creates a child for each existing class,
 * subscribes to class collection and grade property changes, sorts the children by Name, then
 * attaches itself to the parent. Collection events add or remove child nodes, and property events
 * are passed on under this node's own names. Dropping a class node here moves that class into this
 * grade by reassigning its Grade.
 */
using FitStepDataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Telerik.Windows.Controls.TreeView;
using System.Collections.Specialized;
using System.Windows.Data;

namespace QuaviMex.ViewModels.TreeViewModels
{
    public class GradeNode : TreeViewNode
    {
        private Grade mGrade;

        public GradeNode(TreeViewNode parent, Grade grade) : base(parent, false)
        {
            mGrade = grade;
            mGrade.PropertyChanged += mGrade_PropertyChanged;
            ((INotifyCollectionChanged)mGrade.PeClasses).CollectionChanged += classCollectionChanged;
            IsExpanded = true;

            foreach (PeClass thisClass in mGrade.PeClasses)
            {
                // The result is discarded because the PeClassNode constructor adds itself to this
                // node's Children when it is given a parent.
                new PeClassNode(this, thisClass);
            }

            // The default view of mChildren is the one a binding uses when it binds to the
            // collection directly, so this Name sort applies in the tree without a separate view
            // object.
            ICollectionView view = CollectionViewSource.GetDefaultView(mChildren);
            view.SortDescriptions.Clear();
            SortDescription ascByNameSortDescription = new SortDescription("Name", ListSortDirection.Ascending);
            view.SortDescriptions.Add(ascByNameSortDescription);
            view.Refresh();

            if (parent != null)
                parent.Children.Add(this);
        }

        private void classCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Replace removes the old nodes here and builds new ones below, and a Move lists the
            // same class in both lists, so its node is dropped and rebuilt. First throws if no
            // child wraps a removed class.
            if (e.OldItems != null)
            {
                foreach (PeClass oldClass in e.OldItems)
                {
                    mChildren.Remove(mChildren.First(node => node is PeClassNode && ((PeClassNode)node).PeClass == oldClass));
                }
            }

            if (e.NewItems != null)
            {
                foreach (PeClass newClass in e.NewItems)
                {
                    new PeClassNode(this, newClass);
                }
            }
        }

        /// <summary>
        /// Passes the grade's GradeName on as Name so bindings on this node refresh; IsActive keeps
        /// its name, and other property names are ignored.
        /// </summary>
        private void mGrade_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("GradeName"))
            {
                raisePropertyChangedEvent("Name");
            }
            else if (e.PropertyName.Equals("IsActive"))
            {
                raisePropertyChangedEvent("IsActive");
            }
        }

        public Grade Grade 
        { 
            get 
            { 
                return mGrade; 
            }
        }

        public String Name
        {
            get
            {
                return mGrade.GradeName;
            }
        }

        public Boolean IsActive
        {
            get
            {
                return mGrade.IsActive;
            }
        }

        public override bool canDrag()
        {
            return true;
        }

        public override bool canDrop(TreeViewNode draggedObject)
        {
            if (draggedObject is PeClassNode)
            {
                PeClassNode c = draggedObject as PeClassNode;
                // Rejects a class that already belongs to this grade, so a class is never dropped
                // on its own grade.
                return !c.PeClass.Grade.Equals(mGrade);
            }
            else return false;
        }

        public override void onDrop(TreeViewNode draggedObject, DropAction action)
        {
            if (draggedObject is PeClassNode)
            {
                PeClassNode child = draggedObject as PeClassNode;
                PeClass affectedPeClass = child.PeClass;

                // The lookup below finds the moved class's node only if this assignment has
                // already raised the collection change handled by classCollectionChanged;
                // otherwise nothing is selected.
                affectedPeClass.Grade = mGrade;
                IsExpanded = true;
                child = (PeClassNode)mChildren.FirstOrDefault(n => ((PeClassNode)n).PeClass.Equals(affectedPeClass));
                if (child != null)
                    child.IsSelected = true;
            }
        }
    }
}
