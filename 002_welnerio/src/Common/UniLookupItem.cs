/*
 * Holds one lookup entry: a selection flag, an integer code, two string codes and its display
 * text.
 */
using System;

namespace welnerio.Common
{
    public class UniLookupItem
    {
        public bool IsSelected { get; set; }
        public Int32 IntCode { get; set; }
        public String StrCode1 { get; set; }
        public String StrCode2 { get; set; }
        public String DisplayText { get; set; }
    }
}
