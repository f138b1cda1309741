/*
 * Shows one incoming EDI shipment in a read-only panel: 24 HTML-enabled labels in four scrollable
 * quadrants, plus three grids for transport unit groups, transport units and feedback events. The
 * two-argument constructor builds the EDIService that every lookup uses. Rfl stores the shipment,
 * fills the labels through FormatDetails and rebinds each grid to the service's results.
 * ResetDataSourse empties the grids and blanks the labels. The l1 labels sit top-left, l2
 * top-right, l3 bottom-left and l4 bottom-right, each stacked top-down and wrapping vertically.
 */
using System;
using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using welnerio.Utils;

namespace norrevik.Red.Import
{
    public partial class ImportShipmentDetailsComponent : DevExpress.XtraEditors.XtraUserControl
    {
        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Built once per control from the main form and role, and used for all three grid lookups
        /// in Rfl.
        /// </summary>
        EDIService eDIService;

        /// <summary>
        /// The shipment last passed to Rfl; FormatDetails reads only this field.
        /// </summary>
        EDIShipment eDIShipment;

        /// <summary>
        /// Only builds the layout; mainForm, role and eDIService stay unassigned here.
        /// </summary>
        public ImportShipmentDetailsComponent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The main form and role are passed straight into the EDIService, so the service depends
        /// on both.
        /// </summary>
        public ImportShipmentDetailsComponent(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            eDIService = new EDIService(mainForm, role);
        }

        /// <summary>
        /// The field must be assigned before FormatDetails runs, because the formatter reads it
        /// rather than the argument. Replacing each binding source's DataSource rebinds its grid;
        /// the columns bind by FieldName to properties of EDITug, EDITu and EDIShipmentFeedback.
        /// </summary>
        public void Rfl(EDIShipment EDIShipment)
        {
            eDIShipment = EDIShipment;
            FormatDetails();
            transportUnitsGroupsBindingSource.DataSource = eDIService.GetIncomingShipmentTugs(eDIShipment);
            transportUnitsBindingSource.DataSource = eDIService.GetIncomingShipmentTus(eDIShipment);
            feedbackBindingSource.DataSource = eDIService.GetIncomingShipmentFeedbacks(eDIShipment);
        }

