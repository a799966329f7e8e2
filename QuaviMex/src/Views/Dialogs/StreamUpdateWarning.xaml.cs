/*
 * Shows a warning window whose content and layout come entirely from its XAML markup.
 */
using FitStepDataModel;
using System.Windows;
using System.Windows.Controls;

namespace QuaviMex.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for StreamUpdateWarning.xaml
    /// </summary>
    public partial class StreamUpdateWarning : Window
    {
        public StreamUpdateWarning()
        {
            InitializeComponent();
        }
    }
}
