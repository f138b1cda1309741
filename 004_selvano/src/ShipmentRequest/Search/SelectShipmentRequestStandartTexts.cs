/*
 * Shows a modal list of standard chat texts for a shipment request, taken from the
 * "ShipmentRequestChat" topic of the role's CRM configuration. Each phrase's Text and DirectSend
 * are copied into a ShipmentRequestChatStandartTextsItem. OK or a double click runs Accept, and
 * the caller reads SelectedText once ShowDialog returns OK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.ShipmentRequest.Search
{
    /// <summary>
    /// Picks one standard chat text for a shipment request: the phrases of the "ShipmentRequestChat"
    /// topic of the role's phrase library. OK (or a double click) closes with it.
    /// </summary>
    public class SelectShipmentRequestStandartTexts : XtraForm
    {
        ListBox textsList;

        public ShipmentRequestChatStandartTextsItem SelectedText { get; private set; }
        public bool CalledFromCustomerServiceBrowser { get; private set; }

        public SelectShipmentRequestStandartTexts(IMainForm MainForm, RoleContainer Role, bool CalledFromCustomerServiceBrowser)
        {
            this.CalledFromCustomerServiceBrowser = CalledFromCustomerServiceBrowser;
            Text = "Избор на стандартен текст";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 320);

            var crmRoleConfig = new welnerio.Services.ConfigurationService(MainForm, Role).LoadCrmRoleConfig();
            // If any level of the null-conditional chain is missing, or no topic matches, topic is
            // null and the list stays empty. With duplicate topics, the first match wins.
            var topic = crmRoleConfig?.PhraseLibrary?.Topics?.Where(w => w.Topic == "ShipmentRequestChat").FirstOrDefault();
            var texts = new List<ShipmentRequestChatStandartTextsItem>();
            if (topic != null && topic.Phrases != null)
            {
                texts.AddRange(topic.Phrases.Select(s => new ShipmentRequestChatStandartTextsItem { Text = s.Text, DirectSend = s.DirectSend }));
            }

            // DisplayMember "Text" makes each row show its item's Text property.
            textsList = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Text", DataSource = texts };
            textsList.DoubleClick += (s, e) => Accept();

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // The Cancel button closes the dialog through its own DialogResult. Being the
            // CancelButton, Esc does the same.
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own, so whether it closes the dialog depends on
            // Accept.
            var btnOk = new SimpleButton { Text = "OK" };
            btnOk.Click += (s, e) => Accept();
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            Controls.Add(textsList);
            Controls.Add(buttons);
            CancelButton = btnCancel;
        }

        void Accept()
        {
            // With no row selected, SelectedText is set to null and the dialog stays open.
            SelectedText = textsList.SelectedItem as ShipmentRequestChatStandartTextsItem;
            if (SelectedText != null) DialogResult = DialogResult.OK;
        }
    }
}