        /// <summary>
        /// Builds each label's text with string.Format and inline markup (&lt;b&gt;,
        /// &lt;color=Gray&gt;), which renders because the designer sets AllowHtmlString on every
        /// label.
        /// </summary>
        void FormatDetails()
        {
            l1_01.Text = string.Format("<b>Ком. референция: </b>{0}, <b>курс: </b>{1}, <b>реф. BRIRENEX: </b>{2}",
                            eDIShipment.ShipmentId, eDIShipment.TripId, eDIShipment.AldedorShipmentId);
            // When Misc.Normalize gets a second argument, it is a gray HTML placeholder text for
            // the missing value.
            l2_01.Text = string.Format("<b>Кореспондент: </b>{0}, <b>Реф.: </b>{1}",
                            Misc.Normalize(eDIShipment.PeerId, "<color=Gray>не е посочен</color>"), 
                            Misc.Normalize(eDIShipment.PeerShipmentId, "<color=Gray>не е посочена</color>"));
            // Customer ids and names are shown together as "(id) name / (code) id".
            l1_02.Text = string.Format("<b>Клиент: </b>({0}) {1} / ({2}) {3}",
                            eDIShipment.AldedorCustomerId, eDIShipment.CustomerName, eDIShipment.PeerCustomerCode, eDIShipment.PeerCustomerId);
            l2_02.Text = "   ";
            l1_03.Text = string.Format("<b>Изпращач: </b>{0} ({1}) / {2}",
                            eDIShipment.ConsignorName, eDIShipment.PeerConsignorCode, eDIShipment.ConsignorShipmentRef);
            l2_03.Text = string.Format("<b>Получател: </b>{0} ({1}) / {2}",
                            eDIShipment.ConsigneeName, eDIShipment.PeerConsigneeCode, eDIShipment.ConsigneeShipmentRef);
            l1_04.Text = string.Format("<b>Количество: </b>{0}, <b>мерна е-ца: </b>{1}, <b>тегло: </b>{2}, <b>обем: </b>{3}, <b>тов. метри: </b>{4}, <b>обемно тегло: </b>{5}",
                                eDIShipment.Quantity, 
                                Misc.Normalize(eDIShipment.QuantityMu, "<color=Gray>не е посочена</color>"),
                                eDIShipment.Weight, eDIShipment.Volume, eDIShipment.LoadingMeters, eDIShipment.ChargableWeight);
            l2_04.Text = string.Format("<b>Описание на стоката: </b>{0}",
                                Misc.Normalize(eDIShipment.Description, "<color=Gray>не е посоченo</color>"));
            l1_05.Text = string.Format("<b>INCOTERMS: </b>{0}, <b>държава: </b>{1}, <b>място: </b>{2}",
                                Misc.Normalize(eDIShipment.Incoterms, "<color=Gray>не е посочено</color>"),
                                Misc.Normalize(eDIShipment.IncotermsCountryCode, "<color=Gray>не е посочена</color>"),
                                Misc.Normalize(eDIShipment.IncotermsPlace, "<color=Gray>не е посочено</color>"));
            // "### ##0.00" uses a literal space as the thousands gap. For example, 1234.5 gives "1
            // 234.50", with the culture's decimal separator in place of the dot.
            l2_05.Text = string.Format("<b>Фактурна стойност: </b>{0:### ##0.00}, <b>валута: </b>{1}, <b>има НП: </b>{2}, <b>НП сума: </b>{3:### ##0.00}, <b>НП валута: </b>{4}",
                                eDIShipment.InvoiceValue,
                                Misc.Normalize(eDIShipment.InvoiceCurrencyCode, "<color=Gray>не е посочена</color>"),
                                eDIShipment.HasCod ? "ДА" : "НЕ",
                                eDIShipment.CodAmount,
                                Misc.Normalize(eDIShipment.CodCurrencyCode, "<color=Gray>не е посочена</color>"));
            // Rows with nothing to show get a single space rather than an empty string.
            l1_06.Text = " ";
            l2_06.Text = " ";
            // The five loading-point parts are joined with ", ". Normalize is called here with one
            // argument, so no gray placeholder is passed.
            l3_01.Text = string.Format("<b>Адрес на товарене: </b>{0}",
                            Misc.StringsJoin(", ", Misc.Normalize(eDIShipment.LpName), Misc.Normalize(eDIShipment.LpCountryCode), Misc.Normalize(eDIShipment.LpPostCode), Misc.Normalize(eDIShipment.LpSiteName), Misc.Normalize(eDIShipment.LpAddress)));
            l4_01.Text = string.Format("<b>Адрес на разтоварване: </b>{0}",
                            Misc.StringsJoin(", ", Misc.Normalize(eDIShipment.UpName), Misc.Normalize(eDIShipment.UpCountryCode), Misc.Normalize(eDIShipment.UpPostCode), Misc.Normalize(eDIShipment.UpSiteName), Misc.Normalize(eDIShipment.UpAddress)));
            l3_02.Text = string.Format("<b>Контакти на тов. пункт: </b>{0}",
                            Misc.Normalize(eDIShipment.LpContacts, "<color=Gray>не са посочени</color>"));
            l4_02.Text = string.Format("<b>Контакти на разтов. пункт: </b>{0}",
                            Misc.Normalize(eDIShipment.UpContacts, "<color=Gray>не са посочени</color>"));
            // Dates.FormatInterval receives the from and to dates of the loading window, in that
            // order.
            l3_03.Text = string.Format("<b>Дати на товарене: </b>{0}",
                            Dates.FormatInterval(eDIShipment.LpDateF, eDIShipment.LpDateT));
            l4_03.Text = string.Format("<b>Дати на разтоварване: </b>{0}",
                            Dates.FormatInterval(eDIShipment.UpDateF, eDIShipment.UpDateT));
            l3_04.Text = string.Format("<b>Митнически формалности: </b>{0}, <b>държава на произход: </b>{1}",
                            eDIShipment.HasCustomsFormalities ? "ДА" : "НЕ",
                            Misc.Normalize(eDIShipment.CountryOfOriginCode, "<color=Gray>не е посочена</color>"));
            // The creation and processing stamps are split across the two bottom quadrants, in
            // l4_04 and l3_05.
            l4_04.Text = string.Format("<b>Създадена на: </b>{0}, <b>от: </b>{1}, <b>система: </b>{2}",
                            Dates.FormatDate(eDIShipment.CreatedAt),
                            Misc.Normalize(eDIShipment.CreatedByLoginId, "<color=Gray>не е посочен</color>"),
                            Misc.Normalize(eDIShipment.CreatedBySystemId, "<color=Gray>не е посочена</color>"));
            l3_05.Text = string.Format("<b>Обработена на: </b>{0}, <b>от: </b>{1}, <b>система: </b>{2}",
                            Dates.FormatDate(eDIShipment.ProcessedAt),
                            Misc.Normalize(eDIShipment.ProcessedByLoginId, "<color=Gray>не е посочен</color>"),
                            Misc.Normalize(eDIShipment.ProcessedBySystemId, "<color=Gray>не е посочена</color>"));
            l4_05.Text = " ";
            l3_06.Text = " ";
            l4_06.Text = " ";
        }

        /// <summary>
        /// BindingSource.Clear empties each grid's list. The eDIShipment field is not reset, so it
        /// still holds the last shipment passed to Rfl.
        /// </summary>
        public void ResetDataSourse()
        {
            transportUnitsGroupsBindingSource.Clear();
            transportUnitsBindingSource.Clear();
            feedbackBindingSource.Clear();

            // Every label is set to three spaces.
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
