using DevExpress.XtraEditors;

namespace welnerio.Subjects.Inserts
{
    /// <summary>
    /// Празна вложка за раздел, в който още няма избран списък.
    /// </summary>
    public class EmptyInsert : XtraUserControl
    {
        public EmptyInsert()
        {
            Name = "EmptyInsert";
        }
    }
}
