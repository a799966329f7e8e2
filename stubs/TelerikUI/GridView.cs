// Stand-in for Telerik UI for WPF, written for this program: RadGridView, hosting a WPF DataGrid that does the
// showing, selecting, sorting, grouping, editing and deleting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// The grid. Its columns, sort descriptors and group descriptors are kept here and carried over to the hosted
    /// DataGrid and its view; Items is that view, so it follows the current sorting and grouping.
    /// </summary>
    public class GridViewDataControl : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            nameof(ItemsSource), typeof(IEnumerable), typeof(GridViewDataControl),
            new PropertyMetadata(null, (d, e) => ((GridViewDataControl)d).onItemsSourceChanged()));

        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
            nameof(SelectedItem), typeof(object), typeof(GridViewDataControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((GridViewDataControl)d).mGrid.SelectedItem = e.NewValue));

        private const string SpreadsheetNs = "urn:schemas-microsoft-com:office:spreadsheet";

        private readonly DataGrid mGrid = new DataGrid
        {
            CanUserAddRows = false,
            SelectionMode = DataGridSelectionMode.Single,
        };
        private List<GridViewColumn> mAttached = new List<GridViewColumn>();
        private SelectionMode mSelectionMode = SelectionMode.Single;
        private bool mShowGroupFooters;

        public GridViewDataControl()
        {
            Items = new DataItemCollection(mGrid.Items);
            OverridesDefaultStyle = true; // no theme template: the hosted DataGrid is the only child
            IsTabStop = false;
            AddVisualChild(mGrid);
            AddLogicalChild(mGrid);
            mGrid.GroupStyle.Add(makeGroupStyle());
            mGrid.SelectionChanged += onGridSelectionChanged;
            mGrid.Sorting += onGridSorting;
            CommandManager.AddPreviewExecutedHandler(mGrid, onGridPreviewExecuted);
            Columns.CollectionChanged += (s, e) => syncColumns();
            SortDescriptors.CollectionChanged += (s, e) => refreshView();
            GroupDescriptors.CollectionChanged += (s, e) => refreshView();
        }

        public event EventHandler<SelectionChangeEventArgs> SelectionChanged;

        /// <summary>Raised before the grid removes the selected rows from its source; setting Cancel keeps them.</summary>
        public event EventHandler<GridViewDeletingEventArgs> Deleting;

        public GridViewColumnCollection Columns { get; } = new GridViewColumnCollection();

        public ObservableCollection<ColumnSortDescriptor> SortDescriptors { get; } =
            new ObservableCollection<ColumnSortDescriptor>();

        public ObservableCollection<GroupDescriptor> GroupDescriptors { get; } =
            new ObservableCollection<GroupDescriptor>();

        /// <summary>The rows as the grid shows them: sorted, grouped, filtered.</summary>
        public DataItemCollection Items { get; }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public object CurrentItem
        {
            get => mGrid.CurrentItem;
            set => mGrid.CurrentItem = value;
        }

        public GridViewColumn CurrentColumn => findColumn(mGrid.CurrentColumn);

        public GridViewCellInfo CurrentCellInfo
        {
            get => mGrid.CurrentCell.IsValid
                ? new GridViewCellInfo(mGrid.CurrentCell.Item, findColumn(mGrid.CurrentCell.Column), this)
                : null;
            set => mGrid.CurrentCell = value == null
                ? new DataGridCellInfo()
                : new DataGridCellInfo(value.Item, value.Column.attach());
        }

        public bool IsReadOnly
        {
            get => mGrid.IsReadOnly;
            set => mGrid.IsReadOnly = value;
        }

        public bool AutoGenerateColumns
        {
            get => mGrid.AutoGenerateColumns;
            set => mGrid.AutoGenerateColumns = value;
        }

        public bool CanUserDeleteRows
        {
            get => mGrid.CanUserDeleteRows;
            set => mGrid.CanUserDeleteRows = value;
        }

        /// <summary>False: clicks select no row.</summary>
        public bool CanUserSelect { get; set; } = true;

        public int FrozenColumnCount
        {
            get => mGrid.FrozenColumnCount;
            set => mGrid.FrozenColumnCount = value;
        }

        public GridViewLength ColumnWidth
        {
            get => mGrid.ColumnWidth;
            set => mGrid.ColumnWidth = value;
        }

        public SelectionMode SelectionMode
        {
            get => mSelectionMode;
            set
            {
                mSelectionMode = value;
                // Multiple becomes the DataGrid's Extended mode, so a row joins the selection only
                // with Ctrl or Shift held. In Telerik's Multiple mode, each click toggles its row.
                mGrid.SelectionMode = value == SelectionMode.Single
                    ? DataGridSelectionMode.Single
                    : DataGridSelectionMode.Extended;
            }
        }

        public ScrollUpdateMode ScrollMode
        {
            get => ScrollViewer.GetIsDeferredScrollingEnabled(mGrid) ? ScrollUpdateMode.Deferred : ScrollUpdateMode.RealTime;
            set => ScrollViewer.SetIsDeferredScrollingEnabled(mGrid, value == ScrollUpdateMode.Deferred);
        }

        /// <summary>Each group ends with a line of its columns' aggregate results.</summary>
        public bool ShowGroupFooters
        {
            get => mShowGroupFooters;
            set
            {
                mShowGroupFooters = value;
                mGrid.GroupStyle.Clear();
                mGrid.GroupStyle.Add(makeGroupStyle());
            }
        }

        // The panels and column freezing UI these switch are not rebuilt; the settings are kept.
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowSearchPanel { get; set; }
        public bool CanUserFreezeColumns { get; set; } = true;

        public bool BeginEdit() => mGrid.BeginEdit();

        public bool CommitEdit() => mGrid.CommitEdit(DataGridEditingUnit.Row, true);

        public void ScrollIntoView(object dataItem) => mGrid.ScrollIntoView(dataItem);

        /// <summary>Scrolls the row into view, then, once it is laid out, hands it to the callback.</summary>
        public void ScrollIntoViewAsync(object dataItem, Action<FrameworkElement> scrollFinishedCallback)
        {
            mGrid.ScrollIntoView(dataItem);
            Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
            {
                mGrid.ScrollIntoView(dataItem);
                scrollFinishedCallback?.Invoke(mGrid.ItemContainerGenerator.ContainerFromItem(dataItem) as FrameworkElement);
            }));
        }

        /// <summary>
        /// Writes the visible columns, in the order shown, and the rows as Items has them, as an Excel XML
        /// (ExcelML) workbook; the footer row holds each column's aggregate results over all rows.
        /// </summary>
        public void Export(Stream stream, GridViewExportOptions options)
        {
            // options.Format is not read here, so this stub always writes ExcelML. Telerik writes
            // whichever format the options name.
            var columns = Columns.Where(c => c.IsVisible).OrderBy(c => c.DisplayIndex).ToList();
            var rows = Items.Cast<object>().ToList();
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartDocument();
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("Workbook", SpreadsheetNs);
                writer.WriteAttributeString("xmlns", "ss", null, SpreadsheetNs);
                writer.WriteStartElement("Worksheet", SpreadsheetNs);
                writer.WriteAttributeString("Name", SpreadsheetNs, "Sheet1");
                writer.WriteStartElement("Table", SpreadsheetNs);
                if (options.ShowColumnHeaders)
                    writeRow(writer, columns.Select(c => (object)c.Header?.ToString()));
                foreach (var row in rows)
                    writeRow(writer, columns.Select(c => c.exportValue(row)));
                if (options.ShowColumnFooters && columns.Any(c => c.AggregateFunctions.Count > 0))
                    writeRow(writer, columns.Select(c => (object)aggregateText(c, rows)));
                writer.WriteEndDocument();
            }
        }

        private static void writeRow(XmlWriter writer, IEnumerable<object> values)
        {
            writer.WriteStartElement("Row", SpreadsheetNs);
            foreach (var value in values)
            {
                var code = value == null || value is Enum ? TypeCode.Empty : Type.GetTypeCode(value.GetType());
                bool number = code >= TypeCode.SByte && code <= TypeCode.Decimal;
                writer.WriteStartElement("Cell", SpreadsheetNs);
                writer.WriteStartElement("Data", SpreadsheetNs);
                writer.WriteAttributeString("Type", SpreadsheetNs, number ? "Number" : "String");
                writer.WriteString(number ? Convert.ToString(value, CultureInfo.InvariantCulture) : value?.ToString() ?? "");
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>The element type of ItemsSource, or else the type of the first row.</summary>
        internal Type ItemType
        {
            get
            {
                var source = ItemsSource?.GetType();
                var enumerable = source == null ? null : new[] { source }.Concat(source.GetInterfaces())
                    .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
                return enumerable?.GetGenericArguments()[0]
                    ?? Items.Cast<object>().FirstOrDefault()?.GetType()
                    ?? typeof(object);
            }
        }

        /// <summary>"Header: result" of the column's aggregate functions over the rows.</summary>
        private string aggregateText(GridViewColumn column, IList<object> rows)
        {
            var results = column.AggregateFunctions.Select(f => f.evaluate(rows, ItemType, column.MemberPath).FormattedValue);
            return column.AggregateFunctions.Count == 0 ? "" : column.Header + ": " + string.Join(", ", results);
        }

        private GroupStyle makeGroupStyle()
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            var header = new FrameworkElementFactory(typeof(TextBlock));
            header.SetBinding(TextBlock.TextProperty, new Binding("Name"));
            header.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
            header.SetValue(MarginProperty, new Thickness(2));
            panel.AppendChild(header);
            panel.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));
            if (mShowGroupFooters)
            {
                var footer = new FrameworkElementFactory(typeof(TextBlock));
                var text = new MultiBinding { Converter = new GroupFooterConverter(this) };
                text.Bindings.Add(new Binding());
                text.Bindings.Add(new Binding("ItemCount")); // refreshes the line when the group changes
                footer.SetBinding(TextBlock.TextProperty, text);
                footer.SetValue(MarginProperty, new Thickness(2, 0, 2, 4));
                panel.AppendChild(footer);
            }
            var style = new Style(typeof(GroupItem));
            style.Setters.Add(new Setter(TemplateProperty, new ControlTemplate(typeof(GroupItem)) { VisualTree = panel }));
            return new GroupStyle { ContainerStyle = style };
        }

        private sealed class GroupFooterConverter : IMultiValueConverter
        {
            private readonly GridViewDataControl mOwner;

            public GroupFooterConverter(GridViewDataControl owner) { mOwner = owner; }

            public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
            {
                if (!(values[0] is CollectionViewGroup group)) return "";
                var rows = leaves(group).ToList();
                try
                {
                    return string.Join("    ", mOwner.Columns.Where(c => c.IsVisible && c.AggregateFunctions.Count > 0)
                        .Select(c => mOwner.aggregateText(c, rows)));
                }
                catch (Exception)
                {
                    return ""; // a function that cannot be computed for these rows (an empty group, a wrong member)
                }
            }

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
                throw new NotSupportedException();

            private static IEnumerable<object> leaves(CollectionViewGroup group) => group.IsBottomLevel
                ? group.Items
                : group.Items.OfType<CollectionViewGroup>().SelectMany(leaves);
        }

        private GridViewColumn findColumn(DataGridColumn column) =>
            column == null ? null : mAttached.FirstOrDefault(c => c.DataGridColumn == column);

        private void syncColumns()
        {
            foreach (var column in mAttached.Except(Columns))
            {
                mGrid.Columns.Remove(column.DataGridColumn);
                RemoveLogicalChild(column);
            }
            foreach (var column in Columns.Except(mAttached))
            {
                AddLogicalChild(column);
                mGrid.Columns.Add(column.attach());
            }
            mAttached = Columns.ToList();
        }

        private void onItemsSourceChanged()
        {
            // The DataGrid drops its sorting when its source changes; the descriptors stay and are applied again.
            mGrid.ItemsSource = ItemsSource;
            refreshView();
        }

        private void refreshView()
        {
            // WPF cannot re-sort its view during a row edit: the edit is committed first (or, if invalid, dropped).
            if (!mGrid.CommitEdit(DataGridEditingUnit.Row, true))
                mGrid.CancelEdit(DataGridEditingUnit.Row);
            var view = mGrid.Items;
            if (!view.CanSort) return;
            using (view.DeferRefresh())
            {
                // Groups first: the DataGrid keeps sort descriptions of its own for them.
                view.GroupDescriptions.Clear();
                view.SortDescriptions.Clear();
                foreach (var group in GroupDescriptors)
                    view.SortDescriptions.Add(new SortDescription(group.Member, ListSortDirection.Ascending));
                foreach (var column in mAttached)
                    column.DataGridColumn.SortDirection = null;
                foreach (var sort in SortDescriptors.Where(s => s.Column?.MemberPath != null))
                {
                    view.SortDescriptions.Add(new SortDescription(sort.Column.MemberPath, sort.SortDirection));
                    if (sort.Column.DataGridColumn != null)
                        sort.Column.DataGridColumn.SortDirection = sort.SortDirection;
                }
                foreach (var group in GroupDescriptors)
                    view.GroupDescriptions.Add(new PropertyGroupDescription(group.Member));
            }
        }

        /// <summary>
        /// A header click sorts through the descriptors by that column alone: ascending, descending, then unsorted.
        /// </summary>
        private void onGridSorting(object sender, DataGridSortingEventArgs e)
        {
            var column = findColumn(e.Column);
            if (column == null) return; // an auto-generated column: the DataGrid sorts it itself
            e.Handled = true;
            var current = SortDescriptors.FirstOrDefault(s => s.Column == column);
            ListSortDirection? next = current == null ? ListSortDirection.Ascending
                : current.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending
                : (ListSortDirection?)null;
            // Every other column's sort is dropped, even when Shift is held. In Telerik's grid, a
            // Shift-click adds the column to the sorts already in place.
            SortDescriptors.Clear();
            if (next != null)
                SortDescriptors.Add(new ColumnSortDescriptor { Column = column, SortDirection = next.Value });
        }

        private void onGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.OriginalSource != mGrid) return;
            e.Handled = true; // the grid's own event replaces it; it must not reach a TabControl above
            if (!CanUserSelect && mGrid.SelectedItems.Count > 0)
            {
                mGrid.UnselectAll();
                return;
            }
            SetCurrentValue(SelectedItemProperty, mGrid.SelectedItem);
            SelectionChanged?.Invoke(this, new SelectionChangeEventArgs(e.AddedItems.Cast<object>().ToList()));
        }

        private void onGridPreviewExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Command != DataGrid.DeleteCommand || Deleting == null) return;
            var args = new GridViewDeletingEventArgs(mGrid.SelectedItems.Cast<object>().ToList());
            Deleting(this, args);
            e.Handled = args.Cancel;
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == BackgroundProperty || e.Property == ScrollViewer.CanContentScrollProperty)
                mGrid.SetValue(e.Property, e.NewValue);
        }

        /// <summary>Focus() on the grid goes on to its current cell.</summary>
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            if (e.NewFocus != this) return;
            var cell = mGrid.CurrentCell.Column?.GetCellContent(mGrid.CurrentCell.Item)?.Parent as UIElement;
            if (cell == null || !cell.Focus())
                mGrid.Focus();
        }

        protected override int VisualChildrenCount => 1;

        protected override Visual GetVisualChild(int index) => mGrid;

        protected override IEnumerator LogicalChildren => new object[] { mGrid }.Concat(mAttached).GetEnumerator();

        protected override Size MeasureOverride(Size constraint)
        {
            mGrid.Measure(constraint);
            return mGrid.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            mGrid.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
    }

    public class RadGridView : GridViewDataControl
    {
    }

    /// <summary>The grid's columns; the string indexer finds one by UniqueName, or gives null.</summary>
    public class GridViewColumnCollection : ObservableCollection<GridViewColumn>
    {
        public GridViewColumn this[string uniqueName] => this.FirstOrDefault(c => c.UniqueName == uniqueName);
    }

    public class GridViewCellInfo
    {
        public GridViewCellInfo(object item, GridViewColumn column, GridViewDataControl dataControl)
        {
            Item = item;
            Column = column;
        }

        public object Item { get; }
        public GridViewColumn Column { get; }
    }

    public class SelectionChangeEventArgs : EventArgs
    {
        internal SelectionChangeEventArgs(IList<object> addedItems) { AddedItems = addedItems; }

        /// <summary>
        /// Only the added items are carried. Telerik's arguments also list the removed items.
        /// </summary>
        public IList<object> AddedItems { get; }
    }

    public class GridViewDeletingEventArgs : CancelEventArgs
    {
        internal GridViewDeletingEventArgs(IEnumerable<object> items) { Items = items; }

        public IEnumerable<object> Items { get; }
    }

    public class GridViewExportOptions
    {
        public ExportFormat Format { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public bool ShowColumnFooters { get; set; }
        public bool ShowGroupFooters { get; set; } // the export writes no groups
    }

    public enum ExportFormat
    {
        /// <summary>
        /// ExcelML is the only format in this stub. Telerik's ExportFormat also has Csv, Html and
        /// Text.
        /// </summary>
        ExcelML,
    }

    public enum ScrollUpdateMode
    {
        RealTime,
        Deferred,
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class ColumnSortDescriptor
    {
        public GridViewColumn Column { get; set; }
        public ListSortDirection SortDirection { get; set; }
    }
}
