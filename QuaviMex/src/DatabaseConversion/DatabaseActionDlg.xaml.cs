/*
 * Lets the user recover when the application's database could not be opened as expected. The user
 * can pick a database from a list, browse for an existing file, or create a new empty one, and the
 * choice is then opened through the application's DBContext. The constructor fills the list and
 * keeps the failed result, and selectContent sets the message to match it. On OK, one of three
 * paths returns an OpenDatabaseResult: Success closes the window, and any other result redraws the
 * message for the new failure. Each path updates mFilename, so later file dialogs start in that
 * folder and Filename reports the final choice.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Microsoft.Win32;
using QuaviMex.ViewModels;
using System.Resources;
using System.IO;
using FitStepDataModel;
using FitStepDataModel.DatabaseConversion;
using QuaviMex.Logging;

namespace QuaviMex.DatabaseConversion
{
    /// <summary>
    /// Interaction logic for DatabaseActionDlg.xaml
    /// </summary>
    public partial class DatabaseActionDlg : Window
    {
        const string NEW_DB_NAME = "pedometerData.db";

        string mFilename;
        /// <summary>
        /// The open result passed in at construction. findExisting and createNew return it when the
        /// user backs out, so the dialog falls back to its original message.
        /// </summary>
        DBContext.OpenDatabaseResult mCurrentResult;
        /// <summary>
        /// Set only by Cancel. It lets a caller tell a cancel apart from a close after a successful
        /// open, because not every success path sets DialogResult.
        /// </summary>
        private bool isCancelled = false;


        public bool IsCancelled {
            get { return isCancelled; }
            set { isCancelled = value;}
        }


        public DatabaseActionDlg(DBContext.OpenDatabaseResult result, String filename)
        {
            InitializeComponent();
            rgvDatabases.ItemsSource = new DatabaseListViewModel().Databases;
            mFilename = filename;
            this.mCurrentResult = result;
            selectContent(result, filename);
        }

        public String Filename
        {
            get { return mFilename; }
        }

        /// <summary>
        /// Sets the message and default radio button for a failed open. Success and other results
        /// leave both unchanged.
        /// </summary>
        private void selectContent(DBContext.OpenDatabaseResult result, String filename)
        {
            ResourceManager mResources = new ResourceManager("Resources.Strings", this.GetType().Assembly);

            switch (result)
            {
                // NotFound and NewVersion both preselect browsing for a file. OldVersion leaves
                // whichever radio button is currently checked.
                case DBContext.OpenDatabaseResult.NotFound:

                    radioFindExisting.IsChecked = true;
                   
                    lblInstructions.Text = "The database was not found. Please choose whether you would like to specify an existing database or create a new database.";
                    break;
                case DBContext.OpenDatabaseResult.OldVersion:
                    lblInstructions.Text = "The currently selected database is from an older version of this program. Please specify whether you would like to convert this database to the new format, create a new database, or select another database to use.";
                    break;
                case DBContext.OpenDatabaseResult.NewVersion:
                    radioFindExisting.IsChecked = true;
                    lblInstructions.Text = "The currently selected database is from a newer version of this program. Please choose whether you would like to specify an existing database or create a new database.";
                    break;
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Every branch below overwrites this value, so the initial Success is never the final
            // result on its own.
            DBContext.OpenDatabaseResult result = DBContext.OpenDatabaseResult.Success;

            // IsChecked is a nullable bool, so it is compared to true rather than used directly.
            if (radioOpenExisting.IsChecked == true)
            {

                DatabaseListViewModel.DatabaseFile  database = this.rgvDatabases.SelectedItem as DatabaseListViewModel.DatabaseFile;
                
                if (database != null)
                {
                    // The path is stored before opening, so a failure message and any later file
                    // dialog refer to this database.
                    mFilename = database.FilePath;
                    // A database older than EXPECTED_VERSION goes through conversion first. An
                    // equal or newer one is opened directly, and openDatabase may then report
                    // NewVersion.
                    if (database.Version < DBContext.EXPECTED_VERSION)
                    {
                        result = convertDatabase(database.FilePath);
                    }
                    else
                    {
                        result = ((App)Application.Current).DBContext.openDatabase(database.FilePath);
                    }
                }
                else
                {
                    // With no row selected, the result is treated as NotFound, which switches the
                    // dialog to browsing for a file.
                    result = DBContext.OpenDatabaseResult.NotFound;
                }

            }
            else if (radioFindExisting.IsChecked == true)
            {
                result = findExisting();
            }
            else
            {
                // Runs when neither the list radio nor the browse radio is checked.
                result = createNew();
            }
            if (result == DBContext.OpenDatabaseResult.Success)
            {
                this.Close();
            }
            else
            {
                // Shows the message for the latest failure, for example OldVersion after opening
                // an older file.
                selectContent(result, mFilename);
            }
            
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

            isCancelled = true;
            Close();
        }

        private DBContext.OpenDatabaseResult convertCurrent()
        {
            return convertDatabase(mFilename);
        }

        /// <summary>
        /// Converts the file with a modal progress dialog, then opens the converted file. On
        /// success it sets this window's DialogResult to true and closes it.
        /// </summary>
        private DBContext.OpenDatabaseResult convertDatabase(String filename)
        {
            DBContext dbContext = ((App)Application.Current).DBContext;
            // The progress dialog's constructor already starts the conversion thread, before
            // ShowDialog is called.
            DatabaseConversionProgressDlg dlg = new DatabaseConversionProgressDlg(filename);
            if (!dlg.cancelConversion)
            {
                dlg.Owner = this;
                dlg.ShowDialog();

                // Stays NotFound when the conversion fails or its dialog returns anything but
                // true.
                DBContext.OpenDatabaseResult result = DBContext.OpenDatabaseResult.NotFound;

                if (dlg.DialogResult == true)
                {
                    result = dbContext.openDatabase(filename);
                    if (result == DBContext.OpenDatabaseResult.Success)
                    {
                        this.DialogResult = true;
                        this.Close();
                        return result;
                    }

                }
                return result;
            }
            else
            {
                return DBContext.OpenDatabaseResult.NotFound;
            }
        }

        private DBContext.OpenDatabaseResult findExisting()
        {
            DBContext dbContext = ((App)Application.Current).DBContext;
            
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.CheckFileExists = true;
            // Starts browsing in the folder of the last known database path.
            dlg.InitialDirectory = System.IO.Path.GetDirectoryName(mFilename);
            dlg.Filter = "Database Files (*.db) | *.db";
            dlg.DefaultExt = ".db";
            if (dlg.ShowDialog(this) == true)
            {
                mFilename = dlg.FileName;
                // The chosen path is kept even if opening it fails, so the next attempt starts
                // from that folder.
                return dbContext.openDatabase(dlg.FileName);
            }
            else
            {
                // If the user cancels the picker, the original result comes back, so the dialog
                // stays open with its first message.
                return mCurrentResult;
            }
        }

        private DBContext.OpenDatabaseResult createNew()
        {
            DBContext dbContext = ((App)Application.Current).DBContext;
            
            Microsoft.Win32.SaveFileDialog dlg = new SaveFileDialog();
            // The user confirms the overwrite in the save dialog, and the existing file is then
            // deleted below so that createEmptyDatabase starts from an empty path.
            dlg.OverwritePrompt = true;
            dlg.FileName = NEW_DB_NAME;
            dlg.InitialDirectory = System.IO.Path.GetDirectoryName(mFilename);
            dlg.Filter = "Database Files (*.db) | *.db";
            dlg.DefaultExt = ".db";
            if (dlg.ShowDialog(this) == true)
            {

                mFilename = dlg.FileName;
                if (File.Exists(mFilename))
                {
                    try
                    {
                        File.Delete(mFilename);
                    }
                    catch (Exception )
                    {
                        Logger.warn("Unable to delete existing file");
                        // If the old file cannot be deleted, the result is reported as NotFound
                        // and no database is created.
                        return DBContext.OpenDatabaseResult.NotFound;
                    }
                }

                if (DatabaseCreator.createEmptyDatabase(dlg.FileName))
                {
                    return dbContext.openDatabase(dlg.FileName);
                }
                else
                {
                    // If creation fails, the original result is returned, the same as when the
                    // save dialog is cancelled.
                    return mCurrentResult;
                }
            }
            else
            {
                return mCurrentResult;
            }
        }


    }
}
