// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType
    {
        Default,
    }
    public partial class MaskSettings
    {
    }
    public enum MaskType
    {
        Numeric,
        DateTime,
        None,
        DateTimeAdvancingCaret,
    }
}
