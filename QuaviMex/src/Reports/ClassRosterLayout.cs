using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace QuaviMex.Reports
{
    /// <summary>
    /// The class roster: one block per PE class (its name, then the column captions), one line per
    /// student with name, pedometer number, gender and student number. Rows are ClassRosterVM.
    /// </summary>
    public partial class ClassRosterLayout : Telerik.Reporting.Report
    {
        /// <summary>
        /// ClassRosterReport hides the detail boxes and captions of the grid columns the user hid,
        /// so the item names set in InitializeComponent must stay as that tab looks them up.
        /// </summary>
        public ClassRosterLayout()
        {
            // Required for telerik Reporting designer support
            InitializeComponent();
        }
    }
}
