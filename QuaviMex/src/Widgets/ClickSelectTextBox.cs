using System.Windows.Controls;
using System.Windows.Input;

namespace QuaviMex.Widgets
{
    /// <summary>
    /// A text box that selects all of its text when it is clicked or tabbed into, so a typed value
    /// replaces the old one.
    /// </summary>
    public class ClickSelectTextBox : TextBox
    {
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            SelectAll();
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // The first click only focuses the box; letting it through would place the caret and
            // undo the selection.
            if (!IsKeyboardFocusWithin)
            {
                Focus();
                e.Handled = true;
            }
            else
            {
                base.OnPreviewMouseLeftButtonDown(e);
            }
        }
    }
}
