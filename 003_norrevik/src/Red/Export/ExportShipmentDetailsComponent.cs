/*
 * Shows one outgoing EDI shipment in a four-tab control. The first tab shows 24 HTML-enabled
 * labels in a 2×2 grid of scroll panels: l1_* top-left, l2_* top-right, l3_* bottom-left and l4_*
 * bottom-right. The other three tabs show read-only grids of transport unit groups, transport
 * units and feedback events. Rfl stores the shipment and fills the labels from it, then asks
 * EDIService for the three lists. ResetDataSourse blanks all labels and empties the grids.
 */
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;

namespace norrevik.Red.Export
{
    public partial class ExportShipmentDetailsComponent : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Both values are kept only to build eDIService in the two-argument constructor.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;

        /// <summary>
        /// Source of all three grid lists. Only the two-argument constructor creates it, so Rfl
        /// depends on the component having been built that way.
        /// </summary>
        private EDIService eDIService;

        /// <summary>
        /// The shipment last passed to Rfl. FormatDetails reads it from here, and ResetDataSourse
        /// does not clear it.
        /// </summary>
        private EDIShipment eDIShipment;

        /// <summary>
        /// Used by the designer. It leaves mainForm, role and eDIService unset.
        /// </summary>
        public ExportShipmentDetailsComponent()
        {
            InitializeComponent();
        }

        public ExportShipmentDetailsComponent(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            eDIService = new EDIService(mainForm, role);
        }

        /// <summary>
        /// The field must be assigned before FormatDetails runs, because FormatDetails reads the
        /// field rather than a parameter. A null shipment makes FormatDetails throw before any grid
        /// is rebound. Each binding source gets a fresh list on every call, so old rows are
        /// replaced, not merged.
        /// </summary>
        public void Rfl(EDIShipment EDIShipment)
        {
            eDIShipment = EDIShipment;
            
            FormatDetails();

            transportUnitsGroupsBindingSource.DataSource = eDIService.GetOutgoingShipmentTugs(eDIShipment);
            transportUnitsBindingSource.DataSource = eDIService.GetOutgoingShipmentTus(eDIShipment);
            feedbackBindingSource.DataSource = eDIService.GetOutgoingShipmentFeedbacks(eDIShipment);
        }

