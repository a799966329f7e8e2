/*
 * Window that lists caller-supplied objects and stores the user's pick in ChosenObject before
 * closing. Pressing OK requires a selection. Pressing Cancel clears the pick, so a caller reading
 * ChosenObject after the window closes gets null when the user cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Collections;

namespace QuaviMex.Utilities
{
    /// <summary>
    /// Interaction logic for ObjectChooser.xaml
    /// </summary>
    public partial class ObjectChooser : Window
    {
        private object chosenObject;
        public object ChosenObject
        {
            get { return chosenObject; }
            set { chosenObject = value; }
        }

        public ObjectChooser(IEnumerable<object> list, SelectionMode selectionMode, string title)
        {
            InitializeComponent();

            lbWorksheets.ItemsSource = list;
            lbWorksheets.SelectionMode = selectionMode;

            // A null or empty title leaves the window's existing title in place.
            if (!String.IsNullOrEmpty(title))
            {
                this.Title = title;
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // With multiple selection, only SelectedItem is kept, which is the first item in the
            // current selection, so the other selected items are dropped.
            if (lbWorksheets.SelectedItem == null)
            {
                MessageBox.Show("Please choose an item or cancel.", "Nothing Selected", MessageBoxButton.OK);
                e.Handled = true;
                return;
            }
            chosenObject = lbWorksheets.SelectedItem;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            chosenObject = null;
            Close();
        }
    }
}
