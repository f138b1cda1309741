using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace dordania.Receiving.Projects.ELLERIX
{
    /// <summary>
    /// Процес на сортиране при приемане (проект ELLERIX): нов документ за доставка, записан от
    /// редактора, продължава в сортирането; съществуващ документ продължава направо в сортирането.
    /// </summary>
    public class DeliverySortingProcessController
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseConfig config;
        private WmsWarehouseRoleConfig roleConfig;
        private IMessageReceiver messageReceiver;

        public DeliverySortingProcessController(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, IMessageReceiver MessageReceiver)
        {
            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;
            messageReceiver = MessageReceiver;
        }

        /// <summary>
        /// Нов документ: сортирането започва само ако документът е записан.
        /// </summary>
        public void StartSorting()
        {
            DeliveryDocumentContainer document;
            using (var editor = new DeliveryDocumentEditor(mainForm, role, config, roleConfig))
            {
                if (editor.ShowDialog() != DialogResult.OK)
                    return;
                document = editor.GetDeliveryDocument();
            }
            if (document == null || document.DeliveryDocumentId == 0)
                return;
            ContinueSorting(document);
        }

        public void ContinueSorting(DeliveryDocumentContainer Document)
        {
            using (var editor = new DeliveryControlBlockEditor(mainForm, role, config, roleConfig, Document, messageReceiver))
            {
                editor.ShowDialog();
            }
        }
    }
}
