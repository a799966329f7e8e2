using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using CalreVex.WaspClassLibrary.Programming;
using QuaviMex.PedometerReader;
using QuaviMex.ViewModels;
using QuaviMex.Views.Dialogs;

namespace QuaviMex.Views
{
    /// <summary>
    /// Lists the base stations with their battery, firmware and the WiFi networks each one finds,
    /// and lets the user choose which ones stay connected. Needs WASPReader.connect to have run.
    /// </summary>
    public partial class WaspSetup : Window
    {
        private const string FIRMWARE_BUNDLE_PREFIX = "WaspFirmware_";

        private readonly WASPReader mReader;
        private readonly WaspSetupModel mModel;

        public WaspSetup(WASPReader reader)
        {
            InitializeComponent();
            mReader = reader;
            string fileName;
            mModel = new WaspSetupModel(reader, reader.getPedometerCollection(), findFirmwareBundle(out fileName));
            // Base stations come and go on the device library's threads; the model changes its list
            // under a lock on the list itself.
            BindingOperations.EnableCollectionSynchronization(mModel.Wasps, mModel.Wasps);
            DataContext = mModel;
        }

        /// <summary>
        /// The newest base-station firmware bundle beside the program, a file named
        /// WaspFirmware_major.minor.build.xml. Returns its version, or null with a null file name
        /// when there is none.
        /// </summary>
        public static Version findFirmwareBundle(out string fileName)
        {
            fileName = null;
            Version newest = null;
            foreach (string path in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, FIRMWARE_BUNDLE_PREFIX + "*.xml"))
            {
                Version version;
                if (Version.TryParse(Path.GetFileNameWithoutExtension(path).Substring(FIRMWARE_BUNDLE_PREFIX.Length), out version) &&
                    (newest == null || version > newest))
                {
                    newest = version;
                    fileName = path;
                }
            }
            return newest;
        }

        private void lvWasps_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var wasp = lvWasps.SelectedItem as WaspSetupModel.WaspNetwork;
            if (wasp != null)
            {
                // Scan responses arrive on the device library's threads and are added under a lock
                // on the network list.
                BindingOperations.EnableCollectionSynchronization(wasp.Networks, wasp.Networks);
            }
            mModel.scanForNetworks(lvWasps.SelectedItem);
        }

        private void onUpdateClicked(object sender, RoutedEventArgs e)
        {
            var wasp = mModel.SelectedWasp;
            if (wasp == null)
                return;

            string fileName;
            findFirmwareBundle(out fileName);
            ManufacturingPackage package = ManufacturingPackage.GetPackage(fileName, "ManufacturingPackage.xsd");
            if (package == null)
            {
                MessageBox.Show(this, "Unable to find firmware file.", "Error Updating Firmware", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            WaspFirmwareUpdateDialog dlg = new WaspFirmwareUpdateDialog(wasp.Wasp, package, mReader.getWasps());
            dlg.Owner = this;
            dlg.ShowDialog();
        }

        private void onCloseClicked(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stops the scans and lets go of the base stations not marked to stay connected.
            mModel.SelectedWasp = null;
            mModel.clear();
        }
    }
}
