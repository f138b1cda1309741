/*
 * Pairs an integer key with the text shown for it in a lookup.
 */
using System;

namespace welnerio.Common
{
    public class LookupItemInt
    {
        public Int32 Key { get; set; }
        public string DisplayText { get; set; }
    }
}
