// Stand-in for Telerik UI for WPF, written for this program: the tree's drop action, which the tree nodes take
// when something is dropped on them, and the colour picker namespace, which a node file imports.
namespace Telerik.Windows.Controls.TreeView
{
    public enum DropAction
    {
        Copy,
        Move,
    }
}

namespace Telerik.Windows.Controls.ColorPicker
{
    /// <summary>The program imports this namespace but uses nothing from it; this type only makes it exist.</summary>
    public static class ColorPickerStandIn
    {
    }
}
