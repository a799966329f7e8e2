/*
 * Base node for the tree view models: it keeps a parent link and an observable child list, tracks
 * selection and expansion with change notifications, and supplies refusing drag-and-drop hooks
 * that derived nodes override. A node created with deferred loading starts with a shared
 * placeholder child so the view shows it as expandable. Expanding it calls loadChildren, which
 * replaces the placeholder with real children.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Telerik.Windows.Controls;

namespace QuaviMex.ViewModels.TreeViewModels
{
    #region TreeViewNode

    public class TreeViewNode : INotifyPropertyChanged
    {
		#region Fields

        /// <summary>
        /// A single static placeholder is shared by every deferred node, and childrenLoaded
        /// recognizes it by reference.
        /// </summary>
        protected static TreeViewNode mPlaceholder = new TreeViewNode(null, false);

		protected TreeViewNode mParent;
        protected bool mIsSelected = false;
        protected bool mIsExpanded = false;
		protected ObservableCollection<TreeViewNode> mChildren = new ObservableCollection<TreeViewNode>();

		#endregion // Fields

		#region Constructor

		public TreeViewNode(TreeViewNode parent, Boolean deferredLoad)
		{
			mParent = parent;
            if(deferredLoad)
            {
                Children.Add(mPlaceholder);
            }
		}

		#endregion // Constructor

		#region Properties

		public ObservableCollection<TreeViewNode> Children
		{
			get { return mChildren; }
		}

		public TreeViewNode Parent
		{
			get { return mParent; }
			set { mParent = value; }
		}

        public virtual Boolean IsSelected
        {
            get 
            { 
                return mIsSelected; 
            }
            set 
            {
                if(value != mIsSelected)
                {
                    mIsSelected = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("IsSelected"));
                    }
                }
            }
        }

        public virtual Boolean IsExpanded
        {
            get 
            {
                return mIsExpanded; 
            }
            set 
            {
                if(value != mIsExpanded)
                {
                    mIsExpanded = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("IsExpanded"));
                    }
                }
                // Runs whether or not the value changed. While this node is expanded it sets each
                // ancestor's IsExpanded in turn, so an expanded node always ends up under expanded
                // parents.
                if(mIsExpanded && mParent != null)
                {
                    mParent.IsExpanded = true;
                }

                // Loading happens only on expanding. Once the placeholder is gone, childrenLoaded
                // returns true and loading is not repeated.
                if(value && !childrenLoaded())
                {
                    loadChildren();
                }
            }
        }

        #endregion // Properties

        /// <summary>
        /// Drag, drop and copy are refused by default, and derived nodes opt in by overriding.
        /// </summary>
        public virtual Boolean canDrop(TreeViewNode obj)
        {
            return false;
        }

        public virtual Boolean canCopy()
        {
            return false;
        }

        public virtual Boolean canDrag()
        {
            return false;
        }

        public virtual void onDrop(TreeViewNode obj, Telerik.Windows.Controls.TreeView.DropAction action) { }

		protected Boolean childrenLoaded()
        {
            // Returns false only when the sole child is the placeholder. No children, or the
            // placeholder plus another child, both count as loaded.
            return mChildren.Count != 1 || mChildren[0] != mPlaceholder;
        }

        /// <summary>
        /// Lets derived nodes raise notifications, since a C# event can only be invoked from its
        /// declaring class.
        /// </summary>
        protected void raisePropertyChangedEvent(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		/// <summary>
		/// The base implementation only removes the placeholder, leaving an empty child list.
		/// </summary>
		protected virtual void loadChildren()
        {
            Children.Remove(mPlaceholder);
        }

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion // INotifyPropertyChanged Members
	}

	#endregion // TreeViewNode
}
