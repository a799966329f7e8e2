/*
 * Declares two callbacks that take a ViewChangedEventArgs: canNavigate returns a bool, and
 * viewChanged returns nothing.
 */
namespace QuaviMex
{
    public interface ISelectionChangedListener
    {
        bool canNavigate(object sender, ViewChangedEventArgs e);
        void viewChanged(object sender, ViewChangedEventArgs e);
    }
}
