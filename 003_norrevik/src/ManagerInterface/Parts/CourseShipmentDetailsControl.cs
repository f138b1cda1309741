/*
 * Shows one shipment as a read-only summary. The left column holds seven HTML-formatted text rows,
 * and the right side holds tabbed grids of requested and actual transport units above a block of
 * summary rows. The constructor that takes the main form and role creates the shipment service and
 * fills the shared lookups. After that, the caller runs Rfl with a shipment id: it fetches the
 * shipment into governor, writes every label from it, then binds both grids. ResetDataSource
 * blanks the labels and grids, and the info button in either grid opens the transport unit editor
 * on whatever shipment governor last held.
 */
using System;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using DevExpress.XtraEditors;

namespace norrevik.ManagerInterface.Parts
{
    /// <summary>
    /// Контрола за показване на данните от заявка за превоз
    /// </summary>
    public partial class CourseShipmentDetailsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Програмен интерфейс на главната форма
        /// </summary>
        IMainForm mainForm = null;

        /// <summary>
        /// Роля
        /// </summary>
        RoleContainer role = null;

        /// <summary>
        /// Услуга за работа с транпортни заявки
        /// </summary>
        readonly BrirenexService brirenexService = null;

        /// <summary>
        /// Конфигурация за управление на BRIRENEX модула
        /// </summary>
        static BrirenexConfig brirenexConfig = null;

        /// <summary>
        /// Превозна заявка
        /// </summary>
        Sg governor = null;

        /// <summary>
        /// Типове транспортни единици
        /// </summary>
        static System.Collections.Generic.List<TransportUnitTypeContainer> tuTypes = null;

