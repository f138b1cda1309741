using System.Collections.Generic;

namespace renvomex
{
    /// <summary>
    /// Vocabulary of a lookup column: the cell texts (Key) and the values they stand for.
    /// </summary>
    public class FilterLookup
    {
        public string Name { get; set; }
        public List<FilterLookupItem> Items { get; set; }
    }

    public class FilterLookupItem
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
