/*
 * Parses, queries, edits and re-serializes a flat list of name/value pairs held in one string,
 * where each pair is written as name|value and ended by ^. The string constructor fills Items, the
 * query and edit methods work on that list, and Pack writes it back sorted by name. HasIndex,
 * SearchIndex, GetIndexValue and RemoveIndexes match names by prefix, while HasIndexsExact,
 * AddOrUpdateIndex and RemoveIndex need the exact name.
 */
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace welnerio.Services {
    // <index name>|<index value>^
    // Cargo|1232332^<index name 2>|<index value 2>^...
    public class IndexProcessor {
        // The public properties
        public List<IndexItem> Items { get; set; }

        // The default constructor
        public IndexProcessor() {
            this.Items = new List<IndexItem>();
        }

        // Cunstructor by string
        public IndexProcessor(string ProcessIndexString) {
            ProcessIndexString = Misc.Normalize(ProcessIndexString);

            this.Items = new List<IndexItem>();
            // An exception during parsing is swallowed, leaving Items with only the pairs added
            // before it.
            try {
                string[] items = ProcessIndexString.Split('^');
                foreach (string item in items) {
                    // A trailing ^ leaves an empty last segment, which is skipped here.
                    if (item.Length == 0) { continue; }

                    // The split stops at the first |, so "Ref|A|B" gives Name "Ref" and Value
                    // "A|B", and a segment without | gets an empty Value.
                    string[] nameValue = item.Split(new[] { '|' }, 2);

                    if (nameValue.Length == 1) {
                        this.Items.Add(new IndexItem() { Name = nameValue[0], Value = "" });
                    }

                    if (nameValue.Length == 2) {
                        this.Items.Add(new IndexItem() { Name = nameValue[0], Value = nameValue[1] });
                    }
                }
            }
            catch {
            }
        }

        // Pack
        public string Pack() {
            StringBuilder sb = new StringBuilder();

            // Sorting by name means Pack may emit pairs in a different order than they were
            // parsed; pairs with equal names keep their list order.
            foreach (IndexItem item in this.Items.OrderBy(o => o.Name).ToList()) {
                sb.Append(string.Format("{0}|{1}^", item.Name, item.Value));
            }

            return sb.ToString();
        }

        // Exists index - wildcard
        public bool HasIndex(string IndexPattern) {
            if (this.Items.Find(w => w.Name.StartsWith(IndexPattern)) != null) {
                return true;
            }

            return false;
        }

        public List<String> SearchIndex(string IndexPattern) {
            return this.Items.Where(w => w.Name.StartsWith(IndexPattern)).Select(s => s.Name).ToList();
        }

        // Exists index - exact
        public bool HasIndexsExact(string IndexName) {
            if (this.Items.Find(w => w.Name == IndexName) != null) {
                return true;
            }

            return false;
        }


        // Return the value of the specifyed index
        // The first one found will return
        public string GetIndexValue(string IndexName) {
            // Prefix match: if "Cargo2" precedes "Cargo" in Items, asking for "Cargo" returns the
            // value of "Cargo2". A missing name gives an empty string.
            IndexItem item = this.Items.Find(w => w.Name.StartsWith(IndexName));
            if (item == null) {
                return "";
            }
            return Misc.Normalize(item.Value);
        }

        // Add or update the value of the index
        public void AddOrUpdateIndex(string Name, string Value) {
            // Only the first exact match is updated; duplicate names from parsing are left
            // unchanged.
            IndexItem item = this.Items.Find(w => w.Name == Name);
            if (item == null) {
                this.Items.Add(new IndexItem() { Name = Name, Value = Value });
                return;
            }
            item.Value = Value;
        }

        // Remove an index
        public void RemoveIndex(string Name) {
            IndexItem item = this.Items.Find(w => w.Name == Name);
            if (item == null) { return; }

            this.Items.Remove(item);
        }

        public void RemoveIndexes(string NamePattern) {
            // Removes every prefix match, whereas RemoveIndex removes only the first exact match.
            this.Items.RemoveAll(w => w.Name.StartsWith(NamePattern));
        }
    }


    public class IndexItem {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
