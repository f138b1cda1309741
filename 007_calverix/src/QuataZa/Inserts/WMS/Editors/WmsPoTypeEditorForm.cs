/*
 * Edits one picking order type in a dialog and saves it on Accept through a single
 * WMS_DocumentTypeControl request with the PoTypeSave command. Since the constructor is private,
 * forms are opened only by New, which uses an empty container, or Edit, which uses the caller's
 * one. Each shows the form modally and disposes it on close.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.WMS.Editors
{
    /// <summary>
    /// Тип поръчка за изписване: New създава нов, Edit редактира подадения; при OK записът отива на сървъра.
    /// </summary>
    public class WmsPoTypeEditorForm : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private PickingOrderDocumentTypeContainer item;

        private WmsPoTypeEditorForm(IMainForm MainForm, RoleContainer Role, PickingOrderDocumentTypeContainer Item)
        {
            mainForm = MainForm;
            role = Role;
            // The same container is edited through EditItem and sent as PoType in Accept.
            item = Item;
            Text = "Тип поръчка за изписване";
            EditItem(item);
        }

        public static void New(IMainForm MainForm, RoleContainer Role)
        {
            Edit(MainForm, Role, new PickingOrderDocumentTypeContainer());
        }

        public static void Edit(IMainForm MainForm, RoleContainer Role, PickingOrderDocumentTypeContainer Item)
        {
            using (WmsPoTypeEditorForm form = new WmsPoTypeEditorForm(MainForm, Role, Item))
            {
                // Neither Edit nor New returns the dialog result, so callers learn nothing about
                // the outcome.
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
                    Command = WMSDocumentTypeControlCommandTypes.PoTypeSave,
                    PoType = item
                });
                // A null response counts as failure and is logged as an internal error.
                if (resp == null)
                {
                    mainForm.GetLogger().LogError("Вътрешна грешка (WmsPoTypeEditorForm.Accept) - сървъра не върна резултат (1)", true);
                    return false;
                }
                // The save is accepted only when the logger returns zero for resp.Log.
                return mainForm.GetLogger().LogAldedorResponse("Запис на тип поръчка за изписване", resp.Log, true) == 0;
            }
        }
    }
}
