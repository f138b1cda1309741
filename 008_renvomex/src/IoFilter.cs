/*
 * Holds one filter definition, with its column mappings by name and by position and its lookup
 * vocabularies, and saves or loads it as XML with XmlSerializer. The save and load methods are a
 * matching pair for the same IoFilter type.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace renvomex
{
    /// <summary>
    /// Definition of an IO filter: how the columns of a spreadsheet map to the properties of one
    /// record type. Kept on disk as an xml file (*.aldedorIoFilterDefinition).
    /// </summary>
    public class IoFilter
    {
        public string Name { get; set; }
        public string FilterClass { get; set; }
        public IoFilterTypes FilterType { get; set; }
        public bool FirstLineContainsColumnNames { get; set; }
        public bool ColumnNamesMatters { get; set; }
        public bool ControllByColumnCount { get; set; }
        public int ColumnCount { get; set; }
        public List<FilterColumnByNameMapping> MappingByName { get; set; }
        public List<FilterColumnByPositionMapping> MappingByPosition { get; set; }
        public List<FilterLookup> Lookups { get; set; }

        /// <summary>
        /// XmlSerializer runs this constructor when loading too, so both mapping lists exist even
        /// when a file has no such elements; Lookups is not created here and can be null.
        /// </summary>
        public IoFilter()
        {
            MappingByName = new List<FilterColumnByNameMapping>();
            MappingByPosition = new List<FilterColumnByPositionMapping>();
        }

        public void XMLSerializeToFile(string aFileName)
        {
            var serializer = new XmlSerializer(typeof(IoFilter));
            // StreamWriter creates the file or overwrites an existing one.
            using (var writer = new StreamWriter(aFileName))
            {
                serializer.Serialize(writer, this);
            }
        }

        public static IoFilter XMLDeserializeFromFile(string aFileName)
        {
            var serializer = new XmlSerializer(typeof(IoFilter));
            // FileMode.Open throws if the file does not exist.
            using (var fs = new FileStream(aFileName, FileMode.Open, FileAccess.Read))
            {
                return (IoFilter)serializer.Deserialize(fs);
            }
        }
    }
}
