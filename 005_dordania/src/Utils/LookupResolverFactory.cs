/*
 * Builds fixed lookup tables that turn enum values from the AldedorSvc SOAP client into Bulgarian
 * display labels, with one static factory method per enum type. Each method is expression-bodied
 * around a target-typed new() with a collection initializer, so every call allocates and fills a
 * fresh Dictionary, and a caller can change or keep its copy without touching anyone else's. The
 * methods share no state and may be called in any order. A value that has no entry throws
 * KeyNotFoundException through the indexer, while TryGetValue returns false for it.
 */
using System.Collections.Generic;
using AldedorSvc = enolasoapclient.AldedorSvc;

namespace dordania.Utils
{
    /// <summary>
    /// Has no fields or constructor, and each method builds its result from literals alone, so
    /// repeating a call repeats the allocation; code that resolves labels often can hold on to the
    /// returned dictionary.
    /// </summary>
    public static class LookupResolverFactory
    {
        /// <summary>
        /// Six delivery-order statuses; for example, resolver[Partial] gives "частично приета". The
        /// initializer calls Add for each pair, so listing the same member twice compiles but
        /// throws ArgumentException on every call.
        /// </summary>
        public static Dictionary<AldedorSvc.DeliveryOrderHistoryStatusTypes, string>
            GetDeliveryOrderStatusResolver() => new()
            {
                { AldedorSvc.DeliveryOrderHistoryStatusTypes.Registered, "регистрирана" },
                { AldedorSvc.DeliveryOrderHistoryStatusTypes.Received, "приемане" },
                { AldedorSvc.DeliveryOrderHistoryStatusTypes.Partial, "частично приета" },
                { AldedorSvc.DeliveryOrderHistoryStatusTypes.Final, "приета" },
                { AldedorSvc.DeliveryOrderHistoryStatusTypes.Closed, "закрита" },
                { AldedorSvc.DeliveryOrderHistoryStatusTypes.Deleted, "анулирана" }
            };

        /// <summary>
        /// Five delivery-document statuses. Received maps to "приемане", which is also the label
        /// for Received in the delivery-order map and for Receiving in the delivery control-block
        /// map, so a label cannot be used to find its enum value back.
        /// </summary>
        public static Dictionary<AldedorSvc.DeliveryDocumentHistoryStatusTypes, string>
            GetDeliveryDocumentStatusResolver() => new()
            {
                { AldedorSvc.DeliveryDocumentHistoryStatusTypes.Registered, "регистриран" },
                { AldedorSvc.DeliveryDocumentHistoryStatusTypes.Received, "приемане" },
                { AldedorSvc.DeliveryDocumentHistoryStatusTypes.Stored, "наличност" },
                { AldedorSvc.DeliveryDocumentHistoryStatusTypes.Closed, "изчерпан" },
                { AldedorSvc.DeliveryDocumentHistoryStatusTypes.Deleted, "анулиран" }
            };

        /// <summary>
        /// Six picking-order statuses; Listing gives "частично изпълнена" and Listed gives
        /// "изпълнена", so the in-progress state has its own text.
        /// </summary>
        public static Dictionary<AldedorSvc.PickingOrderHistoryStatusTypes, string>
            GetPickingOrderStatusResolver() => new()
            {
                { AldedorSvc.PickingOrderHistoryStatusTypes.Registered, "регистрирана" },
                { AldedorSvc.PickingOrderHistoryStatusTypes.Reserving, "резервиране" },
                { AldedorSvc.PickingOrderHistoryStatusTypes.Listing, "частично изпълнена" },
                { AldedorSvc.PickingOrderHistoryStatusTypes.Listed, "изпълнена" },
                { AldedorSvc.PickingOrderHistoryStatusTypes.Closed, "закрита" },
                { AldedorSvc.PickingOrderHistoryStatusTypes.Deleted, "анулирана" }
            };
    
