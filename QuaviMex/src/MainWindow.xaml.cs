using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using FitStepDataModel;
using QuaviMex.DatabaseConversion;
using QuaviMex.DatabaseSync;
using QuaviMex.ImportExport;
using QuaviMex.Logging;
using QuaviMex.PedometerReader;
using QuaviMex.Properties;
using QuaviMex.Reports;
using QuaviMex.Utilities;
using QuaviMex.ViewModels;
using QuaviMex.ViewModels.DataUpload;
using QuaviMex.ViewModels.TreeViewModels;
using QuaviMex.Views;
using Telerik.Windows.Controls.TreeView;

namespace QuaviMex
{
    /// <summary>
    /// The program's window: opens the database, shows the instructors, grades, classes and students in the tree,
    /// hosts the views and reports as tabs, and holds the menu.
    /// </summary>
    public partial class MainWindow : Window
    {
        private const string DRAG_FORMAT = "QuaviMex.TreeViewNode";
        /// <summary>
        /// The file offered when no database has been chosen yet. DatabaseActionDlg takes its folder as the
        /// starting folder of its file dialogs, and an empty name has none.
        /// </summary>
        private const string NEW_DB_NAME = "pedometerData.db";

        private TreeviewModel mModel;
        /// <summary>The nodes whose IsSelected is true, including any the model dropped from SelectedItems.</summary>
        private readonly List<TreeViewNode> mSelectedNodes = new List<TreeViewNode>();
        private bool mSelectionPending = false;
        private bool mRevertingTab = false;
        private TreeViewNode mDragNode;
        private Point mDragStart;
        private USBReaderCollection mReaders;
        private WASPReader mWasps;
        private UploadModel mUpload;

        public MainWindow()
        {
            Trace.Listeners.Add(new Log4NetTraceListener());
            InitializeComponent();

            if (App.HasConfigurationErrors)
            {
                MessageBox.Show("The program's settings could not be read, so they have been reset to their defaults.",
                    "Settings Reset", MessageBoxButton.OK, MessageBoxImage.Information);
            }

            // The dialog is shown from here, while this window already counts as the application's window, so its
            // closing does not end the program.
            DBContext context = ((App)Application.Current).DBContext;
            string filename = Settings.Default.Database;
            if (filename.Length == 0)
            {
                filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), NEW_DB_NAME);
                // Opened without the dialog, this file is the database; the import, the export and the dialog take
                // their folder from the setting.
                Settings.Default.Database = filename;
            }
            DBContext.OpenDatabaseResult result = context.openDatabase(filename);
            if (result != DBContext.OpenDatabaseResult.Success && !chooseDatabase(result, filename))
            {
                // Closed in its constructor, the window is never shown; being the last window, the program ends.
                Close();
                return;
            }

            dpStartDate.SelectedDate = DefaultDateRange.Load().GetStartDate();
            dpEndDate.SelectedDate = DateTime.Today;
            miShowInactive.IsChecked = context.ShowInactive;
            miSortByFirstName.IsChecked = Settings.Default.SortByFirstName;
            miUseLogoOnPhysAct.IsChecked = Settings.Default.UseLogoOnPhysAct;
            buildTree();

            // The readers exist before the tabs, which get them before they load. The base stations are
            // connected once the window has a handle.
            mReaders = new USBReaderCollection();
            mWasps = new WASPReader();
            mUpload = new UploadModel(mReaders);
            mUpload.SuccessfulRead += upload_SuccessfulRead;
            mUpload.ReaderError += upload_ReaderError;
            mUpload.UnassignedData += upload_UnassignedData;
            SourceInitialized += (sender, e) => mWasps.connect(new WindowInteropHelper(this).Handle);

            addTab(new AddEditStudentsView());
            addTab(new SetupPedometerView(), "Pedometer Setup");
            addTab(new WorkoutReport());
            addTab(new WeeklySummaryReport(), "Weekly Summary");
            addTab(new MonthlySummaryReport(), "Monthly Summary");
            addTab(new YearlySummaryReport(), "Yearly Summary");
            addTab(new ClassRosterReport());
            addTab(new PhysActReport());
            addTab(new frmQuickSummary());
            addTab(new DataAnalysisReport());
            tabs.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds a view or report as a tab; a header given here replaces the one its XAML sets. A tab that uses the
        /// readers gets them here, before it loads.
        /// </summary>
        private void addTab(TabItem tab, string header = null)
        {
            if (header != null)
            {
                tab.Header = header;
            }
            IUsesReaders usesReaders = tab as IUsesReaders;
            if (usesReaders != null)
            {
                usesReaders.attachReaders(mReaders, mWasps);
            }
            tabs.Items.Add(tab);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (mReaders != null)
            {
                mUpload.stop();
                mReaders.stop();
            }
        }

