/*
 * Tracks one USBReader per HID path, in a SortedList keyed by path, and reports changes to bound
 * views. A 2-second timer, plus one call from the constructor, enumerates device paths; each new
 * path gets a reader, whose constructor starts its own polling thread, and one Add notification. A
 * reader whose write fails is removed by path, so it is added again on a later tick if its path is
 * still listed. Power suspend and resume both empty the collection and stop every reader, and the
 * timer does nothing while suspended. CollectionChanged fires on whatever thread caused the
 * change, but PropertyChanged is posted to the WPF dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using QuaviMex.Logging;
using System.Timers;

namespace QuaviMex.PedometerReader
{
    public class USBReaderCollection : INotifyCollectionChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// Static locks shared by every instance. The timer lock serialises device polling against
        /// the power handler, and the collection lock guards mReaders.
        /// </summary>
        private static object mTimerLockObject = new object();
        private static object mCollectionLockObject = new object();

        private System.Timers.Timer mPollingTimer;
        private const int POLLING_INTERVAL = 2000;
        /// <summary>
        /// Read only under mTimerLockObject, so a timer tick cannot add readers while a power
        /// change is in progress.
        /// </summary>
        private bool mSuspended;

        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Keyed by device path, so each path has at most one reader at a time.
        /// </summary>
        SortedList<string, USBReader> mReaders = new SortedList<string, USBReader>();

        /// <summary>
        /// Subscribes to system power events, starts the timer and polls once immediately, so
        /// readers already attached appear without waiting 2 seconds.
        /// </summary>
        internal USBReaderCollection()
        {
            Microsoft.Win32.SystemEvents.PowerModeChanged += onPowerModeChanged;

            Logger.info("Creating USB reader collection");

            mPollingTimer = new System.Timers.Timer(POLLING_INTERVAL);
            mPollingTimer.Elapsed += onTimerElapsed;
            mPollingTimer.Enabled = true;

            pollForDevices();
        }

        /// <summary>
        /// Returns all readers, even readers which do not have pedometers linked.
        /// </summary>
        public ReadOnlyCollection<USBReader> Pedometers
        {
            // Returns a snapshot copy, so callers can enumerate it while other threads change
            // mReaders.
            get { return mReaders.Values.ToList().AsReadOnly(); }
        }

        public int NumReaders { get { return mReaders.Count; } }

        /// <summary>
        /// Stops each reader, which can wait up to 5 seconds per reader thread, before disabling
        /// the timer; the readers stay in mReaders.
        /// </summary>
        internal void stop()
        {
            foreach (USBReader reader in Pedometers)
                reader.stop();

            mPollingTimer.Enabled = false;
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on thread-pool threads, and a tick can overlap a slow
        /// previous one, so the lock serialises them.
        /// </summary>
        private void onTimerElapsed(object sender, ElapsedEventArgs e)
        {
            lock (mTimerLockObject)
            {
                if (mSuspended == true) return;

                pollForDevices();
            }
        }

        private void pollForDevices()
        {
            // Enumeration runs outside the collection lock; it is serialised against all readers
            // by USBReader's own static lock.
            List<string> paths = USBReader.getDevicePaths();
            List<USBReader> additions = new List<USBReader>();
            lock (mCollectionLockObject)
            {
                foreach (string path in paths)
                {
                    // Known paths are skipped, so repeated ticks create no duplicates.
                    if (!mReaders.ContainsKey(path))
                    {
                        Logger.info("Adding USB reader: " + path);

                        USBReader reader = new USBReader(path);
                        reader.PedometerWriteFailedEvent += onPedometerWriteFailedEvent;

                        mReaders.Add(path, reader);
                        additions.Add(reader);
                    }
                }
            }

            if (additions.Count > 0)
            {
                if (CollectionChanged != null)
                    CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, additions));

                onPropertyChanged("NumReaders");
            }
        }

        // Happens when there is an error reading or writing from a reader,
        // for example if the USB reader is unplugged we get a event around here as a bonus.
        //
        // Sometimes can happen if the power mode but we also have a handler for that and are
        // not assured of their ordering on resume.
        private void onPedometerWriteFailedEvent(USBReader sender, USBPedometer pedometer)
        {
            // Runs on the failing reader's polling thread, which exits after the handler returns.
            List<USBReader> removed = new List<USBReader>();
            removed.Add(sender);

            Logger.info("Removing USB reader: " + sender.Path);

            lock (mCollectionLockObject)
            {
                try
                {
                    // Removal is by path; SortedList.Remove returns false when the key is absent.
                    mReaders.Remove(sender.Path);
                }
                catch (Exception e)
                {
                    Logger.exception("Unable to remove USB reader", e);
                }
            }

            if (CollectionChanged != null)
            {
                CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removed));
                onPropertyChanged("NumReaders");
            }
        }

        // Could instead transfer all the readers to suspend and carry on
        private void onPowerModeChanged(object sender, Microsoft.Win32.PowerModeChangedEventArgs e)
        {
            List<USBReader> removed = new List<USBReader>();
            List<USBReader> added = new List<USBReader>();

            // Locks are taken in the order this, timer, collection. The timer path takes timer
            // then collection, which keeps the same relative order.
            lock (this)
            {
                switch (e.Mode)
                {
                    case Microsoft.Win32.PowerModes.Suspend:
                        lock (mTimerLockObject)
                        {
                            // Set before the readers are cleared, so a tick waiting on the lock
                            // returns without polling once it gets in.
                            mSuspended = true;
                            Logger.info("Power suspended");

                            lock (mCollectionLockObject)
                            {
                                foreach (USBReader reader in mReaders.Values)
                                {
                                    removed.Add(reader);
                                }

                                mReaders.Clear();
                            }

                            // Readers are stopped after the collection lock is released but while
                            // the timer lock is held, so no tick can re-add them during the joins.
                            foreach (USBReader reader in removed)
                                reader.stop();
                        }
                        break;

                    case Microsoft.Win32.PowerModes.Resume:
                        lock (mTimerLockObject)
                        {
                            // Readers still present are cleared and stopped here too, so the first
                            // tick after resume rebuilds the collection from fresh enumeration.
                            mSuspended = false;
                            Logger.info("Power resumed");

                            lock (mCollectionLockObject)
                            {
                                foreach (USBReader reader in mReaders.Values)
                                {
                                    removed.Add(reader);
                                }

                                mReaders.Clear();
                            }

                            foreach (USBReader reader in removed)
                                reader.stop();
                        }
                        break;
                }

                // One Remove notification lists every reader dropped by this power change.
                if ((removed.Count > 0) && (CollectionChanged != null))
                {
                    CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removed));
                    onPropertyChanged("NumReaders");
                }
            }
        }

        private void onPropertyChanged(string propertyName)
        {
            // The handler is copied first, so a concurrent unsubscribe cannot null it between the
            // check and the call.
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
            {
                // BeginInvoke queues the notification on the UI dispatcher without waiting. This
                // requires Application.Current to exist, and listeners see it after this method
                // returns.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }));
            }
        }
    }
}
