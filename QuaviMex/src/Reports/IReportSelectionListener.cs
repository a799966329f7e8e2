/*
 * Callbacks through which a report is told of new selections and date ranges, and through which
 * its print and export actions are checked and run.
 */
using QuaviMex.ViewModels;
using System;

namespace QuaviMex.Reports
{
    public interface IReportSelectionListener
    {
        void selectionChanged(ISelectionModel selectionModel, DateTime startDate, DateTime endDate);
        void datesChanged(DateTime startDate, DateTime endDate);
        /// <summary>
        /// Each action has a matching query, canPrint for print and canExport for export, so a
        /// caller can check before invoking.
        /// </summary>
        bool canPrint();
        void print();
        bool canExport();
        void export();
    }
}
