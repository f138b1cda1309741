/*
 * Edits one ground for accrual of a fixed class in a small dialog with a quantity and a note.
 * Saving sends a create-or-update request to the warehouse service. GfaEditor holds the form and
 * the save logic. Each derived editor only fixes the class id and the caption, and takes its own
 * empty context type that carries the period, the warehouse config and the existing record or
 * null.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace dordania.Finances.GroundsForAccrualEditors
{
    /// <summary>
    /// Данни за редактор на основание за начисляване: период, склад и основанието (при ново
    /// основание - null).
    /// </summary>
    public class GfaEditorContext
    {
        public AccountingPeriodContainer AccountingPeriod { get; set; }
        public WmsWarehouseConfig Config { get; set; }
        /// <summary>
        /// Null means a new record: the label shows the caption instead of the article, and id 0 is
        /// sent on save.
        /// </summary>
        public GroundsForAccrualContainer Gfa { get; set; }
    }

    /// <summary>
    /// These types add no members; each one gives a derived editor's constructor its own context
    /// type.
    /// </summary>
    public class GFA001EditorContext : GfaEditorContext { }
    public class GFA003EditorContext : GfaEditorContext { }
    public class GFA006EditorContext : GfaEditorContext { }
    public class GFA007EditorContext : GfaEditorContext { }
    public class GFA011EditorContext : GfaEditorContext { }

    /// <summary>
    /// Редактор на основание за начисляване от даден клас: количество и бележка; записът
    /// преизчислява основанието на сървъра.
    /// </summary>
    public class GfaEditor : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private GfaEditorContext context;
        /// <summary>
        /// Sent as the class of every saved record; it is fixed by the derived editor.
        /// </summary>
        private string groundsForAccrualClassId;
        private SpinEdit quantityEdit;
        private TextEdit noteEdit;

        /// <summary>
        /// Protected, so only the derived editors can set the class id and caption.
        /// </summary>
        protected GfaEditor(IMainForm MainForm, RoleContainer Role, GfaEditorContext Context, string GroundsForAccrualClassId, string Caption)
        {
            mainForm = MainForm;
            role = Role;
            context = Context;
            groundsForAccrualClassId = GroundsForAccrualClassId;

            Text = Caption;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(460, 160);
            var infoLabel = new LabelControl() { Left = 12, Top = 12, Width = 436, Height = 36,
                Text = context.Gfa == null ? Caption : string.Format("{0}{1}{2}", context.Gfa.ArticleName, Environment.NewLine, context.Gfa.AccrualClassName) };
            quantityEdit = new SpinEdit() { Left = 120, Top = 56, Width = 328 };
            // Lets the quantity take fractional values.
            quantityEdit.Properties.IsFloatValue = true;
            noteEdit = new TextEdit() { Left = 120, Top = 86, Width = 328 };
            // Only the note is filled from the existing record; the quantity starts at the
            // SpinEdit's default value.
            if (context.Gfa != null)
                noteEdit.Text = Convert.ToString(context.Gfa.Note);
            var btnOk = new SimpleButton() { Left = 282, Top = 122, Width = 80, Text = "Запис" };
            // Cancel closes the form through its DialogResult. The save button has none, so the
            // form stays open until Save sets OK.
            var btnCancel = new SimpleButton() { Left = 368, Top = 122, Width = 80, Text = "Отказ", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) => Save();
            Controls.AddRange(new Control[] { infoLabel,
                new LabelControl() { Left = 12, Top = 59, Width = 100, Text = "Количество:" }, quantityEdit,
                new LabelControl() { Left = 12, Top = 89, Width = 100, Text = "Бележка:" }, noteEdit,
                btnOk, btnCancel });
            // Enter runs Save through the button's Click handler, and Esc cancels.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void Save()
        {
            // A negative quantity is logged as an error and the form stays open; zero is accepted.
            if (quantityEdit.Value < 0)
            {
                mainForm.GetLogger().LogError("Количеството не може да е отрицателно.", true);
                return;
            }
            try
            {
                // An id of 0 is sent for a new record and the stored id for an existing one; the
                // note is trimmed before sending.
                new WmsWarehouseService(mainForm, role).GroundsForAccrualForFactCreateOrUpdate(new GroundsForAccrualForFactCreateOrUpdateReq()
                {
                    GroundsForAccrualId = context.Gfa == null ? 0 : context.Gfa.GroundsForAccrualId,
                    AccountingPeriodId = context.AccountingPeriod.AccountingPeriodId,
                    GroundsForAccrualClassId = groundsForAccrualClassId,
                    WarehouseId = context.Config.WarehouseId,
                    Quantity = quantityEdit.Value,
                    Note = noteEdit.Text.Trim()
                });
                // Closes the dialog with OK only after the service call returns without an
                // exception.
                DialogResult = DialogResult.OK;
            }
            catch (ServiceException)
            {
            }
        }
    }

    /// <summary>Манипулации (клас 02, по тегло)</summary>
    public class GFA001Editor : GfaEditor
    {
        public GFA001Editor(IMainForm MainForm, RoleContainer Role, GFA001EditorContext Context)
            : base(MainForm, Role, Context, "02", "Манипулации по тегло") { }
    }

    /// <summary>Манипулации (клас 02, по палет)</summary>
    public class GFA003Editor : GfaEditor
    {
        public GFA003Editor(IMainForm MainForm, RoleContainer Role, GFA003EditorContext Context)
            : base(MainForm, Role, Context, "02", "Манипулации по палет") { }
    }

    /// <summary>Допълнителни услуги (клас 06)</summary>
    public class GFA006Editor : GfaEditor
    {
        public GFA006Editor(IMainForm MainForm, RoleContainer Role, GFA006EditorContext Context)
            : base(MainForm, Role, Context, "06", "Допълнителни услуги") { }
    }

    /// <summary>Фиксиран наем (клас 05)</summary>
    public class GFA007Editor : GfaEditor
    {
        public GFA007Editor(IMainForm MainForm, RoleContainer Role, GFA007EditorContext Context)
            : base(MainForm, Role, Context, "05", "Фиксиран наем") { }
    }

    /// <summary>Допълнения при маркиране (клас 08)</summary>
    public class GFA011Editor : GfaEditor
    {
        public GFA011Editor(IMainForm MainForm, RoleContainer Role, GFA011EditorContext Context)
            : base(MainForm, Role, Context, "08", "Допълнения при маркиране") { }
    }
}
