/*
 * Normalizes a primary and an alternative string and yields the primary unless its normalized form
 * is empty, in which case the alternative is returned, even if it is empty too. A static helper
 * normalizes any number of values, drops the empty ones and joins the rest with a delimiter.
 */
using welnerio.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welnerio.Utils
{
    // използва се за комбиниране на полета, от които се използва алтернативното, когато основното е празно
    public class AlternativeFields
    {
        /// <summary>
        /// Both fields hold values already passed through Misc.Normalize. They are set only in the
        /// constructor, so ToString always compares the same pair.
        /// </summary>
        string primaryField;
        string alternativeField;

        public AlternativeFields(string PrimaryField, string AlternativeField)
        {
            primaryField = Misc.Normalize(PrimaryField);
            alternativeField = Misc.Normalize(AlternativeField);
        }

        public override string ToString()
        {
            if (primaryField.Length > 0)
            {
                return primaryField;
            }
            return alternativeField;
        }
        public static string Eval(string PrimaryField, string AlternativeField)
        {
            return (new AlternativeFields(PrimaryField, AlternativeField)).ToString();
        }

        // съединява с разделител всички стойности, които не са празни
        public static string StringsJoin(string Delimiter, params string[] args)
        {
            var list = new List<string>();
            foreach (var s in args)
            {
                list.Add(Misc.Normalize(s));
            }
            // Emptiness is judged after normalization. If the middle one of three values
            // normalizes to empty, the result is first, delimiter, third, with no doubled
            // delimiter.
            list.RemoveAll(w => w.Length == 0);
            return string.Join(Delimiter, list.ToArray());
        }
    }
}
