/*
 * Edits one delivery document type in a dialog and saves it on Accept with a single
 * WMS_DocumentTypeControl request using the DdTypeSave command. The constructor is private, so
 * callers go through New, which starts from an empty container, or Edit, which opens the given
 * one. Both show the form modally and dispose it when it closes.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.WMS.Editors
{
    /// <summary>
    /// Тип документ за доставка: New създава нов, Edit редактира подадения; при OK записът отива на сървъра.
    /// </summary>
    public class WmsDdTypeEditorForm : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private DeliveryDocumentDocumentTypeContainer item;

        private WmsDdTypeEditorForm(IMainForm MainForm, RoleContainer Role, DeliveryDocumentDocumentTypeContainer Item)
        {
            mainForm = MainForm;
            role = Role;
            // The object handed to EditItem is the one sent as DdType in Accept.
            item = Item;
            Text = "Тип документ за доставка";
            EditItem(item);
        }

        public static void New(IMainForm MainForm, RoleContainer Role)
        {
            Edit(MainForm, Role, new DeliveryDocumentDocumentTypeContainer());
        }

        public static void Edit(IMainForm MainForm, RoleContainer Role, DeliveryDocumentDocumentTypeContainer Item)
        {
            using (WmsDdTypeEditorForm form = new WmsDdTypeEditorForm(MainForm, Role, Item))
            {
                // The dialog result is discarded, so a caller of Edit or New cannot tell whether
                // the save happened.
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
                    Command = WMSDocumentTypeControlCommandTypes.DdTypeSave,
                    DdType = item
                });
                // No response is treated as failure and logged as an internal error.
                if (resp == null)
                {
                    mainForm.GetLogger().LogError("Вътрешна грешка (WmsDdTypeEditorForm.Accept) - сървъра не върна резултат (1)", true);
                    return false;
                }
                // The save is successful only when logging resp.Log returns zero.
                return mainForm.GetLogger().LogAldedorResponse("Запис на тип документ за доставка", resp.Log, true) == 0;
            }
        }
    }
}
