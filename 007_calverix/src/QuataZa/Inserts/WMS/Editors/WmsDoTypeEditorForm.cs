/*
 * Edits one delivery order type in a dialog and saves it on Accept with one
 * WMS_DocumentTypeControl request carrying the DoTypeSave command. Instances come only from the
 * static New and Edit. New wraps an empty container and Edit uses the given one; each shows the
 * form modally and disposes it afterwards.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.WMS.Editors
{
    /// <summary>
    /// Тип поръчка за доставка: New създава нов, Edit редактира подадения; при OK записът отива на сървъра.
    /// </summary>
    public class WmsDoTypeEditorForm : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private DeliveryOrderDocumentTypeContainer item;

        private WmsDoTypeEditorForm(IMainForm MainForm, RoleContainer Role, DeliveryOrderDocumentTypeContainer Item)
        {
            mainForm = MainForm;
            role = Role;
            // Accept sends this same instance as DoType, so the dialog's edits go straight into
            // the request.
            item = Item;
            Text = "Тип поръчка за доставка";
            EditItem(item);
        }

        public static void New(IMainForm MainForm, RoleContainer Role)
        {
            Edit(MainForm, Role, new DeliveryOrderDocumentTypeContainer());
        }

        public static void Edit(IMainForm MainForm, RoleContainer Role, DeliveryOrderDocumentTypeContainer Item)
        {
            using (WmsDoTypeEditorForm form = new WmsDoTypeEditorForm(MainForm, Role, Item))
            {
                // Edit returns nothing, so whether the type was saved is not reported back to the
                // caller.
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
                    Command = WMSDocumentTypeControlCommandTypes.DoTypeSave,
                    DoType = item
                });
                // A missing response means failure and is logged as an internal error.
                if (resp == null)
                {
                    mainForm.GetLogger().LogError("Вътрешна грешка (WmsDoTypeEditorForm.Accept) - сървъра не върна резултат (1)", true);
                    return false;
                }
                // Accept returns true only when the logger's result for resp.Log is zero.
                return mainForm.GetLogger().LogAldedorResponse("Запис на тип поръчка за доставка", resp.Log, true) == 0;
            }
        }
    }
}