        #region Database and tree

        /// <summary>
        /// Shows DatabaseActionDlg until it has opened a database, and keeps that file in the settings. Returns false
        /// when the dialog is left without an open database.
        /// </summary>
        private bool chooseDatabase(DBContext.OpenDatabaseResult result, string filename)
        {
            DatabaseActionDlg dlg = new DatabaseActionDlg(result, filename);
            if (IsVisible)
            {
                dlg.Owner = this;
            }
            // The dialog closes without a DialogResult when it has opened a database, so IsCancelled tells, and
            // closing it by its title bar leaves no database open.
            dlg.ShowDialog();
            if (dlg.IsCancelled || !((App)Application.Current).DBContext.isValid())
            {
                return false;
            }
            Settings.Default.Database = dlg.Filename;
            Settings.Default.Save();
            return true;
        }

        /// <summary>
        /// Builds the tree's model over the open database and makes it the program's selection model.
        /// </summary>
        private void buildTree()
        {
            if (mModel != null)
            {
                mModel.PropertyChanged -= model_PropertyChanged;
                mModel.SelectedItems.CollectionChanged -= selectedItems_CollectionChanged;
                mModel.InstructorNodes.CollectionChanged -= children_CollectionChanged;
                foreach (TreeViewNode node in mModel.InstructorNodes)
                {
                    forgetNode(node);
                }
            }
            mSelectedNodes.Clear();

            mModel = new TreeviewModel(((App)Application.Current).DBContext);
            ((App)Application.Current).SelectionModel = mModel;
            mModel.PropertyChanged += model_PropertyChanged;
            mModel.SelectedItems.CollectionChanged += selectedItems_CollectionChanged;
            mModel.InstructorNodes.CollectionChanged += children_CollectionChanged;
            foreach (TreeViewNode node in mModel.InstructorNodes)
            {
                watchNode(node);
            }
            mModel.IsMultiSelect = tabs.SelectedItem is IReportSelectionListener;
            miShowWorkoutStatus.IsChecked = false;
            DataContext = mModel;
        }

        private void OpenDatabase_Click(object sender, RoutedEventArgs e)
        {
            DBContext context = ((App)Application.Current).DBContext;
            TabItem current = tabs.SelectedItem as TabItem;
            ISelectionChangedListener view = current as ISelectionChangedListener;
            if (view != null && !view.canNavigate(this, new ViewChangedEventArgs(view, null)))
            {
                return;
            }
            showTab(current, null);
            // A failed try in the dialog closes the database that was open; leaving the dialog then reopens it.
            if (!chooseDatabase(DBContext.OpenDatabaseResult.Success, Settings.Default.Database) && !context.isValid())
            {
                context.openDatabase(Settings.Default.Database);
            }
            buildTree();
            showTab(null, current);
        }

        #endregion

        #region Tree selection

        /// <summary>
        /// Follows every node, including the ones added later, so that a node marked selected, by a click or by the
        /// model, is in SelectedItems, and a node unmarked or removed from the tree is not.
        /// </summary>
        private void watchNode(TreeViewNode node)
        {
            node.PropertyChanged -= node_PropertyChanged;
            node.PropertyChanged += node_PropertyChanged;
            node.Children.CollectionChanged -= children_CollectionChanged;
            node.Children.CollectionChanged += children_CollectionChanged;
            foreach (TreeViewNode child in node.Children)
            {
                watchNode(child);
            }
            if (node.IsSelected)
            {
                markSelected(node);
            }
        }

        private void forgetNode(TreeViewNode node)
        {
            node.PropertyChanged -= node_PropertyChanged;
            node.Children.CollectionChanged -= children_CollectionChanged;
            foreach (TreeViewNode child in node.Children)
            {
                forgetNode(child);
            }
            mSelectedNodes.Remove(node);
            mModel.SelectedItems.Remove(node);
        }