        /// <summary>
        /// Eight picking-document statuses, the most of any status map here. Listing maps to
        /// "набиране", while Listing in the picking-order map maps to "частично изпълнена", so the
        /// label depends on the enum type and not just the member name.
        /// </summary>
        public static Dictionary<AldedorSvc.PickingDocumentHistoryStatusTypes, string>
            GetPickingDocumentStatusResolver() => new()
            {
                { AldedorSvc.PickingDocumentHistoryStatusTypes.Registered, "регистриран" },
                { AldedorSvc.PickingDocumentHistoryStatusTypes.Reserving, "резервиране" },
                { AldedorSvc.PickingDocumentHistoryStatusTypes.Reserved, "резервиран" },
                { AldedorSvc.PickingDocumentHistoryStatusTypes.Listing, "набиране" },
                { AldedorSvc.PickingDocumentHistoryStatusTypes.ListingFailed, "складово неизпълнение" },
                { AldedorSvc.PickingDocumentHistoryStatusTypes.Listed, "набран" },
                { AldedorSvc.PickingDocumentHistoryStatusTypes.Dispatched, "експедиран" },
                { AldedorSvc.PickingDocumentHistoryStatusTypes.Deleted, "анулиран" }
            };
    
        /// <summary>
        /// Four delivery control-block statuses, given in the order Receiving, Idle, Deleted,
        /// Received; the trailing comma is allowed by the initializer syntax. Code that walks the
        /// dictionary to fill a list should not rely on that order, because Dictionary does not
        /// promise any enumeration order.
        /// </summary>
        public static Dictionary<AldedorSvc.DeliveryControlBlockHistoryStatusTypes, string>
            GetDeliveryControlBlockStatusResolver() => new()
            {
                { AldedorSvc.DeliveryControlBlockHistoryStatusTypes.Receiving, "приемане" },
                { AldedorSvc.DeliveryControlBlockHistoryStatusTypes.Idle, "пауза" },
                { AldedorSvc.DeliveryControlBlockHistoryStatusTypes.Deleted, "анулиран" },
                { AldedorSvc.DeliveryControlBlockHistoryStatusTypes.Received, "приет" },
            };
        
        /// <summary>
        /// Four picking control-block statuses; Idle maps to "пауза", the same text used for Idle
        /// in the delivery control-block map and for Paused in the partial-dispatch map.
        /// </summary>
        public static Dictionary<AldedorSvc.PickingControlBlockHistoryStatusTypes, string>
            GetPickingControlBlockStatusResolver() => new()
            {
                { AldedorSvc.PickingControlBlockHistoryStatusTypes.Listing, "набиране" },
                { AldedorSvc.PickingControlBlockHistoryStatusTypes.Idle, "пауза" },
                { AldedorSvc.PickingControlBlockHistoryStatusTypes.Deleted, "анулиран" },
                { AldedorSvc.PickingControlBlockHistoryStatusTypes.Listed, "набран" }
            };
        
        /// <summary>
        /// Keys are WarehouseReceivingProcessingSchema values; there are four entries, including
        /// WithoutDocument, and Simple and WithScanning share their labels with the picking schema
        /// map further down.
        /// </summary>
        public static Dictionary<AldedorSvc.WarehouseReceivingProcessingSchema, string>
            GetWarehouseOrderProcessingSchemaResolver() => new()
            {
                { AldedorSvc.WarehouseReceivingProcessingSchema.Simple, "опростено" },
                { AldedorSvc.WarehouseReceivingProcessingSchema.WithScanning, "със сканиране" },
                { AldedorSvc.WarehouseReceivingProcessingSchema.WithScanningAndPlacing, "със сканиране и подреждане" },
                { AldedorSvc.WarehouseReceivingProcessingSchema.WithoutDocument, "приемане без документ" }
            };

        /// <summary>
        /// Eleven delivery paper-document types. CMR keeps the member name as its label, and Other
        /// maps to "външен документ", the same text used for Other in the picking paper-document
        /// map.
        /// </summary>
        public static Dictionary<AldedorSvc.DeliveryPaperDocumentTypes, string>
            GetDeliveryPaperDocumentTypesResolver() => new()
            {
                { AldedorSvc.DeliveryPaperDocumentTypes.Standard, "складова разписка" },
                { AldedorSvc.DeliveryPaperDocumentTypes.Detailed, "детайлна складова разписка" },
                { AldedorSvc.DeliveryPaperDocumentTypes.CMR, "CMR" },
                { AldedorSvc.DeliveryPaperDocumentTypes.Customs, "митническа декларация" },
                { AldedorSvc.DeliveryPaperDocumentTypes.Photo, "снимка" },
                { AldedorSvc.DeliveryPaperDocumentTypes.Invoice, "фактура" },
                { AldedorSvc.DeliveryPaperDocumentTypes.PackingList, "опаковъчен лист" },
                { AldedorSvc.DeliveryPaperDocumentTypes.PhotoDamagedShippingUnits, "снимка на повредени транспортни единици" },
                { AldedorSvc.DeliveryPaperDocumentTypes.PhotoDamagedItems, "снимка на повредени артикули" },
                { AldedorSvc.DeliveryPaperDocumentTypes.BillOfLanding, "товарителница" },
                { AldedorSvc.DeliveryPaperDocumentTypes.Other, "външен документ" }
            };
        
