// Stand-in for Telerik UI for WPF, written for this program: the spreadsheet model and its .xlsx format provider
// (Telerik RadSpreadProcessing), holding the cells in an EPPlus package and saving that as the .xlsx file.
using System;
using System.Globalization;
using System.IO;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    public class Workbook
    {
        internal readonly ExcelPackage mPackage = new ExcelPackage();

        public Workbook() { Worksheets = new WorksheetCollection(this); }

        public WorksheetCollection Worksheets { get; }
    }

    public class WorksheetCollection
    {
        private readonly Workbook mWorkbook;

        internal WorksheetCollection(Workbook workbook) { mWorkbook = workbook; }

        /// <summary>Adds a sheet named Sheet1, Sheet2, ...</summary>
        public Worksheet Add()
        {
            var sheets = mWorkbook.mPackage.Workbook.Worksheets;
            return new Worksheet(sheets.Add("Sheet" + (sheets.Count + 1)));
        }
    }

    public class Worksheet
    {
        internal Worksheet(ExcelWorksheet sheet)
        {
            Cells = new Cells(sheet);
            Columns = new Columns(sheet);
        }

        public Cells Cells { get; }

        public Columns Columns { get; }
    }

    /// <summary>The sheet's cells by zero-based row and column.</summary>
    public class Cells
    {
        private readonly ExcelWorksheet mSheet;

        internal Cells(ExcelWorksheet sheet) { mSheet = sheet; }

        public CellSelection this[int rowIndex, int columnIndex] => new CellSelection(mSheet.Cells[rowIndex + 1, columnIndex + 1]);
    }

    /// <summary>The sheet's columns by zero-based index.</summary>
    public class Columns
    {
        private readonly ExcelWorksheet mSheet;

        internal Columns(ExcelWorksheet sheet) { mSheet = sheet; }

        public ColumnSelection this[int columnIndex] => new ColumnSelection(mSheet.Column(columnIndex + 1));
    }

    public class CellSelection
    {
        private readonly ExcelRange mRange;

        internal CellSelection(ExcelRange range) { mRange = range; }

        /// <summary>As if typed into the cell: text that reads as a number is stored as that number.</summary>
        public void SetValue(string value)
        {
            bool isNumber = double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out var number)
                && !double.IsNaN(number) && !double.IsInfinity(number);
            mRange.Value = isNumber ? (object)number : value;
        }

        /// <summary>Right is the only alignment the export sets, and the only one this stand-in has.</summary>
        public void SetHorizontalAlignment(RadHorizontalAlignment alignment)
        {
            mRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
        }
    }

    public class ColumnSelection
    {
        private readonly ExcelColumn mColumn;

        internal ColumnSelection(ExcelColumn column) { mColumn = column; }

        /// <summary>
        /// The width in device-independent pixels becomes Excel's width in characters (7 pixels each, plus 5 of
        /// padding, in the default font). A width of 0 (a column never laid out) keeps the default width.
        /// </summary>
        public void SetWidth(ColumnWidth width)
        {
            if (width.Value > 0)
                mColumn.Width = Math.Max(0, (width.Value - 5) / 7);
        }
    }

    public class ColumnWidth
    {
        public ColumnWidth(double value, bool isCustom)
        {
            Value = value;
        }

        public double Value { get; }
    }

    public enum RadHorizontalAlignment
    {
        Right,
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders
{
    public interface IWorkbookFormatProvider
    {
        void Export(Workbook workbook, Stream output);
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx
{
    public class XlsxFormatProvider : Telerik.Windows.Documents.Spreadsheet.FormatProviders.IWorkbookFormatProvider
    {
        public void Export(Workbook workbook, Stream output) => workbook.mPackage.SaveAs(output);
    }
}
