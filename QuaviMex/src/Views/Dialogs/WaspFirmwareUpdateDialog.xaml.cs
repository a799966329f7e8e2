/*
 * Runs a firmware update for one device through a view model that the window binds to. One button
 * starts the update and then closes the window once it has succeeded or failed, and closing is
 * refused while the update is running.
 */
using CalreVex.WaspClassLibrary;
using CalreVex.WaspClassLibrary.Programming;
using System.Windows;
using System.Windows.Controls;

namespace QuaviMex.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for WaspFirmwareUpdateDialog.xaml
    /// </summary>
    public partial class WaspFirmwareUpdateDialog : Window
    {
        WaspFirmwareUpdateViewModel mModel;
		ManufacturingPackage mFirmwareBundle;

		public WaspFirmwareUpdateDialog(Wasp w, ManufacturingPackage firmwareBundle, WaspCollection wasps)
        {
            mModel = new WaspFirmwareUpdateViewModel(w, wasps);
            base.DataContext = mModel;

            InitializeComponent();
			mFirmwareBundle = firmwareBundle;
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "UpdateStatus")
            {
                var status = mModel.UpdateStatus;
            }
        }

        /// <summary>
        /// Any status other than Succeeded or Failed starts the update with the stored bundle, so
        /// the same button both starts the update and dismisses the window.
        /// </summary>
        private void onStartClicked(object sender, RoutedEventArgs e)
        {
            if(mModel.UpdateStatus == UpdateStatusEnum.Succeeded || mModel.UpdateStatus == UpdateStatusEnum.Failed)
            {
                this.Close();
            }
            else
            {
				mModel.startUpdate(mFirmwareBundle);
            }
        }

        /// <summary>
        /// Cancelling the close keeps the window open, which also makes the cancel button do
        /// nothing while the status is Updating.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(mModel.UpdateStatus == UpdateStatusEnum.Updating)
            {
                e.Cancel = true;
            }
        }

        private void onCancelClicked(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
