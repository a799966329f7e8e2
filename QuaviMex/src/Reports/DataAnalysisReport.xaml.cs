using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using QuaviMex.ImportExport;
using QuaviMex.ViewModels;

namespace QuaviMex.Reports
{
    /// <summary>
    /// Data analysis tab: the selection's workouts over the host's date range, with each student's
    /// and each class's totals and daily averages (DataAnalysisViewModel), chosen by the Show boxes.
    /// </summary>
    public partial class DataAnalysisReport : TabItem, IReportSelectionListener
    {
        private DataAnalysisViewModel model = new DataAnalysisViewModel();

        public DataAnalysisReport()
        {
            InitializeComponent();
            // Data is one collection, emptied and refilled by every rebuild.
            rgvData.ItemsSource = model.Data;
        }

        /// <summary>
        /// The model tests its own selection lists for emptiness and builds its SQL from the
        /// application's selection model, which the host passes in here.
        /// </summary>
        private void reloadData(ISelectionModel selectionModel, DateTime startDate, DateTime endDate)
        {
            model.SelectedInstructors = selectionModel.SelectedInstructors;
            model.SelectedGrades = selectionModel.SelectedGrades;
            model.SelectedClasses = selectionModel.SelectedClasses;
            model.SelectedRosters = selectionModel.SelectedRosters;
            model.StartDate = startDate;
            model.EndDate = endDate;
            model.rebuildData();
        }

        public void selectionChanged(ISelectionModel selectionModel, DateTime startDate, DateTime endDate)
        {
            reloadData(selectionModel, startDate, endDate);
        }

        public void datesChanged(DateTime startDate, DateTime endDate)
        {
            ISelectionModel selectionModel = ((App)Application.Current).SelectionModel;
            if (selectionModel != null)
            {
                reloadData(selectionModel, startDate, endDate);
            }
        }

        private void ckShow_Click(object sender, RoutedEventArgs e)
        {
            model.ShowWorkouts = ckShowWorkouts.IsChecked.Value;
            model.ShowIndividualTotals = ckShowIndividualTotals.IsChecked.Value;
            model.ShowIndividualAverages = ckShowIndividualAverages.IsChecked.Value;
            model.ShowClassTotals = ckShowClassTotals.IsChecked.Value;
            model.ShowClassAverages = ckShowClassAverages.IsChecked.Value;
            model.rebuildData();
        }

        /// <summary>
        /// Only a workout row can be deleted, and only while the server does not have it yet
        /// (canDeleteWorkout, as on the Workouts tab); total and average rows are no workout.
        /// </summary>
        private void btnDeleteWorkout_Click(object sender, RoutedEventArgs e)
        {
            DataAnalysisViewModel.DataItem item = rgvData.SelectedItem as DataAnalysisViewModel.DataItem;
            Window parentWindow = Window.GetWindow(this);
            if (item == null || !((App)Application.Current).DBContext.canDeleteWorkout(item.WorkoutId))
            {
                MessageBox.Show(parentWindow, "Please select a workout that has not been synced to the server yet.",
                    "Delete Workout Data", MessageBoxButton.OK);
                return;
            }
            if (MessageBox.Show(parentWindow, "Do you wish to delete the selected workout data?",
                "Confirm Delete Workout Data", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
            {
                return;
            }
            model.deleteWorkout(item);
            // The totals and averages still count the deleted workout until they are built again.
            model.rebuildData();
        }

        public bool canPrint()
        {
            return model.Data.Count > 0;
        }

        public void print()
        {
            Telerik.Reporting.ObjectDataSource objectDataSource = new Telerik.Reporting.ObjectDataSource();
            objectDataSource.DataSource = model.Data;
            WorkoutLayoutOld report = new WorkoutLayoutOld();
            report.DataSource = objectDataSource;
            Telerik.Reporting.InstanceReportSource instanceReportSource = new Telerik.Reporting.InstanceReportSource();
            instanceReportSource.ReportDocument = report;
            ReportViewer window = new ReportViewer(instanceReportSource);
            window.Owner = Window.GetWindow(this);
            window.ShowDialog();
        }

        public bool canExport()
        {
            return model.Data.Count > 0;
        }

        public void export()
        {
            ExportDataGridToExcel.ExportGridToXlsx(rgvData, makeDefaultFileName());
        }

        private string makeDefaultFileName()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Data Analysis Export ");
            sb.Append(DateTime.Now.ToString("MM-dd-yy"));
            return sb.ToString();
        }
    }
}
