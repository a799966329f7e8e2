/*
 * Shows the progress of a database conversion and reports whether it succeeded. The constructor
 * starts a background thread that runs ConvertDatabase.start and passes this window as its
 * IProgressListener. Progress and the final message reach the UI through Dispatcher.BeginInvoke,
 * because they come from the worker thread. Once the conversion finishes, the user presses OK, and
 * the dialog closes with DialogResult set to whether the conversion succeeded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using FitStepDataModel.DatabaseConversion;
using ConversionErrorCode = FitStepDataModel.DatabaseConversion.DatabaseConversion.ConversionErrorCode;

namespace QuaviMex.DatabaseConversion
{
    /// <summary>
    /// Interaction logic for DatabaseConversionProgressDlg.xaml
    /// </summary>
    public partial class DatabaseConversionProgressDlg : Window, IProgressListener
    {

        Thread mConversionThread;

        /// <summary>
        /// Written by the conversion thread and read on the UI thread when OK is clicked.
        /// </summary>
        bool mSuccess;

        ConvertDatabase mConverter;

        public bool cancelConversion;

        public DatabaseConversionProgressDlg(String filename)
        {
            InitializeComponent();

            mConverter = new ConvertDatabase();

            // The conversion begins as soon as the dialog is constructed, even before the caller
            // shows it.
            mConversionThread = new Thread( new ThreadStart(() => {convert(filename);}));
            mConversionThread.Start();

            cancelConversion = false;

        }

        private void convert(String filename)
        {
            ConversionErrorCode result = mConverter.start(filename, this);
            mSuccess = result == ConversionErrorCode.Success;


            // Only these four codes produce a final message and enable OK.
            switch (result)
            {
                case ConversionErrorCode.Success:
                    finished("Conversion Completed Successfully.");
                    break;
                case ConversionErrorCode.FileDoesNotExist:
                    finished("Unable to find file.");
                    break;
                case ConversionErrorCode.UnableToOpenFile:
                    finished("Unable to open file. Is it open somewhere else?");
                    break;
                case ConversionErrorCode.Fail:
                    finished("Conversion failed.");
                    break;
            }

        }

        /// <summary>
        /// Called from the conversion thread. BeginInvoke queues the label and progress bar update
        /// on the UI thread and does not wait for it.
        /// </summary>
        public void progress(String action, double progress)
        {
            this.Dispatcher.BeginInvoke(new Action(() => {lblAction.Content = action;
                                                    pbProgress.Value = progress;}));
        }

        /// <summary>
        /// Shows the outcome and enables OK on the UI thread, so the user can close the dialog only
        /// after the conversion has ended.
        /// </summary>
        private void finished(String result)
        {
            this.Dispatcher.BeginInvoke(new Action(() => {tbHeader.Text = result;
                                                          btnOK.IsEnabled = true;}));
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // mSuccess is true only when the conversion succeeded. The caller reads it as DialogResult.
            DialogResult = mSuccess;            
            Close();
            return;
        }
    }
}
