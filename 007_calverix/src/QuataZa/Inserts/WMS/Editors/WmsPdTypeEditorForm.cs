/*
 * Edits one picking document type in a dialog and, on Accept, saves it through
 * WMS_DocumentTypeControl with the PdTypeSave command, the session key and the role key. The
 * private constructor leaves New and Edit as the only ways in. New supplies an empty container for
 * a new type, Edit passes an existing one, and both run the form modally inside a using block.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.WMS.Editors
{
    /// <summary>
    /// Тип документ за изписване: New създава нов, Edit редактира подадения; при OK записът отива на сървъра.
    /// </summary>
    public class WmsPdTypeEditorForm : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private PickingDocumentDocumentTypeContainer item;

        private WmsPdTypeEditorForm(IMainForm MainForm, RoleContainer Role, PickingDocumentDocumentTypeContainer Item)
        {
            mainForm = MainForm;
            role = Role;
            // EditItem shows this instance and Accept sends the same one as PdType.
            item = Item;
            Text = "Тип документ за изписване";
            EditItem(item);
        }

        public static void New(IMainForm MainForm, RoleContainer Role)
        {
            Edit(MainForm, Role, new PickingDocumentDocumentTypeContainer());
        }

        public static void Edit(IMainForm MainForm, RoleContainer Role, PickingDocumentDocumentTypeContainer Item)
        {
            using (WmsPdTypeEditorForm form = new WmsPdTypeEditorForm(MainForm, Role, Item))
            {
                // The result of ShowDialog is dropped; Edit gives no sign of success or cancel.
                form.ShowDialog();
            }
        }

        protected override bool Accept()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                WMS_DocumentTypeControlResponse resp = client.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WMSDocumentTypeControlCommandTypes.PdTypeSave,
                    PdType = item
                });
                // Without a response the save counts as failed and an internal error is logged.
                if (resp == null)
                {
                    mainForm.GetLogger().LogError("Вътрешна грешка (WmsPdTypeEditorForm.Accept) - сървъра не върна резултат (1)", true);
                    return false;
                }
                // True only when logging resp.Log gives zero.
                return mainForm.GetLogger().LogAldedorResponse("Запис на тип документ за изписване", resp.Log, true) == 0;
            }
        }
    }
}
