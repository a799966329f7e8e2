using System;
using System.Windows;
using CalreVex.WaspClassLibrary;
using CalreVex.WaspClassLibrary.AntFS;
using QuaviMex.Logging;
using Pedometer = GalraRel.Pedometer;

namespace QuaviMex.Views.Dialogs
{
    /// <summary>
    /// Updates a wireless pedometer's firmware over ANT-FS through the base station and shows the
    /// progress. Opening the dialog opens the pedometer's ANT-FS beacon channel; Update puts the
    /// pedometer into its update mode, and the image is uploaded once the pedometer has linked and
    /// accepted the host. Closing the dialog without a successful update cancels it, which also
    /// drops the pedometer from the collection until it is heard again.
    /// </summary>
    public partial class StreamFirmwareUpdateDialog : Window
    {
        /// <summary>
        /// The application image for the pedometers, beside the program.
        /// </summary>
        private const string APPLICATION_FILE = "pedo_ant_s310_204a02.hex";

        private readonly Pedometer mPedometer;
        private readonly byte[] mImage;
        private bool mStarted;
        private bool mUploadRequested;
        private bool mFinished;
        private bool mSucceeded;

        public StreamFirmwareUpdateDialog(Pedometer pedometer, Window owner)
        {
            InitializeComponent();
            Owner = owner;
            mPedometer = pedometer;
            mImage = SystemUpdateFile.Create(APPLICATION_FILE, null, null, SystemUpdateFile.SupportedPlatforms[0]);

            txtMessage.Text = String.Format("Pedometer {0} has firmware version {1}. Update it to version {2}? Keep the pedometer touching the Gopher HUB™ until the update has finished.",
                pedometer.UserId, pedometer.FirmwareVersion, Pedometer.SupportedFirmwareVersion);
            if (mImage == null)
            {
                txtStatus.Text = String.Format("The firmware file {0} is missing or not valid.", APPLICATION_FILE);
                btnUpdate.IsEnabled = false;
            }

            // Progress<T> reports on the thread that made it, the UI thread.
            mPedometer.OpenBeaconChannel(onAntFsMessage, new Progress<double>(p => pbProgress.Value = p));
        }

        private void onUpdateClicked(object sender, RoutedEventArgs e)
        {
            mStarted = true;
            btnUpdate.IsEnabled = false;
            txtStatus.Text = "Starting the update...";
            mPedometer.EnterDFUMode();
        }

        private void onCancelClicked(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            mFinished = true;
            if (!mSucceeded)
                mPedometer.CancelFirmwareUpdate();
        }

        /// <summary>
        /// Called by the ANT-FS host on the device library's threads.
        /// </summary>
        private void onAntFsMessage(AntDevice device, string message)
        {
            Logger.info(String.Format("Pedometer {0} firmware update: {1}", mPedometer.UserId, message));

            // The upload starts on the host's own thread, as the host's other steps do.
            if (message == "State" && mStarted && !mFinished && !mUploadRequested && mPedometer.AntFSHostState == AntFS.HostState.Transport)
            {
                mUploadRequested = true;
                mPedometer.RequestUpload(mImage, AntFS.DirectoryMapping[AntFS.ImageType.Application]);
            }

            Dispatcher.BeginInvoke(new Action(() => showMessage(message)));
        }

        private void showMessage(string message)
        {
            if (mFinished)
                return;

            switch (message)
            {
                case "IsAuthenticated":
                    if (!mPedometer.IsAuthenticated)
                        fail("The pedometer refused the update.");
                    break;
                case "UploadingData":
                    txtStatus.Text = "Updating the firmware...";
                    break;
                case "UploadSucceeded":
                    mFinished = true;
                    mSucceeded = true;
                    // Ends the ANT-FS session, so the pedometer restarts with the new firmware.
                    mPedometer.Disconnect();
                    pbProgress.Value = 100;
                    txtStatus.Text = "The firmware was updated.";
                    btnCancel.Content = "Close";
                    break;
                case "EnterDfuFailed":
                    fail("The pedometer did not start its update mode.");
                    break;
                case "LinkFailed":
                    fail("The link to the pedometer was lost.");
                    break;
                case "UploadRequestFailed":
                case "UploadDataFailed":
                    mPedometer.Disconnect();
                    fail("The firmware could not be sent to the pedometer.");
                    break;
            }
        }

        private void fail(string reason)
        {
            mFinished = true;
            txtStatus.Text = reason + " Please try again.";
            btnCancel.Content = "Close";
        }
    }
}
