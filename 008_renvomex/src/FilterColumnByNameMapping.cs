namespace renvomex
{
    /// <summary>
    /// Maps a spreadsheet column, found by its header text, to a class property.
    /// </summary>
    public class FilterColumnByNameMapping
    {
        public string ColumnName { get; set; }
        public string PropertyName { get; set; }
        public string PropertyDescription { get; set; }
        public bool IsMandatory { get; set; }
        public string DefaultValue { get; set; }
        public bool IsLookup { get; set; }
    }
}
