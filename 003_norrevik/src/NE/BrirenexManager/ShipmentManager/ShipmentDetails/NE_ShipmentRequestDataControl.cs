/*
 * Shows one shipment as rows of HTML-formatted labels on the left and, on the right, two grids of
 * transport units with summary labels below them. Rfl loads the shipment by id and passes it to
 * SetDataSource, which stores it in governor, builds every label text in FormatDataSource and then
 * binds the requested and the real unit lists to the two grids. ResetDataSource empties both grids
 * and blanks the labels. The payment-conditions row relies on the static configuration that
 * LoadLookups fills from the StartupContext constructor. The info buttons in both grids open a
 * modal editor on the whole stored governor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using welnerio.Services;
using welnerio.Utils;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails
{
    public partial class NE_ShipmentRequestDataControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Полета
        // Контекст
        StartupContext startupContext;
        // Типове транспортни единици
        static List<TransportUnitTypeContainer> tuTypes;
        // ТМС конфигурация
        static BrirenexConfig brirenexConfig;
        // Услуги
        BrirenexService brirenexService;
        // Данни
        Sg governor;
        #endregion

        #region Конструктор и Lookups
        /// <summary>
        /// Parameterless constructor leaves startupContext and brirenexService null, so Rfl, the info
        /// buttons and error logging need the constructor that takes a StartupContext.
        /// </summary>
        public NE_ShipmentRequestDataControl() {
            // With only InitializeComponent, the unit type lookup's binding source stays bound to
            // a type, not a list, so it has no rows to match.
            InitializeComponent();
        }

        /// <summary>
        /// The parameter shares its name with the StartupContext type. It must be copied to the
        /// field before the next two lines, because both the service and LoadLookups read MainForm
        /// and Role from the field.
        /// </summary>
        public NE_ShipmentRequestDataControl(StartupContext StartupContext) {
            InitializeComponent();

            // Заредете LookUp данни
            startupContext = StartupContext;
            // One service instance is created per control and reused by every Rfl call. A null
            // context throws here, before any lookup is loaded.
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, null);
            LoadLookups();
        }
        /// <summary>
        /// Unit types and the BRIRENEX configuration live in static fields, so they are fetched once per
        /// process and shared by every instance of this control. Any failure is swallowed and
        /// leaves the field null, so the next instance created tries the load again.
        /// </summary>
        private void LoadLookups() {
            // Both loads share one try, so a failure while fetching unit types also skips the
            // configuration load for this instance.
            try {
                // Типове транспортни единици
                if(tuTypes == null) {
                    // Зареди данните
                    tuTypes = new CommonService(startupContext.MainForm, startupContext.Role).GetTransportUnitTypes();
                }
                // Извърши биндинга
                transportUnitTypesBindingSource.DataSource = tuTypes;

                // If this stays null, the payment-conditions lookup in FormatDataSource throws,
                // and its local catch shows the red "не са определени" text.
                if(brirenexConfig == null) {
                    brirenexConfig = new ConfigurationService(startupContext.MainForm, startupContext.Role).LoadBrirenexConfig();
                }
            }
            catch {
            }
        }
        #endregion

        #region Действия
        /// <summary>
        /// Loads a shipment by id and displays it. A ServiceException is dropped without logging,
        /// and any other exception is logged. In both cases SetDataSource is not reached, so the
        /// control keeps showing the previous shipment.
        /// </summary>
        public void Rfl(int ShipmentId) {
            try {
                // A null Sg in the result makes FormatDataSource log its own failure, and the
                // unchecked Governor.Tugs in SetDataSource then throws into the generic catch
                // below.
                SgLoadRes res = brirenexService.LoadShipment(new SgLoadReq { ShipmentId = ShipmentId });
                // Визуализетайте управляващата структура
                SetDataSource(res.Sg);
            }
            catch(ServiceException) {
            }
            catch(Exception exc) {
                // The logger is reached through startupContext, so this path also depends on the
                // constructor that takes a context.
                startupContext.MainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }
        #endregion
        #region Помощни метода
        /// <summary>
        /// Установете управляващата структура като източник на данни
        /// </summary>
        /// <param name="Governor"></param>
        public void SetDataSource(Sg Governor) {
            // The field is set first because FormatDataSource reads the field, not the parameter.
            // The info buttons also later pass this same object to the editor.
            this.governor = Governor;

            // Labels are built before the grids are rebound. FormatDataSource catches its own
            // errors, so a formatting failure still lets the grids bind, but labels after the
            // failing step keep their previous text.
            FormatDataSource();
            // Tugs is read without a null check, unlike TugsR below, so the requested units are
            // required.
            tugsBindingSource.DataSource = Governor.Tugs.Items;
            // When there are no real figures, the "Реални" grid is emptied.
            if(Governor.TugsR != null) {
                // Real units appear on the "Реални" tab grid. Its sums also feed rowR2 in
                // FormatDataSource.
                tugsRBS.DataSource = Governor.TugsR.Items;
            }
            else {
                // Without this, the real grid would keep showing the previous shipment's rows.
                tugsRBS.DataSource = null;
            }
        }
        /// <summary>
        /// Нулирайте данните на контрола
        /// </summary>
        public void ResetDataSource() {
            // Входен набор
            tugsBindingSource.Clear();
            // BindingSource.Clear acts on the bound list. While the governor's Items lists are
            // bound, this empties those lists themselves, not only the grids. The governor field
            // itself is left as it is.
            tugsRBS.Clear();

            // Ред 1
            rowL1.Text = "";
            // Ред 2
            rowL2.Text = "";
            // Ред 3
            rowL3.Text = "";
            // Ред 4
            rowL4.Text = "";
            // Ред 5
            rowL5.Text = "";
            // Ред 6
            rowL6.Text = "";
            // Ред 7
            rowL7.Text = "";

            // Ред 1
            rowR1.Text = "";
            // Ред 2
            rowR2.Text = "";
            // Ред 3
            rowR3.Text = "";
            // Ред 4
            rowR4.Text = "";
            // Ред 5
            rowR5.Text = "";
        }

        /// <summary>
        /// Напълнете текстовите полетата с данни за входния ред
        /// </summary>
        private void FormatDataSource() {
            // One outer try covers the whole method, so the first exception stops every later row
            // and is logged. Rows set before it get new text, and the rest keep old text. Every
            // string read through .Length must be non-null; an empty string selects the red
            // placeholder or the empty part.
            try {
                string requestNo = "";
                // The request part appears only for a positive id. For example, 0 adds nothing to
                // rowL1.
                if(governor.ShipmentRequestId > 0) {
                    requestNo = string.Format(", <b>запитване:</b> {0}", governor.ShipmentRequestId);
                }

                string rowL1PtrPartner = "";
                // The test is on PartnerId while the text shows PartnerName, so a positive id with
                // an empty name still prints the label.
                if(governor.Main.PartnerId > 0) {
                    rowL1PtrPartner = string.Format(", <b>партньор:</b> {0}", governor.Main.PartnerName);
                }

                string rowL1PartnerRef = "";
                // Only the first reference of each type is shown; later duplicates are ignored,
                // and none at all leaves the part empty.
                SpRef partnerRef = governor.Ref.References.Where(w => w.ShipmentReferenceType == ShipmentReferenceTypes.Partner).FirstOrDefault();
                if(partnerRef != null) {
                    rowL1PartnerRef = string.Format(", <b>реф. партньор:</b> {0}", partnerRef.Refrerence);
                }

                string rowL1ClientRef = "";
                SpRef clientRef = governor.Ref.References.Where(w => w.ShipmentReferenceType == ShipmentReferenceTypes.Customer).FirstOrDefault();
                if(clientRef != null) {
                    rowL1ClientRef = string.Format(", <b>реф. клиент:</b> {0}", clientRef.Refrerence);
                }

                // Example: ShipmentId 1520, request id 0, PartnerId 0 and only a partner reference
                // AB give "<b>Реф №:</b> 1520, <b>реф. партньор:</b> AB".
                rowL1.Text = string.Format("<b>Реф №:</b> {0}{1}{2}{3}{4}",
                    governor.ShipmentId,
                    requestNo,
                    rowL1PtrPartner,
                    rowL1PartnerRef,
                    rowL1ClientRef);


                // Each of the three rowL2 parts starts as a red "not filled" marker and is
                // replaced when its name is non-empty. The consignor and consignee parts carry
                // their leading ", " in both branches, so separators stay correct.
                string SpMainCustomer = "<b>Клиент:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                if(governor.Main.CustomerName.Length > 0) {
                    SpMainCustomer = string.Format("<b>Клиент:</b> {0}", governor.Main.CustomerName);
                }
                string SpMainConsignor = ", <b>изпращач:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                if(governor.Main.ConsignorName.Length > 0) {
                    SpMainConsignor = string.Format(", <b>изпращач:</b> {0}", governor.Main.ConsignorName);
                }
                string SpMainConsignee = ", <b>получател:</b> <color=red>НЕ Е ПОПЪЛНЕН</color>";
                if(governor.Main.ConsigneeName.Length > 0) {
                    SpMainConsignee = string.Format(", <b>получател:</b> {0}", governor.Main.ConsigneeName);
                }

                rowL2.Text = string.Format("{0}{1}{2}",
                    SpMainCustomer,
                    SpMainConsignor,
                    SpMainConsignee);

                // The four address parts that start with a red marker always print something.
                // Owner, contacts, phones and e-mails start empty and appear only when present.
                string LpCountryCode = "<color=red>ЛИПСВА КОД НА ДЪРЖАВА</color>";
                if(governor.Lp.CountryCode.Length > 0) {
                    LpCountryCode = string.Format("{0}", governor.Lp.CountryCode);
                }
                // On the default markers, the ", " separator sits inside the color tag, so the
                // comma is shown red too.
                string LpPostCode = "<color=red>, ЛИПСВА ПОЩЕНСКИ КОД</color>";
                if(governor.Lp.PostCode.Length > 0) {
                    LpPostCode = string.Format(", {0}", governor.Lp.PostCode);
                }
                string LpSiteName = "<color=red>, ЛИПСВА НАСЕЛЕНО МЯСТО</color>";
                if(governor.Lp.SiteName.Length > 0) {
                    LpSiteName = string.Format(", {0}", governor.Lp.SiteName);
                }
                string LpAddrComment = "<color=red>, ЛИПСВА АДРЕС</color>";
                if(governor.Lp.AddressComment.Length > 0) {
                    LpAddrComment = string.Format(", {0}", governor.Lp.AddressComment);
                }
                string LpAddrOwner = "";
                if(governor.Lp.OwnerName.Length > 0) {
                    LpAddrOwner = string.Format(", {0}", governor.Lp.OwnerName);
                }
                string LpContacts = "";
                if(governor.Memo.LpContacts.Length > 0) {
                    LpContacts = string.Format(", <b>лица за контакт:</b> {0}", governor.Memo.LpContacts);
                }
                string LpContactPhones = "";
                if(governor.Memo.LpContactPhones.Length > 0) {
                    LpContactPhones = string.Format(", <b>телефони:</b> {0}", governor.Memo.LpContactPhones);
                }
                string LpContactMails = "";
                if(governor.Memo.LpContactEmails.Length > 0) {
                    LpContactMails = string.Format(", <b>e-mail:</b> {0}", governor.Memo.LpContactEmails);
                }
                // LoadingDateF alone gives "товарене на", and both dates give a from–to range. A
                // missing LoadingDateF shows the red marker even when LoadingDateT is set.
                string LpDates = "<color=red>, ЛИПСВА ДАТА НА ТОВАРЕНЕ</color>";
                if(governor.Lp.LoadingDateF.HasValue) {
                    if(!governor.Lp.LoadingDateT.HasValue) {
                        // The time is printed only when the hour is not zero. For example, 08:15
                        // prints "dd/MM/yyyy HH:mm", while 00:30 has hour 0 and prints the date
                        // alone, dropping the minutes.
                        LpDates = string.Format(", <b>товарене на:</b> {0}",
                            governor.Lp.LoadingDateF.Value.Hour == 0 ?
                            governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy") :
                            governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy HH:mm")
                            );
                    }
                    else {
                        LpDates = string.Format(", <b>товарене от:</b> {0} <b>до</b> {1}",
                            governor.Lp.LoadingDateF.Value.Hour == 0 ?
                            governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy") :
                            governor.Lp.LoadingDateF.Value.ToString("dd/MM/yyyy HH:mm"),
                            governor.Lp.LoadingDateT.Value.Hour == 0 ?
                            governor.Lp.LoadingDateT.Value.ToString("dd/MM/yyyy") :
                            governor.Lp.LoadingDateT.Value.ToString("dd/MM/yyyy HH:mm")
                        );
                    }
                }
                // The nine parts join in a fixed order with no separator added here; each part
                // after the first brings its own leading ", ".
                rowL3.Text = string.Format("Товарен пункт: {0}{1}{2}{3}{4}{5}{6}{7}{8}",
                    LpCountryCode,
                    LpPostCode,
                    LpSiteName,
                    LpAddrComment,
                    LpAddrOwner,
                    LpContacts,
                    LpContactPhones,
                    LpContactMails,
                    LpDates);

                // The unloading point repeats the loading-point rules using governor.Up and the
                // Up* memo fields.
                string UpCountryCode = "<color=red>ЛИПСВА КОД НА ДЪРЖАВА</color>";
                if(governor.Up.CountryCode.Length > 0) {
                    UpCountryCode = string.Format("{0}", governor.Up.CountryCode);
                }
                string UpPostCode = "<color=red>, ЛИПСВА ПОЩЕНСКИ КОД</color>";
                if(governor.Up.PostCode.Length > 0) {
                    UpPostCode = string.Format(", {0}", governor.Up.PostCode);
                }
                string UpSiteName = "<color=red>, ЛИПСВА НАСЕЛЕНО МЯСТО</color>";
                if(governor.Up.SiteName.Length > 0) {
                    UpSiteName = string.Format(", {0}", governor.Up.SiteName);
                }
                string UpAddrComment = "<color=red>, ЛИПСВА АДРЕС</color>";
                if(governor.Up.AddressComment.Length > 0) {
                    UpAddrComment = string.Format(", {0}", governor.Up.AddressComment);
                }
                string UpAddrOwner = "";
                if(governor.Up.OwnerName.Length > 0) {
                    UpAddrOwner = string.Format(", {0}", governor.Up.OwnerName);
                }
                string UpContacts = "";
                if(governor.Memo.UpContacts.Length > 0) {
                    UpContacts = string.Format(", <b>лица за контакт:</b> {0}", governor.Memo.UpContacts);
                }
                string UpContactPhones = "";
                // Only the unloading phones pass through Misc.Normalize. The result is written
                // back into governor.Memo, so the shared governor changes, and the result must not
                // be null for the Length check that follows.
                governor.Memo.UpContactPhones = Misc.Normalize(governor.Memo.UpContactPhones);
                if(governor.Memo.UpContactPhones.Length > 0) {
                    UpContactPhones = string.Format(", <b>телефони:</b> {0}", governor.Memo.UpContactPhones);
                }
                string UpContactMails = "";
                if(governor.Memo.UpContactEmails.Length > 0) {
                    UpContactMails = string.Format(", <b>e-mail:</b> {0}", governor.Memo.UpContactEmails);
                }
                // Unloading dates follow the same single-date or range rules and the same
                // hour-zero rule as loading dates.
                string UpDates = "<color=red>, ЛИПСВА ДАТА НА РАЗТОВАРВАНЕ</color>";
                if(governor.Up.UnloadingDateF.HasValue) {
                    if(!governor.Up.UnloadingDateT.HasValue) {
                        UpDates = string.Format(", <b>разтоварване на:</b> {0}",
                            governor.Up.UnloadingDateF.Value.Hour == 0 ?
                            governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy") :
                            governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy HH:mm")
                            );
                    }
                    else {
                        UpDates = string.Format(", <b>разтоварване от:</b> {0} <b>до</b> {1}",
                            governor.Up.UnloadingDateF.Value.Hour == 0 ?
                            governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy") :
                            governor.Up.UnloadingDateF.Value.ToString("dd/MM/yyyy HH:mm"),
                            governor.Up.UnloadingDateT.Value.Hour == 0 ?
                            governor.Up.UnloadingDateT.Value.ToString("dd/MM/yyyy") :
                            governor.Up.UnloadingDateT.Value.ToString("dd/MM/yyyy HH:mm")
                        );
                    }
                }

                rowL4.Text = string.Format("Разтоварен пункт: {0}{1}{2}{3}{4}{5}{6}{7}{8}",
                    UpCountryCode,
                    UpPostCode,
                    UpSiteName,
                    UpAddrComment,
                    UpAddrOwner,
                    UpContacts,
                    UpContactPhones,
                    UpContactMails,
                    UpDates);

                string MainIncoterms = "<b>Условия на доставка:</b> <color=red>НЕ СА ПОПЪЛНЕНИ</color>";
                // Incoterms is normalized and stored back into governor.Main. IncotermsPlace and
                // IncotermsCountryCode are not normalized, and each is appended only when
                // non-empty.
                governor.Main.Incoterms = Misc.Normalize(governor.Main.Incoterms);
                if(governor.Main.Incoterms.Length > 0) {
                    MainIncoterms = string.Format("<b>Условия на доставка:</b>  {0}{1}{2}",
                        governor.Main.Incoterms,
                        governor.Main.IncotermsPlace.Length == 0 ? "" : string.Format(", {0}", governor.Main.IncotermsPlace),
                        governor.Main.IncotermsCountryCode.Length == 0 ? "" : string.Format(", {0}", governor.Main.IncotermsCountryCode));
                }
                // This part always reads "НЕ"; no governor field is consulted.
                string isADR = string.Format(", <b>ADR:</b> НЕ");

                string isCustoms = string.Format(", <b>Митническа:</b> НЕ");
                if(governor.Customs.NeedsCustomsClearance) {
                    isCustoms = string.Format(", <b>Митническа:</b> ДА");
                }

                // rowL6 is filled before rowL5, which is built later inside its own try.
                rowL6.Text = string.Format("{0}{1}{2}", MainIncoterms, isADR, isCustoms);

                string InvcStatus = string.Format("<b>Фактурна стойност:</b> НЕ Е ПОСОЧЕНА");
                // Only a positive value is shown, with two decimals. For example, 1234.5 with BGN
                // gives "1234.50 BGN". A null currency prints nothing after the number, and zero
                // or below prints "НЕ Е ПОСОЧЕНА".
                if(governor.Fin.InvoiceValue > 0) {
                    InvcStatus = string.Format("<b>Фактурна стойност:</b> {0:0.00} {1}",
                        governor.Fin.InvoiceValue,
                        governor.Fin.InvoiceCurrencyCode == null ? "" : governor.Fin.InvoiceCurrencyCode);
                }
                string InsStatus = string.Format(", <b>Застраховка:</b> НЕ");
                // Insurance has three outcomes: insured on the invoice value, insured with an
                // explicit base, or an explicit base of zero shown as not specified.
                if(governor.Fin.HasToBeInsured) {
                    InsStatus = string.Format(", <b>Застраховка:</b> ДА");
                    if(governor.Fin.IsInvoiceValueInsuranceValue) {
                        InsStatus += string.Format(", на фактурната стойност");
                    }
                    else {
                        if(governor.Fin.InsuranceValue == 0) {
                            InsStatus += string.Format(", застрахователна основа: НЕ Е ПОСОЧЕНА");
                        }
                        else {
                            InsStatus += string.Format(", застрахователна основа: {0:0.00} {1}",
                                governor.Fin.InsuranceValue,
                                governor.Fin.InsuranceCurrencyCode == null ? "" : governor.Fin.InsuranceCurrencyCode);
                        }
                    }
                }
                string CODStatus = string.Format(", <b>Наложен платеж:</b> НЕ");
                // Cash on delivery uses the same three-way structure as insurance, with CodValue
                // and CodCurrencyCode.
                if(governor.Fin.HasCod) {
                    CODStatus = string.Format(", <b>Наложен платеж:</b> ДА");
                    if(governor.Fin.IsInvoiceValueCodValue) {
                        CODStatus += string.Format(", фактурната стойност");
                    }
                    else {
                        if(governor.Fin.CodValue == 0) {
                            CODStatus += string.Format(", НЕ Е ПОСОЧЕНА СТОЙНОСТ");
                        }
                        else {
                            CODStatus += string.Format(", {0:0.00} {1}",
                                governor.Fin.CodValue,
                                governor.Fin.CodCurrencyCode == null ? "" : governor.Fin.CodCurrencyCode);
                        }
                    }
                }
                rowL7.Text = string.Format("{0}{1}{2}", InvcStatus, InsStatus, CODStatus);

                // This inner try isolates the redirection row. A failure here leaves rowL5
                // unchanged and unlogged, and the later rows are still built.
                try {
                    // With entries, the row lists every intermediate point in order and then the
                    // final unloading point, joined by arrows. For example, two Ups give three
                    // segments and two arrows.
                    if(governor.Memo.Ups != null && governor.Memo.Ups.Count > 0) {
                        List<string> pn = new List<string>();
                        foreach(SpUp u in governor.Memo.Ups) {

                            string LpCountryCode1 = "";
                            // A positive CDWarehouseId shows only PointName. Otherwise, the name
                            // and address parts are joined with ", ".
                            if(u.CDWarehouseId > 0) {
                                LpCountryCode1 = u.PointName;
                            }
                            else {
                                LpCountryCode1 = Misc.StringsJoin(", ", new string[] { u.PointName, u.CountryCode, u.PostCode, u.SiteName, u.AddressComment });
                            }
                            // Each point becomes "name (date, event)". A missing date prints "няма
                            // дата", and dates here use dots and always include the time.
                            LpCountryCode1 = string.Format("{0} ({1}, {2})", LpCountryCode1, !u.EventDate.HasValue ? "няма дата" : u.EventDate.Value.ToString("dd.MM.yyyy HH:mm"), u.EventName);

                            pn.Add(LpCountryCode1);
                        }
                        string UpCountryCode1 = "";
                        // The final point is built by the same rule from governor.Up.
                        if(governor.Up.CDWarehouseId > 0) {
                            UpCountryCode1 = governor.Up.PointName;
                        }
                        else {
                            UpCountryCode1 = Misc.StringsJoin(", ", new string[] { governor.Up.PointName, governor.Up.CountryCode, governor.Up.PostCode, governor.Up.SiteName, governor.Up.AddressComment });
                        }
                        UpCountryCode1 = string.Format("{0} ({1}, {2})", UpCountryCode1, !governor.Up.EventDate.HasValue ? "няма дата" : governor.Up.EventDate.Value.ToString("dd.MM.yyyy HH:mm"), governor.Up.EventName);

                        pn.Add(UpCountryCode1);
                        rowL5.Text = string.Format("<color=red><b>Пренасочвания: </b></color>{0}", string.Join("<b> ===> </b>", pn));
                    }
                    else {
                        // Shown whenever Memo.Ups is null or empty.
                        rowL5.Text = "Пратката не е пренасочвана.";
                    }
                }
                catch {
                }

                //
                // Общ АО на пратката
                //
                decimal TotalWeight = governor.Tugs.Items.Sum(ss => ss.TotalWeight);
                decimal TotalVolume = governor.Tugs.Items.Sum(ss => ss.TotalVolume);
                decimal LoadingMeters = governor.Tugs.Items.Sum(ss => ss.LoadingMeters);
                // Volume weight is the largest of 300 times volume, actual weight, and 1500 times
                // loading meters. Example: 800 kg, 3.5 m³ and 0.4 m give 1050, 800 and 600, so
                // 1050 is shown.
                decimal TotalVolumeWeight = Math.Max(Math.Max(300 * TotalVolume, TotalWeight), 1500 * LoadingMeters);
                // Each figure is red when exactly zero and blue otherwise. Volume uses three
                // decimals, and the rest use two.
                rowR1.Text = string.Format("<b>Параметри по заявка - тегло</b> <color={0}>{1:0.00}</color> кг., <b>обем</b> <color={2}>{3:0.000}</color> м. куб., <b>тов. метри</b> <color={4}>{5:0.00}</color> м. <b>обемно тегло</b> <color={6}>{7:0.00}</color> кг.",
                    TotalWeight == 0m ? "red" : "blue", TotalWeight,
                    TotalVolume == 0m ? "red" : "blue", TotalVolume,
                    LoadingMeters == 0m ? "red" : "blue", LoadingMeters,
                    TotalVolumeWeight == 0m ? "red" : "blue", TotalVolumeWeight);

                //
                // АО на потсъпилата пратка
                //
                if(governor.TugsR != null) {
                    // The real figures come from TugsR with the same sums and the same
                    // volume-weight formula as the requested ones.
                    decimal TotalWeightR = governor.TugsR.Items.Sum(ss => ss.TotalWeight);
                    decimal TotalVolumeR = governor.TugsR.Items.Sum(ss => ss.TotalVolume);
                    decimal LoadingMetersR = governor.TugsR.Items.Sum(ss => ss.LoadingMeters);
                    decimal TotalVolumeWeightR = Math.Max(Math.Max(300 * TotalVolumeR, TotalWeightR), 1500 * LoadingMetersR);
                    rowR2.Text = string.Format("<b>Реaлни параметри - тегло</b> <color={0}>{1:0.00}</color> кг., <b>обем</b> <color={2}>{3:0.000}</color> м. куб., <b>тов. метри</b> <color={4}>{5:0.00}</color> м. <b>обемно тегло</b> <color={6}>{7:0.00}</color> кг.",
                        TotalWeightR == 0m ? "red" : "blue", TotalWeightR,
                        TotalVolumeR == 0m ? "red" : "blue", TotalVolumeR,
                        LoadingMetersR == 0m ? "red" : "blue", LoadingMetersR,
                        TotalVolumeWeightR == 0m ? "red" : "blue", TotalVolumeWeightR);
                }
                else {
                    rowR2.Text = string.Format("<b>Реaлни параметри - не са въведени.");
                }
                // First throws when no condition has the shipment's code, and a null
                // brirenexConfig throws too. Both land in the catch, which shows the red text.
                try {
                    //
                    // Условия на плащане
                    //
                    string payConditions = brirenexConfig.CustomerPaymentConditions.Where(w => w.Code == governor.Main.TransportPaymentConditionCode).First().Name;
                    rowR3.Text = string.Format("<b>Условия на плащане</b> {0}", payConditions);
                }
                catch {
                    rowR3.Text = string.Format("<b>Условия на плащане</b> <color=red>не са определени</color>");
                }
                // ToShortDateString follows the current culture's short date pattern.
                rowR4.Text = string.Format("<b>Регистрирана от:</b> {0}, {1}.", governor.RegBy, governor.RegDate.ToShortDateString());
            }
            catch(Exception exc) {
                // Exceptions from any step above are wrapped through Misc.GetInternalErrorMessage
                // and logged as errors.
                startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
        }
        #endregion

        /// <summary>
        /// Both grids' info buttons use this handler. The clicked row and the event arguments are
        /// not read; the editor always gets the whole stored governor.
        /// </summary>
        private void infoEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            try {
                // The using block disposes the editor when the modal dialog closes, including when
                // ShowDialog throws.
                using(norrevik.Shipments.ShipmentEditors.ShipmentTugsEditorEditor tugsEditor = new norrevik.Shipments.ShipmentEditors.ShipmentTugsEditorEditor(startupContext.MainForm, startupContext.Role, governor, true
                    )) {
                    // The dialog result is ignored, and labels and grids are not rebuilt here
                    // after it closes.
                    tugsEditor.ShowDialog();
                }
            }
            catch(Exception exc) {
                // Errors from opening or showing the editor are logged the same way as in
                // FormatDataSource.
                startupContext.MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }
        }
    }
}
