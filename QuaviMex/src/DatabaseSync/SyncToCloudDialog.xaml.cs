/*
 * Window that hosts SyncToCloudDataModel and binds it as its DataContext. Loading the window
 * starts a sync. Each OK press either closes the window, once the model reports Done, or restarts
 * the model with a new password if one was typed. Cancel sets the model's cancel flag before
 * closing. On closing, the DBContext cache is cleared if a conflict occurred.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Security;
using QuaviMex.Properties;
using System.Windows.Threading;
using Telerik.Windows.Controls;

namespace QuaviMex.DatabaseSync
{
    /// <summary>
    /// Interaction logic for SyncToCloudDialog.xaml
    /// </summary>
    public partial class SyncToCloudDialog : Window
    {
        private bool mPasswordChanged;
        private SyncToCloudDataModel mModel;

        public SyncToCloudDialog()
        {
            InitializeComponent();
            mModel = new SyncToCloudDataModel(this.Dispatcher, ((App)Application.Current).DBContext);
            DataContext = mModel;

        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            mModel.cancel();
            Close();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // After Done, OK closes the window and does not start another sync.
            if (mModel.CurrentState == SyncToCloudDataModel.States.Done)
            {
                Close();
                return;
            }
            
            // Only a password the user typed is passed on. The flag is reset, so a later OK reuses
            // the stored access code.
            SecureString ss = mPasswordChanged ? pwPassword.SecurePassword : null;
            mPasswordChanged = false;
            mModel.start(ss);

        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            mModel.start(null);

        }

        private void pwPassword_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key released in the box counts as a change, including keys that do not alter the
            // text.
            mPasswordChanged = true;
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (mModel != null && mModel.ClearCacheRequired)
            {
                ((App)Application.Current).DBContext.clearCache();
            }
        }
    }
}