        /// <summary>
        /// Fourteen picking paper-document types; for example, resolver[PDP] gives "предавателен
        /// протокол" and resolver[PDP2] gives "предавателен протокол (В)", so the two members
        /// differ only by that suffix.
        /// </summary>
        public static Dictionary<AldedorSvc.PickingPaperDocumentTypes, string>
            GetPickingPaperDocumentTypesResolver() => new()
            {
                {AldedorSvc.PickingPaperDocumentTypes.PickingList, "лист за набиране"},
                {AldedorSvc.PickingPaperDocumentTypes.PackingList, "опаковъчен лист"},
                {AldedorSvc.PickingPaperDocumentTypes.ODE, "опаковъчен лист с ЕО"},
                {AldedorSvc.PickingPaperDocumentTypes.PDP, "предавателен протокол"},
                {AldedorSvc.PickingPaperDocumentTypes.PPI, "детайлен предавателен протокол"},
                {AldedorSvc.PickingPaperDocumentTypes.PartialDispatch, "частично издаване"},
                {AldedorSvc.PickingPaperDocumentTypes.Other, "външен документ"},
                {AldedorSvc.PickingPaperDocumentTypes.Labels, "етикети за партида или срок на годност"},
                {AldedorSvc.PickingPaperDocumentTypes.Invoice2, "фактура (В)"},
                {AldedorSvc.PickingPaperDocumentTypes.PDP2, "предавателен протокол (В)"},
                {AldedorSvc.PickingPaperDocumentTypes.IFI2, "IFI (В)"},
                {AldedorSvc.PickingPaperDocumentTypes.BillOfLanding2, "куриерска товарителница (В)"},
                {AldedorSvc.PickingPaperDocumentTypes.Label2, "етикет 10x15 (В)"},
                {AldedorSvc.PickingPaperDocumentTypes.TransportLabel, "транспортни етикети"}
            };

        /// <summary>
        /// Three picking processing schemas. Simple and WithScanning get the same labels as in the
        /// receiving schema map, and only WithScanningAndPacking has its own text.
        /// </summary>
        public static Dictionary<AldedorSvc.WarehousePickingProcessingSchema, string>
            GetWarehousePickingProcessingSchemaLookup() => new()
            {
                { AldedorSvc.WarehousePickingProcessingSchema.Simple, "опростено" },
                { AldedorSvc.WarehousePickingProcessingSchema.WithScanning, "със сканиране" },
                { AldedorSvc.WarehousePickingProcessingSchema.WithScanningAndPacking,
                    "със сканиране и опаковане" }
            };
        
        /// <summary>
        /// Six partial-dispatch protocol statuses. NA maps to "n/a", so it still resolves to text
        /// instead of throwing. Confirmed and ConfirmedDifference differ only by the "(!)" suffix,
        /// for example "експедиран" versus "експедиран (!)".
        /// </summary>
        public static Dictionary<AldedorSvc.PartialDispatchProtocolStatusTypes, string>
            GetPartialDispatchProtocolStatusTypes() => new()
            {
                { AldedorSvc.PartialDispatchProtocolStatusTypes.NA, "n/a" },
                { AldedorSvc.PartialDispatchProtocolStatusTypes.Confirming, "предаване" },
                { AldedorSvc.PartialDispatchProtocolStatusTypes.Paused, "пауза" },
                { AldedorSvc.PartialDispatchProtocolStatusTypes.Confirmed, "експедиран" },
                { AldedorSvc.PartialDispatchProtocolStatusTypes.ConfirmedDifference, "експедиран (!)" },
                { AldedorSvc.PartialDispatchProtocolStatusTypes.Refused, "отказан" },
            };
        
        /// <summary>
        /// Three shortage-process types; NA maps to "n/a", as in the partial-dispatch map, and the
        /// other two entries are NoConfirm and RequiresConfirmation.
        /// </summary>
        public static Dictionary<AldedorSvc.WarehouseShortageProcessTypes, string>
            GetWarehouseShortageProcessTypes() => new()
            {
                { AldedorSvc.WarehouseShortageProcessTypes.NA, "n/a" },
                { AldedorSvc.WarehouseShortageProcessTypes.NoConfirm, "без потвърждение" },
                { AldedorSvc.WarehouseShortageProcessTypes.RequiresConfirmation, "изисква потвърждение" }
            };
        
