/*
 * Plain data holder for one grid column's name, position, width and visibility.
 */
using Telerik.Windows.Controls;

namespace QuaviMex.Utilities
{
    public class ColumnProxy
    {
        public string UniqueName { get; set; }
        public int DisplayOrder { get; set; }
        public GridViewLength Width { get; set; }
        public bool IsVisible { get; set; }
    }
}
