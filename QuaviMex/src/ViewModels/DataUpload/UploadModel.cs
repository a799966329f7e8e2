using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Windows;
using FitStepDataModel;
using QuaviMex.Logging;
using QuaviMex.PedometerReader;
using QuaviMex.Views;

namespace QuaviMex.ViewModels.DataUpload
{
    /// <summary>
    /// While started, uploads the data of every pedometer put into a USB reader: the reading goes
    /// to the roster entry whose pedometer has that number, or, when there is none, to the entry
    /// the user picks in UnrecognizedPedometerDialog. A stored reading is cleared from the
    /// pedometer. Readers that come and go in the collection are followed. The events are raised
    /// on the UI thread.
    /// </summary>
    public partial class UploadModel
    {
        private readonly USBReaderCollection mReaders;
        private readonly ObservableCollection<WorkoutWrapper> mWorkouts = new ObservableCollection<WorkoutWrapper>();
        private bool mStarted;

        public event SuccessfulReadEventHandler SuccessfulRead;
        public event ReaderErrorEventHandler ReaderError;
        public event UnassignedDataEventHandler UnassignedData;

        public UploadModel(USBReaderCollection readers)
        {
            mReaders = readers;
        }

        /// <summary>
        /// The readings stored since the program started, newest last.
        /// </summary>
        public ObservableCollection<WorkoutWrapper> Workouts
        {
            get { return mWorkouts; }
        }

        /// <summary>
        /// Starts uploading. Stop it while another view (SetupPedometerView) handles the readers'
        /// pedometers, since a reader raises its pedometer to every handler.
        /// </summary>
        public void start()
        {
            if (mStarted)
                return;
            mStarted = true;
            mReaders.CollectionChanged += onReadersChanged;
            foreach (USBReader reader in mReaders.Pedometers)
                attach(reader);
        }

        public void stop()
        {
            if (!mStarted)
                return;
            mStarted = false;
            mReaders.CollectionChanged -= onReadersChanged;
            foreach (USBReader reader in mReaders.Pedometers)
                detach(reader);
        }

        private void onReadersChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (USBReader reader in e.OldItems)
                    detach(reader);
            }
            if (e.NewItems != null)
            {
                foreach (USBReader reader in e.NewItems)
                    attach(reader);
            }
        }

        private void attach(USBReader reader)
        {
            // A reader added while start runs could be seen twice; it must get each handler once.
            detach(reader);
            reader.PedometerEvent += onPedometerEvent;
            reader.PedometerDataAvailable += onPedometerDataAvailable;
            reader.PedometerReadFailedEvent += onPedometerReadFailed;
            reader.PedometerWriteFailedEvent += onReaderWriteFailed;
        }

        private void detach(USBReader reader)
        {
            reader.PedometerEvent -= onPedometerEvent;
            reader.PedometerDataAvailable -= onPedometerDataAvailable;
            reader.PedometerReadFailedEvent -= onPedometerReadFailed;
            reader.PedometerWriteFailedEvent -= onReaderWriteFailed;
        }

        /// <summary>
        /// A pedometer is linked in the reader (on the reader's polling thread). Its data is read,
        /// which raises PedometerDataAvailable or PedometerReadFailedEvent on this thread. True lets
        /// the reader end the link keeping what is left on the pedometer; false, after an I/O error,
        /// makes it reconnect.
        /// </summary>
        private bool onPedometerEvent(USBReader reader, USBPedometer pedometer)
        {
            try
            {
                Roster roster = null;
                Application.Current.Dispatcher.Invoke(() =>
                {
                    App app = (App)Application.Current;
                    roster = findRoster(app.DBContext.Instructors, pedometer.UserId, app.SelectionModel?.SelectedClass);
                });

                reader.requestAllData(pedometer, null, roster);
            }
            catch (IOException e)
            {
                Logger.exception("Error reading pedometer " + pedometer.UserId, e);
                raiseReaderError(reader, e, pedometer);
                return false;
            }
            catch (Exception e)
            {
                Logger.exception("Unable to store the data of pedometer " + pedometer.UserId, e);
                raiseReaderError(reader, e, pedometer);
            }
            return true;
        }

        private void onPedometerDataAvailable(USBReader reader, PedometerData data, Roster destination, USBPedometer pedometer)
        {
            WorkoutWrapper stored = null;
            Application.Current.Dispatcher.Invoke(() =>
            {
                App app = (App)Application.Current;
                Roster roster = destination;
                if (roster == null)
                {
                    UnassignedData?.Invoke(this, pedometer, data);

                    ISelectionModel selection = app.SelectionModel;
                    UnrecognizedPedometerDialog dlg = new UnrecognizedPedometerDialog(pedometer, selection?.SelectedInstructor, selection?.SelectedGrade, selection?.SelectedClass);
                    dlg.Owner = app.MainWindow;
                    if (dlg.ShowDialog() == true)
                        roster = dlg.SelectedRoster;
                }

                if (roster != null)
                {
                    stored = new WorkoutWrapper(storeWorkout(app.DBContext, roster, data, pedometer.SPM));
                    mWorkouts.Add(stored);
                }
            });

            // Data nobody took stays on the pedometer.
            if (stored == null)
                return;

            Logger.info(String.Format("Stored data of pedometer {0}: {1} steps", pedometer.UserId, data.step));

            // The reading is in the database, so the pedometer is cleared.
            bool cleared = reader.linkEnd(true);
            Application.Current.Dispatcher.Invoke(() =>
            {
                stored.Cleared = cleared;
                SuccessfulRead?.Invoke(this);
            });
        }

        private void onPedometerReadFailed(USBReader reader, USBPedometer pedometer)
        {
            raiseReaderError(reader, new IOException("Unable to read the pedometer's data"), pedometer);
        }

        private void onReaderWriteFailed(USBReader reader, USBPedometer pedometer)
        {
            raiseReaderError(reader, new IOException("Unable to write to the USB reader"), pedometer);
        }

        /// <summary>
        /// Queued, so the reader's thread never waits for the UI. The id is the pedometer's number,
        /// or -1 when the error is the reader's own.
        /// </summary>
        private void raiseReaderError(USBReader reader, Exception error, USBPedometer pedometer)
        {
            int deviceId = pedometer != null ? (int)pedometer.UserId : -1;
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                ReaderError?.Invoke(this, reader, error, deviceId);
            }));
        }
    }
}
