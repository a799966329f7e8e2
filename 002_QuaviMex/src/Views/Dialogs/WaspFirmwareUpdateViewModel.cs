using System.ComponentModel;
using CalreVex.WaspClassLibrary;
using CalreVex.WaspClassLibrary.Programming;
using QuaviMex.Logging;

namespace QuaviMex.Views.Dialogs
{
    /// <summary>
    /// The state of one base station's firmware update, for WaspFirmwareUpdateDialog.
    /// </summary>
    public class WaspFirmwareUpdateViewModel : INotifyPropertyChanged
    {
        private readonly Wasp mWasp;
        private UpdateStatusEnum mUpdateStatus = UpdateStatusEnum.NotStarted;

        public event PropertyChangedEventHandler PropertyChanged;

        public WaspFirmwareUpdateViewModel(Wasp wasp, WaspCollection wasps)
        {
            mWasp = wasp;
        }

        public UpdateStatusEnum UpdateStatus
        {
            get { return mUpdateStatus; }
            private set
            {
                mUpdateStatus = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UpdateStatus"));
            }
        }

        /// <summary>
        /// Writes the bundle's firmware to the base station. The device library reads and checks
        /// the bundle but has no member that programs a base station, so the update cannot run and
        /// is reported as failed, leaving the base station as it was.
        /// </summary>
        public void startUpdate(ManufacturingPackage package)
        {
            Logger.warn(string.Format("Firmware update of base station {0} not possible: the device library cannot program a base station", mWasp.Name));
            UpdateStatus = UpdateStatusEnum.Failed;
        }
    }
}
