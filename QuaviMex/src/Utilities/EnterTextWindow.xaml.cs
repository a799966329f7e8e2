/*
 * Asks the user for a line of text, starting from the current text and able to restore a default.
 * After closing, SaveNewText tells the caller whether OK was used.
 */
using System.Windows;
using System.Windows.Controls;

namespace QuaviMex.Utilities
{
    /// <summary>
    /// Interaction logic for EnterTextWindow.xaml
    /// </summary>
    public partial class EnterTextWindow : Window
    {
        string mDefaultText;
        public bool SaveNewText { get { return mSaveNewText; } }
        /// <summary>
        /// Stays false unless OK is pressed, so closing the window any other way counts as cancel.
        /// </summary>
        bool mSaveNewText = false;

        public EnterTextWindow(string title, string defaultText, string currentText)
        {
            InitializeComponent();

            mDefaultText = defaultText;
            this.tbEnterText.Text = currentText;
            this.Title = title;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.mSaveNewText = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.mSaveNewText = false;
            this.Close();
        }

        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            // Only refills the box; nothing is kept until OK is pressed.
            this.tbEnterText.Text = this.mDefaultText;
        }
    }
}