        /// <summary>
        /// Writes HTML markup into the labels. This works only because every label has
        /// AllowHtmlString set, which makes the &lt;b&gt; and &lt;color=Gray&gt; tags render. Where
        /// a value goes through Misc.Normalize, the second argument is a gray markup string.
        /// </summary>
        private void FormatDetails()
        {
            // Each label shows one line of several "bold caption: value" pairs. For example,
            // shipment 77 on trip 5 renders as "Ком. референция: 77, курс: 5, ...".
            l1_01.Text = string.Format("<b>Ком. референция: </b>{0}, <b>курс: </b>{1}, <b>реф. BRIRENEX: </b>{2}", eDIShipment.ShipmentId, eDIShipment.TripId, eDIShipment.EnolaShipmentId);
            l2_01.Text = string.Format("<b>Кореспондент: </b>{0}, <b>Реф.: </b>{1}", 
                welnerio.Utils.Misc.Normalize(eDIShipment.PeerId, "<color=Gray>не е посочен</color>"), 
                welnerio.Utils.Misc.Normalize(eDIShipment.PeerShipmentId, "<color=Gray>не е посочена</color>"));
            l1_02.Text = string.Format("<b>Клиент: </b>({0}) {1} / ({2}) {3}", eDIShipment.EnolaCustomerId, eDIShipment.CustomerName, eDIShipment.PeerCustomerCode, eDIShipment.PeerCustomerId);
            // Unused cells get whitespace text, not an empty string.
            l2_02.Text = "   ";
            l1_03.Text = string.Format("<b>Изпращач: </b>{0} ({1}) / {2}", eDIShipment.ConsignorName, eDIShipment.PeerConsignorCode, eDIShipment.ConsignorShipmentRef);
            l2_03.Text = string.Format("<b>Получател: </b>{0} ({1}) / {2}", eDIShipment.ConsigneeName, eDIShipment.PeerConsigneeCode, eDIShipment.ConsigneeShipmentRef);
            l1_04.Text = string.Format("<b>Количество: </b>{0}, <b>мерна е-ца: </b>{1}, <b>тегло: </b>{2}, <b>обем: </b>{3}, <b>тов. метри: </b>{4}, <b>обемно тегло: </b>{5}", eDIShipment.Quantity,
                welnerio.Utils.Misc.Normalize(eDIShipment.QuantityMu, "<color=Gray>не е посочена</color>"), eDIShipment.Weight, eDIShipment.Volume, eDIShipment.LoadingMeters, eDIShipment.ChargableWeight);
            l2_04.Text = string.Format("<b>Описание на стоката: </b>{0}", welnerio.Utils.Misc.Normalize(eDIShipment.Description, "<color=Gray>не е посоченo</color>"));
            l1_05.Text = string.Format("<b>INCOTERMS: </b>{0}, <b>държава: </b>{1}, <b>място: </b>{2}", 
                welnerio.Utils.Misc.Normalize(eDIShipment.Incoterms, "<color=Gray>не е посочено</color>"), welnerio.Utils.Misc.Normalize(eDIShipment.IncotermsCountryCode, "<color=Gray>не е посочена</color>"), welnerio.Utils.Misc.Normalize(eDIShipment.IncotermsPlace, "<color=Gray>не е посочено</color>"));
            // "### ##0.00" puts a literal space after the thousands digit. An amount of 1234.5
            // shows as "1 234.50", though the decimal separator follows the current culture.
            l2_05.Text = string.Format("<b>Фактурна стойност: </b>{0:### ##0.00}, <b>валута: </b>{1}, <b>има НП: </b>{2}, <b>НП сума: </b>{3:### ##0.00}, <b>НП валута: </b>{4}", 
                eDIShipment.InvoiceValue, 
                welnerio.Utils.Misc.Normalize(eDIShipment.InvoiceCurrencyCode, "<color=Gray>не е посочена</color>"), eDIShipment.HasCod ? "ДА" : "НЕ", eDIShipment.CodAmount, welnerio.Utils.Misc.Normalize(eDIShipment.CodCurrencyCode, "<color=Gray>не е посочена</color>"));
            l1_06.Text = " ";
            l2_06.Text = " ";
            // The five loading-point parts are normalized one by one and then joined with ", ".
            // Unlike the other fields, no gray fallback text is passed here.
            l3_01.Text = string.Format("<b>Адрес на товарене: </b>{0}", welnerio.Utils.Misc.StringsJoin(", ", welnerio.Utils.Misc.Normalize(eDIShipment.LpName), welnerio.Utils.Misc.Normalize(eDIShipment.LpCountryCode), welnerio.Utils.Misc.Normalize(eDIShipment.LpPostCode), welnerio.Utils.Misc.Normalize(eDIShipment.LpSiteName), welnerio.Utils.Misc.Normalize(eDIShipment.LpAddress)));
            l4_01.Text = string.Format("<b>Адрес на разтоварване: </b>{0}", welnerio.Utils.Misc.StringsJoin(", ", welnerio.Utils.Misc.Normalize(eDIShipment.UpName), welnerio.Utils.Misc.Normalize(eDIShipment.UpCountryCode), welnerio.Utils.Misc.Normalize(eDIShipment.UpPostCode), welnerio.Utils.Misc.Normalize(eDIShipment.UpSiteName), welnerio.Utils.Misc.Normalize(eDIShipment.UpAddress)));
            l3_02.Text = string.Format("<b>Контакти на тов. пункт: </b>{0}", welnerio.Utils.Misc.Normalize(eDIShipment.LpContacts, "<color=Gray>не са посочени</color>"));
            l4_02.Text = string.Format("<b>Контакти на разтов. пункт: </b>{0}", welnerio.Utils.Misc.Normalize(eDIShipment.UpContacts, "<color=Gray>не са посочени</color>"));
            // Each date pair (from, to) is formatted as one interval. Loading dates go bottom-left
            // and unloading dates bottom-right.
            l3_03.Text = string.Format("<b>Дати на товарене: </b>{0}", welnerio.Utils.Dates.FormatInterval(eDIShipment.LpDateF, eDIShipment.LpDateT, (string)null));
            l4_03.Text = string.Format("<b>Дати на разтоварване: </b>{0}", welnerio.Utils.Dates.FormatInterval(eDIShipment.UpDateF, eDIShipment.UpDateT, (string)null));
            l3_04.Text = string.Format("<b>Митнически формалности: </b>{0}, <b>държава на произход: </b>{1}", eDIShipment.HasCustomsFormalities ? "ДА" : "НЕ", welnerio.Utils.Misc.Normalize(eDIShipment.CountryOfOriginCode, "<color=Gray>не е посочена</color>"));
            l4_04.Text = string.Format("<b>Създадена на: </b>{0}, <b>от: </b>{1}, <b>система: </b>{2}", welnerio.Utils.Dates.FormatDate(eDIShipment.CreatedAt, (string)null), welnerio.Utils.Misc.Normalize(eDIShipment.CreatedByLoginId, "<color=Gray>не е посочен</color>"), welnerio.Utils.Misc.Normalize(eDIShipment.CreatedBySystemId, "<color=Gray>не е посочена</color>"));
            l3_05.Text = string.Format("<b>Обработена на: </b>{0}, <b>от: </b>{1}, <b>система: </b>{2}", welnerio.Utils.Dates.FormatDate(eDIShipment.ProcessedAt, (string)null), welnerio.Utils.Misc.Normalize(eDIShipment.ProcessedByLoginId, "<color=Gray>не е посочен</color>"), welnerio.Utils.Misc.Normalize(eDIShipment.ProcessedBySystemId, "<color=Gray>не е посочена</color>"));
            l4_05.Text = " ";
            l3_06.Text = " ";
            l4_06.Text = " ";
        }

        /// <summary>
        /// Clearing the three binding sources empties the grids. The same three-space text used for
        /// unused cells is then written to all 24 labels, so the panel looks like a freshly loaded
        /// empty shipment. Call Rfl again to show data.
        /// </summary>
        public void ResetDataSourse()
        {
            transportUnitsGroupsBindingSource.Clear();
            transportUnitsBindingSource.Clear();
            feedbackBindingSource.Clear();

            l1_01.Text = "   ";

            l1_02.Text = "   ";

            l1_03.Text = "   ";

            l1_04.Text = "   ";

            l1_05.Text = "   ";

            l1_06.Text = "   ";

            l2_01.Text = "   ";

            l2_02.Text = "   ";

            l2_03.Text = "   ";

            l2_04.Text = "   ";

            l2_05.Text = "   ";

            l2_06.Text = "   ";

            l3_01.Text = "   ";

            l3_02.Text = "   ";

            l3_03.Text = "   ";

            l3_04.Text = "   ";

            l3_05.Text = "   ";

            l3_06.Text = "   ";

            l4_01.Text = "   ";

            l4_02.Text = "   ";

            l4_03.Text = "   ";

            l4_04.Text = "   ";

            l4_05.Text = "   ";

            l4_06.Text = "   ";
        }
    }
}
