/*
 * Shows a message under a given title and lets the caller read, after the window closes, whether
 * the user asked not to see it again.
 */
using System.Windows;
using System.Windows.Controls;

namespace QuaviMex.Utilities
{
    /// <summary>
    /// Interaction logic for DeselectableMessageWindow.xaml
    /// </summary>
    public partial class DeselectableMessageWindow : Window
    {
        public bool DontShowAgain {get;set;}
        public DeselectableMessageWindow(string message, string title)
        {
            InitializeComponent();

            Title = title;
            this.tbMessage.Text = message;
        }

        private void DontShowAgain_Click(object sender, RoutedEventArgs e)
        {
            // Flips on every click, starting from false, so it matches the box as long as each
            // click toggles it.
            this.DontShowAgain = !this.DontShowAgain;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
