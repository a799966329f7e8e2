// Stand-in for the base-station library's discovery of base stations (USB arrivals, announced through the window
// handle, and base stations on the network). This machine has none attached, so the collection stays empty: no
// device enumeration is rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace CalreVex.WaspClassLibrary
{
    public class WaspCollection : IEnumerable<Wasp>, INotifyCollectionChanged
    {
        private readonly Wasp[] wasps = new Wasp[0];

        /// <summary>
        /// The window handle receives device-arrival notices on Windows; the program passes true for the flag,
        /// whose meaning its callers do not show.
        /// </summary>
        public WaspCollection(IntPtr hwnd, bool flag)
        {
        }

#pragma warning disable CS0067 // no base station ever arrives or leaves
        public event NotifyCollectionChangedEventHandler CollectionChanged;
#pragma warning restore CS0067

        public Wasp this[int index]
        {
            get { return this.wasps[index]; }
        }

        public IEnumerator<Wasp> GetEnumerator()
        {
            return ((IEnumerable<Wasp>)this.wasps).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
