/*
 * Shows a read-only summary of one shipment: a left column of seven HTML-formatted labels, and on
 * the right two tabbed grids of item rows above five more labels. Rfl fetches the shipment through
 * BrirenexService and keeps it in governor. FormatDataSource then composes every label's text from
 * governor, and Rfl binds the two grids to its Tugs and TugsR item lists. ResetDataSource blanks
 * the same labels and grids. Lookup data (transport unit types for the grid's type column, and the
 * BRIRENEX config for the payment-condition row) sits in static fields loaded by the two-argument
 * constructor. The info button in either grid opens an editor dialog on the whole loaded shipment.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using norrevik.Shipments.ShipmentEditors;
using welnerio.Utils;

namespace norrevik.Airtransport.Parts
{
    public partial class ShipmentDetailsControl : XtraUserControl
    {
        /// <summary>
        /// Host form and role, passed to every service and to the editor dialog; both stay null
        /// when the parameterless constructor is used.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        BrirenexService brirenexService;
        /// <summary>
        /// Static, so shared by all instances; read only in FormatDataSource, to turn the
        /// shipment's payment-condition code into the name shown in rowR3.
        /// </summary>
        static BrirenexConfig brirenexConfig;
        /// <summary>
        /// The shipment last loaded by Rfl. FormatDataSource reads it and writes normalized phone
        /// and Incoterms values back into it, and infoEdit_ButtonClick hands this same object to
        /// the editor dialog.
        /// </summary>
        Sg governor;
        /// <summary>
        /// Static list shared by all instances; each instance's transportUnitTypesBindingSource
        /// points at it, feeding the lookup that shows a Name for each UnitType id (matched on
        /// TransportUnitTypeId) in the first grid.
        /// </summary>
        static List<TransportUnitTypeContainer> tuTypes;

        /// <summary>
        /// Builds only the controls: mainForm, role, brirenexService and the lookups stay unset, so
        /// Rfl and the info button depend on the other constructor having been used.
        /// </summary>
        public ShipmentDetailsControl()
        {
            InitializeComponent();
        }

        public ShipmentDetailsControl(IMainForm MainForm, RoleContainer Role)
        {
            // InitializeComponent must run first because it creates
            // transportUnitTypesBindingSource, which LoadLookups then binds to the shared list.
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            // One service per control, reused by every later Rfl call.
            brirenexService = new BrirenexService(this.mainForm, this.role, null);
            LoadLookups();
        }

        private void LoadLookups()
        {
            try
            {
                // The unit types and the BRIRENEX config are static, so they load once per process and
                // every later instance reuses them. Each instance binds its own binding source to
                // the shared list.
                if (tuTypes == null)
                {
                    tuTypes = new CommonService(mainForm, role).GetTransportUnitTypes();
                }
                transportUnitTypesBindingSource.DataSource = tuTypes;

                if (brirenexConfig == null)
                {
                    brirenexConfig = new ConfigurationService(mainForm, role).LoadBrirenexConfig();
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads shipment ShipmentId and shows it, asking the service for no obligations and no
        /// container. FormatDataSource runs before the grids are rebound, but it sums
        /// governor.Tugs.Items directly, so the totals in rowR1 and rowR2 come from the shipment
        /// just loaded, not from what the grids held before.
        /// </summary>
        public void Rfl(int ShipmentId)
        {
            var res = brirenexService.LoadShipment(new SgLoadReq
            {
                ShipmentId = ShipmentId,
                LoadObligations = false,
                ReturnContainer = false
            });

            this.governor = res.Sg;
            FormatDataSource();

            this.tugsBindingSource.DataSource = this.governor.Tugs.Items;
            // When TugsR is null, tugsRBS is left untouched, so the second tab keeps whatever it
            // showed before (nothing, after ResetDataSource), while rowR2 reports that no real
            // parameters are entered.
            if (governor.TugsR != null)
            {
                this.tugsRBS.DataSource = this.governor.TugsR.Items;
            }
        }

        /// <summary>
        /// Empties both grids' binding sources and blanks all twelve labels, rowL1 to rowL7 and
        /// rowR1 to rowR5. governor is not cleared, so the info button still opens the last loaded
        /// shipment.
        /// </summary>
        public void ResetDataSource()
        {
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
        /// Builds each label's HTML text from governor; the labels allow HTML strings, so b and
        /// color tags render as formatting. Each row is assembled from pieces that hold either a
        /// value or a placeholder. Every piece after the first carries its own leading comma, so
        /// pieces concatenate with no extra separator logic. Any exception jumps to the outer
        /// catch, which logs it; rows written before the failure keep their new text and later rows
        /// keep their previous text.
        /// </summary>
        private void FormatDataSource()
        {
            try
            {
                string requestStr = "";
                // An id of zero or less counts as absent and leaves the segment empty; the partner
                // segment below uses the same test on PartnerId.
                if (governor.ShipmentRequestId > 0)
                {
                    requestStr = string.Format(", <b>запитване:</b> {0}", governor.ShipmentRequestId);
                }

                string pgr = "";
                if (governor.Main.PartnerId > 0)
                {
                    pgr = string.Format(", <b>партньор:</b> {0}", governor.Main.PartnerName);
                }

                string prf = "";
                // Only the first reference of each type is shown; further references of the same
                // type are ignored. The customer reference lookup below follows the same rule.
                var pFieldRef = governor.Ref.References.Where(w => w.ShipmentReferenceType == ShipmentReferenceTypes.PartnerReference).FirstOrDefault();
                if (pFieldRef != null)
                {
                    prf = string.Format(", <b>реф. партньор:</b> {0}", pFieldRef.Refrerence);
                }

                string cref = "";
                var cFieldRef = governor.Ref.References.Where(w => w.ShipmentReferenceType == ShipmentReferenceTypes.CustomerReference).FirstOrDefault();
                if (cFieldRef != null)
                {
                    cref = string.Format(", <b>реф. клиент:</b> {0}", cFieldRef.Refrerence);
                }

                // Example: ShipmentId 120 with request 45 and only a customer reference X gives
                // the text Реф №: 120, запитване: 45, реф. клиент: X, with the labels in bold.
                this.rowL1.Text = string.Format("<b>Реф №:</b> {0}{1}{2}{3}{4}", this.governor.ShipmentId, requestStr, pgr, prf, cref);

                // An empty name keeps the red placeholder. The customer piece opens rowL2 and so
                // has no leading comma, unlike the consignor and consignee pieces.
                string cust = "<b>Клиент:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                if (this.governor.Main.CustomerName.Length > 0)
                {
                    cust = string.Format("<b>Клиент:</b> {0}", this.governor.Main.CustomerName);
                }

                string cenr = ", <b>изпращач:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                if (this.governor.Main.ConsignorName.Length > 0)
                {
                    cenr = string.Format(", <b>изпращач:</b> {0}", this.governor.Main.ConsignorName);
                }

                string cenx = ", <b>получател:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                if (this.governor.Main.ConsigneeName.Length > 0)
                {
                    cenx = string.Format(", <b>получател:</b> {0}", this.governor.Main.ConsigneeName);
                }

                this.rowL2.Text = string.Format("{0}{1}{2}", cust, cenr, cenx);

                // c1 to c4 start as red texts and are replaced only when their field is non-empty;
                // c5 to c8 are optional and simply vanish when empty. c1 has no comma because it
                // opens the list after the row's caption.
                string c1 = "<color=red>ЛИПСВА КОД НА ДЪРЖАВА</color>";
                if (this.governor.Lp.CountryCode.Length > 0)
                {
                    c1 = string.Format("{0}", this.governor.Lp.CountryCode);
                }
                string c2 = "<color=red>, ЛИПСВА ПОЩЕНСКИ КОД</color>";
                if (this.governor.Lp.PostCode.Length > 0)
                {
                    c2 = string.Format(", {0}", this.governor.Lp.PostCode);
                }
                string c3 = "<color=red>, ЛИПСВА НАСЕЛЕНО МЯСТО</color>";
                if (this.governor.Lp.SiteName.Length > 0)
                {
                    c3 = string.Format(", {0}", this.governor.Lp.SiteName);
                }
                string c4 = "<color=red>, ЛИПСВА АДРЕС</color>";
                if (this.governor.Lp.AddressComment.Length > 0)
                {
                    c4 = string.Format(", {0}", this.governor.Lp.AddressComment);
                }
                string c5 = "";
                if (this.governor.Lp.OwnerName.Length > 0)
                {
                    c5 = string.Format(", {0}", this.governor.Lp.OwnerName);
                }
                string c6 = "";
                if (this.governor.Memo.LpContacts.Length > 0)
                {
                    c6 = string.Format(", <b>лица за контакт:</b> {0}", this.governor.Memo.LpContacts);
                }
                string c7 = "";
                if (this.governor.Memo.LpContactPhones.Length > 0)
                {
                    c7 = string.Format(", <b>телефони:</b> {0}", this.governor.Memo.LpContactPhones);
                }
                string c8 = "";
                if (this.governor.Memo.LpContactEmails.Length > 0)
                {
                    c8 = string.Format(", <b>e-mail:</b> {0}", this.governor.Memo.LpContactEmails);
                }

                // Without LoadingDateF the red placeholder stays, even if LoadingDateT is set;
                // with only LoadingDateF a single date prints, and with both a from-to range
                // prints. The slash in these formats is replaced by the current culture's date
                // separator.
                string c9 = "<color=red>, ЛИПСВА ДАТА НА ТОВАРЕНЕ</color>";
                // A time of day is printed only when the time is not exactly midnight.
                if (this.governor.Lp.LoadingDateF != null)
                {
                    if (this.governor.Lp.LoadingDateT == null)
                    {
                        c9 = string.Format(", <b>товарене на:</b> {0}",
                            this.governor.Lp.LoadingDateF.Value.TimeOfDay == TimeSpan.Zero ? this.governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy") : this.governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy HH:mm"));
                    }
                    else
                    {
                        c9 = string.Format(", <b>товарене от:</b> {0} <b>до</b> {1}",
                            this.governor.Lp.LoadingDateF.Value.TimeOfDay == TimeSpan.Zero ? this.governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy") : this.governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy HH:mm"),
                            this.governor.Lp.LoadingDateT.Value.TimeOfDay == TimeSpan.Zero ? this.governor.Lp.LoadingDateT.Value.ToString("dd/MM/yyyy") : this.governor.Lp.LoadingDateT.Value.ToString("dd/MM/yyyy HH:mm"));
                    }
                }

                this.rowL3.Text = string.Format("Товарен пункт: {0}{1}{2}{3}{4}{5}{6}{7}{8}", c1, c2, c3, c4, c5, c6, c7, c8, c9);


                // Same pattern as the row above, applied to the Up fields and to the Memo fields
                // whose names start with Up, with the same F/T date rules for the unloading dates.
                string u1 = "<color=red>ЛИПСВА КОД НА ДЪРЖАВА</color>";
                if (this.governor.Up.CountryCode.Length > 0)
                {
                    u1 = string.Format("{0}", this.governor.Up.CountryCode);
                }
                string u2 = "<color=red>, ЛИПСВА ПОЩЕНСКИ КОД</color>";
                if (this.governor.Up.PostCode.Length > 0)
                {
                    u2 = string.Format(", {0}", this.governor.Up.PostCode);
                }
                string u3 = "<color=red>, ЛИПСВА НАСЕЛЕНО МЯСТО</color>";
                if (this.governor.Up.SiteName.Length > 0)
                {
                    u3 = string.Format(", {0}", this.governor.Up.SiteName);
                }
                string u4 = "<color=red>, ЛИПСВА АДРЕС</color>";
                if (this.governor.Up.AddressComment.Length > 0)
                {
                    u4 = string.Format(", {0}", this.governor.Up.AddressComment);
                }
                string u5 = "";
                if (this.governor.Up.OwnerName.Length > 0)
                {
                    u5 = string.Format(", {0}", this.governor.Up.OwnerName);
                }
                string u6 = "";
                if (this.governor.Memo.UpContacts.Length > 0)
                {
                    u6 = string.Format(", <b>лица за контакт:</b> {0}", this.governor.Memo.UpContacts);
                }
                string u7 = "";
                // The normalized value is assigned back into governor, so the editor dialog later
                // receives the normalized phones as well.
                this.governor.Memo.UpContactPhones = Misc.Normalize(this.governor.Memo.UpContactPhones);
                if (this.governor.Memo.UpContactPhones.Length > 0)
                {
                    u7 = string.Format(", <b>телефони:</b> {0}", this.governor.Memo.UpContactPhones);
                }
                string u8 = "";
                if (this.governor.Memo.UpContactEmails.Length > 0)
                {
                    u8 = string.Format(", <b>e-mail:</b> {0}", this.governor.Memo.UpContactEmails);
                }

                string u9 = "<color=red>, ЛИПСВА ДАТА НА РАЗТОВАРВАНЕ</color>";
                if (this.governor.Up.UnloadingDateF != null)
                {
                    if (this.governor.Up.UnloadingDateT == null)
                    {
                        u9 = string.Format(", <b>разтоварване на:</b> {0}",
                            this.governor.Up.UnloadingDateF.Value.TimeOfDay == TimeSpan.Zero ? this.governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy") : this.governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy HH:mm"));
                    }
                    else
                    {
                        u9 = string.Format(", <b>разтоварване от:</b> {0} <b>до</b> {1}",
                            this.governor.Up.UnloadingDateF.Value.TimeOfDay == TimeSpan.Zero ? this.governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy") : this.governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy HH:mm"),
                            this.governor.Up.UnloadingDateT.Value.TimeOfDay == TimeSpan.Zero ? this.governor.Up.UnloadingDateT.Value.ToString("dd/MM/yyyy") : this.governor.Up.UnloadingDateT.Value.ToString("dd/MM/yyyy HH:mm"));
                    }
                }

                this.rowL4.Text = string.Format("Разтоварен пункт: {0}{1}{2}{3}{4}{5}{6}{7}{8}", u1, u2, u3, u4, u5, u6, u7, u8, u9);


                string incoterms = "<b>Условия на доставка:</b> <color=red>НЕ СА ПОПЪЛНЕНИ</color>";
                // Normalized before the length test and stored back into governor like the phones
                // above. Place and country code are each appended, with a leading comma, only when
                // non-empty.
                this.governor.Main.Incoterms = Misc.Normalize(this.governor.Main.Incoterms);
                if (this.governor.Main.Incoterms.Length > 0)
                {
                    incoterms = string.Format("<b>Условия на доставка:</b>  {0}{1}{2}",
                        this.governor.Main.Incoterms,
                        this.governor.Main.IncotermsPlace.Length == 0 ? "" : string.Format(", {0}", this.governor.Main.IncotermsPlace),
                        this.governor.Main.IncotermsCountryCode.Length == 0 ? "" : string.Format(", {0}", this.governor.Main.IncotermsCountryCode));
                }

                string adr = string.Format(", <b>ADR:</b> НЕ");

                string custom = string.Format(", <b>Митническа:</b> НЕ");
                if (this.governor.Customs.NeedsCustomsClearance)
                {
                    custom = string.Format(", <b>Митническа:</b> ДА");
                }

                this.rowL5.Text = string.Format("{0}{1}{2}", incoterms, adr, custom);


                string fin = string.Format("<b>Фактурна стойност:</b> НЕ Е ПОСОЧЕНА");
                // The invoice-value line prints InvoiceValue next to the invoice currency.
                if (this.governor.Fin.InvoiceValue > 0)
                {
                    // Two decimals in the current culture, so 1234.5 prints as 1234.50 followed by
                    // the currency code; a null code leaves just the number and a trailing space.
                    fin = string.Format("<b>Фактурна стойност:</b> {0:0.00} {1}", this.governor.Fin.InvoiceValue, this.governor.Fin.InvoiceCurrencyCode == null ? "" : this.governor.Fin.InvoiceCurrencyCode);
                }

                string insu = string.Format(", <b>Застраховка:</b> НЕ");
                // When insurance is required, one of three suffixes follows: based on the invoice
                // value, a not-specified note when InsuranceValue is 0, or InsuranceValue with two
                // decimals and its currency code.
                if (this.governor.Fin.HasToBeInsured)
                {
                    insu = string.Format(", <b>Застраховка:</b> ДА");

                    if (this.governor.Fin.IsInvoiceValueInsuranceValue)
                    {
                        insu += ", на фактурната стойност";
                    }
                    else
                    {
                        if (this.governor.Fin.InsuranceValue == 0)
                        {
                            insu += string.Format(", застрахователна основа: НЕ Е ПОСОЧЕНА");
                        }
                        else
                        {
                            insu += string.Format(", застрахователна основа: {0:0.00} {1}", this.governor.Fin.InsuranceValue, this.governor.Fin.InsuranceCurrencyCode == null ? "" : this.governor.Fin.InsuranceCurrencyCode);
                        }
                    }
                }

                string cod = string.Format(", <b>Наложен платеж:</b> НЕ");
                // Same three-way choice as insurance, using the Cod fields: invoice value, a
                // not-specified note when CodValue is 0, or CodValue with its currency code.
                if (this.governor.Fin.HasCod)
                {
                    cod = string.Format(", <b>Наложен платеж:</b> ДА");

                    if (this.governor.Fin.IsInvoiceValueCodValue)
                    {
                        cod += ", фактурната стойност";
                    }
                    else
                    {
                        if (this.governor.Fin.CodValue == 0)
                        {
                            cod += string.Format(", НЕ Е ПОСОЧЕНА СТОЙНОСТ");
                        }
                        else
                        {
                            cod += string.Format(", {0:0.00} {1}", this.governor.Fin.CodValue, this.governor.Fin.CodCurrencyCode == null ? "" : this.governor.Fin.CodCurrencyCode);
                        }
                    }
                }

                this.rowL6.Text = string.Format("{0}{1}{2}", fin, insu, cod);


                this.rowL7.Text = string.Format("<b>Избрана схема:</b> <color=red>не е избрана транспортна схема</color>");
                // The red default is replaced only when Ts is present and its OpportunityName is
                // non-empty; the blue text then shows OpportunityShortName, a dash, and
                // OpportunityName.
                if (this.governor.Ts != null && this.governor.Ts.OpportunityName.Length > 0)
                {
                    this.rowL7.Text = string.Format("<b>Избрана схема:</b> <color=blue>{0} - {1}</color>", this.governor.Ts.OpportunityShortName, this.governor.Ts.OpportunityName);
                }


                // Totals are sums of each row's own TotalWeight, TotalVolume and LoadingMeters
                // values; nothing is multiplied by UnitCount here.
                decimal requestWeight = this.governor.Tugs.Items.Sum(ss => ss.TotalWeight);
                decimal requestVolume = this.governor.Tugs.Items.Sum(ss => ss.TotalVolume);
                decimal requestLoadingMeters = this.governor.Tugs.Items.Sum(ss => ss.LoadingMeters);
                // The largest of the weight, 300 times the volume and 1500 times the loading
                // metres. Example: 200 kg, 1.2 m³ and 0.4 m give max(max(360, 200), 600) = 600 kg.
                decimal requestCwVolume = Math.Max(
                                        Math.Max(300 * requestVolume, requestWeight),
                                        1500 * requestLoadingMeters);

                // Each of the four values is coloured red when it is zero and blue otherwise;
                // volume prints with three decimals, the others with two.
                this.rowR1.Text = string.Format(
                    "<b>Параметри по заявка - тегло</b> <color={0}>{1:0.00}</color> кг., <b>обем</b> <color={2}>{3:0.000}</color> м. куб., <b>тов. метри</b> <color={4}>{5:0.00}</color> м. <b>обемно тегло</b> <color={6}>{7:0.00}</color> кг.",
                    requestWeight == 0 ? "red" : "blue",
                    requestWeight,
                    requestVolume == 0 ? "red" : "blue",
                    requestVolume,
                    requestLoadingMeters == 0 ? "red" : "blue",
                    requestLoadingMeters,
                    requestCwVolume == 0 ? "red" : "blue",
                    requestCwVolume);



                // Same sums and the same max formula as rowR1, computed over TugsR; when TugsR is
                // absent rowR2 gets a fixed note instead.
                if (this.governor.TugsR != null)
                {
                    decimal agrequestWeight = this.governor.TugsR.Items.Sum(ss => ss.TotalWeight);
                    decimal agrequestVolume = this.governor.TugsR.Items.Sum(ss => ss.TotalVolume);
                    decimal agrequestLoadingMeters = this.governor.TugsR.Items.Sum(ss => ss.LoadingMeters);
                    decimal agrequestCwVolume = Math.Max(
                                            Math.Max(300 * agrequestVolume, agrequestWeight),
                                            1500 * agrequestLoadingMeters);

                    this.rowR2.Text = string.Format(
                        "<b>Реaлни параметри - тегло</b> <color={0}>{1:0.00}</color> кг., <b>обем</b> <color={2}>{3:0.000}</color> м. куб., <b>тов. метри</b> <color={4}>{5:0.00}</color> м. <b>обемно тегло</b> <color={6}>{7:0.00}</color> кг.",
                        agrequestWeight == 0 ? "red" : "blue",
                        agrequestWeight,
                        agrequestVolume == 0 ? "red" : "blue",
                        agrequestVolume,
                        agrequestLoadingMeters == 0 ? "red" : "blue",
                        agrequestLoadingMeters,
                        agrequestCwVolume == 0 ? "red" : "blue",
                        agrequestCwVolume);
                }
                else
                {
                    this.rowR2.Text = string.Format(
                        "<b>Реaлни параметри - не са въведени.");
                }


                // First() throws when no condition matches the shipment's code or when brirenexConfig
                // is null, and the catch turns that into the red "not defined" text instead of
                // aborting the rest of the panel.
                try
                {
                    // Matches the shipment's TransportPaymentConditionCode against each
                    // condition's Code and shows the Name of the first match.
                    var payCond = brirenexConfig.CustomerPaymentConditions.Where(w => w.Code == this.governor.Main.TransportPaymentConditionCode).First().Name;
                    this.rowR3.Text = string.Format(
                        "<b>Условия на плащане</b> {0}",
                        payCond);
                }
                catch
                {
                    this.rowR3.Text = string.Format(
                        "<b>Условия на плащане</b> <color=red>не са определени</color>");
                }

                // ToShortDateString follows the current culture's short date pattern, so the date
                // format varies with the machine's settings.
                this.rowR4.Text = string.Format("<b>Регистрирана от:</b> {0}, {1}.", this.governor.RegBy, this.governor.RegDate.ToShortDateString());
            }
            catch (Exception exc)
            {
                // The message passes through Misc.GetInternalErrorMessage before going to the host
                // form's logger; nothing is rethrown, so Rfl still goes on to bind the grids
                // afterwards.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
        }

        /// <summary>
        /// Handles the info button of both grids. It opens the editor modally on the whole governor
        /// object, whichever row was clicked, and the using block disposes the dialog once
        /// ShowDialog returns. Any exception is logged through the host form's logger instead of
        /// propagating to the grid.
        /// </summary>
        private void infoEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                using (ShipmentTugsEditorEditor f = new ShipmentTugsEditorEditor(mainForm, role, governor, true))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception rexc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(rexc.Message), rexc, true);
            }
        }
    }
}
