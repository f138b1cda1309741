/*
 * Shows a read-only summary of one shipment. The left column holds seven HTML label rows:
 * reference, parties, loading point, unloading point, delivery terms, money and transport scheme.
 * The right side holds two tabbed grids of transport units, one for the requested units and one
 * for the real units, plus labels for totals, payment terms and who registered the shipment. The
 * constructor that takes the main form and role fills two static lookup caches that every instance
 * shares. SetDataSource then stores the governor, writes all the label text and binds both grids.
 * ResetDataSource empties them again, and the info button in either grid opens a modal units
 * editor.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;


using welnerio;
using welnerio.Services;

using enolasoapclient;
using enolasoapclient.AldedorSvc;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

using welnerio.Utils;
using static enolasoapclient.EncodeHelper;


namespace norrevik.Shipments.ShipmentDetailDataBrowsers
{
    public partial class ShipmentRequestDataControl : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Cache shared by every instance of the control. It stays null until the first successful
        /// GetTransportUnitTypes call and is never reloaded after that.
        /// </summary>
        private static List<TransportUnitTypeContainer> tuTypes = null;
        /// <summary>
        /// Shared configuration cache, loaded once in the same way. FormatDataSource reads its
        /// CustomerPaymentConditions to fill the payment-terms row.
        /// </summary>
        private static BrirenexConfig brirenexConfig = null;

        /// <summary>
        /// Used to build the services in LoadLookups, to reach the logger in every catch block and
        /// to open the units editor.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Passed with mainForm to CommonService, ConfigurationService and the units editor.
        /// </summary>
        RoleContainer role;
        /// <summary>
        /// Set only by ProfileChanged.
        /// </summary>
        BrirenexRoleProfile profile;
        /// <summary>
        /// The shipment being shown. SetDataSource sets it; FormatDataSource reads it, and the info
        /// button passes it to the editor.
        /// </summary>
        Sg governor;



        /// <summary>
        /// Only builds the controls. mainForm, role and the lookup caches are left as they are, so
        /// the error logging in the other methods has no main form to use.
        /// </summary>
        public ShipmentRequestDataControl()
        {
            InitializeComponent();


        }

        /// <summary>
        /// The order matters. InitializeComponent creates transportUnitTypesBindingSource, which
        /// LoadLookups assigns, and mainForm and role must be set before LoadLookups passes them to
        /// the services.
        /// </summary>
        public ShipmentRequestDataControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            LoadLookups();

        }


        /// <summary>
        /// Both lookups share one try block. If GetTransportUnitTypes throws, the binding source is
        /// not assigned and the configuration load is skipped for this instance as well.
        /// </summary>
        private void LoadLookups()
        {
            try
            {
                // The null checks make the service calls happen only while a cache is still empty.
                // If a load fails, its exception is logged below and the field stays null, so
                // the next constructed control tries again.
                if (tuTypes == null)
                {
                    tuTypes = new CommonService(mainForm, role).GetTransportUnitTypes();
                }
                // Binds the unit-type lookup editor of the requested-units grid, so each UnitType
                // id (ValueMember TransportUnitTypeId) is shown by its Name. This runs even when
                // the cache was already filled by an earlier instance.
                this.transportUnitTypesBindingSource.DataSource = tuTypes;

                // If this load fails, brirenexConfig stays null. The payment-terms row then falls into
                // its own catch and shows the "not defined" text.
                if (brirenexConfig == null)
                {
                    brirenexConfig = new ConfigurationService(mainForm, role).LoadBrirenexConfig();
                }


            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // Any failure other than ServiceException is logged through the main form. A
                // ServiceException is caught above without logging.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

        }


        /// <summary>
        /// Call order matters: the labels are formatted first, then the grids are bound.
        /// governor.Tugs must not be null, because Items is read here outside FormatDataSource's
        /// try, so a null Tugs throws back to the caller.
        /// </summary>
        public void SetDataSource(Sg Governor)
        {
            governor = Governor;


            // Reads governor.Tugs.Items for the requested totals, the same list the next line
            // binds to the first grid.
            FormatDataSource();

            this.tugsBindingSource.DataSource = governor.Tugs.Items;

            // The real-units data is optional. When TugsR is null, tugsRBS keeps whatever data
            // source it already had, and FormatDataSource shows the "not entered" text in row R2.
            if (governor.TugsR != null)
            {
                this.tugsRBS.DataSource = governor.TugsR.Items;
            }

        }

        /// <summary>
        /// Empties both grids and all twelve labels. The governor field and the static caches are
        /// left untouched.
        /// </summary>
        public void ResetDataSource()
        {
            this.tugsBindingSource.Clear();
            this.tugsRBS.Clear();

            rowL1.Text = "";
            rowL2.Text = "";
            rowL3.Text = "";
            rowL4.Text = "";
            rowL5.Text = "";
            rowL6.Text = "";
            rowL7.Text = "";

            rowR1.Text = "";
            rowR2.Text = "";
            rowR3.Text = "";
            rowR4.Text = "";
            rowR5.Text = "";

        }

        /// <summary>
        /// Builds HTML-formatted text for each label, which works because the designer turns on
        /// AllowHtmlString. One outer try covers the whole method, so an exception such as .Length
        /// on a null string stops it at that point. Rows already written keep their new text, later
        /// rows keep their old text, and the error is logged.
        /// </summary>
        private void FormatDataSource()
        {
            try
            {
                /////////////////////////////////////////////////////////////////////////////////////////////////////

                string sr = "";
                // The request id is added only when it is positive. For example, ShipmentId 1234
                // with request 56 and no partner or references gives "Реф №: 1234, запитване: 56".
                if (governor.ShipmentRequestId > 0)
                {
                    sr = string.Format(", <b>запитване:</b> {0}", governor.ShipmentRequestId);
                }

                string pr = "";
                // The partner is chosen by PartnerId > 0, but the name printed is PartnerName.
                if (governor.Main.PartnerId > 0)
                {
                    pr = string.Format(", <b>партньор:</b> {0}", governor.Main.PartnerName);
                }

                string spr = "";
                // Takes the first partner reference if there are several, or null if there are
                // none. Only then is the segment added.
                SpRef prbi = governor.Ref.References.Where(w => w.ShipmentReferenceType == ShipmentReferenceTypes.PartnerRef).FirstOrDefault();
                if (prbi != null)
                {
                    spr = string.Format(", <b>реф. партньор:</b> {0}", prbi.Refrerence);
                }

                string scr = "";
                // Same choice as above for the customer reference type.
                var crbi = governor.Ref.References.Where(w => w.ShipmentReferenceType == ShipmentReferenceTypes.CustomerRef).FirstOrDefault();
                if (crbi != null)
                {
                    scr = string.Format(", <b>реф. клиент:</b> {0}", crbi.Refrerence);
                }

                //1
                rowL1.Text = string.Format("<b>Реф №:</b> {0}{1}{2}{3}{4}", governor.ShipmentId, sr, pr, spr, scr);

                /////////////////////////////////////////////////////////////////////////////////////////////////////

                string cl = "<b>Клиент:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                // Customer, consignor and consignee are treated as required: each starts as red
                // "not filled" text and is replaced only by a non-empty name. A null name throws
                // here instead.
                if (governor.Main.CustomerName.Length > 0)
                {
                    cl = string.Format("<b>Клиент:</b> {0}", governor.Main.CustomerName);
                }

                string sl = ", <b>изпращач:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                if (governor.Main.ConsignorName.Length > 0)
                {
                    sl = string.Format(", <b>изпращач:</b> {0}", governor.Main.ConsignorName);
                }

                string rl = ", <b>получател:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                if (governor.Main.ConsigneeName.Length > 0)
                {
                    rl = string.Format(", <b>получател:</b> {0}", governor.Main.ConsigneeName);
                }

                //2
                rowL2.Text = string.Format("{0}{1}{2}", cl, sl, rl);

                /////////////////////////////////////////////////////////////////////////////////////////////////////

                string cl2 = "<color=red>ЛИПСВА КОД НА ДЪРЖАВА</color>";
                // On the loading point, country, postcode, place, address and date default to red
                // warnings, while owner and contact pieces default to empty. Every segment after
                // the first carries its own leading ", ", so any mix of present and missing parts
                // joins cleanly.
                if (governor.Lp.CountryCode.Length > 0)
                {
                    cl2 = string.Format("{0}", governor.Lp.CountryCode);
                }

                string pc = "<color=red>, ЛИПСВА ПОЩЕНСКИ КОД</color>";
                if (governor.Lp.PostCode.Length > 0)
                {
                    pc = string.Format(", {0}", governor.Lp.PostCode);
                }

                string sn = "<color=red>, ЛИПСВА НАСЕЛЕНО МЯСТО</color>";
                if (governor.Lp.SiteName.Length > 0)
                {
                    sn = string.Format(", {0}", governor.Lp.SiteName);
                }

                string ad = "<color=red>, ЛИПСВА АДРЕС</color>";
                if (governor.Lp.AddressComment.Length > 0)
                {
                    ad = string.Format(", {0}", governor.Lp.AddressComment);
                }

                string po1 = "";
                if (governor.Lp.OwnerName.Length > 0)
                {
                    po1 = string.Format(", {0}", governor.Lp.OwnerName);
                }

                string cp1 = "";
                // Contacts, phones and e-mails come from governor.Memo, not governor.Lp, and each
                // is added only when non-empty.
                if (governor.Memo.LpContacts.Length > 0)
                {
                    cp1 = string.Format(", <b>лица за контакт:</b> {0}", governor.Memo.LpContacts);
                }

                string cnr1 = "";
                if (governor.Memo.LpContactPhones.Length > 0)
                {
                    cnr1 = string.Format(", <b>телефони:</b> {0}", governor.Memo.LpContactPhones);
                }

                string ce1 = "";
                if (governor.Memo.LpContactEmails.Length > 0)
                {
                    ce1 = string.Format(", <b>e-mail:</b> {0}", governor.Memo.LpContactEmails);
                }

                string dt1 = "<color=red>, ЛИПСВА ДАТА НА ТОВАРЕНЕ</color>";
                // A date whose hour is 0 is printed as date only, otherwise with time. For
                // example, 14:30 prints "dd/MM/yyyy 14:30", but 00:30 prints only the date,
                // because just the hour is tested.
                if (governor.Lp.LoadingDateF != null)
                {
                    // With no end date a single "на" date is shown; with both dates an "от ... до"
                    // range is shown.
                    if (governor.Lp.LoadingDateT == null)
                    {
                        dt1 = string.Format(", <b>товарене на:</b> {0}", governor.Lp.LoadingDateF.Value.Hour == 0 ? governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy") : governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy HH:mm"));
                    }
                    else
                    {
                        dt1 = string.Format(", <b>товарене от:</b> {0} <b>до</b> {1}",
                            governor.Lp.LoadingDateF.Value.Hour == 0 ? governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy") : governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy HH:mm"),
                            governor.Lp.LoadingDateT.Value.Hour == 0 ? governor.Lp.LoadingDateT.Value.ToString("dd/MM/yyyy") : governor.Lp.LoadingDateT.Value.ToString("dd/MM/yyyy HH:mm"));
                    }

                }

                //3
                rowL3.Text = string.Format("Товарен пункт: {0}{1}{2}{3}{4}{5}{6}{7}{8}", cl2, pc, sn, ad, po1, cp1, cnr1, ce1, dt1);

                /////////////////////////////////////////////////////////////////////////////////////////////////////

                string upcl2 = "<color=red>ЛИПСВА КОД НА ДЪРЖАВА</color>";
                // The unloading point follows the same pattern as the loading point, with the same
                // required and optional pieces.
                if (governor.Up.CountryCode.Length > 0)
                {
                    upcl2 = string.Format("{0}", governor.Up.CountryCode);
                }

                string uppc = "<color=red>, ЛИПСВА ПОЩЕНСКИ КОД</color>";
                if (governor.Up.PostCode.Length > 0)
                {
                    uppc = string.Format(", {0}", governor.Up.PostCode);
                }

                string upsn = "<color=red>, ЛИПСВА НАСЕЛЕНО МЯСТО</color>";
                if (governor.Up.SiteName.Length > 0)
                {
                    upsn = string.Format(", {0}", governor.Up.SiteName);
                }

                string upad = "<color=red>, ЛИПСВА АДРЕС</color>";
                if (governor.Up.AddressComment.Length > 0)
                {
                    upad = string.Format(", {0}", governor.Up.AddressComment);
                }

                string upo1 = "";
                if (governor.Up.OwnerName.Length > 0)
                {
                    upo1 = string.Format(", {0}", governor.Up.OwnerName);
                }

                string ucp1 = "";
                if (governor.Memo.UpContacts.Length > 0)
                {
                    ucp1 = string.Format(", <b>лица за контакт:</b> {0}", governor.Memo.UpContacts);
                }

                string ucnr1 = "";
                // The result of Misc.Normalize is written back into governor.Memo. The governor
                // object is therefore changed by displaying it, and the units editor later
                // receives the changed object.
                governor.Memo.UpContactPhones = Misc.Normalize(governor.Memo.UpContactPhones);
                if (governor.Memo.UpContactPhones.Length > 0)
                {
                    ucnr1 = string.Format(", <b>телефони:</b> {0}", governor.Memo.UpContactPhones);
                }

                string uce1 = "";
                if (governor.Memo.UpContactEmails.Length > 0)
                {
                    uce1 = string.Format(", <b>e-mail:</b> {0}", governor.Memo.UpContactEmails);
                }

                string ud = "<color=red>, ЛИПСВА ДАТА НА РАЗТОВАРВАНЕ</color>";
                // Same date-only-at-hour-0 rule and single-or-range choice as the loading date.
                if (governor.Up.UnloadingDateF != null)
                {
                    if (governor.Up.UnloadingDateT == null)
                    {
                        ud = string.Format(", <b>разтоварване на:</b> {0}", governor.Up.UnloadingDateF.Value.Hour == 0 ? governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy") : governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy HH:mm"));
                    }
                    else
                    {
                        ud = string.Format(", <b>разтоварване от:</b> {0} <b>до</b> {1}",
                            governor.Up.UnloadingDateF.Value.Hour == 0 ? governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy") : governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy HH:mm"),
                            governor.Up.UnloadingDateT.Value.Hour == 0 ? governor.Up.UnloadingDateT.Value.ToString("dd/MM/yyyy") : governor.Up.UnloadingDateT.Value.ToString("dd/MM/yyyy HH:mm"));
                    }

                }

                ///4
                rowL4.Text = string.Format("Разтоварен пункт: {0}{1}{2}{3}{4}{5}{6}{7}{8}", upcl2, uppc, upsn, upad, upo1, ucp1, ucnr1, uce1, ud);

                /////////////////////////////////////////////////////////////////////////////////////////////////////

                string inc1 = "<b>Условия на доставка:</b> <color=red>НЕ СА ПОПЪЛНЕНИ</color>";
                // Incoterms are normalized and written back into governor.Main before the empty
                // check. Place and country are each added only when non-empty, so "FCA" with place
                // "Sofia" and no country gives "FCA, Sofia".
                governor.Main.Incoterms = Misc.Normalize(governor.Main.Incoterms);
                if (governor.Main.Incoterms.Length > 0)
                {
                    inc1 = string.Format("<b>Условия на доставка:</b>  {0}{1}{2}",
                        governor.Main.Incoterms,
                        governor.Main.IncotermsPlace.Length == 0 ? "" : string.Format(", {0}", governor.Main.IncotermsPlace),
                        governor.Main.IncotermsCountryCode.Length == 0 ? "" : string.Format(", {0}", governor.Main.IncotermsCountryCode));
                }

                string adr1 = string.Format(", <b>ADR:</b> НЕ");
                string cust1 = string.Format(", <b>Митническа:</b> НЕ");
                // The customs flag switches the fixed "НЕ" segment to "ДА".
                if (governor.Customs.NeedsCustomsClearance)
                {
                    cust1 = string.Format(", <b>Митническа:</b> ДА");
                }

                //5
                rowL5.Text = string.Format("{0}{1}{2}", inc1, adr1, cust1);

                /////////////////////////////////////////////////////////////////////////////////////////////////////
                string iv1 = string.Format("<b>Фактурна стойност:</b> НЕ Е ПОСОЧЕНА");
                // The invoice-value segment shows InvoiceValue. A null currency code becomes an
                // empty suffix instead of the text "null".
                if (governor.Fin.InvoiceValue > 0)
                {
                    iv1 = string.Format("<b>Фактурна стойност:</b> {0:0.00} {1}", governor.Fin.InvoiceValue, governor.Fin.InvoiceCurrencyCode == null ? "" : governor.Fin.InvoiceCurrencyCode);
                }

                string ins1 = string.Format(", <b>Застраховка:</b> НЕ");
                // Insurance shows one of three forms: on the invoice value; an explicit base,
                // where for example 1500 with "EUR" gives "застрахователна основа: 1500.00 EUR";
                // or a red-free "not stated" when the base is zero.
                if (governor.Fin.HasToBeInsured)
                {
                    ins1 = string.Format(", <b>Застраховка:</b> ДА");
                    if (governor.Fin.IsInvoiceValueInsuranceValue)
                    {
                        ins1 = ins1 + ", на фактурната стойност";
                    }
                    else
                    {
                        if (governor.Fin.InsuranceValue == 0)
                        {
                            ins1 = ins1 + string.Format(", застрахователна основа: НЕ Е ПОСОЧЕНА");
                        }
                        else
                        {
                            ins1 = ins1 + string.Format(", застрахователна основа: {0:0.00} {1}", governor.Fin.InsuranceValue, governor.Fin.InsuranceCurrencyCode == null ? "" : governor.Fin.InsuranceCurrencyCode);
                        }
                    }

                }

                string cod1 = string.Format(", <b>Наложен платеж:</b> НЕ");
                // Cash on delivery follows the same three-way choice as insurance: the invoice
                // value, an explicit amount with currency, or "not stated" when the amount is
                // zero.
                if (governor.Fin.HasCod)
                {
                    cod1 = string.Format(", <b>Наложен платеж:</b> ДА");
                    if (governor.Fin.IsInvoiceValueCodValue)
                    {
                        cod1 = cod1 + ", фактурната стойност";
                    }
                    else
                    {
                        if (governor.Fin.CodValue == 0)
                        {
                            cod1 = cod1 + string.Format(", НЕ Е ПОСОЧЕНА СТОЙНОСТ");
                        }
                        else
                        {
                            cod1 = cod1 + string.Format(", {0:0.00} {1}", governor.Fin.CodValue, governor.Fin.CodCurrencyCode == null ? "" : governor.Fin.CodCurrencyCode);
                        }

                    }
                }



                //6
                rowL6.Text = string.Format("{0}{1}{2}", iv1, ins1, cod1);

                /////////////////////////////////////////////////////////////////////////////////////////////////////

                //7
                rowL7.Text = string.Format("<b>Избрана схема:</b> <color=red>не е избрана транспортна схема</color>");
                // The null check on Ts comes first, so a missing scheme leaves the red default.
                // Only OpportunityName is tested, but both the short name and the full name are
                // printed.
                if (governor.Ts != null && governor.Ts.OpportunityName.Length > 0)
                {
                    rowL7.Text = string.Format("<b>Избрана схема:</b> <color=blue>{0} - {1}</color>", governor.Ts.OpportunityShortName, governor.Ts.OpportunityName);
                }

                /////////////////////////////////////////////////////////////////////////////////////////////////////

                decimal ctotWeight = governor.Tugs.Items.Sum(ss => ss.TotalWeight);
                // The totals add up TotalWeight, TotalVolume and LoadingMeters over all requested
                // units. An empty list gives 0 for each, so every value is shown in red.
                decimal ctotVolume = governor.Tugs.Items.Sum(ss => ss.TotalVolume);
                decimal ctotLdMeters = governor.Tugs.Items.Sum(ss => ss.LoadingMeters);
                // Volume weight is the largest of 300 × volume, the weight and 1500 × loading
                // metres. For example, weight 800, volume 4 (giving 1200) and 0.5 loading metres
                // (giving 750) result in 1200.
                decimal ctotDensity = Math.Max(300 * ctotVolume, Math.Max(ctotWeight, 1500 * ctotLdMeters));


                //11
                rowR1.Text = string.Format("<b>Параметри по заявка - тегло</b> <color={0}>{1:0.00}</color> кг., <b>обем</b> <color={2}>{3:0.000}</color> м. куб., <b>тов. метри</b> <color={4}>{5:0.00}</color> м. <b>обемно тегло</b> <color={6}>{7:0.00}</color> кг.",
                    ctotWeight == 0 ? "red" : "blue", ctotWeight,
                    ctotVolume == 0 ? "red" : "blue", ctotVolume,
                    ctotLdMeters == 0 ? "red" : "blue", ctotLdMeters,
                    ctotDensity == 0 ? "red" : "blue", ctotDensity
                    );


                // The real-unit totals use the same sums, the same formula and the same
                // red-when-zero colouring, but only when TugsR exists.
                if (governor.TugsR != null)
                {
                    decimal rtotWeight = governor.TugsR.Items.Sum(ss => ss.TotalWeight);
                    decimal rtotVolume = governor.TugsR.Items.Sum(ss => ss.TotalVolume);
                    decimal rtotLdMeters = governor.TugsR.Items.Sum(ss => ss.LoadingMeters);
                    decimal rtotDensity = Math.Max(300 * rtotVolume, Math.Max(rtotWeight, 1500 * rtotLdMeters));

                    //12
                    rowR2.Text = string.Format("<b>Реaлни параметри - тегло</b> <color={0}>{1:0.00}</color> кг., <b>обем</b> <color={2}>{3:0.000}</color> м. куб., <b>тов. метри</b> <color={4}>{5:0.00}</color> м. <b>обемно тегло</b> <color={6}>{7:0.00}</color> кг.",
                       rtotWeight == 0 ? "red" : "blue", rtotWeight,
                       rtotVolume == 0 ? "red" : "blue", rtotVolume,
                       rtotLdMeters == 0 ? "red" : "blue", rtotLdMeters,
                       rtotDensity == 0 ? "red" : "blue", rtotDensity
                       );
                }
                else
                {

                    //12
                    rowR2.Text = string.Format("<b>Реaлни параметри - не са въведени.");
                }




                // This inner try keeps a missing payment code, a null brirenexConfig or a code with no
                // match (First throws) from aborting the whole method. Only row R3 falls back to
                // "not defined".
                try
                {

                    //13
                    var paym =
                        brirenexConfig.CustomerPaymentConditions.Where(w => w.Code == governor.Main.TransportPaymentConditionCode).First().Name;

                    // Shows the Name of the first payment condition whose Code equals the
                    // shipment's TransportPaymentConditionCode.
                    rowR3.Text =
                        string.Format("<b>Условия на плащане</b> {0}", paym);
                }
                catch
                {
                    // This catch has no filter, so any failure in the lookup above, not only a
                    // missing match, ends up as this text without being logged.
                    rowR3.Text = string.Format("<b>Условия на плащане</b> <color=red>не са определени</color>");
                }

                //14
                rowR4.Text = string.Format("<b>Регистрирана от:</b> {0}, {1}.", governor.RegBy, governor.RegDate.ToShortDateString());


                /////////////////////////////////////////////////////////////////////////////////////////////////////


            }
            catch (Exception ex)
            {
                // Logs the first failure in the formatting steps. The labels are not reset, so
                // they may show a mix of new and old text.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }


        /// <summary>
        /// Only stores the profile; nothing else on the control is refreshed.
        /// </summary>
        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            try
            {
                profile = Profile;
            }
            catch
            {

            }
        }

        /// <summary>
        /// The designer connects this handler to the button columns of both grids. It uses neither
        /// sender nor e and passes the whole governor with a fixed true argument, so every row's
        /// button in either tab opens the same editor.
        /// </summary>
        private void infoEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // ShowDialog blocks until the editor closes, and the using block then disposes the
                // form. Errors from building or showing it are logged instead of being thrown.
                using (var fm = new ShipmentEditors.ShipmentTugsEditorEditor(mainForm, role, governor, true))
                {
                    fm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
    }
}
