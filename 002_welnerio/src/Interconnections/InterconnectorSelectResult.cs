/*
 * Holds a selection outcome: a result kind, one selected item and a list of items.
 */
using System.Collections.Generic;

namespace welnerio.Interconnections
{
    public class InterconnectorSelectResult<T> where T:class
    {
        public InterconnectorSelectResultTypes Result { get; set; }
        public T SelectedItem { get; set; }
        public List<T> SelectedItems { get; set; }
    }
}