        /// <summary>
        /// Three reservation types, Automatic, Manual and Mixed; Mixed maps to "смесено", the same
        /// text as Mixed in the reservation-schema map.
        /// </summary>
        public static Dictionary<AldedorSvc.WmsPickingDocumentReservationTypes, string>
            GetWmsPickingDocumentReservationTypes() => new()
            {
                { AldedorSvc.WmsPickingDocumentReservationTypes.Automatic, "автоматично" },
                { AldedorSvc.WmsPickingDocumentReservationTypes.Manual, "ръчно" },
                { AldedorSvc.WmsPickingDocumentReservationTypes.Mixed, "смесено" }
            };
        
        /// <summary>
        /// Three lot policies for reservation; No and ReservationNoteOnly get the same labels as
        /// the matching members of the expiry-date policy map.
        /// </summary>
        public static Dictionary<AldedorSvc.WmsPickingDocumentReservationPolicyLotTypes, string>
            GetWmsPickingDocumentReservationPolicyLotTypes() => new()
            {
                { AldedorSvc.WmsPickingDocumentReservationPolicyLotTypes.No, "без специфични изисквания" },
                { AldedorSvc.WmsPickingDocumentReservationPolicyLotTypes.ReservationNoteOnly, "от документа за експедиция" },
                { AldedorSvc.WmsPickingDocumentReservationPolicyLotTypes.SingleComponent, "само една партида" }
            };
        
        /// <summary>
        /// Four expiry-date policies. closestExpDate is shown as "FEFO" and furthestExpDate as
        /// "LEFO", while No and ReservationNoteOnly repeat the lot-policy texts.
        /// </summary>
        public static Dictionary<AldedorSvc.WmsPickingDocumentReservationPolicyExpieryDateTypes, string>
            GetWmsPickingDocumentReservationPolicyExpieryDateTypes() => new()
            {
                { AldedorSvc.WmsPickingDocumentReservationPolicyExpieryDateTypes.No, "без специфични изисквания" },
                { AldedorSvc.WmsPickingDocumentReservationPolicyExpieryDateTypes.ReservationNoteOnly, "от документа за експедиция" },
                { AldedorSvc.WmsPickingDocumentReservationPolicyExpieryDateTypes.closestExpDate, "FEFO" },
                { AldedorSvc.WmsPickingDocumentReservationPolicyExpieryDateTypes.furthestExpDate, "LEFO" }
            };
        
        /// <summary>
        /// Three reservation schemas; WithListing maps to "по време на набирането", and Standard
        /// and Mixed have plain labels.
        /// </summary>
        public static Dictionary<AldedorSvc.WmsPickingDocumentReservationSchemaTypes, string>
            GetWmsPickingDocumentReservationSchemaTypes() => new()
            {
                { AldedorSvc.WmsPickingDocumentReservationSchemaTypes.Standard, "стандартно" },
                { AldedorSvc.WmsPickingDocumentReservationSchemaTypes.WithListing, "по време на набирането" },
                { AldedorSvc.WmsPickingDocumentReservationSchemaTypes.Mixed, "смесено" }
            };
        
        /// <summary>
        /// Six policies for serial numbers on exit, including NA as "n/a".
        /// WithoutControlWithReservationNote and WithControlWithReservationNote share the prefix
        /// "от документа за експедиция" and differ only in their control suffix.
        /// </summary>
        public static Dictionary<AldedorSvc.SerialsOnExit, string>
            GetSerialsOnExit() => new()
            {
                { AldedorSvc.SerialsOnExit.NA, "n/a" },
                { AldedorSvc.SerialsOnExit.NoControl, "без контрол" },
                { AldedorSvc.SerialsOnExit.WithoutControlWithReservationNote, "от документа за експедиция, без контрол" },
                { AldedorSvc.SerialsOnExit.WithControlWithReservationNote, "от документа за експедиция, контрол" },
                { AldedorSvc.SerialsOnExit.Exists, "контрол при набиране" },
                { AldedorSvc.SerialsOnExit.EnterListing, "регистриране при набиране" }
            };
    }
}
