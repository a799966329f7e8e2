/*
 * Collects pedometer database files from the folders where older and newer installs keep them, so
 * that a view can list them. The constructor runs the whole search once. searchForDB first tries
 * the install location stored in the registry, then recursively scans two program-files folders
 * and a shared application-data folder, passing each candidate to maybeAddFile. Only files whose
 * version reads above zero are kept in mDatabases. Databases exposes that list read-only, and
 * showFoundFiles turns whether it is empty into a visibility flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Microsoft.Win32;
using System.Collections.ObjectModel;

namespace QuaviMex.ViewModels
{
    public class DatabaseListViewModel
    {
        /// <summary>
        /// For old installations, this is the directory the data lives in
        /// </summary>
        private const string GOPHER_PATH = "Gopher FITstep Pedometer Data";
        /// <summary>
        /// The registry lookup joins the install location, this subfolder and DATABASE_NAME to get
        /// one exact file path.
        /// </summary>
        private const string DATABASE_DIR = "db";
        private const string DATABASE_NAME = "pedometer.db";
        /// <summary>
        ///  These are for the new installations
        /// </summary>
        private const string COMPANY_NAME = "Gopher";
        /// <summary>
        /// COMPANY_NAME and APP_NAME form the subfolder under the shared application-data folder
        /// that searchForDB scans.
        /// </summary>
        private const string APP_NAME = "FITstep";
        private const string NEW_DB_NAME = "pedometerData.db";
        /// <summary>
        /// this data remains the same between the two versions
        /// </summary>
        private const string OLD_REGISTRY_PATH_X64 = @"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{0D3540DF-EE2B-40C6-89BA-1CA952B90A24}_is1";
        /// <summary>
        /// The first key is the 32-bit registry view on 64-bit Windows and the second is the native
        /// path; both are read for the same InstallLocation value.
        /// </summary>
        private const string OLD_REGISTRY_PATH_X86 = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{0D3540DF-EE2B-40C6-89BA-1CA952B90A24}_is1";
        private const string OLD_REGISTRY_KEY = @"InstallLocation";

        /// <summary>
        /// Filled only through maybeAddFile; views reach it through Databases.
        /// </summary>
        private List<DatabaseFile> mDatabases = new List<DatabaseFile>();

        public DatabaseListViewModel()
        {
            searchForDB();
        }

        /// <summary>
        /// Snapshot of one file, taken once when constructed; later changes to the file on disk are
        /// not reflected.
        /// </summary>
        public class DatabaseFile
        {
            private string mFilename;
            private double mVersion;
            private DateTime mModified;
            private string mPath;

            internal DatabaseFile(string path)
            {
                mFilename = Path.GetFileName(path);
                mPath = path;
                // A result of zero makes maybeAddFile reject the file, and any exception thrown
                // here is caught and logged there.
                mVersion = FitStepDataModel.DatabaseConversion.ConvertDatabase.getVersionNumber(path);
                mModified = new FileInfo(path).LastWriteTime;
            }

            public string Filename { get { return mFilename; } }
            public string FilePath { get { return mPath; } }
            public double Version { get { return mVersion; } }
            public DateTime Modified { get { return mModified; } }
        }

        public ReadOnlyCollection<DatabaseFile> Databases
        {
            get
            {
                // Wraps the live list rather than copying it, and a new wrapper is built on each
                // read.
                return new ReadOnlyCollection<DatabaseFile>(mDatabases);
            }
        }

        public Visibility showFoundFiles
        {
            get
            {
                if (mDatabases.Count > 0)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }

        private void searchForDB()
        {
            //first try registry (from before the installer was updated)
            string path = searchRegistry();
            // searchRegistry returns an empty string, never null, when neither key leads to an
            // existing file.
            if (path.Length > 0)
                maybeAddFile(path);

            //then check program files for gopher old version
            string root = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            string fullpath = Path.Combine(root, GOPHER_PATH, DATABASE_DIR);
            // searchDir returns at once for a missing folder, so absent installs cost nothing.
            searchDir(fullpath);

            //also check program files (x86)
            root = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
            fullpath = Path.Combine(root, GOPHER_PATH, DATABASE_DIR);
            searchDir(fullpath);

            //then check program data directory
            string programData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            fullpath = Path.Combine(programData, COMPANY_NAME, APP_NAME);
            searchDir(fullpath);
        }

        private string searchRegistry()
        {
            // Registry.GetValue returns null when the key is absent and the "" default when only
            // the value is missing, which is why both checks are needed; the first key that leads
            // to an existing file wins.
            string path = (string)Registry.GetValue(OLD_REGISTRY_PATH_X64, OLD_REGISTRY_KEY, "");
            if (path != null && path.Length > 0)
            {
                string fullpath = Path.Combine(path, DATABASE_DIR, DATABASE_NAME);
                if (File.Exists(fullpath))
                {
                    return fullpath;
                }
            }
            path = (string)Registry.GetValue(OLD_REGISTRY_PATH_X86, OLD_REGISTRY_KEY, "");
            if (path != null && path.Length > 0)
            {
                string fullpath = Path.Combine(path, DATABASE_DIR, DATABASE_NAME);
                if (File.Exists(fullpath))
                {
                    return fullpath;
                }
            }
            return "";
        }

        private void searchDir(string path)
        {
            if (!Directory.Exists(path))
                return;
            // The pattern matches any name containing ".db" followed by anything, such as
            // "pedometer.db" or "pedometer.db.bak"; non-databases are filtered out later by
            // version.
            foreach (string filepath in Directory.GetFiles(path, "*.db*"))
            {
                maybeAddFile(filepath);
            }

            // Depth-first: the files of a folder are added before its subfolders are visited.
            foreach(string dir in Directory.GetDirectories(path))
            {
                searchDir(dir);
            }
        }

        private void maybeAddFile(string path)
        {
            try
            {
                if (!File.Exists(path))
                    return;
                DatabaseFile df = new DatabaseFile(path);
                // A version of zero marks a file that getVersionNumber could not read as a
                // database.
                if (df.Version > 0) //if it's zero, it's not a database, not legit
                    mDatabases.Add(df);
            }
            catch (Exception e)
            {
                // A failure on one file is logged and that file is skipped, so the rest of the
                // search continues.
                Logging.Logger.exception("Unable to add file " + path, e);
            }
        }
    }
}
