// Stand-in for Telerik Reporting (namespace Telerik.Reporting.Processing), written for this program: how a report's
// data source turns into the rows the report shows.
using System;
using System.Collections;

namespace Telerik.Reporting.Processing
{
    public static class ReportProcessor
    {
        /// <summary>
        /// The rows of a report: its DataSource, unwrapped from an ObjectDataSource. A list (or a grid's Items) gives its
        /// items; a type or a type name gives no rows, since only the program can make the objects; null gives none;
        /// any other object is one row.
        /// </summary>
        public static IEnumerable GetDataRows(Report report)
        {
            object data = report.DataSource is ObjectDataSource objectDataSource ? objectDataSource.DataSource : report.DataSource;
            if (data == null || data is Type || data is string)
                return new object[0];
            return data as IEnumerable ?? new[] { data };
        }
    }
}
