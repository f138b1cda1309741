namespace renvomex
{
    /// <summary>
    /// Maps a spreadsheet column, found by its position, to a class property.
    /// </summary>
    public class FilterColumnByPositionMapping
    {
        public int ColumnPosition { get; set; }
        public string PropertyName { get; set; }
        public string PropertyDescription { get; set; }
        public bool IsMandatory { get; set; }
        public string DefaultValue { get; set; }
    }
}
