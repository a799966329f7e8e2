/*
 * View model that uploads each instructor's local changes to a sync server, working through
 * DBContext.Instructors in order by index. The dialog calls start on load and again on each OK.
 * Each call resumes from mCurrentInstructorIndex and uses any corrected URL, username or password,
 * then runs the uploads on a new thread. A send either advances to the next instructor, stops on a
 * credential or URL error to wait for input, or pauses to let the user resolve student conflicts
 * returned by the server. The next start applies those resolutions and resends. Because the worker
 * thread sets the bound properties, every change notification is raised through the dispatcher.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using QuaviMex.Properties;
using FitStepDataModel;
using Microsoft.Win32;
using FitStepDataModel.DatabaseSync;

namespace QuaviMex.DatabaseSync
{
    class SyncToCloudDataModel : INotifyPropertyChanged
    {
        public enum States { WaitingForStart, WaitingForConflictResolution, SendingData, Done };

        private Dispatcher mDispatcher;

        private States mCurrentState;

        private Visibility mURLVisibility;
        private Visibility mCredentialVisibility;
        private Visibility mProgressVisibility;
        private Visibility mConflictVisibility;

        private string mPrompt;
        private double mProgress;
        
        /// <summary>
        /// Index of the next instructor to send. It equals Instructors.Count once every instructor
        /// has been handled.
        /// </summary>
        private int mCurrentInstructorIndex;

        private string mServerURL;
        /// <summary>
        /// The username and password for the instructor at mCurrentInstructorIndex. They are
        /// reloaded from the next instructor each time the index advances after a successful send.
        /// </summary>
        private string mUsername;
        private SecureString mPassword;

        /// <summary>
        /// Checked only between instructors, so a send already in progress still runs to
        /// completion.
        /// </summary>
        private bool mCancel;

        private DBContext mDBContext;

        private ResolveConflicts mConflictResolver;
        /// <summary>
        /// Set when the server reports a conflict. The dialog clears the DBContext cache on close
        /// when this is set.
        /// </summary>
        private bool mClearCacheRequired;

        private ObservableCollection<StudentConflict> mConflicts = new ObservableCollection<StudentConflict>();
        private bool mOkEnabled = true;

        /// <summary>
        /// Collects a line for each instructor whose sync returned an unexpected status. It is
        /// shown in the final Done prompt.
        /// </summary>
        private StringBuilder mLog = new StringBuilder();

        public SyncToCloudDataModel(Dispatcher dispatcher, DBContext dbContext)
        {
                      
            this.mDBContext = dbContext;
            this.mDispatcher = dispatcher;
            mCurrentState = States.WaitingForStart;

            mURLVisibility = Visibility.Collapsed;
            mCredentialVisibility = Visibility.Collapsed;
            mConflictVisibility = Visibility.Collapsed;

            mServerURL = Settings.Default.ServerURL;
            mCurrentInstructorIndex = 0;
            // With no instructors, the credentials stay null, and the first start finishes at once
            // because index 0 equals Count 0.
            if (dbContext.Instructors.Count > 0)
            {
                Instructor instructor = dbContext.Instructors[mCurrentInstructorIndex];
                mUsername = instructor.InstructorNumber;
                // ProgressVisibility is not set here, so it keeps the enum default, Visible.
                mPassword = instructor.AccessCode;
            }
        }

        public States CurrentState
        {
            get { return mCurrentState; }
        }

        public void start(SecureString passwordUpdate)
        {
            CredentialVisibility = System.Windows.Visibility.Collapsed;
            URLVisibility = System.Windows.Visibility.Collapsed;
            ConflictVisibility = System.Windows.Visibility.Collapsed;
            ProgressVisibility = System.Windows.Visibility.Visible;

            // Everything has already been sent, for example after a run that stopped on the last
            // instructor.
            if (mCurrentInstructorIndex == mDBContext.Instructors.Count)
            {
                done();
                return;
            }

            // A null argument keeps the stored access code. The dialog passes null unless the
            // password box was typed in.
            if (passwordUpdate != null)
            {
                // Update the password if they provided one.
                mPassword = passwordUpdate;
                mDBContext.Instructors[mCurrentInstructorIndex].AccessCode = passwordUpdate;
            }

            // Update the username if they provided one
            mDBContext.Instructors[mCurrentInstructorIndex].InstructorNumber = mUsername;

            // With no URL, the URL field is shown and the method returns, waiting for the user to
            // press OK again.
            if (string.IsNullOrEmpty(mServerURL))
            {
                Prompt = "Please enter valid server URL. e.g. sync.example";
                URLVisibility = System.Windows.Visibility.Visible;
                OKEnabled = true;
                return;
            }

                // SendingData and Done have no case, so a start during a send or after completion
                // does nothing more here.
                switch (mCurrentState)
                {
                    case States.WaitingForStart:
                        // Just start in a new thread
 
                        Thread t = new Thread(new ThreadStart(this.startSendingChanges));
                        t.Start();
                        break;
                    case States.WaitingForConflictResolution:
                        // We resolved conflicts. Now let's push up the rest of the file.
                        mConflictResolver.resolveStudentConflicts();
                        Thread t2 = new Thread(new ThreadStart(this.startSendingChanges));
                        t2.Start();
                        break;

                }

         }

        public void cancel()
        {
            mCancel = true;
        }

        private enum SendResult { WaitForConflictResolution, Resend, Success, Fail };

        private void startSendingChanges()
        {
            // True only for the first send after a conflict resolution. It becomes
            // forceCreateStudents, and it is cleared after that one send.
            bool completeSync = mCurrentState == States.WaitingForConflictResolution;
            mCurrentState = States.SendingData;
            while (mCurrentInstructorIndex < mDBContext.Instructors.Count && !mCancel)
            {
                Instructor currentInstructor = mDBContext.Instructors[mCurrentInstructorIndex];
                OKEnabled = false;
                Prompt = "Sending data for " + currentInstructor.InstructorName;
                // Progress shown before sending, e.g. index 1 of 4 gives 1/4 + 0.1 = 0.35.
                Progress = ((double)mCurrentInstructorIndex / (double)mDBContext.Instructors.Count) + 0.1;
                if (currentInstructor.IsActive)
                {
                    // Missing credentials stop the run and ask for an access code. badPassword
                    // sets the state back to WaitingForStart.
                    if (mPassword == null || String.IsNullOrEmpty(mUsername))
                    {
                        badPassword(currentInstructor);
                        return;
                    }
                    SendResult result = sendChanges(mServerURL, mUsername, mPassword, currentInstructor, completeSync);
                    completeSync = false;
                    // Resend has no case, so the index stays the same and the loop sends the same
                    // instructor again.
                    switch (result)
                    {
                        case SendResult.Success:
                            mCurrentInstructorIndex++;
                            if (mCurrentInstructorIndex < mDBContext.Instructors.Count)
                            {
                                Instructor next = mDBContext.Instructors[mCurrentInstructorIndex];
                                mUsername = next.InstructorNumber;
                                mPassword = next.AccessCode;
                            }
                            break;
                        case SendResult.WaitForConflictResolution:
                            mCurrentState = States.WaitingForConflictResolution;
                            return;
                        case SendResult.Fail:
                            mCurrentState = States.WaitingForStart;
                            return;
                    }
                }
                else
                {
                    // Inactive instructors are skipped without sending anything.
                    mCurrentInstructorIndex++;
                }
                // Progress after each step, e.g. moving to index 2 of 4 gives 3/4 = 0.75. After
                // the last instructor the value is (4+1)/4, which the setter clamps to 1.0.
                Progress = ((double)mCurrentInstructorIndex + 1) / (double)mDBContext.Instructors.Count;
            }
            // Reached both when every instructor is done and when the run was cancelled.
            done();
        }

        private void done()
        {
            Prompt = "Done! " + mLog.ToString();
            Progress = 1.0;
            mCurrentState = States.Done;

            CredentialVisibility = System.Windows.Visibility.Collapsed;
            URLVisibility = System.Windows.Visibility.Collapsed;
            ConflictVisibility = System.Windows.Visibility.Collapsed;
            ProgressVisibility = System.Windows.Visibility.Visible;
            OKEnabled = true;
        }

        private void badPassword(Instructor currentInstructor)
        {
            Prompt = string.Format("Invalid Instructor Number/Password combination for instructor: {0}. Please re-enter your access code.", currentInstructor.InstructorName);
            CredentialVisibility = System.Windows.Visibility.Visible;
            URLVisibility = System.Windows.Visibility.Collapsed;
            ConflictVisibility = System.Windows.Visibility.Collapsed;
            ProgressVisibility = System.Windows.Visibility.Visible;
            // Returning to WaitingForStart makes the next start launch a fresh thread from the
            // same instructor.
            mCurrentState = States.WaitingForStart;
            OKEnabled = true;
        }

        private void badURL()
        {
            Prompt = "Invalid server URL. Please re-enter, e.g. sync.example";
            CredentialVisibility = System.Windows.Visibility.Collapsed;
            URLVisibility = System.Windows.Visibility.Visible;
            ConflictVisibility = System.Windows.Visibility.Collapsed;
            ProgressVisibility = System.Windows.Visibility.Visible;
            mCurrentState = States.WaitingForStart;
            OKEnabled = true;
        }

        /// <summary>
        /// Posts one instructor's changes as JSON and maps the HTTP outcome to a SendResult. It
        /// sets prompts and visibility itself for credential and URL errors. The auth header is
        /// built from the mUsername and mPassword fields.
        /// </summary>
        private SendResult sendChanges(string serverURL, string username, SecureString password, Instructor instructor, bool forceCreateStudents)
        {
            HttpWebResponse response = null;
            try
            {
                String clearPassword = getClearText(mPassword);
                String authString = mUsername + ":" + clearPassword;

                // Encoding.Default uses the system ANSI code page for the username:password pair
                // before Base64 encoding.
                string encoded = "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(authString));

                WebRequest request = WebRequest.Create(serverURL);
                request.Credentials = new NetworkCredential(mUsername, mPassword);
                ((HttpWebRequest)request).UserAgent = "QuaviMex Windows Client";
                request.Method = "POST";
                request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequested;
                request.PreAuthenticate = true;
                request.ContentType = "application/json";
                request.Headers.Add("Authorization", encoded);

                ((HttpWebRequest)request).AllowWriteStreamBuffering = true;

                // Stream it to the server
                SyncDataModel model = new SyncDataModel(instructor, mDBContext.getConnection());

                try
                {
                    // Opening the request stream can throw a WebException, for example when the
                    // host cannot be reached. That case is handled below.
                    Stream requestStream = request.GetRequestStream();
                    model.writeChangesForInstructorToStream(requestStream, forceCreateStudents);
                    requestStream.Close();

                    // The URL is saved to settings only after the body has been written without
                    // error.
                    Settings.Default.ServerURL = mServerURL;
                    Settings.Default.Save();
                }
                catch (WebException e)
                {
                    response = (HttpWebResponse)e.Response;
                    // A WebException without a response means no HTTP reply arrived, so the URL is
                    // treated as bad.
                    if (response == null)
                    {
                        // Bad Server name
                        badURL();
                        return SendResult.Fail;
                    }
                    else
                    {
                        HttpStatusCode status = response.StatusCode;
                        if (status == HttpStatusCode.Unauthorized || status == HttpStatusCode.Forbidden)
                        {
                            badPassword(mDBContext.Instructors[mCurrentInstructorIndex]);
                        }
                        else
                        {
                            badURL();
                        }

                        return SendResult.Fail;
                    }
                }

                // Get the response
                try
                {
                    
                    // GetResponse throws for error status codes. The catch below takes the
                    // response from the exception, so the switch still sees codes such as 409.
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException exp)
                {
                    response = (HttpWebResponse)exp.Response;
                }


                if (response == null)
                {
                    badURL();
                    return SendResult.Fail;
                }

                switch (response.StatusCode)
                {
                    case HttpStatusCode.OK:
                        // Clearing the modified flags after a 200 keeps the next sync from sending
                        // the same changes again.
                        model.clearModifiedFlags();
                        return SendResult.Success;
                    case HttpStatusCode.Conflict:
                        mClearCacheRequired = true;
                            // Marks the conflict stage as halfway through this instructor, e.g.
                            // index 0 of 2 gives 0.5.
                            Progress = ((double)mCurrentInstructorIndex / (double)mDBContext.Instructors.Count) + 0.5;
                        mConflictResolver = new ResolveConflicts(mDBContext);
                        // True means the user has conflicts to decide on. False returns Resend,
                        // and the loop posts the same instructor again.
                        if (mConflictResolver.processConflictResponse(response.GetResponseStream()))
                        {
                            // We will need to move into the conflict resolution state. Let's move the state.
                            // Then let's allow the user to resolve the conflicts.

                            // The list is bound to the dialog's grid, so it changes on the UI thread.
                            mDispatcher.Invoke(new Action(() => mConflicts.Clear()));
                            foreach (StudentConflict student in mConflictResolver.StudentConflicts)
                            {
                                // Each conflict is added synchronously on the UI thread, one
                                // Invoke per item.
                                mDispatcher.Invoke(new Action(() => mConflicts.Add(student)));
                            }

                            Prompt = "A student in the server database has the same student number as a student in your local database, but has other information that is different. Please indicate whether you believe these records refer to the same student by checking or unchecking the 'These are the same' checkbox.";
                            ConflictVisibility = System.Windows.Visibility.Visible;

                            return SendResult.WaitForConflictResolution;
                        }
                        else
                        {
                            return SendResult.Resend;
                        }
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                        badPassword(instructor);
                        return SendResult.Fail;
                    // Any other status is logged and reported as Success, so the loop moves on to
                    // the next instructor. The Done prompt then lists it, e.g. "Server returned
                    // InternalServerError."
                    default:
                        mLog.AppendFormat("Sync for instructor {0} failed. ", instructor.InstructorName);
                        mLog.AppendFormat("Server returned {0}.\n\n", response.StatusCode);
                        return SendResult.Success;
               }

            }
            catch (UriFormatException)
            {
                badURL();
                return SendResult.Fail;
            }
            finally
            {
                // Runs on every return path. startSendingChanges disables OK again before the next
                // instructor.
                OKEnabled = true;
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises a notification on every set, even when the text is unchanged.
        /// </summary>
        public string Prompt
        {
            get { return mPrompt; }
            private set
            {
                mPrompt = value;
                ThreadSafePropertyChanged(new PropertyChangedEventArgs("Prompt"));
            }
        }

        /// <summary>
        /// The setter raises no notification. The new value is picked up by the next start call.
        /// </summary>
        public String Server
        {
            get { return mServerURL; }
            set { mServerURL = value; }
        }

        public String UserName
        {
            get
            {
                return mUsername;
            }
            set
            {
                mUsername = value;
            }
        }

        /// <summary>
        /// This and the other visibility setters notify only when the value actually changes.
        /// </summary>
        public Visibility URLVisibility 
        {
            get { return mURLVisibility; }
            private set
            {
                if (value != mURLVisibility)
                {
                    mURLVisibility = value;
                    ThreadSafePropertyChanged(new PropertyChangedEventArgs("URLVisibility"));
                }
            }
        }

        public Visibility CredentialVisibility
        {
            get { return mCredentialVisibility; }
            private set
            {
                if (value != mCredentialVisibility)
                {
                    mCredentialVisibility = value;
                    ThreadSafePropertyChanged(new PropertyChangedEventArgs("CredentialVisibility"));
                }
            }
        }

        public Visibility ProgressVisibility
        {
            get { return mProgressVisibility; }
            private set
            {
                if (value != mProgressVisibility)
                {
                    mProgressVisibility = value;
                    ThreadSafePropertyChanged(new PropertyChangedEventArgs("ProgressVisibility"));
                }
            }
        }

        public Visibility ConflictVisibility
        {
            get { return mConflictVisibility; }
            private set
            {
                if (value != mConflictVisibility)
                {
                    mConflictVisibility = value;
                    ThreadSafePropertyChanged(new PropertyChangedEventArgs("ConflictVisibility"));
                }
            }
        }

        public double Progress
        {
            get { return mProgress; }
            set
            {
                // Clamps the value to the range 0 to 1, e.g. 1.25 becomes 1.0 and -0.2 becomes
                // 0.0.
                mProgress = Math.Min(1.0, Math.Max(0.0, value));

                ThreadSafePropertyChanged(new PropertyChangedEventArgs("Progress"));
            }
        }

        public bool OKEnabled
        {
            get { return mOkEnabled; }
            set
            {
                mOkEnabled = value;
                ThreadSafePropertyChanged(new PropertyChangedEventArgs("OKEnabled"));
            }
        }
        public bool ClearCacheRequired
        {
            get { return mClearCacheRequired; }
        }

        public ObservableCollection<StudentConflict> StudentConflicts
        {
            get { return mConflicts; }
        }

        /// <summary>
        /// Setters run on the sync thread, so the event is raised asynchronously on the
        /// dispatcher's thread. The handler check happens on the calling thread.
        /// </summary>
        private void ThreadSafePropertyChanged(PropertyChangedEventArgs args)
        {
            if (PropertyChanged != null)
            {
                mDispatcher.BeginInvoke(new Action(() =>
                {
                    this.PropertyChanged(this, args);
                }));
            }
        }

        static string getClearText(SecureString ss)
        {
            IntPtr p = IntPtr.Zero;
            try
            {
                p = Marshal.SecureStringToBSTR(ss);
                // The four bytes before a BSTR pointer hold its length in bytes, not characters.
                // For "abc" the length is 6, which decodes to 3 UTF-16 characters.
                int length = Marshal.ReadInt32(p, -4);
                var clearBytes = new byte[length];
                for (int i = 0; i < length; i++)
                    clearBytes[i] = Marshal.ReadByte(p, i);
                return Encoding.Unicode.GetString(clearBytes);
            }
            finally
            {
                // The unmanaged copy is zeroed and freed even if reading or decoding throws.
                if (p != IntPtr.Zero)
                    Marshal.ZeroFreeBSTR(p);
            }
        }


    }
}