        private void children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (TreeViewNode node in e.OldItems)
                {
                    forgetNode(node);
                }
            }
            if (e.NewItems != null)
            {
                foreach (TreeViewNode node in e.NewItems)
                {
                    watchNode(node);
                }
            }
        }

        private void node_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "IsSelected")
            {
                return;
            }
            TreeViewNode node = (TreeViewNode)sender;
            if (node.IsSelected)
            {
                markSelected(node);
            }
            else
            {
                mSelectedNodes.Remove(node);
                mModel.SelectedItems.Remove(node);
            }
        }

        /// <summary>
        /// Puts a selected node into SelectedItems; in single-select mode it replaces the rest. Items leave
        /// SelectedItems one by one, never by Clear, because the model trims its lists only on removals.
        /// </summary>
        private void markSelected(TreeViewNode node)
        {
            if (!mModel.IsMultiSelect)
            {
                deselectAllBut(node);
            }
            if (!mSelectedNodes.Contains(node))
            {
                mSelectedNodes.Add(node);
            }
            if (!mModel.SelectedItems.Contains(node))
            {
                mModel.SelectedItems.Add(node);
            }
        }

        private void deselectAllBut(TreeViewNode keep)
        {
            foreach (TreeViewNode node in mSelectedNodes.ToList())
            {
                if (node != keep)
                {
                    node.IsSelected = false;
                }
            }
            foreach (object item in mModel.SelectedItems.ToList())
            {
                if (item != keep)
                {
                    mModel.SelectedItems.Remove(item);
                }
            }
        }

        private void model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Back in single-select mode, only the first selected item stays selected.
            if (e.PropertyName == "IsMultiSelect" && !mModel.IsMultiSelect && mModel.SelectedItems.Count > 0)
            {
                TreeViewNode first = (TreeViewNode)mModel.SelectedItems[0];
                deselectAllBut(first);
            }
        }

        /// <summary>
        /// A click selects the node alone; Ctrl+click adds it to or takes it from the selection while the tree is
        /// multi-select. Clicks on an expander only expand.
        /// </summary>
        private void tvTree_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            mDragNode = nodeAt(e.OriginalSource as DependencyObject);
            if (mDragNode == null)
            {
                return;
            }
            mDragStart = e.GetPosition(tvTree);
            if (mModel.IsMultiSelect && (Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                mDragNode.IsSelected = !mDragNode.IsSelected;
            }
            else
            {
                deselectAllBut(mDragNode);
                mDragNode.IsSelected = true;
                markSelected(mDragNode);
            }
        }

        /// <summary>
        /// The node shown by the tree item that holds the element, or null for an expander or an empty part.
        /// </summary>
        private static TreeViewNode nodeAt(DependencyObject element)
        {
            while (element != null && !(element is TreeViewItem))
            {
                if (element is ToggleButton)
                {
                    return null;
                }
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }
            return element == null ? null : ((TreeViewItem)element).DataContext as TreeViewNode;
        }

        /// <summary>
        /// The tabs hear of a selection once, after the clicks and the model's own changes have settled.
        /// </summary>
        private void selectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (mSelectionPending)
            {
                return;
            }
            mSelectionPending = true;
            Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                mSelectionPending = false;
                tellSelection(tabs.SelectedItem as IReportSelectionListener);
            }));
        }

        #endregion

        #region Drag and drop

        private void tvTree_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (mDragNode == null || e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }
            Vector moved = e.GetPosition(tvTree) - mDragStart;
            if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance &&
                Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
            {
                return;
            }
            TreeViewNode node = mDragNode;
            mDragNode = null;
            if (node.canDrag())
            {
                DragDropEffects allowed = node.canCopy() ? DragDropEffects.Move | DragDropEffects.Copy : DragDropEffects.Move;
                DragDrop.DoDragDrop(tvTree, new DataObject(DRAG_FORMAT, node), allowed);
            }
        }

        private void tvTree_DragOver(object sender, DragEventArgs e)
        {
            TreeViewNode target;
            TreeViewNode dragged;
            DropAction action;
            e.Effects = dropOf(e, out target, out dragged, out action) ?
                (action == DropAction.Copy ? DragDropEffects.Copy : DragDropEffects.Move) : DragDropEffects.None;
            e.Handled = true;
        }

        private void tvTree_Drop(object sender, DragEventArgs e)
        {
            TreeViewNode target;
            TreeViewNode dragged;
            DropAction action;
            if (dropOf(e, out target, out dragged, out action))
            {
                target.onDrop(dragged, action);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Whether the dragged node may be dropped on the node under the mouse, and how: Ctrl copies what can be
        /// copied, anything else moves.
        /// </summary>
        private bool dropOf(DragEventArgs e, out TreeViewNode target, out TreeViewNode dragged, out DropAction action)
        {
            dragged = e.Data.GetData(DRAG_FORMAT) as TreeViewNode;
            target = nodeAt(e.OriginalSource as DependencyObject);
            bool copy = (e.KeyStates & DragDropKeyStates.ControlKey) != 0 && dragged != null && dragged.canCopy();
            action = copy ? DropAction.Copy : DropAction.Move;
            return dragged != null && target != null && target != dragged && target.canDrop(dragged);
        }

        #endregion

        #region Tabs and dates

        private DateTime StartDate
        {
            get { return dpStartDate.SelectedDate ?? DateTime.Today; }
        }

        private DateTime EndDate
        {
            get { return dpEndDate.SelectedDate ?? DateTime.Today; }
        }

        /// <summary>
        /// The view being left may refuse (canNavigate); then its tab is selected again.
        /// </summary>
        private void tabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Lists and grids inside the tabs raise this event too.
            if (e.OriginalSource != tabs || mRevertingTab)
            {
                return;
            }
            TabItem oldTab = e.RemovedItems.Count > 0 ? e.RemovedItems[0] as TabItem : null;
            TabItem newTab = tabs.SelectedItem as TabItem;
            ISelectionChangedListener oldView = oldTab as ISelectionChangedListener;
            if (oldView != null &&
                !oldView.canNavigate(this, new ViewChangedEventArgs(oldView, newTab as ISelectionChangedListener)))
            {
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    mRevertingTab = true;
                    tabs.SelectedItem = oldTab;
                    mRevertingTab = false;
                }));
                return;
            }
            showTab(oldTab, newTab);
        }

        /// <summary>
        /// Tells the views left and entered, with the same arguments; a report entered sets the tree to
        /// multi-select and gets the current selection and dates.
        /// </summary>
        private void showTab(TabItem oldTab, TabItem newTab)
        {
            ViewChangedEventArgs args = new ViewChangedEventArgs(oldTab as ISelectionChangedListener, newTab as ISelectionChangedListener);
            // A reader hands its pedometer to every handler, so the upload pauses while a tab that uses the readers
            // itself is shown.
            if (newTab is IUsesReaders)
            {
                mUpload.stop();
            }
            else if (newTab != null)
            {
                mUpload.start();
            }
            if (args.OldView != null)
            {
                args.OldView.viewChanged(this, args);
            }
            if (args.NewView != null)
            {
                args.NewView.viewChanged(this, args);
            }
            IReportSelectionListener report = newTab as IReportSelectionListener;
            if (report != null)
            {
                mModel.IsMultiSelect = true;
                tellSelection(report);
            }
        }

        private void tellSelection(IReportSelectionListener report)
        {
            if (report != null)
            {
                report.selectionChanged(mModel, StartDate, EndDate);
            }
        }

        private void Dates_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            IReportSelectionListener report = tabs.SelectedItem as IReportSelectionListener;
            if (report != null)
            {
                report.datesChanged(StartDate, EndDate);
            }
        }

        #endregion

        #region Upload

        private void upload_SuccessfulRead(UploadModel sender)
        {
            WorkoutWrapper workout = sender.Workouts.Last();
            tbStatus.Text = String.Format("Read {0} steps for {1}.", workout.Steps, workout.Roster);
        }

        private void upload_ReaderError(UploadModel sender, USBReader device, Exception error, int deviceId)
        {
            tbStatus.Text = deviceId < 0 ? String.Format("The USB reader failed: {0}", error.Message) :
                String.Format("Pedometer {0} could not be read: {1}", deviceId, error.Message);
        }

        private void upload_UnassignedData(UploadModel sender, USBPedometer pedometer, PedometerData data)
        {
            tbStatus.Text = "A pedometer that no student has was read.";
        }

        #endregion

        #region Menu

        private void FileMenu_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            IReportSelectionListener report = tabs.SelectedItem as IReportSelectionListener;
            miPrint.IsEnabled = report != null && report.canPrint();
            miExport.IsEnabled = report != null && report.canExport();
        }

        private void Print_Click(object sender, RoutedEventArgs e)
        {
            IReportSelectionListener report = tabs.SelectedItem as IReportSelectionListener;
            if (report != null && report.canPrint())
            {
                report.print();
            }
        }

        private void Export_Click(object sender, RoutedEventArgs e)
        {
            IReportSelectionListener report = tabs.SelectedItem as IReportSelectionListener;
            if (report != null && report.canExport())
            {
                report.export();
            }
        }

        private void ShowInactive_Click(object sender, RoutedEventArgs e)
        {
            ((App)Application.Current).DBContext.ShowInactive = miShowInactive.IsChecked;
            Settings.Default.ShowInactive = miShowInactive.IsChecked;
            Settings.Default.Save();
        }

        /// <summary>
        /// The model saves the choice in Settings.SortByFirstName and sorts every class.
        /// </summary>
        private void SortByFirstName_Click(object sender, RoutedEventArgs e)
        {
            mModel.DefaultStudentSort = miSortByFirstName.IsChecked ? StudentSortOrderOptions.FirstName : StudentSortOrderOptions.LastName;
        }

        /// <summary>
        /// Marks the students with a recorded workout and lists the ones without first.
        /// </summary>
        private void ShowWorkoutStatus_Click(object sender, RoutedEventArgs e)
        {
            mModel.ShowWorkoutStatus = miShowWorkoutStatus.IsChecked;
            mModel.SortByWorkoutStatus = miShowWorkoutStatus.IsChecked;
        }

        private void ImportStudents_Click(object sender, RoutedEventArgs e)
        {
            string errors;
            if (ImportStudents.ImportPeClass(mModel, out errors) && !String.IsNullOrEmpty(errors))
            {
                MessageBox.Show(this, errors, "Import Students", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void ExportDatabase_Click(object sender, RoutedEventArgs e)
        {
            ExportDb.FullExportToExcel();
        }

        /// <summary>
        /// The dialog may clear the data model's cache, so the tree is built again afterwards.
        /// </summary>
        private void Sync_Click(object sender, RoutedEventArgs e)
        {
            TabItem current = tabs.SelectedItem as TabItem;
            ISelectionChangedListener view = current as ISelectionChangedListener;
            if (view != null && !view.canNavigate(this, new ViewChangedEventArgs(view, null)))
            {
                return;
            }
            showTab(current, null);
            SyncToCloudDialog dlg = new SyncToCloudDialog();
            dlg.Owner = this;
            dlg.ShowDialog();
            buildTree();
            showTab(null, current);
        }

        private void BaseStationSetup_Click(object sender, RoutedEventArgs e)
        {
            WaspSetup dlg = new WaspSetup(mWasps);
            dlg.Owner = this;
            dlg.ShowDialog();
        }

        private void PhysActTitle_Click(object sender, RoutedEventArgs e)
        {
            Settings.Default.PhysActTitle = enterText("Physical Activity Report Title", PhysActReport.GetDefaultPaReportTitle(),
                Settings.Default.PhysActTitle);
            Settings.Default.Save();
        }

        private void PhysActText_Click(object sender, RoutedEventArgs e)
        {
            Settings.Default.PhysActText = enterText("Physical Activity Report Text", PhysActReport.GetDefaultPaReportIntroParagraph(),
                Settings.Default.PhysActText);
            Settings.Default.Save();
        }

        /// <summary>
        /// A file that is missing or no image falls back to the default logo when the report is printed.
        /// </summary>
        private void PhysActLogo_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.CheckFileExists = true;
            dlg.Filter = "Image Files (*.png;*.jpg;*.jpeg;*.gif;*.bmp) | *.png;*.jpg;*.jpeg;*.gif;*.bmp";
            if (dlg.ShowDialog(this) == true)
            {
                Settings.Default.SchoolLogoFile = dlg.FileName;
                Settings.Default.Save();
            }
        }

        private void UseLogoOnPhysAct_Click(object sender, RoutedEventArgs e)
        {
            Settings.Default.UseLogoOnPhysAct = miUseLogoOnPhysAct.IsChecked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Edits a report text; an empty setting stands for the default text. Returns the setting to keep.
        /// </summary>
        private string enterText(string title, string defaultText, string currentText)
        {
            EnterTextWindow dlg = new EnterTextWindow(title, defaultText, currentText.Length == 0 ? defaultText : currentText);
            dlg.Owner = this;
            dlg.ShowDialog();
            return dlg.SaveNewText ? dlg.tbEnterText.Text : currentText;
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
            AboutBox dlg = new AboutBox(mWasps);
            dlg.Owner = this;
            dlg.ShowDialog();
        }

        /// <summary>
        /// After the dialog the start date is read again from the saved range, which tells the report shown.
        /// </summary>
        private void DefaultDateRange_Click(object sender, RoutedEventArgs e)
        {
            DefaultDateSelection dlg = new DefaultDateSelection();
            dlg.Owner = this;
            dlg.ShowDialog();
            dpStartDate.SelectedDate = DefaultDateRange.Load().GetStartDate();
        }

        #endregion
    }
}
