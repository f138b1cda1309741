/*
 * A settings class holding one mutable boolean flag, with no logic or validation.
 */
using welnerio;

namespace zendelio.AccountingDocuments.Editors
{
    public class ExNoteEditorForm02Settings
    {
        #region [ - - - - - - - - Specific Settings - - - - - - - - ]
        /// <summary>
        /// An auto-property, so it stays false until a caller sets it.
        /// </summary>
        public bool ShowUnitPrice { get; set; }
        #endregion [ - - - - - - - - Specific Settings - - - - - - - - ]
    }
}
