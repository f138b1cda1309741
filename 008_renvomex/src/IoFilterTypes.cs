/*
 * Lists the Excel filter kinds, with explicit values 0 through 20 in sequence, covering subject
 * and law case data, WMS SKU, delivery, pickup and location imports, accounting data and
 * shipments.
 */
namespace renvomex
{
    public enum IoFilterTypes
    {
        ExcelSubject = 0
        , ExcelLawCase = 1
        , ExcelLawCaseDuty = 2
        , ExcelLawCaseDutyPayments = 3
        , ExcelLawSubject = 4
        , ExcelLawCaseActionInvitation_01 = 5
        , ExcelLawCaseRevoked = 6
        , ExcelLawCaseActivated = 7
        , ExcelLawCaseSoftAgreement = 8
        , ExeclLawCaseSoftSelection = 9
        , ExcelLawCaseExternalCollectorReport = 10
        , ExcelLawManualInvitation = 11
        , ExcelWmsSkuImport = 12
        , ExcelWmsDeliveryOrderImport = 13
        , ExcelWmsDeliveryDocumentImport = 14
        , ExcelWmsPickupOrderImport = 15
        , ExcelWmsPickupDocumentImport = 16
        , ExcelWmsWarehouseLocationsImport = 17
        , ExcelAccAccountingPlan = 18
        , ExcelAccOutgoingDocuments = 19
        , ExcelBrirenexShipmentsImport = 20
    }
}
