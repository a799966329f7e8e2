/*
 * Holds a previous and a new selection-changed listener as a pair, both set by the constructor.
 */
namespace QuaviMex
{
    public class ViewChangedEventArgs
    {
        public ISelectionChangedListener OldView { get; set; }
        public ISelectionChangedListener NewView { get; set; }

        public ViewChangedEventArgs(ISelectionChangedListener oldView, ISelectionChangedListener newView)
        {
            this.OldView = oldView;
            this.NewView = newView;
        }
    }
}
