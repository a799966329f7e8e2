/*
 * Lets the user give pedometers new ID numbers from a WPF tab, over two paths. USB readers raise
 * PedometerEvent for each inserted pedometer, and onPedometerEvent writes the number at once.
 * Wireless pedometers arrive through the hub's pedometer collection, and their beacons and
 * property changes drive a multi-step ID change. Both paths take the number from the nested view
 * model and advance it after each success. Handlers are hooked only while the tab is selected
 * (viewChanged), and attachReaders must supply the reader objects before the tab is shown or
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using FitStepDataModel;
using QuaviMex.PedometerReader;
using QuaviMex.Views.Dialogs;
using GalraRel;
using CalreVex.WaspClassLibrary.AntFS;
using QuaviMex.Widgets;
using System.Linq;
using System.Windows.Media;
using Pedometer = GalraRel.Pedometer;

namespace QuaviMex.Views
{
	public partial class SetupPedometerView : TabItem, ISelectionChangedListener, IUsesReaders
	{
		/// <summary>
		/// Bound as the tab's DataContext. It holds the number to write next, the number last read,
		/// and a newest-first log of changes.
		/// </summary>
		public class SetupPedometerViewModel : INotifyPropertyChanged
		{
			private String mCurrentNumber;
			private long mNewNumber = 1;
			private bool mManualIncrement;
			private String mSerialNumber;
			private bool suppressDuplicateCheck = false;

			public SetupPedometerViewModel()
			{
				mCurrentNumber = "NOT READY";
			}

			/// <summary>
			/// Set false when the duplicate lookup in NewNumber finds the number already in the
			/// database. Both write paths check it and refuse to write while it is false.
			/// </summary>
			private bool mIsValidPedNumber = true;

			private System.Collections.ObjectModel.ObservableCollection<string> mChanges = new System.Collections.ObjectModel.ObservableCollection<string>();

			public String CurrentNumber
			{
				// Zeros are shown as the letter O, so a stored "10" displays as "1O".
				get { return mCurrentNumber.Replace('0', 'O'); }
				set
				{
					mCurrentNumber = value;
					raisePropertyChanged("CurrentNumber");
				}
			}

			public String SerialNumber
			{
				get { return mSerialNumber; }
				set
				{
					mSerialNumber = value;
					raisePropertyChanged("SerialNumber");
				}
			}

			public long NewNumber
			{
				get { return mNewNumber; }
				set
				{
					mNewNumber = value;
					// Any assignment marks the number valid again, unless the duplicate check
					// below throws.
					mIsValidPedNumber = true;
					if (!suppressDuplicateCheck)
					{
						suppressDuplicateCheck = true;
						var context = ((App)App.Current).DBContext;
						var pedometer = context.findPedometerWithUserId(value);
						if (pedometer != null)
						{
							mIsValidPedNumber = false;
							// Throwing from a bound setter lets the binding report this as a
							// validation error on the text box. mNewNumber has already been stored
							// at this point.
							throw new ArgumentException(String.Format("A pedometer with ID {0} may already exist!", value));
						}
					}
					raisePropertyChanged("NewNumber");
				}
			}

			public bool ManualIncrement
			{
				get { return mManualIncrement; }
				set { mManualIncrement = value; }
			}

			public System.Collections.ObjectModel.ObservableCollection<string> IDChanges
			{
				get { return mChanges; }
			}

			public bool IsValidPedNumber { get { return mIsValidPedNumber; } }

			/// <summary>
			/// Keeps the newest message first. Add on an empty list and Insert at 0 end in the same
			/// place, so a list built from "a" then "b" reads "b", "a".
			/// </summary>
			public void addChange(string change)
			{
				if (mChanges.Count == 0)
				{
					mChanges.Add(change);
				}
				else
				{
					mChanges.Insert(0, change);
				}
			}

			/// <summary>
			/// Reads the database context's collection on every get rather than caching it.
			/// </summary>
			public System.Collections.ObjectModel.ReadOnlyObservableCollection<FitStepDataModel.Pedometer> Pedometers
			{
				get
				{
					var context = ((App)App.Current).DBContext;
					return context.Pedometers;
				}
			}

			public event PropertyChangedEventHandler PropertyChanged;

			private void raisePropertyChanged(String propertyName)
			{
				// The handler is copied to a local first, so an unsubscribe between the null check
				// and the call cannot leave a null delegate to invoke.
				PropertyChangedEventHandler handler = PropertyChanged;
				if (handler != null)
				{
					handler(this, new PropertyChangedEventArgs(propertyName));
				}
			}
		}

		private SetupPedometerViewModel mModel = new SetupPedometerViewModel();

		/// <summary>
		/// Device IDs already written during this visit to the tab. It is cleared in viewChanged,
		/// so reinserting the same device later in the visit does not renumber it twice.
		/// </summary>
		private List<long> mProcessedPedometers = new List<long>();

		/// <summary>
		/// Mirrors the "write new number" check box. When false, both paths only read and record
		/// pedometers.
		/// </summary>
		private bool mShouldWrite;
		private bool mVisible;
		public EQATEC.Analytics.Monitor.IAnalyticsMonitor Monitor;

		private PedometerReader.USBReaderCollection mReaders;
		private PedometerReader.WASPReader mWasps;

		#region STREAM pedometer ID change: fields

		/// <summary>
		/// Nearest wireless pedometer seen within the proximity threshold. It is cleared by
		/// proximityTimeout or when it goes stale.
		/// </summary>
		private Pedometer mClosestPedometer;

		/// <summary>
		/// Pedometer that has been sent a set-ID request and has not yet reported Busy. While it is
		/// non-null, handlePedometer starts no new change.
		/// </summary>
		private Pedometer mWaitingForBusy;

		/// <summary>
		/// Pedometer whose ID change is in progress after the request. Its later beacons are
		/// checked against mDesiredID.
		/// </summary>
		private Pedometer mPendingIdChanges;

		private long mOldPedometerNumber;

		/// <summary>
		/// RSSI must be above -15 to count as touching the hub, so -10 qualifies and -20 does not.
		/// </summary>
		private const sbyte PROXIMITY_THRESHOLD = -15;
		private const sbyte PROXIMITY_HYSTERESIS = 5;
		private const int PROXIMITY_TIMOUT_MILLIS = 2000;

		private DispatcherTimer mProximityTimer;

		private String mDesiredID = "";

		/// <summary>
		/// Wireless pedometers already renumbered. Each one leaves this list only when it goes
		/// stale, which lets it be changed again.
		/// </summary>
		private List<Pedometer> mChangedPedometers = new List<Pedometer>();
		private const int MAX_RETRIES = 3;

		#endregion

		private System.Byte[] streamApplicationFile;
		private StreamFirmwareUpdateDialog sfuDlg;

		private bool firmwareUpdatePending = false;

		public SetupPedometerView()
		{
			InitializeComponent();
			DataContext = mModel;
			Monitor = App.Monitor;

			// Create/load proximity timer
			mProximityTimer = new DispatcherTimer(TimeSpan.FromMilliseconds(PROXIMITY_TIMOUT_MILLIS), DispatcherPriority.ApplicationIdle, proximityTimeout, Dispatcher);
			mProximityTimer.IsEnabled = false;
			streamApplicationFile = SystemUpdateFile.Create("pedo_ant_s310_204a02.hex", null, null, SystemUpdateFile.SupportedPlatforms[0]);
		}

		/// <summary>
		/// Handles one pedometer inserted in a USB reader. It records the pedometer, writes the new
		/// number if writing is on, and ends the link. It returns false only when an IOException
		/// was caught, and in that case linkEnd is not reached.
		/// </summary>
		public bool onPedometerEvent(object sender, USBPedometer pedometer)
		{
			var context = ((QuaviMex.App)System.Windows.Application.Current).DBContext;
			var reader = (USBReader)sender;

			long pedID = pedometer.UserId;
			long pedDID = pedometer.DeviceId;

			updateStatus("Detected pedometer " + pedID);
			var ped = context.findPedometerWithUserId(pedID);
			// An ID of zero or below is not recorded. Database writes go through the application
			// dispatcher, because reader events may come from another thread.
			if ((pedID > 0) && (ped == null))
			{
				System.Windows.Application.Current.Dispatcher.Invoke(() =>
				{
					context.createPedometer(pedID, pedDID);
				});
				ped = context.findPedometerWithUserId(pedID);
			}

			try
			{
				if (mShouldWrite)
				{
					if (mModel.IsValidPedNumber)
					{
						if (mModel.NewNumber != getNextPedometerNumber())
						{ // manual change breaks the "sequencialness" of our new numbers
							mModel.ManualIncrement = true;
						}
						long newid = mModel.NewNumber;

						// A device ID of -1 bypasses this check, so such pedometers are written on
						// every insertion.
						if (pedometer.DeviceId != -1 && mProcessedPedometers.Contains(pedometer.DeviceId))
						{
							updateCurrentNumber(pedometer.UserId);
							updateStatus(String.Format("Pedometer number {0} already updated", pedometer.UserId));
						}
						else if (reader.setUserID(newid))
						{
							mProcessedPedometers.Add(pedometer.DeviceId);
							//update database
							System.Windows.Application.Current.Dispatcher.Invoke(() =>
							{
								// The new number is recorded with -1 as its device ID.
								context.createPedometer(newid, -1);
							});

							if (mModel.ManualIncrement)
							{
								long oldnumber = mModel.NewNumber;
								// The next number goes through the text box, so binding and
								// validation run on it. The call is marshalled because this
								// handler may run off the UI thread. The binding updates its
								// source on lost focus, so the update is asked for here.
								Dispatcher.Invoke(() =>
								{
									txtNewNumber.Text = (oldnumber + 1).ToString();
									txtNewNumber.GetBindingExpression(TextBox.TextProperty).UpdateSource();
								});
							}
							else
							{
								// Automatic advance wraps through getNextPedometerNumber, so the
								// model's number goes from n to n+1, or back to 1 after the
								// maximum.
								mModel.NewNumber = getNextPedometerNumber();
							}

							String changeMessage = (String.Format("Pedometer number changed from {0} to {1}.", pedID, newid));
							updateStatus(changeMessage);
							// The change log is an ObservableCollection bound to the UI, so it is
							// updated on the UI thread, without waiting.
							Dispatcher.BeginInvoke(new Action(() =>
							{
								mModel.addChange(changeMessage);
							}), null);

							updateCurrentNumber(newid);
						}
						else
						{
							updateStatus("Failed to set pedometer number");
							updateCurrentNumber(pedID);
						}
					}
					else
					{
						updateCurrentNumber(pedID);
					}
				}
				else
				{
					updateCurrentNumber(pedID);
				}
				reader.linkEnd(false);
			}
			catch (System.IO.IOException)
			{
				onReaderError();
				return false;
			}

			return true;
		}

		private void onReaderError()
		{
			updateStatus("Read error while accessing pedometer. Please try again.");
		}

		/// <summary>
		/// New readers are hooked only while the tab is visible, since viewChanged hooks the
		/// existing ones on entry. Removed readers are always unhooked. The status text is then
		/// refreshed on the UI thread.
		/// </summary>
		private void onPedometerListChangedEvent(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
			{
				foreach (USBReader r in e.OldItems)
				{
					r.PedometerEvent -= this.onPedometerEvent;
				}
			}

			if (mVisible && e.NewItems != null)
			{
				foreach (USBReader r in e.NewItems)
				{
					r.PedometerEvent += this.onPedometerEvent;
				}
			}
			Dispatcher.Invoke(() => { UpdateSetupPedometerView(); });
		}


		#region STREAM pedometer ID change: handlers

		/// <summary>
		/// Only Add and Remove change subscriptions. Cleared or replaced items keep whatever
		/// handlers they already had.
		/// </summary>
		private void onStreamPedometerCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:

					foreach (Pedometer p in e.NewItems)
					{
						p.PropertyChanged += onStreamPedometerPropertyChanged;
						p.BeaconEvent += onStreamPedometerBeacon;
					}
					break;

				case NotifyCollectionChangedAction.Remove:

					foreach (Pedometer p in e.OldItems)
					{
						p.PropertyChanged -= onStreamPedometerPropertyChanged;
						p.BeaconEvent -= onStreamPedometerBeacon;
					}
					break;

				case NotifyCollectionChangedAction.Replace:
				case NotifyCollectionChangedAction.Move:
				case NotifyCollectionChangedAction.Reset:
				default:
					break;
			}
		}

		/// <summary>
		/// Drives the wireless ID change. The request puts the pedometer in mWaitingForBusy; its
		/// beacons move it to mPendingIdChanges, and a Busy status ends the waiting. Once it is no
		/// longer busy, a matching UserId completes the change and any other UserId resends the
		/// request. Unrelated pedometers are tracked for proximity.
		/// </summary>
		private void onStreamPedometerBeacon(object sender, EventArgs re)
		{
			if (sender is not Pedometer pedometer) return;

			if (pedometer.Equals(mWaitingForBusy))
			{
				mPendingIdChanges = pedometer;                                                              // Save a reference to the pedometer to identify it later

				if (pedometer.Status.HasFlag(Pedometer.DataStatus.Busy))
				{
					mWaitingForBusy = null;
				}
			}

			else if (pedometer.Equals(mPendingIdChanges))
			{
				if (!pedometer.Status.HasFlag(Pedometer.DataStatus.Busy) && !string.IsNullOrEmpty(pedometer.UserId))
				{
					if (mDesiredID.Equals(pedometer.UserId))
					{
						userIdChangeSuccessful(pedometer);
					}
					else
					{						
						pedometer.SetUserId_TagSPM(mDesiredID, pedometer.TagSPM);					// Try to change the user ID
						mWaitingForBusy = pedometer;
						mPendingIdChanges = null;
					}
				}
			}

			// Otherwise, track the closest pedomer within the proximity threshold
			else if ((pedometer.RSSI > PROXIMITY_THRESHOLD) && (!string.IsNullOrEmpty(pedometer.UserId)))
			{
				// The stronger signal wins. With the closest at -10, a beacon at -12 is ignored,
				// while one at -8 replaces it.
				if (mClosestPedometer != null && mClosestPedometer.RSSI > pedometer.RSSI)			// More than one pedometer beaconing
				{
					return;
				}

				mClosestPedometer = pedometer;
				mProximityTimer.Stop();
				mProximityTimer.Start();

				if (long.TryParse(pedometer.UserId, out long pedID))								// Valid pedometer id
				{
					updateCurrentNumber(pedID);
				}

				handlePedometer(pedometer);
			}
		}

		/// <summary>
		/// Opens the firmware update dialog for a pedometer whose firmware is neither accepted
		/// version. The user must not have cancelled an update for it, and only one dialog opens at
		/// a time. While that dialog is open, or after a cancel, the pedometer is not renumbered.
		/// Otherwise it either records the pedometer or starts an ID change.
		/// </summary>
		private void handlePedometer(Pedometer pedometer)
		{
			if (pedometer.FirmwareVersion != Definitions.FIRMWARE_VERSION_TWENTY &&
				pedometer.FirmwareVersion != Definitions.FIRMWARE_VERSION_THIRTY &&
				!firmwareUpdatePending && !pedometer.FirmwareUpdateCancelled)
			{
				firmwareUpdatePending = true;

				// Find parent window for correct scaling
				DependencyObject ancestor = this;

				// Climbs the visual tree to the enclosing Window so the dialog gets an owner. The
				// owner is null if no Window is found.
				while ((ancestor != null) && !(ancestor is Window))
				{
					ancestor = VisualTreeHelper.GetParent(ancestor);
				}

				sfuDlg = new StreamFirmwareUpdateDialog(pedometer, ancestor as Window);
				sfuDlg.Closed += SfuDlg_Closed;
				sfuDlg.Show();
			}
			if (firmwareUpdatePending || pedometer.FirmwareUpdateCancelled)
			{
				return;
			}
			var context = ((QuaviMex.App)System.Windows.Application.Current).DBContext;

			// A UserId that is not a number stops handling here, so no ID change is started for
			// it.
			if (!long.TryParse(pedometer.UserId, out long currentId))
			{
				return;
			}
			var deviceId = pedometer.ExtendedDeviceNumber;

			// An ID of 0 is treated as a new, unnumbered pedometer and is not recorded.
			if (currentId > 0 && !mShouldWrite)
			{
				context.createPedometer(currentId, deviceId);
			}
			// Only one wireless change runs at a time. A pedometer is changed at most once until
			// it goes stale.
			if (mShouldWrite && !mChangedPedometers.Contains(pedometer) && mPendingIdChanges == null &&
				mWaitingForBusy == null && mModel.IsValidPedNumber)
			{
				long newId = mModel.NewNumber;

				if (currentId == 0)
				{
					updateStatus(string.Format("New pedometer detected. Changing ID to {0}.", newId));
				}
				else
				{
					updateStatus(string.Format("Changing pedometer number from {0} to {1}.", currentId, newId));
				}
			
				mDesiredID = mModel.NewNumber.ToString();
				mWaitingForBusy = pedometer;

				// The old number is kept for the success message, since by then UserId holds the
				// new value.
				mOldPedometerNumber = Convert.ToInt32(pedometer.UserId);
				pedometer.SetUserId_TagSPM(mModel.NewNumber.ToString(), pedometer.TagSPM);
			}
			else
			{
				updateStatus("Detected pedometer " + currentId);
				updateCurrentNumber(currentId);
			}
		}

		/// <summary>
		/// Clearing the flag lets canNavigate allow leaving the tab and lets the next pedometer
		/// trigger a dialog.
		/// </summary>
		private void SfuDlg_Closed(object sender, EventArgs e)
		{
			firmwareUpdatePending = false;
			sfuDlg = null;
		}
		private void onStreamPedometerPropertyChanged(object sender, PropertyChangedEventArgs re)
		{
			if (sender is not Pedometer pedometer) return;

			switch (re.PropertyName)
			{
				// A stale pedometer is dropped from the hub collection. If it was the closest one,
				// the shown number returns to "READY".
				case nameof(pedometer.Stale) when pedometer.Stale:
					{
						if (pedometer.Equals(mClosestPedometer))
						{
							mClosestPedometer = null;
							updateCurrentNumber(-1);
						}
						mWasps.getPedometerCollection().Remove(pedometer);
						mChangedPedometers.Remove(pedometer);							// Allow this pedometer to be changed again
					}
					break;

				case nameof(pedometer.UserId) when (pedometer.Equals(mWaitingForBusy) ||                    // ID change complete
													pedometer.Equals(mPendingIdChanges)) &&
													!string.IsNullOrEmpty(pedometer.UserId) && 
													pedometer.UserId.Equals(mDesiredID):
					{						
						userIdChangeSuccessful(pedometer);
					}
					break;

				// For Hardware or GetFailure, the data is re-read until RereadCounter reaches
				// MAX_RETRIES, that is, three tries. After that the handlers are detached and the
				// beacon stopped, so this object gets no further handling. For SetFailure, the
				// request is resent and the cycle goes back to waiting for Busy.
				case nameof(pedometer.ErrorFlags) when pedometer.ErrorFlags != 0:
					{
						if (pedometer.ErrorFlags.HasFlag(Pedometer.Error.Hardware) ||
							pedometer.ErrorFlags.HasFlag(Pedometer.Error.GetFailure))
						{
							if (pedometer.RereadCounter < MAX_RETRIES)
							{
								pedometer.RereadPedometerData();
							}
							else
							{
								pedometer.PropertyChanged -= onStreamPedometerPropertyChanged;
								pedometer.BeaconEvent -= onStreamPedometerBeacon;
								pedometer.StopBeacon();
							}
						}
						if (pedometer.ErrorFlags.HasFlag(Pedometer.Error.SetFailure))                                     // Repeat the ID change cycle
						{
							if (pedometer.Equals(mPendingIdChanges))
							{
								pedometer.SetUserId_TagSPM(mDesiredID, pedometer.TagSPM);
								mWaitingForBusy = pedometer;
								mPendingIdChanges = null;
							}
							else if (pedometer.Equals(mWaitingForBusy))
							{
								pedometer.SetUserId_TagSPM(mDesiredID, pedometer.TagSPM);
							}
						}
					}
					break;

				default:
					break;
			}
		}


		/// <summary>
		/// Records the new ID with the device number, advances the model's number and marks the
		/// pedometer as changed. Then it reports the change in the status line and a message box. A
		/// UserId that is not a number leaves all state untouched.
		/// </summary>
		private void userIdChangeSuccessful(Pedometer pedometer)
		{
			if (long.TryParse(pedometer.UserId, out long newId))
			{
				var context = ((QuaviMex.App)System.Windows.Application.Current).DBContext;
				context.createPedometer(newId, pedometer.ExtendedDeviceNumber);

				mModel.NewNumber = getNextPedometerNumber();
				mChangedPedometers.Add(pedometer);

				context.createPedometer(newId, pedometer.ExtendedDeviceNumber);
				updateStatus(String.Format("Pedometer ID updated from {0} to {1}.", mOldPedometerNumber, newId));
				string message = String.Format("Pedometer ID updated from {0} to {1}. \n\nPlease move the FITstep STREAM™ Pedometer away from the Gopher HUB™", mOldPedometerNumber, newId);
				// Find parent window for correct scaling
				DependencyObject ancestor = this;

				while ((ancestor != null) && !(ancestor is Window))
				{
					ancestor = VisualTreeHelper.GetParent(ancestor);
				}

				// The beacon is stopped, and both tracking fields are cleared, before the box is
				// shown, so beacons arriving while it is open do not repeat this step.
				pedometer.StopBeacon();
				mPendingIdChanges = null;
				mWaitingForBusy = null;
				MessageBox.Show(ancestor as Window, message, "Pedometer ID has been changed", MessageBoxButton.OK);
			}
		}
		#endregion

		/// <summary>
		/// Fires after 2000 ms without a qualifying beacon. It clears the closest pedometer and
		/// shows "READY" with an empty status line.
		/// </summary>
		private void proximityTimeout(object sender, EventArgs e)
		{
			mProximityTimer.Stop();
			mClosestPedometer = null;
			updateCurrentNumber(-1);
		}

		private void onWriteCheckChanged(object sender, RoutedEventArgs e)
		{
			mShouldWrite = ckWriteNewNumber.IsChecked.GetValueOrDefault();
		}

		// Help Implementation
		private void Help_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) { e.CanExecute = true; }
		private void Help_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { HelpProvider.ShowHelpTopic("ManagePedometers.htm"); }

		#region ISelectionChangedListener implementation

		/// <summary>
		/// Leaving the tab is blocked while a firmware update dialog is open.
		/// </summary>
		public bool canNavigate(object sender, ViewChangedEventArgs e)
		{
			if (firmwareUpdatePending) return false;
			return true;
		}

		/// <summary>
		/// Entering the tab hooks every USB reader and the hub collection, then clears that
		/// collection so pedometers are added again and pass through the Add handler. Leaving
		/// undoes the hooks and clears the collection again. mReaders and mWasps must already be
		/// set by attachReaders.
		/// </summary>
		public void viewChanged(object sender, ViewChangedEventArgs e)
		{
			if (e.NewView == this)
			{
				Monitor.TrackFeature("Tabs.Pedometer Setup");
				mProcessedPedometers.Clear();
				foreach (USBReader r in mReaders.Pedometers)
				{
					r.PedometerEvent += this.onPedometerEvent;
				}

				if (mWasps.getPedometerCollection() != null)
				{
					mWasps.getPedometerCollection().CollectionChanged += this.onStreamPedometerCollectionChanged;
					mWasps.getPedometerCollection().Clear();
				}
				
				mVisible = true;
				
				// Resets the text box to the model's number, which also clears any invalid text
				// left from an earlier visit.
				txtNewNumber.Text = mModel.NewNumber.ToString();
			}
			if (e.OldView == this)
			{
				foreach (USBReader r in mReaders.Pedometers)
				{
					r.PedometerEvent -= this.onPedometerEvent;
				}

				if (mWasps.getPedometerCollection() != null)
				{
					mWasps.getPedometerCollection().CollectionChanged -= this.onStreamPedometerCollectionChanged;
					mWasps.getPedometerCollection().Clear();
				}
				mVisible = false;
			}
		}

		#endregion


		/// <summary>
		/// Must run before the tab is selected or its status text blocks load, because those read
		/// mReaders and mWasps without a null check.
		/// </summary>
		public void attachReaders(PedometerReader.USBReaderCollection readers, PedometerReader.WASPReader wasps)
		{
			mReaders = readers;
			mReaders.CollectionChanged += this.onPedometerListChangedEvent;
			mWasps = wasps;
			mWasps.PropertyChanged += new PropertyChangedEventHandler(Wasps_PropertyChanged);
			UpdateSetupPedometerView();
		}

		/// <summary>
		/// Any property change on the hub reader refreshes the view on the UI thread.
		/// </summary>
		private void Wasps_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			Dispatcher.Invoke(() => { UpdateSetupPedometerView(); });
		}

		/// <summary>
		/// Any change of readers or hubs closes an open firmware dialog, and its Closed handler
		/// then clears the pending flag. "READY" is shown when at least one USB reader or hub is
		/// counted.
		/// </summary>
		private void UpdateSetupPedometerView()
		{
			string NumberReady = "NOT READY";
			
			// Close FirmwareUpdateDlg if open
			if (sfuDlg is not null) { sfuDlg.Close(); }

			// Update PRO status
			ProReaderStatus.Inlines.Clear();
			ProReaderStatus.Inlines.Add(new Bold(new Run("FITstep PRO™ - ")));

			if (mReaders.NumReaders == 0) 
			{ ProReaderStatus.Inlines.Add(new Run(" USB reader not attached.")); }
			else
			{ ProReaderStatus.Inlines.Add(new Run(" Insert pedometer into USB reader until lights stop flashing.")); NumberReady = "READY"; }
			
			// Update STREAM status
			StreamStatus.Inlines.Clear();
			StreamStatus.Inlines.Add(new Bold(new Run("FITstep STREAM™ - ")));

			if (mWasps.NumWasps == 0) 
			{ StreamStatus.Inlines.Add(new Run(" Gopher HUB™ not attached.")); }
			else
			{ StreamStatus.Inlines.Add(new Run(" Activate pedometer. Move the pedometer so it is touching the Gopher HUB™.")); NumberReady = "READY"; }

			// Update Model
			mModel.CurrentNumber = NumberReady;
		}

		/// <summary>
		/// Sets the text directly on the UI thread. From any other thread it waits on Invoke until
		/// the text is set.
		/// </summary>
		private void updateStatus(string message)
		{
			if (Dispatcher.CheckAccess())
			{
				tbStatus.Text = message;
			}
			else
			{
				Dispatcher.Invoke(() => { tbStatus.Text = message; });
			}
		}

		private void updateCurrentNumber(long deviceID)
		{
			// Nothing happens here unless at least one hub or USB reader is counted. A negative ID shows
			// "READY", and -1 also clears the status line.
			if (mWasps.NumWasps > 0 || mReaders.NumReaders > 0)
			{
				// For example, 42 shows "42", and -1 shows "READY" with the status line cleared.
				var setting = deviceID < 0 ? "READY" : deviceID.ToString();

				if (deviceID == -1)
				{
					updateStatus("");
				}

				/* ensures that thread doing the Read doesn't contend with model status update
				 * model.currentnumber causes redraw, this can block USB read timing
				 * because Invoke executes synchronously
				 */
				this.Dispatcher.BeginInvoke(new Action(() =>
					{
						mModel.CurrentNumber = setting;
					}), null);
			}
		}

		/// <summary>
		/// Wraps back to 1 past the maximum: when NewNumber is at MAX_PEDOMETER_NUMBER the result
		/// is 1, and 5 gives 6.
		/// </summary>
		private long getNextPedometerNumber()
		{
			return mModel.NewNumber + 1 > USBPedometer.MAX_PEDOMETER_NUMBER ? 1 : mModel.NewNumber + 1;
		}

		/// <summary>
		/// Skipped in the designer, where no readers are attached. Otherwise it fills the same hub
		/// text as UpdateSetupPedometerView.
		/// </summary>
		private void StreamStatus_Loaded(object sender, RoutedEventArgs e)
		{
			if (DesignerProperties.GetIsInDesignMode(this))
				return;
			var streamStatus = sender as TextBlock;
			streamStatus.Inlines.Clear();
			streamStatus.Inlines.Add(new Bold(new Run("FITstep STREAM™ - ")));
			if (mWasps.NumWasps == 0)
			{ streamStatus.Inlines.Add(new Run(" Gopher HUB™ not attached.")); }
			else
			{ streamStatus.Inlines.Add(new Run(" Activate pedometer. Move the pedometer so it is touching the Gopher HUB™.")); }
		}

		private void ProReaderStatus_Loaded(object sender, RoutedEventArgs e)
		{
			if (DesignerProperties.GetIsInDesignMode(this))
				return;
			var proReaderStatus = sender as TextBlock;
			proReaderStatus.Inlines.Clear();
			proReaderStatus.Inlines.Add(new Bold(new Run("FITstep PRO™ - ")));
			if (mReaders.NumReaders == 0)
			{ proReaderStatus.Inlines.Add(new Run(" USB reader not attached.")); }
			else
			{ proReaderStatus.Inlines.Add(new Run(" Insert pedometer into USB reader until lights stop flashing.")); }
		}
	}

	/// <summary>
	/// Accepts whole numbers from 1 to MAX_PEDOMETER_NUMBER inclusive. "0" fails with the
	/// greater-than-0 message, "abc" fails as not a number, and "12" passes.
	/// </summary>
	public class ValidatePedometerNumber : ValidationRule
	{
		public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
		{
			long pedNo;
			if (long.TryParse(value.ToString(), out pedNo))
			{
				if (pedNo > USBPedometer.MAX_PEDOMETER_NUMBER)
				{
					return new ValidationResult(false, string.Format("Pedometer ID Must be less than {0}",USBPedometer.MAX_PEDOMETER_NUMBER));
				}
				else if (pedNo < 1)
				{
					return new ValidationResult(false, "Pedometer ID must be greater than 0");
				}
        return ValidationResult.ValidResult;
			}
			else
			{
				return new ValidationResult(false, "Pedometer ID must be a number");
			}
		}
	}
}
