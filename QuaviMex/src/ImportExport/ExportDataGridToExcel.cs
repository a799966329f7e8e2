/*
 * Exports the rows of a Telerik RadGridView to an Excel file in one of two ways. ExportGridToXlsx
 * copies the visible columns, in their on-screen order, into a new spreadsheet Workbook, with
 * headers and widths on row 0 and item values on the rows below. It then asks for a file name and
 * writes the workbook as xlsx, asking again while the file cannot be written. ExportGridToXls
 * instead hands the whole grid to the control's own ExcelML export. DisplayColumn pairs a column's
 * position in grid.Columns with its DisplayIndex so that the visible columns can be sorted.
 */
using Microsoft.Win32;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;

namespace QuaviMex.ImportExport
{
    public static class ExportDataGridToExcel
    {
        public static void ExportGridToXlsx(RadGridView grid, string defaultFileName)
        {
            // The wait cursor covers only the workbook build and is cleared before the save dialog
            // opens.
            Mouse.OverrideCursor = Cursors.Wait;

            // Check for hidden columns
            List<DisplayColumn> vCols = new List<DisplayColumn>();
            for (int i = 0; i < grid.Columns.Count; ++i)
            {
                if (grid.Columns[i].IsVisible)
                {
                    vCols.Add(new DisplayColumn(i, grid.Columns[i].DisplayIndex));
                }
                
            }
            // Sorting by displayIndex makes the sheet follow the order the user sees, while
            // columnIndex still points back into grid.Columns; display indices 2, 0, 1 for columns
            // A, B, C give sheet order B, C, A.
            vCols = vCols.OrderBy(c => c.displayIndex).ToList<DisplayColumn>();

            // Set up a new Excel workbook
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            // Set up the workbook array
            grid.UpdateLayout();
            for (int colIter = 0; colIter < vCols.Count; ++colIter)
            {
                int col = vCols[colIter].columnIndex;


                // Header and width come from the base column type, so any visible column is
                // accepted here; cell values below use a soft cast.
                GridViewColumn dataColumn = grid.Columns[col];
                worksheet.Cells[0, colIter].SetValue(String.Format("{0}", dataColumn.Header));
                worksheet.Columns[colIter].SetWidth(
                   new ColumnWidth(dataColumn.ActualWidth, false));
            }
            // Sheet row rowIter + 1 holds grid item rowIter, because row 0 holds the headers.
            for (int rowIter = 0; rowIter < grid.Items.Count; ++rowIter)
            {
                for (int colIter = 0; colIter < vCols.Count; ++colIter)
                {
                    int col = vCols[colIter].columnIndex;
                    // Columns that are not bound columns still get a header but leave their data
                    // cells empty.
                    GridViewBoundColumnBase dataColumn = grid.Columns[col] as GridViewBoundColumnBase;

                    if (dataColumn != null)
                    {
                        // Formatting through "{0}" turns a null value into an empty string, and
                        // every value is stored as text rather than as a number.
                        worksheet.Cells[rowIter + 1, colIter].SetValue
                            (String.Format("{0}", dataColumn.GetValueForItem(grid.Items[rowIter])));

                        // Only right alignment is carried over; any other alignment keeps the
                        // sheet default.
                        if (dataColumn.TextAlignment == TextAlignment.Right)
                            worksheet.Cells[rowIter + 1, colIter].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                    }
                }
            }

            Mouse.OverrideCursor = null;

            // Get the file name and save the work book
            string extension = "xlsx";
            SaveFileDialog dialog = new SaveFileDialog
            {
                FileName = defaultFileName,
                DefaultExt = extension,
                Filter =
                    String.Format("{1} files (*.{0})|*.{0}|All files (*.*)|*.*",
                                  extension, "Excel"),
                FilterIndex = 1,
            };


            if (dialog.ShowDialog().GetValueOrDefault())
            {
                Mouse.OverrideCursor = Cursors.Wait;
                IWorkbookFormatProvider xlsxProvider = new XlsxFormatProvider();

                bool bExported = false;
                // Any exception while opening or exporting is reported as a locked file. OK
                // retries the export, and Cancel ends the loop without writing the file.
                while (!bExported)
                {
                    try
                    {
                        using (Stream output = dialog.OpenFile())
                        {
                            xlsxProvider.Export(workbook, output);
                        }
                        bExported = true;
                    }
                    catch (Exception)
                    {
                        if (MessageBox.Show("File is open.  Please close it and try again.", "File Error.", MessageBoxButton.OKCancel) ==
                            MessageBoxResult.Cancel)
                        {
                            bExported = true;
                        }
                    }
                    finally
                    {
                        // This runs after every attempt, so retries run with the normal cursor.
                        Mouse.OverrideCursor = null;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the xlsx path, no default file name is set. The control writes ExcelML content
        /// into the chosen .xls file, with column headers and column footers but no group footers.
        /// </summary>
        public static void ExportGridToXls(RadGridView view)
        {
            // Get the file name
            string extension = "xls";
            SaveFileDialog dialog = new SaveFileDialog
            {
                DefaultExt = extension,
                Filter =
                    String.Format("{1} files (*.{0})|*.{0}|All files (*.*)|*.*",
                                  extension, "Excel"),
                FilterIndex = 1,
            };


            if (dialog.ShowDialog().GetValueOrDefault())
            {
                // Open the file
                using (Stream stream = dialog.OpenFile())
                {
                    view.Export(stream,
                                new GridViewExportOptions()
                                {
                                    Format = ExportFormat.ExcelML,
                                    ShowColumnHeaders = true,
                                    ShowColumnFooters = true,
                                    ShowGroupFooters = false,
                                });
                }
            }
        }

    }

    /// <summary>
    /// Sort key for the visible columns: columnIndex is the position in grid.Columns and
    /// displayIndex is the on-screen order.
    /// </summary>
    public class DisplayColumn
    {
        public int columnIndex;
        public int displayIndex;

        public DisplayColumn (int ci, int di)
        {
            columnIndex = ci;
            displayIndex = di;
        } // DisplayColumn
    }
}
