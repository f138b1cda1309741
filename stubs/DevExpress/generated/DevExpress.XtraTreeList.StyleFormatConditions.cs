// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    public partial class TreeListFormatRule : global::System.Windows.Forms.Control
    {
        public virtual bool ApplyToRow { get; set; }
        public virtual global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }
        private global::DevExpress.XtraEditors.FormatConditionRuleValue _rule;
        public virtual global::DevExpress.XtraEditors.FormatConditionRuleValue Rule { get => _rule ??= new global::DevExpress.XtraEditors.FormatConditionRuleValue(); set => _rule = value; }
    }
}
