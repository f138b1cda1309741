// Stand-in for the DevExpress WinForms suite (commercial, not served): plain members the project's files use.
namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    public partial class TreeListFormatRule : global::System.Windows.Forms.Control
    {
        public virtual bool ApplyToRow { get; set; }
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn _column;
        /// <summary>
        /// When nothing has been assigned, Column gives a new column here, where DevExpress gives
        /// null.
        /// </summary>
        public virtual global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get => _column ??= new global::DevExpress.XtraTreeList.Columns.TreeListColumn(); set => _column = value; }
        private global::DevExpress.XtraEditors.FormatConditionRuleValue _rule;
        public virtual global::DevExpress.XtraEditors.FormatConditionRuleValue Rule { get => _rule ??= new global::DevExpress.XtraEditors.FormatConditionRuleValue(); set => _rule = value; }
    }
}
