/*
 * Shows one shipment in a read-only panel. Rfl loads the shipment by id through brirenexService
 * and stores it in governor. FormatDataSource turns governor's fields into HTML label text for
 * seven left rows (rowL1–rowL7) and four right rows (rowR1–rowR4), and the two grids bind to the
 * Tugs and TugsR item lists. Transport unit types and configuration are fetched once into static
 * fields and shared by every instance. Build the control with the two-argument constructor before
 * calling Rfl, because only that constructor creates the service. ResetDataSource empties the
 * grids and the labels.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace norrevik.SeaTransport.Parts
{
    public partial class ShipmentDetailsControl : XtraUserControl
    {
        /// <summary>
        /// These three fields are set only by the two-argument constructor. After the parameterless
        /// constructor they stay null, so Rfl and the logging in the catch blocks would hit a null
        /// reference.
        /// </summary>
        private IMainForm mainForm = null;
        private RoleContainer role = null;
        private BrirenexService brirenexService = null;

        /// <summary>
        /// This field is static, so it is loaded once and shared by all instances. It stays null if
        /// loading failed, and the payment-conditions row then takes its catch branch.
        /// </summary>
        private static BrirenexConfig brirenexConfig = null;
        /// <summary>
        /// Holds the shipment loaded by the last Rfl call. FormatDataSource reads it, and the info
        /// button passes it to the tugs editor. It is null until Rfl has run.
        /// </summary>
        private Sg governor = null;
        /// <summary>
        /// Static cache shared by all instances. The first instance fills it, and every instance
        /// binds it to its own transportUnitTypesBindingSource.
        /// </summary>
        static List<TransportUnitTypeContainer> tuTypes = null;

        /// <summary>
        /// The parameterless constructor builds only the designer layout: it creates no service and
        /// loads no lookups.
        /// </summary>
        public ShipmentDetailsControl()
        {
            InitializeComponent();
        }
        public ShipmentDetailsControl(IMainForm MainForm, RoleContainer Role)
        {
            // InitializeComponent must run first, because LoadLookups assigns
            // transportUnitTypesBindingSource and that object is created there.
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            brirenexService = new BrirenexService(mainForm, role, null);
            LoadLookups();
        }
        /// <summary>
        /// Each lookup is fetched only while its static field is null, but the unit-type list is
        /// bound to this instance's own binding source every time. All exceptions are swallowed.
        /// After a failure the fields stay null, and the next instance built tries again.
        /// </summary>
        void LoadLookups()
        {
            try
            {
                if (tuTypes == null)
                {
                    tuTypes = new CommonService(mainForm, role).GetTransportUnitTypes();
                }
                // This source feeds unitTypeEdit, which maps each UnitType id
                // (TransportUnitTypeId) to its Name in the first grid.
                transportUnitTypesBindingSource.DataSource = tuTypes;
                if (brirenexConfig == null)
                {
                    brirenexConfig = new ConfigurationService(mainForm, role).LoadBrirenexConfig();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The shipment is loaded without obligations and without the container. Rfl has no try
        /// block, so a failing service call reaches the caller. FormatDataSource runs before the
        /// grids are rebound and handles its own errors.
        /// </summary>
        public void Rfl(int ShipmentId)
        {
            var ret = brirenexService.LoadShipment(new SgLoadReq() { ShipmentId = ShipmentId, LoadObligations = false, ReturnContainer = false });
            governor = ret.Sg;
            FormatDataSource();

            tugsBindingSource.DataSource = governor.Tugs.Items;
            // When TugsR is null, tugsRBS is left unchanged and keeps whatever rows it already
            // held. ResetDataSource is what empties it.
            if (governor.TugsR != null)
            {
                tugsRBS.DataSource = governor.TugsR.Items;
            }

        }
        /// <summary>
        /// Clears both grids and sets all twelve labels to empty text.
        /// </summary>
        public void ResetDataSource()
        {
            tugsBindingSource.Clear();
            tugsRBS.Clear();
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
        /// The whole body sits in one try block. The many .Length reads need non-null strings, and
        /// any exception stops formatting at that point and is logged. Rows not yet reached keep
        /// their previous text.
        /// </summary>
        void FormatDataSource()
        {
            try
            {
                //1 ROW
                string templ = "";
                // The request id is appended only when it is positive, and the partner name only
                // when PartnerId is positive.
                if (governor.ShipmentRequestId > 0)
                {
                    templ = String.Format(", <b>запитване:</b> {0}", governor.ShipmentRequestId);
                }
                string templPartner = "";
                if (governor.Main.PartnerId > 0)
                {
                    templPartner = String.Format(", <b>партньор:</b> {0}", governor.Main.PartnerName);
                }

                string templPartnerRef = "";
                // Only the first reference of each type is shown; any further references of the
                // same type are ignored.
                var rPr = governor.Ref.References.Where(w => w.ShipmentReferenceType == ShipmentReferenceTypes.PartnerReference).FirstOrDefault();
                if (rPr != null)
                {
                    templPartnerRef = String.Format(", <b>реф. партньор:</b> {0}", rPr.Refrerence);
                }

                string templCustomerRef = "";
                var rCr = governor.Ref.References.Where(w => w.ShipmentReferenceType == ShipmentReferenceTypes.CustomerReference).FirstOrDefault();
                if (rCr != null)
                {
                    templCustomerRef = String.Format(", <b>реф. клиент:</b> {0}", rCr.Refrerence);
                }

                // For example, shipment 123 with no request, no partner and no references gives
                // just "<b>Реф №:</b> 123".
                rowL1.Text = String.Format("<b>Реф №:</b> {0}{1}{2}{3}{4}", governor.ShipmentId, templ, templPartner, templPartnerRef, templCustomerRef);

                //2 ROW
                string cusr = "<b>Клиент:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                // An empty customer, consignor or consignee name is replaced by a red "not filled
                // in" marker, so gaps stand out.
                if (governor.Main.CustomerName.Length > 0)
                {
                    cusr = String.Format("<b>Клиент:</b> {0}", governor.Main.CustomerName);
                }
                string cnor = ", <b>изпращач:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                if (governor.Main.ConsignorName.Length > 0)
                {
                    cnor = String.Format(", <b>изпращач:</b> {0}", governor.Main.ConsignorName);
                }
                string cner = ", <b>получател:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                if (governor.Main.ConsigneeName.Length > 0)
                {
                    cner = String.Format(", <b>получател:</b> {0}", governor.Main.ConsigneeName);
                }

                rowL2.Text = String.Format("{0}{1}{2}", cusr, cnor, cner);

                //3 ROW
                string c2l = "<color=red>ЛИПСВА КОД НА ДЪРЖАВА</color>";
                // On the loading-point row, country, post code, site and address are required:
                // each empty one becomes a red marker. Owner and the contact fields are simply
                // left out when empty.
                if (governor.Lp.CountryCode.Length > 0)
                {
                    c2l = String.Format("{0}", governor.Lp.CountryCode);
                }
                string r90l = "<color=red>, ЛИПСВА ПОЩЕНСКИ КОД</color>";
                if (governor.Lp.PostCode.Length > 0)
                {
                    r90l = String.Format(", {0}", governor.Lp.PostCode);
                }
                string sonal = "<color=red>, ЛИПСВА НАСЕЛЕНО МЯСТО</color>";
                if (governor.Lp.SiteName.Length > 0)
                {
                    sonal = String.Format(", {0}", governor.Lp.SiteName);
                }
                string all = "<color=red>, ЛИПСВА АДРЕС</color>";
                if (governor.Lp.AddressComment.Length > 0)
                {
                    all = String.Format(", {0}", governor.Lp.AddressComment);
                }
                string ownl = "";
                if (governor.Lp.OwnerName.Length > 0)
                {
                    ownl = String.Format(", {0}", governor.Lp.OwnerName);
                }

                string contactl = "";
                if (governor.Memo.LpContacts.Length > 0)
                {
                    contactl = String.Format(", <b>лица за контакт:</b> {0}", governor.Memo.LpContacts);
                }
                string phonesl = "";
                if (governor.Memo.LpContactPhones.Length > 0)
                {
                    phonesl = String.Format(", <b>телефони:</b> {0}", governor.Memo.LpContactPhones);
                }
                string emailsl = "";
                if (governor.Memo.LpContactEmails.Length > 0)
                {
                    emailsl = String.Format(", <b>e-mail:</b> {0}", governor.Memo.LpContactEmails);
                }

                string flrl = "<color=red>, ЛИПСВА ДАТА НА ТОВАРЕНЕ</color>";
                // A date whose Hour is 0 prints as date only, even with nonzero minutes, so 00:30
                // shows no time. If only the start date is set, it uses the single-date wording.
                // If both are set, it uses the from/to wording. If the start date is missing, the
                // red marker is shown even when an end date exists.
                if (governor.Lp.LoadingDateF.HasValue)
                {
                    if (!governor.Lp.LoadingDateT.HasValue)
                    {
                        flrl = String.Format(", <b>товарене на:</b> {0}", governor.Lp.LoadingDateF.Value.Hour == 0 ? governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy") : governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy HH:mm"));
                    }
                    else
                    {
                        flrl = String.Format(", <b>товарене от:</b> {0} <b>до</b> {1}", governor.Lp.LoadingDateF.Value.Hour == 0 ? governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy") : governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy HH:mm"), governor.Lp.LoadingDateT.Value.Hour == 0 ? governor.Lp.LoadingDateT.Value.ToString("dd/MM/yyyy") : governor.Lp.LoadingDateT.Value.ToString("dd/MM/yyyy HH:mm"));
                    }
                }


                rowL3.Text = String.Format("Товарен пункт: {0}{1}{2}{3}{4}{5}{6}{7}{8}", c2l, r90l, sonal, all, ownl, contactl, phonesl, emailsl, flrl);


                //4 ROW

                string c2 = "<color=red>ЛИПСВА КОД НА ДЪРЖАВА</color>";
                // The unloading-point row follows the same rules as the loading-point row, using
                // governor.Up and the Up contact fields.
                if (governor.Up.CountryCode.Length > 0)
                {
                    c2 = String.Format("{0}", governor.Up.CountryCode);
                }
                string r90 = "<color=red>, ЛИПСВА ПОЩЕНСКИ КОД</color>";
                if (governor.Up.PostCode.Length > 0)
                {
                    r90 = String.Format(", {0}", governor.Up.PostCode);
                }
                string sona = "<color=red>, ЛИПСВА НАСЕЛЕНО МЯСТО</color>";
                if (governor.Up.SiteName.Length > 0)
                {
                    sona = String.Format(", {0}", governor.Up.SiteName);
                }
                string a = "<color=red>, ЛИПСВА АДРЕС</color>";
                if (governor.Up.AddressComment.Length > 0)
                {
                    a = String.Format(", {0}", governor.Up.AddressComment);
                }
                string own = "";
                if (governor.Up.OwnerName.Length > 0)
                {
                    own = String.Format(", {0}", governor.Up.OwnerName);
                }

                string contact = "";
                if (governor.Memo.UpContacts.Length > 0)
                {
                    contact = String.Format(", <b>лица за контакт:</b> {0}", governor.Memo.UpContacts);
                }
                string phones = "";
                // The normalized phone string is written back into governor.Memo, so the tugs
                // editor later receives the normalized value as well.
                governor.Memo.UpContactPhones = Misc.Normalize(governor.Memo.UpContactPhones);
                if (governor.Memo.UpContactPhones.Length > 0)
                {
                    phones = String.Format(", <b>телефони:</b> {0}", governor.Memo.UpContactPhones);
                }
                string emails = "";
                if (governor.Memo.UpContactEmails.Length > 0)
                {
                    emails = String.Format(", <b>e-mail:</b> {0}", governor.Memo.UpContactEmails);
                }

                string fl = "<color=red>, ЛИПСВА ДАТА НА РАЗТОВАРВАНЕ</color>";
                // Unloading dates follow the same Hour == 0 rule and start-date check as the
                // loading dates.
                if (governor.Up.UnloadingDateF.HasValue)
                {
                    if (!governor.Up.UnloadingDateT.HasValue)
                    {
                        fl = String.Format(", <b>разтоварване на:</b> {0}", governor.Up.UnloadingDateF.Value.Hour == 0 ? governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy") : governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy HH:mm"));
                    }
                    else
                    {
                        fl = String.Format(", <b>разтоварване от:</b> {0} <b>до</b> {1}", governor.Up.UnloadingDateF.Value.Hour == 0 ? governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy") : governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy HH:mm"), governor.Up.UnloadingDateT.Value.Hour == 0 ? governor.Up.UnloadingDateT.Value.ToString("dd/MM/yyyy") : governor.Up.UnloadingDateT.Value.ToString("dd/MM/yyyy HH:mm"));
                    }
                }

                rowL4.Text = String.Format("Разтоварен пункт: {0}{1}{2}{3}{4}{5}{6}{7}{8}", c2, r90, sona, a, own, contact, phones, emails, fl);

                //5 ROW
                string irr = "<b>Условия на доставка:</b> <color=red>НЕ СА ПОПЪЛНЕНИ</color>";
                // Incoterms is normalized and stored back before its length is tested. Place and
                // country code are appended only when non-empty.
                governor.Main.Incoterms = Misc.Normalize(governor.Main.Incoterms);
                if (governor.Main.Incoterms.Length > 0)
                {
                    irr = String.Format("<b>Условия на доставка:</b>  {0}{1}{2}", governor.Main.Incoterms, governor.Main.IncotermsPlace.Length == 0 ? "" : String.Format(", {0}", governor.Main.IncotermsPlace), governor.Main.IncotermsCountryCode.Length == 0 ? "" : String.Format(", {0}", governor.Main.IncotermsCountryCode));
                }
                string hasAdr = String.Format(", <b>ADR:</b> НЕ");

                string hasCustoms = String.Format(", <b>Митническа:</b> НЕ");
                // The customs flag prints ДА or НЕ.
                if (governor.Customs.NeedsCustomsClearance)
                {
                    hasCustoms = String.Format(", <b>Митническа:</b> ДА");
                }
                rowL5.Text = String.Format("{0}{1}{2}", irr, hasAdr, hasCustoms);

                //6 ROW
                string il = String.Format("<b>Фактурна стойност:</b> НЕ Е ПОСОЧЕНА");
                // The invoice value label reads InvoiceValue together with InvoiceCurrencyCode,
                // and zero or negative prints as "not stated".
                if (governor.Fin.InvoiceValue > 0)
                {
                    il = String.Format("<b>Фактурна стойност:</b> {0:0.00} {1}", governor.Fin.InvoiceValue, governor.Fin.InvoiceCurrencyCode == null ? "" : governor.Fin.InvoiceCurrencyCode);
                }

                string hasInsuarenc = String.Format(", <b>Застраховка:</b> НЕ");
                // Insurance has three cases: on the invoice value, an explicit insured value, or
                // exactly 0, which prints "not stated". Any other value, including a negative one,
                // is printed with its currency, and a null currency prints as empty.
                if (governor.Fin.HasToBeInsured)
                {
                    hasInsuarenc = String.Format(", <b>Застраховка:</b> ДА");
                    if (governor.Fin.IsInvoiceValueInsuranceValue)
                    {
                        hasInsuarenc += ", на фактурната стойност";
                    }
                    else
                    {
                        if (governor.Fin.InsuranceValue == 0)
                        {
                            hasInsuarenc += String.Format(", застрахователна основа: НЕ Е ПОСОЧЕНА");
                        }
                        else
                        {
                            hasInsuarenc += String.Format(", застрахователна основа: {0:0.00} {1}", governor.Fin.InsuranceValue, governor.Fin.InsuranceCurrencyCode == null ? "" : governor.Fin.InsuranceCurrencyCode);
                        }

                    }
                }


                string hasCod = String.Format(", <b>Наложен платеж:</b> НЕ");
                // Cash on delivery uses the same three cases as insurance, driven by
                // IsInvoiceValueCodValue and CodValue.
                if (governor.Fin.HasCod)
                {
                    hasCod = String.Format(", <b>Наложен платеж:</b> ДА");
                    if (governor.Fin.IsInvoiceValueCodValue)
                    {
                        hasCod += ", фактурната стойност";
                    }
                    else
                    {
                        if (governor.Fin.CodValue == 0)
                        {
                            hasCod += String.Format(", НЕ Е ПОСОЧЕНА СТОЙНОСТ");
                        }
                        else
                        {
                            hasCod += String.Format(", {0:0.00} {1}", governor.Fin.CodValue, governor.Fin.CodCurrencyCode == null ? "" : governor.Fin.CodCurrencyCode);
                        }

                    }
                }

                rowL6.Text = String.Format("{0}{1}{2}", il, hasInsuarenc, hasCod);


                //7 ROW

                rowL7.Text = String.Format("<b>Избрана схема:</b> <color=red>не е избрана транспортна схема</color>");
                // The scheme text is replaced only when Ts exists and has a non-empty
                // OpportunityName. Otherwise the red "no scheme" text set just above remains.
                if (governor.Ts != null && governor.Ts.OpportunityName.Length > 0)
                {
                    rowL7.Text = String.Format("<b>Избрана схема:</b> <color=blue>{0} - {1}</color>", governor.Ts.OpportunityShortName, governor.Ts.OpportunityName);
                }

                //1 ROW
                decimal totalWeight = governor.Tugs.Items.Sum(ss => ss.TotalWeight);
                decimal totalVolume = governor.Tugs.Items.Sum(ss => ss.TotalVolume);
                decimal totalLoadingMeters = governor.Tugs.Items.Sum(ss => ss.LoadingMeters);
                // The volume weight is the largest of 300 × volume, total weight and 1500 ×
                // loading meters. For example, 800 kg, 4 m³ and 0.5 m give max(1200, 800, 750) =
                // 1200. With no items, every sum is 0.
                decimal volumeWeight = Math.Max(Math.Max(300m * totalVolume, totalWeight), 1500m * totalLoadingMeters);

                // Each figure is colored red when it is zero and blue otherwise. The format shows
                // volume with three decimals and the other figures with two.
                rowR1.Text = String.Format("<b>Параметри по заявка - тегло</b> <color={0}>{1:0.00}</color> кг., <b>обем</b> <color={2}>{3:0.000}</color> м. куб., <b>тов. метри</b> <color={4}>{5:0.00}</color> м. <b>обемно тегло</b> <color={6}>{7:0.00}</color> кг.", totalWeight == 0 ? "red" : "blue", totalWeight, totalVolume == 0 ? "red" : "blue", totalVolume, totalLoadingMeters == 0 ? "red" : "blue", totalLoadingMeters, volumeWeight == 0 ? "red" : "blue", volumeWeight);

                //2 ROW
                if (governor.TugsR != null)
                {
                    // These are the same totals and volume-weight formula, computed over the TugsR
                    // items.
                    decimal totalWeightR = governor.TugsR.Items.Sum(ss => ss.TotalWeight);
                    decimal totalVolumeR = governor.TugsR.Items.Sum(ss => ss.TotalVolume);
                    decimal totalLoadingMetersR = governor.TugsR.Items.Sum(ss => ss.LoadingMeters);
                    decimal volumeWeightR = Math.Max(Math.Max(300m * totalVolumeR, totalWeightR), 1500m * totalLoadingMetersR);

                    rowR2.Text = String.Format("<b>Реaлни параметри - тегло</b> <color={0}>{1:0.00}</color> кг., <b>обем</b> <color={2}>{3:0.000}</color> м. куб., <b>тов. метри</b> <color={4}>{5:0.00}</color> м. <b>обемно тегло</b> <color={6}>{7:0.00}</color> кг.", totalWeightR == 0 ? "red" : "blue", totalWeightR, totalVolumeR == 0 ? "red" : "blue", totalVolumeR, totalLoadingMetersR == 0 ? "red" : "blue", totalLoadingMetersR, volumeWeightR == 0 ? "red" : "blue", volumeWeightR);
                }
                else
                {
                    // When TugsR is null, this fixed text is shown instead of the figures.
                    rowR2.Text = String.Format("<b>Реaлни параметри - не са въведени.");
                }


                //3 ROW
                try
                {
                    // First() throws when no payment condition matches the code, and the
                    // expression also throws when brirenexConfig is null. Both cases land in the catch
                    // and show "not set".
                    string ts = brirenexConfig.CustomerPaymentConditions.Where(w => w.Code == governor.Main.TransportPaymentConditionCode).First().Name;
                    // The payment condition is looked up by matching Code against
                    // TransportPaymentConditionCode, and the first match's Name is shown.
                    rowR3.Text = String.Format("<b>Условия на плащане</b> {0}", ts);

                }
                catch
                {
                    rowR3.Text = String.Format("<b>Условия на плащане</b> <color=red>не са определени</color>");
                }

                //4 ROW
                rowR4.Text = String.Format("<b>Регистрирана от:</b> {0}, {1}.", governor.RegBy, governor.RegDate.ToShortDateString());
            }
            catch (Exception exc)
            {
                // Logs the failure through the main form's logger, after passing the exception
                // message through Misc.GetInternalErrorMessage.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
        }


        /// <summary>
        /// Both grids' info buttons share this handler. It reads neither sender nor e, so every row
        /// opens the same editor for the whole loaded shipment.
        /// </summary>
        private void infoEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The editor opens modally with the current governor and a true flag. The using
                // block disposes it once ShowDialog returns, and errors while creating or showing
                // it are logged.
                using (Shipments.ShipmentEditors.ShipmentTugsEditorEditor ste = new Shipments.ShipmentEditors.ShipmentTugsEditorEditor(mainForm, role, governor, true))
                {
                    ste.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
        }
    }
}
