using System;
using System.ComponentModel;
using System.Threading.Tasks;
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
        /// Writes the bundle's firmware to the base station, away from the UI thread; the status
        /// tells the dialog when it has succeeded or failed.
        /// </summary>
        public void startUpdate(ManufacturingPackage package)
        {
            UpdateStatus = UpdateStatusEnum.Updating;
            Task.Run(() =>
            {
                try
                {
                    mWasp.UpdateFirmware(package);
                    UpdateStatus = UpdateStatusEnum.Succeeded;
                }
                catch (Exception e)
                {
                    Logger.exception("Firmware update of base station " + mWasp.Name + " failed", e);
                    UpdateStatus = UpdateStatusEnum.Failed;
                }
            });
        }
    }
}
