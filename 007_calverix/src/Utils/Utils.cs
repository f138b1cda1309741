/*
 * Builds fixed lists that pair values from the AldedorSvc client namespace, or status code
 * strings, with Bulgarian captions for filling selection lists. It also builds a fixed tree of
 * configuration navigator entries. Most classes have only a static Create that returns a new list
 * on each call. The three invoice overdue alert classes also keep the last list they built in a
 * static field and add Resolve, which maps a code to its caption ignoring case, builds that field
 * on first use, and returns an empty string for null or unknown codes. Navigator entries link to
 * their parents through ParentId, and 0 marks the top level.
 */
using System;
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace calverix.Utils
{
    /// <summary>  
    /// Помощен клас за попълване на списъци от политики за запис с вход с минимално срок на годност
    /// </summary>
    public class ExpiryDateOnEnterPolicyLookup
    {
        /// <summary>
        /// Holds the value a selection stands for, and ExpiryDateOnEnterPolicyName holds the
        /// caption paired with it. Every lookup class in these files except the navigator item
        /// follows this value-plus-caption pattern.
        /// </summary>
        public ExpiryDateOnEnter ExpiryDateOnEnterPolicy { get; set; }
        public string ExpiryDateOnEnterPolicyName { get; set; }

        /// <summary>
        /// Builds a new three-entry list on each call, so a caller can reorder or edit it without
        /// affecting other callers or later calls.
        /// </summary>
        public static List<ExpiryDateOnEnterPolicyLookup> Create()
        {
            return new List<ExpiryDateOnEnterPolicyLookup>()
            {
                new ExpiryDateOnEnterPolicyLookup { ExpiryDateOnEnterPolicy =  ExpiryDateOnEnter.NO_ACTION ,                   ExpiryDateOnEnterPolicyName =  "не се контролират"},
                new ExpiryDateOnEnterPolicyLookup { ExpiryDateOnEnterPolicy =  ExpiryDateOnEnter.FROM_DELIVERY_DOCUMENT  ,    ExpiryDateOnEnterPolicyName =  "от документа за доставка"},
                new ExpiryDateOnEnterPolicyLookup { ExpiryDateOnEnterPolicy =  ExpiryDateOnEnter.REGISTER_ON_ENTER ,           ExpiryDateOnEnterPolicyName =  "регистиране на срокове на годност по време на входящ контрол"},
            };
        }
    }

    /// <summary>  
    /// Помощен клас за попълване на списъци със статуси от историята на съобщенията за падежни фактури
    /// </summary>
    public class InvoiceOverdueAlertHistoryStatusLookup
    {
        /// <summary>
        /// Cache shared by Create and Resolve. It stays null until one of them runs, and each call
        /// to Create replaces it.
        /// </summary>
        private static List<InvoiceOverdueAlertHistoryStatusLookup> lookupList;

        /// <summary>
        /// The code that Resolve matches against, ignoring case; AlertStatusName is the caption
        /// Resolve returns for it.
        /// </summary>
        public string AlertStatus { get; set; }
        public string AlertStatusName { get; set; }

        /// <summary>
        /// Builds an eight-entry list, stores it in lookupList and returns that same instance. A
        /// caller that edits the returned list therefore also changes what Resolve sees until
        /// Create runs again.
        /// </summary>
        public static List<InvoiceOverdueAlertHistoryStatusLookup> Create()
        {
            lookupList = new List<InvoiceOverdueAlertHistoryStatusLookup>()
            {
                new InvoiceOverdueAlertHistoryStatusLookup { AlertStatus = "Exception"      , AlertStatusName = "изключение"},
                new InvoiceOverdueAlertHistoryStatusLookup { AlertStatus = "Canceled"       , AlertStatusName = "анулиран"},
                new InvoiceOverdueAlertHistoryStatusLookup { AlertStatus = "Fail"           , AlertStatusName = "проблем"},
                new InvoiceOverdueAlertHistoryStatusLookup { AlertStatus = "RecentlySent"   , AlertStatusName = "наскоро изпратен"},
                new InvoiceOverdueAlertHistoryStatusLookup { AlertStatus = "Ok"             , AlertStatusName = "успешно изпратен"},
                new InvoiceOverdueAlertHistoryStatusLookup { AlertStatus = "SetInFinalState", AlertStatusName = "отписан"},
                new InvoiceOverdueAlertHistoryStatusLookup { AlertStatus = "ChangeNextNtfDate", AlertStatusName = "променена следваща дата"},
                new InvoiceOverdueAlertHistoryStatusLookup { AlertStatus = "RestoreFromFinal", AlertStatusName = "активиран"},
            };
            return lookupList;
        }

        public static string Resolve(string Status)
        {
            // A null status gives an empty string without building the cache.
            if (Status == null) { return ""; }
            // Builds the cache on first use; after that, Resolve reads whatever list Create stored
            // last.
            if (lookupList == null) { Create(); }
            // Both sides are upper-cased before comparing, so "canceled" and "CANCELED" both match
            // "Canceled" and give "анулиран". The input is not trimmed, so " Ok" with a leading
            // space matches nothing.
            InvoiceOverdueAlertHistoryStatusLookup r = lookupList.Find(f => f.AlertStatus.ToUpper() == Status.ToUpper());
            // An unknown code also gives an empty string, so from the result a caller cannot tell
            // null input from an unknown code.
            if (r == null) { return ""; }
            return r.AlertStatusName;
        }
    }

    /// <summary>  
    /// Помощен клас за попълване на списъци със статуси на последното съобщение за падежна фактура
    /// </summary>
    public class InvoiceOverdueAlertLastNotificationStatusLookup
    {
        /// <summary>
        /// Cache of the last list Create built, read by Resolve; it is null until the first call to
        /// either method.
        /// </summary>
        private static List<InvoiceOverdueAlertLastNotificationStatusLookup> lookupList;

        public string LastNotificationStatus { get; set; }
        public string LastNotificationStatusName { get; set; }

        /// <summary>
        /// Rebuilds the four-entry list and stores it in the cache. The list returned is the cached
        /// instance itself, so edits to it reach Resolve.
        /// </summary>
        public static List<InvoiceOverdueAlertLastNotificationStatusLookup> Create()
        {
            lookupList = new List<InvoiceOverdueAlertLastNotificationStatusLookup>()
            {
                new InvoiceOverdueAlertLastNotificationStatusLookup { LastNotificationStatus = "Exception"      , LastNotificationStatusName = "изключение"},
                new InvoiceOverdueAlertLastNotificationStatusLookup { LastNotificationStatus = "InFinalState"   , LastNotificationStatusName = "приключен"},
                new InvoiceOverdueAlertLastNotificationStatusLookup { LastNotificationStatus = "Fail"           , LastNotificationStatusName = "проблем"},
                new InvoiceOverdueAlertLastNotificationStatusLookup { LastNotificationStatus = "Ok"             , LastNotificationStatusName = "успешно изпратен"},
            };
            return lookupList;
        }

        public static string Resolve(string Status)
        {
            // This is the only Resolve here that trims first; it also turns null into an empty
            // string, so " ok " matches "Ok" and gives "успешно изпратен".
            Status = Status == null? "" : Status.Trim();
            // Null, empty and whitespace-only input all return an empty string here, before the
            // cache is built.
            if (Status.Length == 0) { return ""; }
            if (lookupList == null) { Create(); }
            // The match ignores case on the trimmed input; for example, "EXCEPTION" gives
            // "изключение".
            InvoiceOverdueAlertLastNotificationStatusLookup r = lookupList.Find(f => f.LastNotificationStatus.ToUpper() == Status.ToUpper());
            // A code not in the list gives an empty string rather than null.
            if (r == null) { return ""; }
            return r.LastNotificationStatusName;
        }
    }

    /// <summary>  
    /// Помощен клас за попълване на списъци с възможни типове на следващо съобщение за падежна фактура
    /// </summary>
    public class InvoiceOverdueAlertNextNotificationTypeLookup
    {
        /// <summary>
        /// Cache of the last list Create built, read by Resolve; it is null until the first call to
        /// either method.
        /// </summary>
        private static List<InvoiceOverdueAlertNextNotificationTypeLookup> lookupList;

        public string NextNotificationType { get; set; }
        public string NextNotificationTypeName { get; set; }

        /// <summary>
        /// Rebuilds the nine-entry list and stores it in the cache. The four alert steps come
        /// first, then the three invitations, then the final-state and collection entries.
        /// </summary>
        public static List<InvoiceOverdueAlertNextNotificationTypeLookup> Create()
        {
            lookupList = new List<InvoiceOverdueAlertNextNotificationTypeLookup>()
            {
                new InvoiceOverdueAlertNextNotificationTypeLookup { NextNotificationType = "FirstAlert"         , NextNotificationTypeName = "първо съобщение"},
                new InvoiceOverdueAlertNextNotificationTypeLookup { NextNotificationType = "SecondAlert"        , NextNotificationTypeName = "второ съобщение"},
                new InvoiceOverdueAlertNextNotificationTypeLookup { NextNotificationType = "ThirdAlert"         , NextNotificationTypeName = "трето съобщение"},
                new InvoiceOverdueAlertNextNotificationTypeLookup { NextNotificationType = "FinalAlert"         , NextNotificationTypeName = "четвърто съобщение"},
                new InvoiceOverdueAlertNextNotificationTypeLookup { NextNotificationType = "FirstInvitation"    , NextNotificationTypeName = "първа покана"},
                new InvoiceOverdueAlertNextNotificationTypeLookup { NextNotificationType = "SecondInvitation"   , NextNotificationTypeName = "втора покана"},
                new InvoiceOverdueAlertNextNotificationTypeLookup { NextNotificationType = "ThirdInvitation"    , NextNotificationTypeName = "трета покана"},
                new InvoiceOverdueAlertNextNotificationTypeLookup { NextNotificationType = "InFinalState"       , NextNotificationTypeName = "приключен"},
                new InvoiceOverdueAlertNextNotificationTypeLookup { NextNotificationType = "ForCollection"      , NextNotificationTypeName = "за събиране"},
            };
            return lookupList;
        }

        public static string Resolve(string Status)
        {
            // Null gives an empty string. Unlike the last-notification lookup, the input is not
            // trimmed here, so "FirstAlert " with a trailing space gives an empty string.
            if (Status == null) { return ""; }
            if (lookupList == null) { Create(); }
            // The match ignores case: "secondalert" gives "второ съобщение", and a code not in the
            // list falls through to an empty string.
            InvoiceOverdueAlertNextNotificationTypeLookup r = lookupList.Find(f => f.NextNotificationType.ToUpper() == Status.ToUpper());
            if (r == null) { return ""; }
            return r.NextNotificationTypeName;
        }
    }


    /// <summary>  
    /// Помощен клас за попълване на списъци от политики за запис с вход за партида
    /// </summary>
    public class LotOnEnterPolicyLookup
    {
        public LotOnEnter LotOnEnterPolicy { get; set; }
        public string LotOnEnterPolicyName { get; set; }

        /// <summary>
        /// Returns a new three-entry list on each call. Its captions match those of the expiry-date
        /// policy list, with lots in place of expiry dates.
        /// </summary>
        public static List<LotOnEnterPolicyLookup> Create()
        {
            return new List<LotOnEnterPolicyLookup>()
            {
                new LotOnEnterPolicyLookup { LotOnEnterPolicy =  LotOnEnter.NO_ACTION ,                   LotOnEnterPolicyName =  "не се контролират"},
                new LotOnEnterPolicyLookup { LotOnEnterPolicy =  LotOnEnter.FROM_DELIVERY_DOCUMENT  ,      LotOnEnterPolicyName =  "от документа за доставка"},
                new LotOnEnterPolicyLookup { LotOnEnterPolicy =  LotOnEnter.REGISTER_ON_ENTER ,            LotOnEnterPolicyName =  "регистиране на партиди по време на входящ контрол"},
            };
        }
    }


    /// <summary>  
    /// Помощен клас за попълване на списъци от схеми за процесиране на експедиция
    /// </summary>
    public class PickingProcessingSchemaLookup
    {
        public WarehousePickingProcessingSchema PickingProcessingSchema { get; set; }
        public string PickingProcessingSchemaName { get; set; }

        /// <summary>
        /// Returns a new list of the three picking schemas on each call, ordered from the
        /// simplified mode to scanning with packing.
        /// </summary>
        public static List<PickingProcessingSchemaLookup> Create()
        {
            return new List<PickingProcessingSchemaLookup>()
            {
                new PickingProcessingSchemaLookup { PickingProcessingSchema =  WarehousePickingProcessingSchema.ExpiditionSimpleMode ,  PickingProcessingSchemaName =  "опростено"},
                new PickingProcessingSchemaLookup { PickingProcessingSchema =  WarehousePickingProcessingSchema.ExpiditionWithScan ,    PickingProcessingSchemaName =  "със сканиране"},
                new PickingProcessingSchemaLookup { PickingProcessingSchema =  WarehousePickingProcessingSchema.ExpiditionAndPacking ,   PickingProcessingSchemaName =  "със сканиране и пакетиране"},
                
            };
        }
    }

    /// <summary>  
    /// Помощен клас за попълване на списъци от схеми за процесиране на приемане
    /// </summary>
    public class ReceivingProcessingSchemaLookup
    {
        public WarehouseReceivingProcessingSchema ReceivingProcessingSchema { get; set; }
        public string ReceivingProcessingSchemaName { get; set; }

        /// <summary>
        /// Returns a new five-entry list on each call: no control, simplified, with scanning,
        /// scanning with placing, and receiving without a document.
        /// </summary>
        public static List<ReceivingProcessingSchemaLookup> Create()
        {
            return new List<ReceivingProcessingSchemaLookup>()
            {
                new ReceivingProcessingSchemaLookup { ReceivingProcessingSchema =  WarehouseReceivingProcessingSchema.ReceivingNoControl ,    ReceivingProcessingSchemaName =  "без контрол"},
                new ReceivingProcessingSchemaLookup { ReceivingProcessingSchema =  WarehouseReceivingProcessingSchema.ReceivingSimpleMode ,  ReceivingProcessingSchemaName =  "опростено"},
                new ReceivingProcessingSchemaLookup { ReceivingProcessingSchema =  WarehouseReceivingProcessingSchema.ReceivingWithScan ,    ReceivingProcessingSchemaName =  "със сканиране"},
                new ReceivingProcessingSchemaLookup { ReceivingProcessingSchema =  WarehouseReceivingProcessingSchema.ReceivingAndPlacing ,  ReceivingProcessingSchemaName =  "със сканиране и подреждане"},
                new ReceivingProcessingSchemaLookup { ReceivingProcessingSchema =  WarehouseReceivingProcessingSchema.ReceivingByFact ,    ReceivingProcessingSchemaName =  "приемане без документ"},
            };
        }
    }


    /// <summary>
    /// Политика за закръгляване на количествата до опаковка
    /// </summary>
    public class RoundToEUPolicyLookup
    {
        public RoundToEU RoundToEUPolicy { get; set; }
        public string RoundToEUPolicyName { get; set; }

        /// <summary>
        /// Returns a new six-entry list on each call. Two entries keep exact quantities, one of
        /// them allowing export cartons to be opened, and four round: down, down with at least one
        /// pack, to 0.5, and up.
        /// </summary>
        public static List<RoundToEUPolicyLookup> Create()
        {
            return new List<RoundToEUPolicyLookup>()
            {
                new RoundToEUPolicyLookup { RoundToEUPolicy =  RoundToEU.EXACT_CALCULATION ,                     RoundToEUPolicyName =  "точни количества без отварне на експортните опаковки"},
                new RoundToEUPolicyLookup { RoundToEUPolicy =  RoundToEU.EXACT_CALCULATION_AND_EXPAND_CARTON ,   RoundToEUPolicyName =  "точни количества, допуска се отварне на експортните опаковки"},
                new RoundToEUPolicyLookup { RoundToEUPolicy =  RoundToEU.DOWN ,                                  RoundToEUPolicyName =  "закръгляване надолу"},
                new RoundToEUPolicyLookup { RoundToEUPolicy =  RoundToEU.DOWN_MIN_ONE_PACK,                      RoundToEUPolicyName =  "закръгляване надолу, поне една опаковка"},
                new RoundToEUPolicyLookup { RoundToEUPolicy =  RoundToEU.HALF ,                                  RoundToEUPolicyName =  "закръгляване на 0.5"},
                new RoundToEUPolicyLookup { RoundToEUPolicy =  RoundToEU.UP ,                                    RoundToEUPolicyName =  "закръгляване нагоре"},
            };
        }
    }


    /// <summary>
    /// Pairs each serial-number policy applied on receipt with its caption, in the same
    /// value-plus-caption shape as the other lookups.
    /// </summary>
    public class SerialsOnEnterPolicyLookup
    {
        public SerialsOnEnter SerialsOnEnterPolicy { get; set; }
        public string SerialsOnEnterPolicyName { get; set; }

        public static List<SerialsOnEnterPolicyLookup> Create()
        {
            // The list has five entries. FILE_NO_VERIFY_ON_ENTER, which takes serials from a file,
            // has no counterpart in the exit list, which has SELECT_ON_EXIT instead.
            return new List<SerialsOnEnterPolicyLookup>()
            {
                new SerialsOnEnterPolicyLookup { SerialsOnEnterPolicy =  SerialsOnEnter.NO_ACTION ,                       SerialsOnEnterPolicyName =  "не се контролират"},
                new SerialsOnEnterPolicyLookup { SerialsOnEnterPolicy =  SerialsOnEnter.DOCUMENT_NO_VERIFY_ON_ENTER  ,   SerialsOnEnterPolicyName =  "от документа за доставка, не се контролират"},
                new SerialsOnEnterPolicyLookup { SerialsOnEnterPolicy =  SerialsOnEnter.DOCUMENT_VERIFY_ON_ENTER ,        SerialsOnEnterPolicyName =  "от документа за доставка, входящ контрол"},
                new SerialsOnEnterPolicyLookup { SerialsOnEnterPolicy =  SerialsOnEnter.REGISTER_ON_ENTER ,               SerialsOnEnterPolicyName =  "регистиране на серийни номера по време на входящ контрол"},
                new SerialsOnEnterPolicyLookup { SerialsOnEnterPolicy =  SerialsOnEnter.FILE_NO_VERIFY_ON_ENTER ,         SerialsOnEnterPolicyName =  "от файл, не се контролират"},
            };
        }
    }

    /// <summary>
    /// Counterpart of SerialsOnEnterPolicyLookup for serial numbers on shipment, pairing each exit
    /// policy with its caption.
    /// </summary>
    public class SerialsOnExitPolicyLookup
    {
        public SerialsOnExit SerialsOnExitPolicy { get; set; }
        public string SerialsOnExitPolicyName { get; set; }

        public static List<SerialsOnExitPolicyLookup> Create()
        {
            // Returns a new five-entry list on each call. The DOCUMENT_* values differ only in
            // whether the serials from the shipping document are checked at outbound control.
            return new List<SerialsOnExitPolicyLookup>()
            {
                new SerialsOnExitPolicyLookup { SerialsOnExitPolicy =  SerialsOnExit.NO_ACTION ,                    SerialsOnExitPolicyName =  "не се контролират"},
                new SerialsOnExitPolicyLookup { SerialsOnExitPolicy =  SerialsOnExit.DOCUMENT_NO_VERIFY_ON_EXIT ,   SerialsOnExitPolicyName =  "от документа за експедиция, не се контролират"},
                new SerialsOnExitPolicyLookup { SerialsOnExitPolicy =  SerialsOnExit.DOCUMENT_VERIFY_ON_EXIT ,      SerialsOnExitPolicyName =  "от документа за експедиция, изходящ контрол"},
                new SerialsOnExitPolicyLookup { SerialsOnExitPolicy =  SerialsOnExit.REGISTER_ON_EXIT ,             SerialsOnExitPolicyName =  "регистриране при изходящ контрол"},
                new SerialsOnExitPolicyLookup { SerialsOnExitPolicy =  SerialsOnExit.SELECT_ON_EXIT ,               SerialsOnExitPolicyName =  "изписване при изходящ контрол"},
            };
        }
    }

    /// <summary>
    /// Политика за обработка на складово неизпълнение
    /// </summary>
    public class WarehouseShortageProcessSchemaLookup
    {
        public WarehouseShortageProcessTypes WarehouseShortageProcessSchema { get; set; }
        public string WarehouseShortageProcessSchemaName { get; set; }

        /// <summary>
        /// Returns a new two-entry list on each call: shortages are processed without confirmation,
        /// or processing requires confirmation.
        /// </summary>
        public static List<WarehouseShortageProcessSchemaLookup> Create()
        {
            return new List<WarehouseShortageProcessSchemaLookup>()
            {
                new WarehouseShortageProcessSchemaLookup { WarehouseShortageProcessSchema =  WarehouseShortageProcessTypes.WithoutConfirmation ,        WarehouseShortageProcessSchemaName =  "без потвърждение"},
                new WarehouseShortageProcessSchemaLookup { WarehouseShortageProcessSchema =  WarehouseShortageProcessTypes.ByConfirmation ,            WarehouseShortageProcessSchemaName =  "обработката на складовото неизпълнение изисква потвърждение"},
            };
        }
    }


    /// <summary>
    /// Pairs the receiving quantity policy with its caption: either no extra quantities or extra
    /// quantities allowed.
    /// </summary>
    public class ReceivingQuantityPolicyLookup
    {
        public WarehouseReceivingQuantityPolicyTypes ReceivingQuantityPolicy { get; set; }
        public string ReceivingQuantityPolicyName { get; set; }

        public static List<ReceivingQuantityPolicyLookup> Create()
        {
            // Returns a new two-entry list on each call.
            return new List<ReceivingQuantityPolicyLookup>()
            {
                new ReceivingQuantityPolicyLookup { ReceivingQuantityPolicy =  WarehouseReceivingQuantityPolicyTypes.NoExtraQuantities ,        ReceivingQuantityPolicyName =  "без допълнителни количества"},
                new ReceivingQuantityPolicyLookup { ReceivingQuantityPolicy =  WarehouseReceivingQuantityPolicyTypes.AllowExtraQuantities ,            ReceivingQuantityPolicyName =  "допуска се приемане на допълнителни количества"},
            };
        }
    }

    /// <summary>
    /// Pairs the policy on extra lots during receiving with its caption: either no extra lots or
    /// extra lots allowed.
    /// </summary>
    public class ReceivingExtraLotPolicyLookup
    {
        public WarehouseReceivingExtraLotPolicyTypes ReceivingExtraLotPolicy { get; set; }
        public string ReceivingExtraLotPolicyName { get; set; }

        public static List<ReceivingExtraLotPolicyLookup> Create()
        {
            // Returns a new two-entry list on each call, in the same shape as the quantity policy
            // lookup.
            return new List<ReceivingExtraLotPolicyLookup>()
            {
                new ReceivingExtraLotPolicyLookup { ReceivingExtraLotPolicy =  WarehouseReceivingExtraLotPolicyTypes.NoExtraLots ,        ReceivingExtraLotPolicyName =  "без допълнителни партиди"},
                new ReceivingExtraLotPolicyLookup { ReceivingExtraLotPolicy =  WarehouseReceivingExtraLotPolicyTypes.AllowExtraLots ,            ReceivingExtraLotPolicyName =  "допуска се приемане на допълнителни партиди"},
            };
        }
    }

    /// <summary>
    /// Pairs the policy on extra items during receiving with its caption: either no extra items or
    /// extra items allowed.
    /// </summary>
    public class ReceivingExtraSkuPolicyTypesLookup
    {
        public WarehouseReceivingExtraSkuPolicyTypes ReceivingExtraSkuPolicyTypes { get; set; }
        public string ReceivingExtraSkuPolicyTypesName { get; set; }

        public static List<ReceivingExtraSkuPolicyTypesLookup> Create()
        {
            // Returns a new two-entry list on each call.
            return new List<ReceivingExtraSkuPolicyTypesLookup>()
            {
                new ReceivingExtraSkuPolicyTypesLookup { ReceivingExtraSkuPolicyTypes =  WarehouseReceivingExtraSkuPolicyTypes.NoExtraSkus ,        ReceivingExtraSkuPolicyTypesName =  "без допълнителни артикули"},
                new ReceivingExtraSkuPolicyTypesLookup { ReceivingExtraSkuPolicyTypes =  WarehouseReceivingExtraSkuPolicyTypes.AllowExtraSkus ,            ReceivingExtraSkuPolicyTypesName =  "допуска се приемане на допълнителни артикули"},
            };
        }
    }

    /// <summary>
    /// Pairs the policy on extra expiry dates during receiving with its caption: either none or
    /// extra expiry dates allowed.
    /// </summary>
    public class ReceivingExtraExpieryPolicyLookup
    {
        public WarehouseReceivingExtraExpieryPolicyTypes ReceivingExtraExpieryPolicy { get; set; }
        public string ReceivingExtraExpieryPolicyName { get; set; }

        public static List<ReceivingExtraExpieryPolicyLookup> Create()
        {
            // Returns a new two-entry list on each call.
            return new List<ReceivingExtraExpieryPolicyLookup>()
            {
                new ReceivingExtraExpieryPolicyLookup { ReceivingExtraExpieryPolicy =  WarehouseReceivingExtraExpieryPolicyTypes.NoExtraExpiryDates,        ReceivingExtraExpieryPolicyName =  "без допълнителни срокове на годност"},
                new ReceivingExtraExpieryPolicyLookup { ReceivingExtraExpieryPolicy =  WarehouseReceivingExtraExpieryPolicyTypes.AllowExtraExpiryDates,            ReceivingExtraExpieryPolicyName =  "допуска се приемане на допълнителни срокове на годност"},
            };
        }
    }




    /// <summary>
    /// One node of the configuration navigator tree: KeyId identifies the node, ParentId names the
    /// node it sits under, and Caption is its text.
    /// </summary>
    public class WmsConfigurationNavigatorItem
    {
        public int KeyId { get; set; }
        /// <summary>
        /// A ParentId of 0 marks a top-level node. In the list built below, every child points at
        /// either 200 or 140.
        /// </summary>
        public int ParentId { get; set; }
        public string Caption { get; set; }

        /// <summary>
        /// Returns a new flat list on each call, and the tree comes only from ParentId. For
        /// example, 201 to 204 hang under 200, and 141 to 143 hang under 140. The entries are
        /// written with 140 after 200, so list order does not follow KeyId, and every KeyId is
        /// different.
        /// </summary>
        public static List<WmsConfigurationNavigatorItem> GetNavigatorItems()
        {
            List<WmsConfigurationNavigatorItem> list = new List<WmsConfigurationNavigatorItem>()
            {
                new WmsConfigurationNavigatorItem { KeyId = 10,    ParentId = 0  ,          Caption = "Потребители" },
                new WmsConfigurationNavigatorItem { KeyId = 20,    ParentId = 0  ,          Caption = "Роли" },
                
                new WmsConfigurationNavigatorItem { KeyId = 100,    ParentId = 0  ,          Caption = "Складове и складови групи" },
                new WmsConfigurationNavigatorItem { KeyId = 110,    ParentId = 0  ,          Caption = "Конфигурация на склад" },
                new WmsConfigurationNavigatorItem { KeyId = 120,    ParentId = 0  ,          Caption = "Конфигурация на склад и роля" },
                
                new WmsConfigurationNavigatorItem { KeyId = 200,    ParentId = 0  ,          Caption = "Конфигурация на типовете документи" },
                new WmsConfigurationNavigatorItem { KeyId = 201,    ParentId = 200,          Caption = "Поръчки за доставка" },
                new WmsConfigurationNavigatorItem { KeyId = 202,    ParentId = 200,          Caption = "Документи за доставка" },
                new WmsConfigurationNavigatorItem { KeyId = 203,    ParentId = 200,          Caption = "Поръчки за експедиране" },
                new WmsConfigurationNavigatorItem { KeyId = 204,    ParentId = 200,          Caption = "Документи за експедиране" },
                
                new WmsConfigurationNavigatorItem { KeyId = 140,    ParentId = 0  ,          Caption = "Шаблони за печатни документи" },
                new WmsConfigurationNavigatorItem { KeyId = 141,    ParentId = 140,          Caption = "складова разписка (приемане)" },
                new WmsConfigurationNavigatorItem { KeyId = 142,    ParentId = 140,          Caption = "лист за набиране (експедиция)" },
                new WmsConfigurationNavigatorItem { KeyId = 143,    ParentId = 140,          Caption = "предавателен протокол (експедиция)" },
            };
            return list;
        }
    }
}
