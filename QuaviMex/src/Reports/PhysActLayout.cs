using System;
using System.Windows;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace QuaviMex.Reports
{
    /// <summary>
    /// Summary description for PhysActLayout.
    /// </summary>
    public partial class PhysActLayout : Telerik.Reporting.Report
    {
        /// <summary>
        /// Builds the one-page-per-student layout; every binding and parameter is set in
        /// InitializeComponent, so the designer must keep working.
        /// </summary>
        public PhysActLayout()
        {            
            // Required for telerik Reporting designer support
            InitializeComponent();
        }

        /// <summary>
        /// The chart handler is empty, so the chart gets no data from here.
        /// </summary>
        private void paChart_NeedDataSource(object sender, EventArgs e)
        {
            
        }
                
    }
}