        /// <summary>
        /// Инициализира контролата
        /// </summary>
        public CourseShipmentDetailsControl()
        {
            // Only builds the layout: mainForm, role and brirenexService stay null and no lookups
            // are loaded, so Rfl and the info button depend on the other constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализира контролата
        /// </summary>
        /// <param name="MainForm">Програмен интерфейс на главната форма</param>
        /// <param name="Role">Потребителска роля</param>
        public CourseShipmentDetailsControl(IMainForm MainForm, RoleContainer Role)
        {
            // The layout must exist before LoadLookups runs, because LoadLookups assigns
            // transportUnitTypesBindingSource, which InitializeComponent creates.
            InitializeComponent();

            mainForm = MainForm;            
            role = Role;

            // The service is created once per control and is readonly, so every later Rfl call on
            // this instance goes through the same service object built from this main form and
            // role.
            brirenexService = new BrirenexService(mainForm, role, null);

            // Lookups are loaded at construction so the unit type column can show names as soon as
            // the first shipment is bound.
            LoadLookups();
        }

        /// <summary>
        /// Loads lookup from center
        /// </summary>
        void LoadLookups()
        {            
            // Any exception from either service call is caught here with nothing logged, so the
            // control still opens and the static fields keep whatever they held before.
            try
            {
                // tuTypes is static, so it is fetched only while it is null; the first instance
                // that loads it successfully supplies the same list to every later instance.
                if (tuTypes == null)
                {
                    CommonService commonService = new CommonService(mainForm, role);
                    tuTypes = commonService.GetTransportUnitTypes();
                }
                // Both lookup editors in the grids use this binding source, mapping UnitType
                // values to Name through TransportUnitTypeId.
                transportUnitTypesBindingSource.DataSource = tuTypes;
                // brirenexConfig is also static and loaded only while null; FormatDataSource reads
                // its CustomerPaymentConditions to name the payment terms.
                if (brirenexConfig == null)
                {
                    ConfigurationService configurationService = new ConfigurationService(mainForm, role);
                    brirenexConfig = configurationService.LoadBrirenexConfig();

                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Зарежда съдържанието
        /// </summary>
        /// <param name="ShipmentId">Идентификатор на превоз</param>
        public void Rfl(int ShipmentId)
        {
            // Only the shipment itself is requested: obligations and the container are not loaded,
            // and governor is replaced by whatever Sg the response carries.
            SgLoadRes res = brirenexService.LoadShipment(new SgLoadReq() { ShipmentId = ShipmentId, LoadObligations = false, ReturnContainer = false });
            governor = res.Sg;
            // The labels are filled before the grids are bound. FormatDataSource catches and logs
            // its own exceptions, so a formatting failure does not stop the binding below.
            FormatDataSource();

            // If TugsR is null, tugsRBS is left untouched, so the actual-units tab keeps its rows
            // from the previous shipment unless ResetDataSource ran first.
            tugsBindingSource.DataSource = governor.Tugs.Items;
            if (governor.TugsR != null)
                tugsRBS.DataSource = governor.TugsR.Items;
        }

        /// <summary>
        /// Reset dataSource
        /// </summary>
        public void ResetDataSource()
        {
            // Only the visible content is cleared: governor still holds the last loaded shipment,
            // so the info button keeps opening the editor on it.
            this.tugsBindingSource.Clear();
            this.tugsRBS.Clear();

            this.rowL1.Text = "";
            this.rowL2.Text = "";
            this.rowL3.Text = "";
            this.rowL4.Text = "";
            this.rowL5.Text = "";
            this.rowL6.Text = "";
            this.rowL7.Text = "";

            this.rowR1.Text = "";
            this.rowR2.Text = "";
            this.rowR3.Text = "";
            this.rowR4.Text = "";
            this.rowR5.Text = "";

        }

        /// <summary>
        /// Показва данни
        /// </summary>
        void FormatDataSource()
        {
            // Each row is built from pieces that begin with ", " and are concatenated. Optional
            // pieces become empty strings when their data is absent, while required ones are
            // replaced by a red placeholder. The labels allow HTML strings, so the b and color
            // tags render as formatting.
            try
            {
                string reqStr = "";
                // For example, ShipmentId 812 with ShipmentRequestId 0 and PartnerId 0 and no
                // references gives a first row with only the reference number, because every other
                // piece stays empty.
                if (governor.ShipmentRequestId > 0)
                    reqStr = string.Format(", <b>запитване:</b> {0}", governor.ShipmentRequestId);

                string partnerStr = "";
                if (governor.Main.PartnerId > 0)
                    partnerStr = string.Format(", <b>партньор:</b> {0}", governor.Main.PartnerName);

                string referenceStr = "";
                // Only the first reference of each type is shown; further references of the same
                // type are ignored.
                SpRef refem = governor.Ref.References.Where(w => w.ShipmentReferenceType == ShipmentReferenceTypes.PartnerRef).FirstOrDefault();
                if (refem != null)
                    referenceStr = string.Format(", <b>реф. партньор:</b> {0}", refem.Refrerence);

                string custReferenceStr = "";
                SpRef refemc = governor.Ref.References.Where(w => w.ShipmentReferenceType == ShipmentReferenceTypes.CustomerRef).FirstOrDefault();
                if (refemc != null)
                    custReferenceStr = string.Format(", <b>реф. клиент:</b> {0}", refemc.Refrerence);

                this.rowL1.Text = string.Format("<b>Реф №:</b> {0}{1}{2}{3}{4}", governor.ShipmentId, reqStr, partnerStr,
                    referenceStr, custReferenceStr);

                string customerStr = "<b>Клиент:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";                
                if (governor.Main.CustomerName.Length > 0)
                    customerStr = string.Format("<b>Клиент:</b> {0}", governor.Main.CustomerName);

                string consignorStr = ", <b>изпращач:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                if (governor.Main.ConsignorName.Length > 0)
                    consignorStr = string.Format(", <b>изпращач:</b> {0}", governor.Main.ConsignorName);

                string consigneeStr = ", <b>получател:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                if (governor.Main.ConsigneeName.Length > 0)
                    consigneeStr = string.Format(", <b>получател:</b> {0}", governor.Main.ConsigneeName);

                this.rowL2.Text = string.Format("{0}{1}{2}", customerStr, consignorStr, consigneeStr);

                //loading pnt
                string lcStr = "<color=red>ЛИПСВА КОД НА ДЪРЖАВА</color>";
                // The first piece of the address has no leading comma, so the country code or its
                // placeholder always opens the loading point text.
                if (governor.Lp.CountryCode.Length > 0)
                    lcStr = string.Format("{0}", governor.Lp.CountryCode);

                string lpcStr = "<color=red>, ЛИПСВА ПОЩЕНСКИ КОД</color>";
                if (governor.Lp.PostCode.Length > 0)
                    lpcStr = string.Format(", {0}", governor.Lp.PostCode);

                string lpsnStr = "<color=red>, ЛИПСВА НАСЕЛЕНО МЯСТО</color>";
                if (governor.Lp.SiteName.Length > 0)
                    lpsnStr = string.Format(", {0}", governor.Lp.SiteName);

                string lpaStr = "<color=red>, ЛИПСВА АДРЕС</color>";
                if (governor.Lp.AddressComment.Length > 0)
                    lpaStr = string.Format(", {0}", governor.Lp.AddressComment);

                string lpoStr = "";
                if (governor.Lp.OwnerName.Length > 0)
                    lpoStr = string.Format(", {0}", governor.Lp.OwnerName);

                string lpcnStr = "";
                if (governor.Memo.LpContacts.Length > 0)
                    lpcnStr = string.Format(", <b>лица за контакт:</b> {0}", governor.Memo.LpContacts);

                string lpphStr = "";
                if (governor.Memo.LpContactPhones.Length > 0)
                    lpphStr = string.Format(", <b>телефони:</b> {0}", governor.Memo.LpContactPhones);

                string lpeStr = "";
                if (governor.Memo.LpContactEmails.Length > 0)
                    lpeStr = string.Format(", <b>e-mail:</b> {0}", governor.Memo.LpContactEmails);

                string dateLP = "<color=red>, ЛИПСВА ДАТА НА ТОВАРЕНЕ</color>";
                // A start date with no end date shows a single date; with both dates, a range is
                // shown. Each date drops its time part when its Hour is 0, so 14:30 prints with
                // time, while 00:45 prints as the date only because minutes are not checked.
                if (governor.Lp.LoadingDateF.HasValue)
                {
                    if (!governor.Lp.LoadingDateT.HasValue)
                        dateLP = string.Format(", <b>товарене на:</b> {0}", governor.Lp.LoadingDateF.Value.Hour == 0 ? governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy") : governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy HH:mm"));
                    else                        
                        dateLP = string.Format(", <b>товарене от:</b> {0} <b>до</b> {1}", governor.Lp.LoadingDateF.Value.Hour == 0 ? governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy") : governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy HH:mm"), governor.Lp.LoadingDateT.Value.Hour == 0 ? governor.Lp.LoadingDateT.Value.ToString("dd/MM/yyyy") : governor.Lp.LoadingDateT.Value.ToString("dd/MM/yyyy HH:mm"));
                }

                this.rowL3.Text = string.Format("Товарен пункт: {0}{1}{2}{3}{4}{5}{6}{7}{8}", lcStr, lpcStr, lpsnStr, lpaStr, lpoStr, lpcnStr, lpphStr, lpeStr, dateLP);


                //unloading pnt
                string ucStr = "<color=red>ЛИПСВА КОД НА ДЪРЖАВА</color>";
                if (governor.Up.CountryCode.Length > 0)
                    ucStr = string.Format("{0}", governor.Up.CountryCode);

                string upcStr = "<color=red>, ЛИПСВА ПОЩЕНСКИ КОД</color>";
                if (governor.Up.PostCode.Length > 0)
                    upcStr = string.Format(", {0}", governor.Up.PostCode);

                string upsnStr = "<color=red>, ЛИПСВА НАСЕЛЕНО МЯСТО</color>";
                if (governor.Up.SiteName.Length > 0)
                    upsnStr = string.Format(", {0}", governor.Up.SiteName);

                string upaStr = "<color=red>, ЛИПСВА АДРЕС</color>";
                if (governor.Up.AddressComment.Length > 0)
                    upaStr = string.Format(", {0}", governor.Up.AddressComment);

                string upoStr = "";
                if (governor.Up.OwnerName.Length > 0)
                    upoStr = string.Format(", {0}", governor.Up.OwnerName);

                string upcnStr = "";
                if (governor.Memo.UpContacts.Length > 0)
                    upcnStr = string.Format(", <b>лица за контакт:</b> {0}", governor.Memo.UpContacts);

                string upphStr = "";
                // The normalized value is written back into governor.Memo, so the editor opened
                // from the info button also receives the normalized phones.
                governor.Memo.UpContactPhones = Misc.Normalize(governor.Memo.UpContactPhones);
                if (governor.Memo.UpContactPhones.Length > 0)
                    upphStr = string.Format(", <b>телефони:</b> {0}", governor.Memo.UpContactPhones);

                string upeStr = "";
                if (governor.Memo.UpContactEmails.Length > 0)
                    upeStr = string.Format(", <b>e-mail:</b> {0}", governor.Memo.UpContactEmails);

                string dateUP = "<color=red>, ЛИПСВА ДАТА НА РАЗТОВАРВАНЕ</color>";
                if (governor.Up.UnloadingDateF.HasValue)
                {
                    if (!governor.Up.UnloadingDateT.HasValue)
                        dateUP = string.Format(", <b>разтоварване на:</b> {0}", governor.Up.UnloadingDateF.Value.Hour == 0 ? governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy") : governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy HH:mm"));
                    else
                        dateUP = string.Format(", <b>разтоварване от:</b> {0} <b>до</b> {1}", governor.Up.UnloadingDateF.Value.Hour == 0 ? governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy") : governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy HH:mm"), governor.Up.UnloadingDateT.Value.Hour == 0 ? governor.Up.UnloadingDateT.Value.ToString("dd/MM/yyyy") : governor.Up.UnloadingDateT.Value.ToString("dd/MM/yyyy HH:mm"));
                }

                this.rowL4.Text = string.Format("Разтоварен пункт: {0}{1}{2}{3}{4}{5}{6}{7}{8}", ucStr, upcStr, upsnStr, upaStr, upoStr, upcnStr, upphStr, upeStr, dateUP);

                //other data
                string incotermsStr = "<b>Условия на доставка:</b> <color=red>НЕ СА ПОПЪЛНЕНИ</color>";
                // Normalized incoterms are stored back on governor.Main before the length check.
                // Place and country code are appended only when non-empty.
                governor.Main.Incoterms = Misc.Normalize(governor.Main.Incoterms);
                if (governor.Main.Incoterms.Length > 0)
                    incotermsStr = string.Format("<b>Условия на доставка:</b>  {0}{1}{2}", governor.Main.Incoterms,
                        governor.Main.IncotermsPlace.Length == 0 ? "" : string.Format(", {0}", governor.Main.IncotermsPlace),
                        governor.Main.IncotermsCountryCode.Length == 0 ? "" : string.Format(", {0}", governor.Main.IncotermsCountryCode));

                string dgStr = string.Format(", <b>ADR:</b> НЕ");

                string customsStr = string.Format(", <b>Митническа:</b> НЕ");
                // Customs shows YES only when NeedsCustomsClearance is set; otherwise the NO
                // default stays.
                if (governor.Customs.NeedsCustomsClearance)
                    customsStr = string.Format(", <b>Митническа:</b> ДА");

                this.rowL5.Text = string.Format("{0}{1}{2}", incotermsStr, dgStr, customsStr);


                //fin
                string invoiceVStr = string.Format("<b>Фактурна стойност:</b> НЕ Е ПОСОЧЕНА");
                // A value of 0 or less counts as not given. Otherwise it prints with two decimals,
                // and a null currency code becomes an empty suffix.
                if (governor.Fin.InvoiceValue > 0)
                    invoiceVStr = string.Format("<b>Фактурна стойност:</b> {0:0.00} {1}", governor.Fin.InvoiceValue, governor.Fin.InvoiceCurrencyCode == null ? "" : governor.Fin.InvoiceCurrencyCode);


                string insuranceStr = string.Format(", <b>Застраховка:</b> НЕ");
                // When insurance is required, the base is either the invoice value or
                // InsuranceValue. An InsuranceValue of exactly 0 is reported as not specified.
                if (governor.Fin.HasToBeInsured)
                {
                    insuranceStr = string.Format(", <b>Застраховка:</b> ДА");
                    if (governor.Fin.IsInvoiceValueInsuranceValue)
                        insuranceStr += ", на фактурната стойност";
                    else
                    {
                        if (governor.Fin.InsuranceValue == 0)
                            insuranceStr += string.Format(", застрахователна основа: НЕ Е ПОСОЧЕНА");
                        else
                            insuranceStr += string.Format(", застрахователна основа: {0:0.00} {1}", governor.Fin.InsuranceValue, governor.Fin.InsuranceCurrencyCode == null ? "" : governor.Fin.InsuranceCurrencyCode);
                    }
                }

                string codStr = string.Format(", <b>Наложен платеж:</b> НЕ");
                // Cash on delivery follows the same pattern as insurance: the invoice value flag
                // wins, and a CodValue of 0 is reported as not specified.
                if (governor.Fin.HasCod)
                {
                    codStr = string.Format(", <b>Наложен платеж:</b> ДА");
                    if (governor.Fin.IsInvoiceValueCodValue)
                        codStr += ", фактурната стойност";
                    else
                    {
                        if (governor.Fin.CodValue == 0)
                            codStr += string.Format(", НЕ Е ПОСОЧЕНА СТОЙНОСТ");
                        else
                            codStr += string.Format(", {0:0.00} {1}", governor.Fin.CodValue, governor.Fin.CodCurrencyCode == null ? "" : governor.Fin.CodCurrencyCode);
                    }
                }

                this.rowL6.Text = string.Format("{0}{1}{2}", invoiceVStr, insuranceStr, codStr);

                this.rowL7.Text = "<b>Избрана схема:</b> <color=red>не е избрана транспортна схема</color>";
                // The scheme counts as chosen only when Ts exists and its OpportunityName is
                // non-empty; the short name is shown but not checked.
                if (governor.Ts != null && governor.Ts.OpportunityName.Length > 0)
                    this.rowL7.Text = string.Format("<b>Избрана схема:</b> <color=blue>{0} - {1}</color>", governor.Ts.OpportunityShortName, governor.Ts.OpportunityName);

                // The totals are summed over the requested units only, so an empty Tugs list gives
                // zeros, which are shown in red.
                decimal wc = governor.Tugs.Items.Sum(ss => ss.TotalWeight);
                decimal vc = governor.Tugs.Items.Sum(ss => ss.TotalVolume);
                decimal lmc = governor.Tugs.Items.Sum(ss => ss.LoadingMeters);
                // The volumetric weight is the largest of weight, 300 per cubic metre and 1500 per
                // loading metre. For example, 800 kg, 4 m³ and 1.2 m give max(1200, 800, 1800) =
                // 1800 kg.
                decimal fakv = Math.Max(Math.Max(300 * vc, wc), 1500 * lmc);
                this.rowR1.Text = string.Format("<b>Параметри по заявка - тегло</b> <color={0}>{1:0.00}</color> кг., <b>обем</b> <color={2}>{3:0.000}</color> м. куб., <b>тов. метри</b> <color={4}>{5:0.00}</color> м. <b>обемно тегло</b> <color={6}>{7:0.00}</color> кг.", wc == 0 ? "red" : "blue", wc, vc == 0 ? "red" : "blue", vc, lmc == 0 ? "red" : "blue", lmc, fakv == 0 ? "red" : "blue", fakv);

                // The actual parameters repeat the same sums and formula over TugsR. When TugsR is
                // null, fixed text saying they were not entered is shown instead.
                if (governor.TugsR != null)
                {
                    decimal wcR = governor.TugsR.Items.Sum(ss => ss.TotalWeight);
                    decimal vcR = governor.TugsR.Items.Sum(ss => ss.TotalVolume);
                    decimal lmcR = governor.TugsR.Items.Sum(ss => ss.LoadingMeters);
                    decimal fakvR = Math.Max(Math.Max(300 * vcR, wcR), 1500 * lmcR);
                    this.rowR2.Text = string.Format("<b>Реaлни параметри - тегло</b> <color={0}>{1:0.00}</color> кг., <b>обем</b> <color={2}>{3:0.000}</color> м. куб., <b>тов. метри</b> <color={4}>{5:0.00}</color> м. <b>обемно тегло</b> <color={6}>{7:0.00}</color> кг.", wcR == 0 ? "red" : "blue", wcR, vcR == 0 ? "red" : "blue", vcR, lmcR == 0 ? "red" : "blue", lmcR, fakvR == 0 ? "red" : "blue", fakvR);
                }
                else
                {
                    this.rowR2.Text = string.Format("<b>Реaлни параметри - не са въведени.");
                }

                try
                {
                    // First throws when no condition matches the shipment's code, or when
                    // brirenexConfig was never loaded. The inner catch turns either case into the
                    // red not-determined text so that rowR4 is still written.
                    string paymentStr = brirenexConfig.CustomerPaymentConditions.Where(w => w.Code == governor.Main.TransportPaymentConditionCode).First().Name;
                    this.rowR3.Text = string.Format("<b>Условия на плащане</b> {0}", paymentStr);
                }
                catch
                {
                    this.rowR3.Text = string.Format("<b>Условия на плащане</b> <color=red>не са определени</color>");
                }
                // The registration date is printed with ToShortDateString, so its format follows
                // the current culture rather than the dd/MM/yyyy used above.
                this.rowR4.Text = string.Format("<b>Регистрирана от:</b> {0}, {1}.", governor.RegBy, governor.RegDate.ToShortDateString());
            }
            catch (Exception ex)
            {
                // Rows written before the failure keep their new text, and the rows after it keep
                // their previous text. The exception goes to the main form's logger.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// The info buttons of both grids share this handler. It ignores which row was clicked and
        /// always passes the whole governor shipment to the editor.
        /// </summary>
        void infoEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The editor is shown modally and disposed by the using block once it closes. If
                // governor is still null because nothing was loaded, it receives null.
                using (Shipments.ShipmentEditors.ShipmentTugsEditorEditor shipmentTugsEditorEditor = new Shipments.ShipmentEditors.ShipmentTugsEditorEditor(mainForm, role, this.governor, true))
                {
                    shipmentTugsEditorEditor.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // A failure while opening or running the editor is logged through the main form
                // instead of escaping the grid event.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
    }
}
