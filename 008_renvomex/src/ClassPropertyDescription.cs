/*
 * Maps each supported Excel filter type to an ordered list of name/description pairs, one pair per
 * column. GetColumns is the single entry point: it switches on an IoFilterTypes value and hands
 * off to one of 21 static builder methods. Each builder creates and returns a new list on every
 * call. No state is shared between calls, so a caller may add, remove or reorder entries in a
 * returned list without affecting any later call. A filter type with no case yields null rather
 * than an empty list, so callers must check for null before iterating.
 */
using System.Drawing.Text;
using System.Windows.Forms;
using System.Collections.Generic;

namespace renvomex
{
    /// <summary>
    /// Plain data holder that pairs a PropertyName key with a PropertyDescription label. In this
    /// file every instance is built by an object initializer inside a static builder. Both
    /// properties stay publicly settable after construction, so nothing here keeps an entry fixed
    /// once a caller holds it.
    /// </summary>
    public class ClassPropertyDescription
    {
        /// <summary>
        /// Key of the entry. The same key can appear in several lists with a different label. For
        /// example, Amount is labelled as the document amount in the duty list but as the paid
        /// amount in the payments list. Labels therefore belong to a list, not to a key.
        /// </summary>
        public string PropertyName { get; set; }
        /// <summary>
        /// Human-readable label for the key. The builders supply Bulgarian text, and the ShelfDays
        /// entry of the SKU list is the one English label. An entry built without this property set
        /// would hold null, since the auto-property has no default.
        /// </summary>
        public string PropertyDescription { get; set; }

        /// <summary>
        /// Dispatcher from filter type to column list. Each case calls exactly one builder and
        /// returns its result unchanged. Example: GetColumns(IoFilterTypes.ExcelLawCaseRevoked)
        /// reaches the ExcelLawCaseRevoked case and returns five entries, Ref1, Ref2, Ref3, Ref4
        /// and RevokationDate, at indices 0 to 4. Because the builder allocates a new list, two
        /// calls with the same argument return two independent lists with equal contents.
        /// </summary>
        public static List<ClassPropertyDescription> GetColumns(IoFilterTypes FilterType)
        {
            // Every case returns immediately, so there is no fall-through and the order of the
            // cases has no effect on the result. Supporting a new filter type needs both a case
            // here and a builder method. Without the case, the value falls to the default branch
            // and the caller receives null.
            switch (FilterType)
            {
                case IoFilterTypes.ExcelSubject:
                    return GetSubjectColumns();
                case IoFilterTypes.ExcelLawCase:
                    return GetLawCaseColumns();
                case IoFilterTypes.ExcelLawCaseDuty:
                    return GetLawCaseDutyColumns();
                // ExcelLawCaseDuty and ExcelLawCaseDutyPayments go to separate builders. Their
                // keys overlap, but shared keys sit at different indices in the two lists.
                case IoFilterTypes.ExcelLawCaseDutyPayments:
                    return GetLawCaseDutyPaymentsColumns();
                // ExcelLawSubject goes to GetLawSubjectColumns, not to GetSubjectColumns. The two
                // lists share the Name and Egn keys but otherwise differ in keys, order and length
                // (28 entries against 4).
                case IoFilterTypes.ExcelLawSubject:
                    return GetLawSubjectColumns();
                case IoFilterTypes.ExcelLawCaseActionInvitation_01:
                    return GetLawActionInvitation_01_Columns();
                case IoFilterTypes.ExcelLawCaseRevoked:
                    return GetExcelLawCaseRevokedColumns();
                case IoFilterTypes.ExcelLawCaseActivated:
                    return GetExcelLawCaseActivatedColumns();
                case IoFilterTypes.ExcelLawCaseSoftAgreement:
                    return GetExcelLawCaseSoftAgreementColumns();
                // The enum member is spelled ExeclLawCaseSoftSelection here, as declared in
                // IoFilterTypes. This case returns only the four reference columns.
                case IoFilterTypes.ExeclLawCaseSoftSelection:
                    return GetExcelLawCaseSoftSelectedCases();
                case IoFilterTypes.ExcelLawCaseExternalCollectorReport:
                    return GetExcelLawCaseExternalCollectorReport();
                case IoFilterTypes.ExcelLawManualInvitation:
                    return GetExcelLawManualInvitation();
                // From here on, the cases go to the Wms, Acc and Brirenex builders. None of those
                // lists contains the Ref1 to Ref4 keys that lead most of the law-case lists above.
                case IoFilterTypes.ExcelWmsSkuImport:
                    return GetExcelWmsSkuImport();
                case IoFilterTypes.ExcelWmsDeliveryOrderImport:
                    return GetExcelWmsDeliveryOrderImport();
                case IoFilterTypes.ExcelWmsDeliveryDocumentImport:
                    return GetExcelWmsDeliveryDocumentImport();
                case IoFilterTypes.ExcelWmsPickupOrderImport:
                    return GetExcelWmsPickupOrderImport();
                case IoFilterTypes.ExcelWmsPickupDocumentImport:
                    return GetExcelWmsPickupDocumentImport();
                case IoFilterTypes.ExcelWmsWarehouseLocationsImport:
                    return GetExcelWmsWarehouseLocationsImport();
                case IoFilterTypes.ExcelAccOutgoingDocuments:
                    return GetExcelAccOutgoingDocumentsImport();
                case IoFilterTypes.ExcelAccAccountingPlan:
                    return GetExcelAccAccountingPlanImport();
                case IoFilterTypes.ExcelBrirenexShipmentsImport:
                    return GetExcelBrirenexShipmentsImport();
                // Any IoFilterTypes value without a case above lands here and returns null. It
                // does not throw and does not return an empty list.
                default:
                    return null;
            }
        }
        /// <summary>
        /// Four entries for the ExcelSubject filter, in this order: Name, RegNum, VatNum and Egn.
        /// It is one of the two four-entry lists, the other being the soft-selection list.
        /// </summary>
        public static List<ClassPropertyDescription> GetSubjectColumns()
        {
            // A new list is allocated on each call. Changing a returned list therefore never
            // changes what the next caller receives.
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "Name", PropertyDescription = "Име"},
                new ClassPropertyDescription(){PropertyName = "RegNum", PropertyDescription = "ЕИК"},
                new ClassPropertyDescription(){PropertyName = "VatNum", PropertyDescription = "Идент. номер по ДДС"},
                new ClassPropertyDescription(){PropertyName = "Egn", PropertyDescription = "ЕГН"}
            };
        }
        /// <summary>
        /// Eighteen entries for ExcelLawCase, split into two sections marked by inline comments.
        /// Section 1 has fourteen: four references, the defendant name and registration, then eight
        /// address parts from District through Quarter. Section 2 has four: LineNumber,
        /// HasValidationErrors, ValidationErrors and AssignedOn.
        /// </summary>
        public static List<ClassPropertyDescription> GetLawCaseColumns()
        {
            // The Section 2 keys follow all fourteen Section 1 entries, so they occupy indices 14
            // to 17. Any code that reads this list by position would see LineNumber at 14 and
            // AssignedOn at 17. Inserting a Section 1 entry would shift all four.
            return new List<ClassPropertyDescription>()
            {
                // Section 1
                new ClassPropertyDescription(){PropertyName = "Ref1", PropertyDescription = "Референция 1"},
                new ClassPropertyDescription(){PropertyName = "Ref2", PropertyDescription = "Референция 2"},
                new ClassPropertyDescription(){PropertyName = "Ref3", PropertyDescription = "Референция 3"},
                new ClassPropertyDescription(){PropertyName = "Ref4", PropertyDescription = "Референция 4"},
                new ClassPropertyDescription(){PropertyName = "DefendantName", PropertyDescription = "Име на длъжника"},
                new ClassPropertyDescription(){PropertyName = "DefendantReg", PropertyDescription = "Регистрация на длъжника (ЕГН за физически лица, ЕИК за юридически)"},
                new ClassPropertyDescription(){PropertyName = "District", PropertyDescription = "Адрес на обекта - област"},
                new ClassPropertyDescription(){PropertyName = "Municipality", PropertyDescription = "Адрес на обекта - община"},
                new ClassPropertyDescription(){PropertyName = "PostCode", PropertyDescription = "Адрес на обекта - пощенски код"},
                new ClassPropertyDescription(){PropertyName = "SiteType", PropertyDescription = "Адрес на обекта - вид на населеното място (град/село)"},
                new ClassPropertyDescription(){PropertyName = "SiteName", PropertyDescription = "Адрес на обекта - населено място"},
                new ClassPropertyDescription(){PropertyName = "SiteMunicipality", PropertyDescription = "Адрес на обекта - район (градска община)"},
                new ClassPropertyDescription(){PropertyName = "AddressComment", PropertyDescription = "Адрес на обекта - квартал, улица, номер, блок, етаж, апартамент"},
                new ClassPropertyDescription(){PropertyName = "Quarter", PropertyDescription = "Адрес на обекта - квартал"},

                // Section 2
                new ClassPropertyDescription(){PropertyName = "LineNumber", PropertyDescription = "Номер на ред"},
                new ClassPropertyDescription(){PropertyName = "HasValidationErrors", PropertyDescription = "Има ли грешки при импорта"},
                new ClassPropertyDescription(){PropertyName = "ValidationErrors", PropertyDescription = "Грешки при импорта"},
                new ClassPropertyDescription(){PropertyName = "AssignedOn", PropertyDescription = "Дата на възлагане"},
            };
        }
        /// <summary>
        /// Seventeen entries for ExcelLawCaseDuty. Section 1 holds thirteen: the references, then
        /// the document code, number, date, due date and amount, followed by four further amounts
        /// (contractual interest, expenses before submission, compensation for delay, expenses
        /// after submission). Section 2 holds four: PayedAmount, Balance, OldestDutyDate and
        /// OverdueAmount.
        /// </summary>
        public static List<ClassPropertyDescription> GetLawCaseDutyColumns()
        {
            // The list starts with the same Ref1 to Ref4 keys and labels as the law-case list, so
            // indices 0 to 3 match across the law-case, duty and payments lists. DutyTypeCode
            // follows at index 4.
            return new List<ClassPropertyDescription>()
            {
                // Section 1
                new ClassPropertyDescription(){PropertyName = "Ref1", PropertyDescription = "Референция 1"},
                new ClassPropertyDescription(){PropertyName = "Ref2", PropertyDescription = "Референция 2"},
                new ClassPropertyDescription(){PropertyName = "Ref3", PropertyDescription = "Референция 3"},
                new ClassPropertyDescription(){PropertyName = "Ref4", PropertyDescription = "Референция 4"},
                new ClassPropertyDescription(){PropertyName = "DutyTypeCode", PropertyDescription = "Код на документа"},
                new ClassPropertyDescription(){PropertyName = "DutyNumber", PropertyDescription = "Номер на документа"},
                new ClassPropertyDescription(){PropertyName = "DutyDate", PropertyDescription = "Дата на документа"},
                new ClassPropertyDescription(){PropertyName = "DutyDueDate", PropertyDescription = "Падеж на документа"},
                new ClassPropertyDescription(){PropertyName = "Amount", PropertyDescription = "Сума на документа"},
                new ClassPropertyDescription(){PropertyName = "ContractualInterest", PropertyDescription = "Договорна лихва"},
                new ClassPropertyDescription(){PropertyName = "ExpensesBeforeSubmitting", PropertyDescription = "Разноски преди възлагане"},
                new ClassPropertyDescription(){PropertyName = "CompensationForDelay", PropertyDescription = "Обезщетение за забава"},
                new ClassPropertyDescription(){PropertyName = "ExpensesAfterSubmitting", PropertyDescription = "Разноски след подаване"},

                // Section 2
                new ClassPropertyDescription(){PropertyName = "PayedAmount", PropertyDescription = "Плащания"},
                new ClassPropertyDescription(){PropertyName = "Balance", PropertyDescription = "Баланс"},
                new ClassPropertyDescription(){PropertyName = "OldestDutyDate", PropertyDescription = "Дата на най-старо задължение"},
                new ClassPropertyDescription(){PropertyName = "OverdueAmount", PropertyDescription = "Просрочен дълг"},
            };
        }
        /// <summary>
        /// Eleven entries for ExcelLawCaseDutyPayments. Compared with the duty list, it has no
        /// DutyTypeCode and no Section 2 totals, and it adds PaymentDate and ExpDate. It reuses the
        /// Amount and CompensationForDelay keys, but with labels for the paid amount and the paid
        /// interest.
        /// </summary>
        public static List<ClassPropertyDescription> GetLawCaseDutyPaymentsColumns()
        {
            // With no DutyTypeCode entry, DutyNumber sits at index 4 here but at index 5 in the
            // duty list. Code that pairs the two lists by position would match different columns,
            // while matching by PropertyName keeps them aligned.
            return new List<ClassPropertyDescription>()
            {
                // Section 1
                new ClassPropertyDescription(){PropertyName = "Ref1", PropertyDescription = "Референция 1"},
                new ClassPropertyDescription(){PropertyName = "Ref2", PropertyDescription = "Референция 2"},
                new ClassPropertyDescription(){PropertyName = "Ref3", PropertyDescription = "Референция 3"},
                new ClassPropertyDescription(){PropertyName = "Ref4", PropertyDescription = "Референция 4"},
                new ClassPropertyDescription(){PropertyName = "DutyNumber", PropertyDescription = "Номер на документа"},
                new ClassPropertyDescription(){PropertyName = "DutyDate", PropertyDescription = "Дата на документа"},
                new ClassPropertyDescription(){PropertyName = "DutyDueDate", PropertyDescription = "Падеж на документа"},
                new ClassPropertyDescription(){PropertyName = "PaymentDate", PropertyDescription = "Дата на плащане"},
                new ClassPropertyDescription(){PropertyName = "Amount", PropertyDescription = "Платена сума"},
                new ClassPropertyDescription(){PropertyName = "CompensationForDelay", PropertyDescription = "Платена лихва"},
                new ClassPropertyDescription(){PropertyName = "ExpDate", PropertyDescription = "Дата на извлечението"},
            };
        }
        /// <summary>
        /// Entries for ExcelLawSubject, grouped by inline comments into three parts. First comes a
        /// row-number reference, PorNo. Then come eighteen subject, address, identifier and contact
        /// fields. Last are nine system entries ending with Opt1 to Opt4. Unlike the case lists, it
        /// carries no Ref1 to Ref4 keys.
        /// </summary>
        public static List<ClassPropertyDescription> GetLawSubjectColumns()
        {
            // Names come in two forms, a single Name entry followed by the three-part FirstName,
            // SurName and LastName, and both are present. Address keys here carry an Address
            // prefix, unlike the unprefixed District, Municipality and PostCode keys of the
            // law-case list. The same kind of data therefore has different keys in the two lists.
            return new List<ClassPropertyDescription>()
            {
                // Reference fields
                new ClassPropertyDescription(){PropertyName = "PorNo", PropertyDescription = "Номер на ред"},

                // Subject has Address
                new ClassPropertyDescription(){PropertyName = "SubjectType", PropertyDescription = "Тип на лицето"},
                new ClassPropertyDescription(){PropertyName = "Name", PropertyDescription = "Име"},
                new ClassPropertyDescription(){PropertyName = "FirstName", PropertyDescription = "Собствено име"},
                new ClassPropertyDescription(){PropertyName = "SurName", PropertyDescription = "Презиме"},
                new ClassPropertyDescription(){PropertyName = "LastName", PropertyDescription = "Фамилия"},
                new ClassPropertyDescription(){PropertyName = "AddressDistrict", PropertyDescription = "Област"},
                new ClassPropertyDescription(){PropertyName = "AddressMunicipality", PropertyDescription = "Община"},
                new ClassPropertyDescription(){PropertyName = "AddressPostCode", PropertyDescription = "Пощенски код"},
                new ClassPropertyDescription(){PropertyName = "AddressSiteName", PropertyDescription = "Населено място"},
                new ClassPropertyDescription(){PropertyName = "AddressSiteMunicipality", PropertyDescription = "Район"},
                new ClassPropertyDescription(){PropertyName = "AddressQuarter", PropertyDescription = "Квартал"},
                new ClassPropertyDescription(){PropertyName = "AddressComment", PropertyDescription = "Адрес"},
                new ClassPropertyDescription(){PropertyName = "Egn", PropertyDescription = "ЕГН"},
                new ClassPropertyDescription(){PropertyName = "Eik", PropertyDescription = "ЕИК"},
                new ClassPropertyDescription(){PropertyName = "Telephone", PropertyDescription = "Телефон"},
                new ClassPropertyDescription(){PropertyName = "Mobile", PropertyDescription = "Мобилен телефон"},
                new ClassPropertyDescription(){PropertyName = "Fax", PropertyDescription = "Факс"},
                new ClassPropertyDescription(){PropertyName = "Email", PropertyDescription = "Електронна поща"},

                // System fields
                new ClassPropertyDescription(){PropertyName = "AldedorSubjectId", PropertyDescription = "Системен номер"},
                new ClassPropertyDescription(){PropertyName = "IsImported", PropertyDescription = "Импортиран"},
                new ClassPropertyDescription(){PropertyName = "HasImportErrors", PropertyDescription = "Грешки при импортиране"},
                new ClassPropertyDescription(){PropertyName = "AldedorSubjectId", PropertyDescription = "Вътрешен номер на лице"},
                new ClassPropertyDescription(){PropertyName = "AldedorAddressId", PropertyDescription = "Вътрешен номер на адрес"},
                new ClassPropertyDescription(){PropertyName = "Opt1", PropertyDescription = "Опция 1"},
                new ClassPropertyDescription(){PropertyName = "Opt2", PropertyDescription = "Опция 2"},
                new ClassPropertyDescription(){PropertyName = "Opt3", PropertyDescription = "Опция 3"},
                new ClassPropertyDescription(){PropertyName = "Opt4", PropertyDescription = "Опция 4"},
            };

        }
        /// <summary>
        /// Seven entries for ExcelLawCaseActionInvitation_01: the four references, then
        /// InvitationDate, InvitationDateOfReceipt and InvitationReasonForNotReceiving.
        /// </summary>
        public static List<ClassPropertyDescription> GetLawActionInvitation_01_Columns()
        {
            // The first five entries equal the whole manual-invitation list in both keys and
            // labels. The receipt date and the reason for non-receipt are the only additions.
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "Ref1", PropertyDescription = "Референция 1"},
                new ClassPropertyDescription(){PropertyName = "Ref2", PropertyDescription = "Референция 2"},
                new ClassPropertyDescription(){PropertyName = "Ref3", PropertyDescription = "Референция 3"},
                new ClassPropertyDescription(){PropertyName = "Ref4", PropertyDescription = "Референция 4"},
                new ClassPropertyDescription(){PropertyName = "InvitationDate", PropertyDescription = "Дата на поканата"},
                new ClassPropertyDescription(){PropertyName = "InvitationDateOfReceipt", PropertyDescription = "Дата на получаване на поканата"},
                new ClassPropertyDescription(){PropertyName = "InvitationReasonForNotReceiving", PropertyDescription = "Причина за неполучаване на поканата"},
            };
        }
        /// <summary>
        /// Five entries for ExcelLawCaseRevoked: the four references followed by RevokationDate at
        /// index 4.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelLawCaseRevokedColumns()
        {
            // No key normalisation happens here. Anything that compares against these names sees
            // the PropertyName text exactly as written, including its spelling and letter case.
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "Ref1", PropertyDescription = "Референция 1"},
                new ClassPropertyDescription(){PropertyName = "Ref2", PropertyDescription = "Референция 2"},
                new ClassPropertyDescription(){PropertyName = "Ref3", PropertyDescription = "Референция 3"},
                new ClassPropertyDescription(){PropertyName = "Ref4", PropertyDescription = "Референция 4"},
                new ClassPropertyDescription(){PropertyName = "RevokationDate", PropertyDescription = "Дата на оттегляне"},
            };
        }
        /// <summary>
        /// Five entries for ExcelLawCaseActivated, built like the revoked list. The two lists
        /// differ only at index 4, where ActivationDate stands in place of RevokationDate.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelLawCaseActivatedColumns()
        {
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "Ref1", PropertyDescription = "Референция 1"},
                new ClassPropertyDescription(){PropertyName = "Ref2", PropertyDescription = "Референция 2"},
                new ClassPropertyDescription(){PropertyName = "Ref3", PropertyDescription = "Референция 3"},
                new ClassPropertyDescription(){PropertyName = "Ref4", PropertyDescription = "Референция 4"},
                new ClassPropertyDescription(){PropertyName = "ActivationDate", PropertyDescription = "Дата на възобновяване"},
            };
        }
        /// <summary>
        /// Eight entries for ExcelLawCaseSoftAgreement: the four references, then AgreementDate,
        /// AgreementAmount, FirstInsttalmentAmount and InstallmentCount.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelLawCaseSoftAgreementColumns()
        {
            // The last initializer entry has no trailing comma, unlike most lists in this class.
            // C# accepts either form, but adding an entry after InstallmentCount requires a comma
            // before it.
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "Ref1", PropertyDescription = "Референция 1"},
                new ClassPropertyDescription(){PropertyName = "Ref2", PropertyDescription = "Референция 2"},
                new ClassPropertyDescription(){PropertyName = "Ref3", PropertyDescription = "Референция 3"},
                new ClassPropertyDescription(){PropertyName = "Ref4", PropertyDescription = "Референция 4"},
                new ClassPropertyDescription(){PropertyName = "AgreementDate", PropertyDescription = "Дата на споразумението"},
                new ClassPropertyDescription(){PropertyName = "AgreementAmount", PropertyDescription = "Сума на споразумението"},
                new ClassPropertyDescription(){PropertyName = "FirstInsttalmentAmount", PropertyDescription = "Сума на първото плащане"},
                new ClassPropertyDescription(){PropertyName = "InstallmentCount", PropertyDescription = "Брой вноски"}
            };
        }
        /// <summary>
        /// Reached from the ExeclLawCaseSoftSelection case, it returns only Ref1 to Ref4. Every
        /// law-case list that opens with references opens with these same four entries, in the same
        /// order and with the same labels.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelLawCaseSoftSelectedCases()
        {
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "Ref1", PropertyDescription = "Референция 1"},
                new ClassPropertyDescription(){PropertyName = "Ref2", PropertyDescription = "Референция 2"},
                new ClassPropertyDescription(){PropertyName = "Ref3", PropertyDescription = "Референция 3"},
                new ClassPropertyDescription(){PropertyName = "Ref4", PropertyDescription = "Референция 4"}
            };
        }
        /// <summary>
        /// Nine entries for ExcelLawCaseExternalCollectorReport: the references, then VisitDate,
        /// Result1, Result2, Comment and TelephoneList. Result1 is labelled as the visit result and
        /// Result2 as the result of a successful visit, so they are two separate keys rather than
        /// one.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelLawCaseExternalCollectorReport()
        {
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "Ref1", PropertyDescription = "Референция 1"},
                new ClassPropertyDescription(){PropertyName = "Ref2", PropertyDescription = "Референция 2"},
                new ClassPropertyDescription(){PropertyName = "Ref3", PropertyDescription = "Референция 3"},
                new ClassPropertyDescription(){PropertyName = "Ref4", PropertyDescription = "Референция 4"},
                new ClassPropertyDescription(){PropertyName = "VisitDate", PropertyDescription = "Дата на посещението"},
                new ClassPropertyDescription(){PropertyName = "Result1", PropertyDescription = "Резултат от посещението"},
                new ClassPropertyDescription(){PropertyName = "Result2", PropertyDescription = "Резултат от успещно посещение"},
                new ClassPropertyDescription(){PropertyName = "Comment", PropertyDescription = "Коментар"},
                new ClassPropertyDescription(){PropertyName = "TelephoneList", PropertyDescription = "Нови телефони"}
            };
        }
        /// <summary>
        /// Five entries for ExcelLawManualInvitation: the four references under the inline comment,
        /// plus InvitationDate. This is exactly the first five entries of the action-invitation
        /// list.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelLawManualInvitation()
        {
            return new List<ClassPropertyDescription>()
            {
                // Reference columns
                new ClassPropertyDescription(){PropertyName = "Ref1", PropertyDescription = "Референция 1"},
                new ClassPropertyDescription(){PropertyName = "Ref2", PropertyDescription = "Референция 2"},
                new ClassPropertyDescription(){PropertyName = "Ref3", PropertyDescription = "Референция 3"},
                new ClassPropertyDescription(){PropertyName = "Ref4", PropertyDescription = "Референция 4"},
                new ClassPropertyDescription(){PropertyName = "InvitationDate", PropertyDescription = "Дата на поканата"},
            };
        }
        /// <summary>
        /// Twenty-six entries for ExcelWmsSkuImport. The item code and name come first, then
        /// IsService and the MuId/MuName pair. Weight and Volume each appear as a value, an
        /// accuracy and a unit-id key. Barcode and BarcodeType come near the end, followed by the
        /// expiry-date and lot flags.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelWmsSkuImport()
        {
            // Each Has… flag is listed directly before the values it names: HasGuaranteePeriod
            // before GuaranteePeriod, HasTemperatureConditions before TemperatureMin and
            // TemperatureMax, and HasHumidityConditions before HumidityPercentMin and
            // HumidityPercentMax. HasAdr, HasExpieryDate and HasLot have no companion entry in
            // this list.
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "Code", PropertyDescription = "Код на артикул"},
                new ClassPropertyDescription(){PropertyName = "Name", PropertyDescription = "Наименование"},
                new ClassPropertyDescription(){PropertyName = "IsService", PropertyDescription = "Артикула е услуга"},
                new ClassPropertyDescription(){PropertyName = "MuId", PropertyDescription = "Код на мерна единица"},
                new ClassPropertyDescription(){PropertyName = "MuName", PropertyDescription = "Име на мерна единица"},
                new ClassPropertyDescription(){PropertyName = "Accuracy", PropertyDescription = "Точност на количеството"},
                new ClassPropertyDescription(){PropertyName = "Weight", PropertyDescription = "Единично тегло"},
                new ClassPropertyDescription(){PropertyName = "WeightAccuracy", PropertyDescription = "Точност на теглото"},
                new ClassPropertyDescription(){PropertyName = "WeightMeasurementUnitId", PropertyDescription = "Мерна единица за тегло"},
                new ClassPropertyDescription(){PropertyName = "Volume", PropertyDescription = "Единичен обем"},
                new ClassPropertyDescription(){PropertyName = "VolumeAccuracy", PropertyDescription = "Точност на обема"},
                new ClassPropertyDescription(){PropertyName = "VolumeMeasurementUnitId", PropertyDescription = "Мерна единица за обем"},
                new ClassPropertyDescription(){PropertyName = "HasAdr", PropertyDescription = "Има ADR"},
                new ClassPropertyDescription(){PropertyName = "HasGuaranteePeriod", PropertyDescription = "Има гаранционен период"},
                new ClassPropertyDescription(){PropertyName = "GuaranteePeriod", PropertyDescription = "Гаранционен период"},
                new ClassPropertyDescription(){PropertyName = "HasTemperatureConditions", PropertyDescription = "Има температурни условия"},
                new ClassPropertyDescription(){PropertyName = "TemperatureMin", PropertyDescription = "Минимална температура за съхранение"},
                new ClassPropertyDescription(){PropertyName = "TemperatureMax", PropertyDescription = "Максимална температура за съхранение"},
                new ClassPropertyDescription(){PropertyName = "HasHumidityConditions", PropertyDescription = "Има условия за влажност"},
                new ClassPropertyDescription(){PropertyName = "HumidityPercentMin", PropertyDescription = "Минимален процент на влажност"},
                new ClassPropertyDescription(){PropertyName = "HumidityPercentMax", PropertyDescription = "Максимален процент на влажност"},
                new ClassPropertyDescription(){PropertyName = "ShelfDays", PropertyDescription = "Shelf days"},
                new ClassPropertyDescription(){PropertyName = "Barcode", PropertyDescription = "Баркод"},
                new ClassPropertyDescription(){PropertyName = "BarcodeType", PropertyDescription = "Вид на баркода"},
                new ClassPropertyDescription(){PropertyName = "HasExpieryDate", PropertyDescription = "Има срок на годност"},
                new ClassPropertyDescription(){PropertyName = "HasLot", PropertyDescription = "Има партида"},
            };
        }
        /// <summary>
        /// Ten entries for ExcelWmsDeliveryOrderImport. Document number, date and supplier come
        /// first, then the article code, description, MuId and barcode, then currency, unit price
        /// and QuantityDocument, whose label here is the ordered quantity.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelWmsDeliveryOrderImport()
        {
            // Keys and order match the delivery-document list except for one missing entry,
            // DocumentTypeCode, and the label on QuantityDocument.
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "DocumentNumber", PropertyDescription = "Номер на документ"},
                new ClassPropertyDescription(){PropertyName = "DocumentDate", PropertyDescription = "Дата на документ"},
                new ClassPropertyDescription(){PropertyName = "SupplierName", PropertyDescription = "Доставчик"},
                new ClassPropertyDescription(){PropertyName = "ArticleCode", PropertyDescription = "Артикулен код"},
                new ClassPropertyDescription(){PropertyName = "ArticleDescription", PropertyDescription = "Наименование на артикула"},
                new ClassPropertyDescription(){PropertyName = "ArticleMuId", PropertyDescription = "Мерна единица"},
                new ClassPropertyDescription(){PropertyName = "ArticleBarcode", PropertyDescription = "Баркод на артикул"},
                new ClassPropertyDescription(){PropertyName = "Currency", PropertyDescription = "Валута"},
                new ClassPropertyDescription(){PropertyName = "UnitPrice", PropertyDescription = "Единична цена"},
                new ClassPropertyDescription(){PropertyName = "QuantityDocument", PropertyDescription = "Поръчано количество"},
            };
        }
        /// <summary>
        /// Eleven entries for ExcelWmsDeliveryDocumentImport. These are the delivery-order keys
        /// with DocumentTypeCode inserted at index 2, so SupplierName and every later key sit one
        /// index further on than in the order list (QuantityDocument moves from 9 to 10).
        /// QuantityDocument keeps its key, but its label reads as the quantity per document.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelWmsDeliveryDocumentImport()
        {
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "DocumentNumber", PropertyDescription = "Номер на документ"},
                new ClassPropertyDescription(){PropertyName = "DocumentDate", PropertyDescription = "Дата на документ"},
                new ClassPropertyDescription(){PropertyName = "DocumentTypeCode", PropertyDescription = "Тип на документ"},
                new ClassPropertyDescription(){PropertyName = "SupplierName", PropertyDescription = "Доставчик"},
                new ClassPropertyDescription(){PropertyName = "ArticleCode", PropertyDescription = "Артикулен код"},
                new ClassPropertyDescription(){PropertyName = "ArticleDescription", PropertyDescription = "Наименование на артикула"},
                new ClassPropertyDescription(){PropertyName = "ArticleMuId", PropertyDescription = "Мерна единица"},
                new ClassPropertyDescription(){PropertyName = "ArticleBarcode", PropertyDescription = "Баркод на артикул"},
                new ClassPropertyDescription(){PropertyName = "Currency", PropertyDescription = "Валута"},
                new ClassPropertyDescription(){PropertyName = "UnitPrice", PropertyDescription = "Единична цена"},
                new ClassPropertyDescription(){PropertyName = "QuantityDocument", PropertyDescription = "Количество по документ"},
            };
        }
        /// <summary>
        /// Seven entries for ExcelWmsPickupOrderImport. The layout is the delivery-order one with
        /// CustomerName in place of SupplierName and without ArticleBarcode, Currency and
        /// UnitPrice.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelWmsPickupOrderImport()
        {
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "DocumentNumber", PropertyDescription = "Номер на документ"},
                new ClassPropertyDescription(){PropertyName = "DocumentDate", PropertyDescription = "Дата на документ"},
                new ClassPropertyDescription(){PropertyName = "CustomerName", PropertyDescription = "Клиент"},
                new ClassPropertyDescription(){PropertyName = "ArticleCode", PropertyDescription = "Артикулен код"},
                new ClassPropertyDescription(){PropertyName = "ArticleDescription", PropertyDescription = "Наименование на артикула"},
                new ClassPropertyDescription(){PropertyName = "ArticleMuId", PropertyDescription = "Мерна единица"},
                new ClassPropertyDescription(){PropertyName = "QuantityDocument", PropertyDescription = "Поръчано количество"},
            };
        }
        /// <summary>
        /// Seven entries for ExcelWmsPickupDocumentImport, with the same keys and order as the
        /// pickup-order list. Only the QuantityDocument label differs. Unlike the delivery pair, no
        /// DocumentTypeCode entry is added here.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelWmsPickupDocumentImport()
        {
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "DocumentNumber", PropertyDescription = "Номер на документ"},
                new ClassPropertyDescription(){PropertyName = "DocumentDate", PropertyDescription = "Дата на документ"},
                new ClassPropertyDescription(){PropertyName = "CustomerName", PropertyDescription = "Клиент"},
                new ClassPropertyDescription(){PropertyName = "ArticleCode", PropertyDescription = "Артикулен код"},
                new ClassPropertyDescription(){PropertyName = "ArticleDescription", PropertyDescription = "Наименование на артикула"},
                new ClassPropertyDescription(){PropertyName = "ArticleMuId", PropertyDescription = "Мерна единица"},
                new ClassPropertyDescription(){PropertyName = "QuantityDocument", PropertyDescription = "Количество по документ"},
            };
        }
        /// <summary>
        /// Thirteen entries for ExcelWmsWarehouseLocationsImport. LocationType comes first, then
        /// the positional parts Gate, Building, Block, Shelf, Column and Row. These are followed by
        /// Description, CustomerString, Barcode and the three keys Ps1Value to Ps3Value. Labels in
        /// this list and in every list after it start in lower case, unlike the capitalised labels
        /// above.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelWmsWarehouseLocationsImport()
        {
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "LocationType", PropertyDescription = "тип на локацията"},
                new ClassPropertyDescription(){PropertyName = "Gate", PropertyDescription = "рампа"},
                new ClassPropertyDescription(){PropertyName = "Building", PropertyDescription = "сграда"},
                new ClassPropertyDescription(){PropertyName = "Block", PropertyDescription = "блок"},
                new ClassPropertyDescription(){PropertyName = "Shelf", PropertyDescription = "стелаж"},
                new ClassPropertyDescription(){PropertyName = "Column", PropertyDescription = "колона"},
                new ClassPropertyDescription(){PropertyName = "Row", PropertyDescription = "ред"},
                new ClassPropertyDescription(){PropertyName = "Description", PropertyDescription = "адрес"},
                new ClassPropertyDescription(){PropertyName = "CustomerString", PropertyDescription = "клиентски адрес"},
                new ClassPropertyDescription(){PropertyName = "Barcode", PropertyDescription = "баркод"},
                new ClassPropertyDescription(){PropertyName = "Ps1Value", PropertyDescription = "приоритетна схема 1"},
                new ClassPropertyDescription(){PropertyName = "Ps2Value", PropertyDescription = "приоритетна схема 2"},
                new ClassPropertyDescription(){PropertyName = "Ps3Value", PropertyDescription = "приоритетна схема 3"}
            };
        }
        /// <summary>
        /// Seventeen entries for ExcelAccOutgoingDocuments. Document type, number and date come
        /// first, then customer name, trade id, VAT id and address. Next are the currency, the net
        /// and VAT amounts in document currency, the due date, and the issuer and receiver names.
        /// The list ends with Text, UnitPrice, Quantity and NetAmount.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelAccOutgoingDocumentsImport()
        {
            // NetAmountInDocumentCurrency at index 8 and NetAmount at index 16 are separate keys
            // with separate labels. Both are always present in this list.
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "DocumentTypeCode", PropertyDescription = "тип"},
                new ClassPropertyDescription(){PropertyName = "DocumentNumber", PropertyDescription = "номер на документ"},
                new ClassPropertyDescription(){PropertyName = "DocumentDate", PropertyDescription = "дата на документ"},
                new ClassPropertyDescription(){PropertyName = "CustomerName", PropertyDescription = "клиент - име"},
                new ClassPropertyDescription(){PropertyName = "CustomerTradeId", PropertyDescription = "клиент - ЕИК"},
                new ClassPropertyDescription(){PropertyName = "CustomerVatId", PropertyDescription = "клиент - идент. номер по ДДС"},
                new ClassPropertyDescription(){PropertyName = "CustomerAddress", PropertyDescription = "клиент - адрес"},
                new ClassPropertyDescription(){PropertyName = "CurrencyCode", PropertyDescription = "валута"},
                new ClassPropertyDescription(){PropertyName = "NetAmountInDocumentCurrency", PropertyDescription = "нетна стойност"},
                new ClassPropertyDescription(){PropertyName = "VatAmountInDocumentCurrency", PropertyDescription = "ДДС"},
                new ClassPropertyDescription(){PropertyName = "DueDate", PropertyDescription = "падеж"},
                new ClassPropertyDescription(){PropertyName = "IssuerPersonName", PropertyDescription = "издал"},
                new ClassPropertyDescription(){PropertyName = "ReseiverPresonName", PropertyDescription = "получил"},
                new ClassPropertyDescription(){PropertyName = "Text", PropertyDescription = "артикул/услуга"},
                new ClassPropertyDescription(){PropertyName = "UnitPrice", PropertyDescription = "единична цена"},
                new ClassPropertyDescription(){PropertyName = "Quantity", PropertyDescription = "количество"},
                new ClassPropertyDescription(){PropertyName = "NetAmount", PropertyDescription = "сума"},
            };
        }
        /// <summary>
        /// Fourteen entries for ExcelAccAccountingPlan. AccountName comes before AccountCode,
        /// followed by ParentAccountCode and AccountAuxCode. Then come AccountType, BalanceType,
        /// OprType, ClosePeriodType, CloseUntil and Note. The list ends with the secondary-currency
        /// flag and code and the IsSynteticAccount and HasAnalyticity flags.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelAccAccountingPlanImport()
        {
            // ParentAccountCode sits directly after AccountCode, at index 2. HasSecondaryCurrency
            // likewise directly precedes SecondaryCurrencyCode, at indices 10 and 11.
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "AccountName", PropertyDescription = "име на сметка"},
                new ClassPropertyDescription(){PropertyName = "AccountCode", PropertyDescription = "код на сметка"},
                new ClassPropertyDescription(){PropertyName = "ParentAccountCode", PropertyDescription = "код на сборна сметка"},
                new ClassPropertyDescription(){PropertyName = "AccountAuxCode", PropertyDescription = "допълнителен код на сметка"},
                new ClassPropertyDescription(){PropertyName = "AccountType", PropertyDescription = "режим на сметка"},
                new ClassPropertyDescription(){PropertyName = "BalanceType", PropertyDescription = "отношение към баланса"},
                new ClassPropertyDescription(){PropertyName = "OprType", PropertyDescription = "отношение към ОПР"},
                new ClassPropertyDescription(){PropertyName = "ClosePeriodType", PropertyDescription = "период на приключване"},
                new ClassPropertyDescription(){PropertyName = "CloseUntil", PropertyDescription = "приключване до"},
                new ClassPropertyDescription(){PropertyName = "Note", PropertyDescription = "забележка"},
                new ClassPropertyDescription(){PropertyName = "HasSecondaryCurrency", PropertyDescription = "има допълнителна валута"},
                new ClassPropertyDescription(){PropertyName = "SecondaryCurrencyCode", PropertyDescription = "допълнителна валута"},
                new ClassPropertyDescription(){PropertyName = "IsSynteticAccount", PropertyDescription = "синтетична"},
                new ClassPropertyDescription(){PropertyName = "HasAnalyticity", PropertyDescription = "аналитична"}
            };
        }
        /// <summary>
        /// Forty-five entries for ExcelBrirenexShipmentsImport, the longest list in this class. The
        /// order runs as follows: partner and module ids, then customer, consigner and consignee
        /// ids and names, then goods description and measures, and handling flags. After those come
        /// the delivery terms and invoice value, the loading and unloading blocks, the customs
        /// flag, the country of origin, and two references.
        /// </summary>
        public static List<ClassPropertyDescription> GetExcelBrirenexShipmentsImport()
        {
            // The loading and unloading blocks mirror each other. Each has a point id, then Name,
            // CountryCode, PostCode, CityName, Address and Contacts under an Lp or Up prefix, then
            // a date pair ending in F and T, which the labels mark as from and to. Each block
            // holds nine entries, at indices 23 to 31 and 32 to 40.
            return new List<ClassPropertyDescription>()
            {
                new ClassPropertyDescription(){PropertyName = "IsPartnerShipment", PropertyDescription = "партньорска пратка"},
                new ClassPropertyDescription(){PropertyName = "PartnerId", PropertyDescription = "номер на партньор"},
                new ClassPropertyDescription(){PropertyName = "BrirenexModuleId", PropertyDescription = "системен номер"},
                new ClassPropertyDescription(){PropertyName = "CustomerId", PropertyDescription = "клиентски номер"},
                new ClassPropertyDescription(){PropertyName = "CustomerName", PropertyDescription = "клиент"},
                new ClassPropertyDescription(){PropertyName = "CustomerRegistration", PropertyDescription = "клиент - регистрация"},
                new ClassPropertyDescription(){PropertyName = "ConsignerId", PropertyDescription = "номер на изпращач"},
                new ClassPropertyDescription(){PropertyName = "ConsignerName", PropertyDescription = "изпращач"},
                new ClassPropertyDescription(){PropertyName = "ConsigneeId", PropertyDescription = "номер на получател"},
                new ClassPropertyDescription(){PropertyName = "ConsigneeName", PropertyDescription = "получател"},
                new ClassPropertyDescription(){PropertyName = "Description", PropertyDescription = "описание на стоката"},
                new ClassPropertyDescription(){PropertyName = "Quantity", PropertyDescription = "количество"},
                new ClassPropertyDescription(){PropertyName = "MeasurementUnitId", PropertyDescription = "мерна единица"},
                new ClassPropertyDescription(){PropertyName = "Weight", PropertyDescription = "тегло"},
                new ClassPropertyDescription(){PropertyName = "Volume", PropertyDescription = "обем"},
                new ClassPropertyDescription(){PropertyName = "LoadingMeters", PropertyDescription = "товарни метри"},
                new ClassPropertyDescription(){PropertyName = "MustBeOnGroud", PropertyDescription = "трябва да е на земята"},
                new ClassPropertyDescription(){PropertyName = "Stackable", PropertyDescription = "стифируемо"},
                new ClassPropertyDescription(){PropertyName = "IsFragile", PropertyDescription = "чупливо"},
                new ClassPropertyDescription(){PropertyName = "Incoterms", PropertyDescription = "условия на доставка"},
                new ClassPropertyDescription(){PropertyName = "IncotermsPlace", PropertyDescription = "място на доставка"},
                new ClassPropertyDescription(){PropertyName = "InvoiceValue", PropertyDescription = "фактурна стойност"},
                new ClassPropertyDescription(){PropertyName = "InvoiceCurrencyCode", PropertyDescription = "валута на фактурната стойност"},
                new ClassPropertyDescription(){PropertyName = "LoadingPointId", PropertyDescription = "номер на товарен пункт"},
                new ClassPropertyDescription(){PropertyName = "LpName", PropertyDescription = "товарен пункт - име"},
                new ClassPropertyDescription(){PropertyName = "LpCountryCode", PropertyDescription = "товарен пункт - държава"},
                new ClassPropertyDescription(){PropertyName = "LpPostCode", PropertyDescription = "товарен пункт - пощенски код"},
                new ClassPropertyDescription(){PropertyName = "LpCityName", PropertyDescription = "товарен пункт - град"},
                new ClassPropertyDescription(){PropertyName = "LpAddress", PropertyDescription = "товарен пункт - адрес"},
                new ClassPropertyDescription(){PropertyName = "LpContacts", PropertyDescription = "товарен пункт - контакт"},
                new ClassPropertyDescription(){PropertyName = "LoadingDateF", PropertyDescription = "товарене от"},
                new ClassPropertyDescription(){PropertyName = "LoadingDateT", PropertyDescription = "товарене до"},
                new ClassPropertyDescription(){PropertyName = "UnloadingPointId", PropertyDescription = "номер на разтоварен пункт"},
                new ClassPropertyDescription(){PropertyName = "UpName", PropertyDescription = "ратоварен пункт - име"},
                new ClassPropertyDescription(){PropertyName = "UpCountryCode", PropertyDescription = "ратоварен пункт - държава"},
                new ClassPropertyDescription(){PropertyName = "UpPostCode", PropertyDescription = "ратоварен пункт - пощенски код"},
                new ClassPropertyDescription(){PropertyName = "UpCityName", PropertyDescription = "ратоварен пункт - град"},
                new ClassPropertyDescription(){PropertyName = "UpAddress", PropertyDescription = "ратоварен пункт - адрес"},
                new ClassPropertyDescription(){PropertyName = "UpContacts", PropertyDescription = "ратоварен пункт - контакт"},
                new ClassPropertyDescription(){PropertyName = "UnloadingDateF", PropertyDescription = "разтоварване от"},
                new ClassPropertyDescription(){PropertyName = "UnloadingDateT", PropertyDescription = "разтоварване до"},
                new ClassPropertyDescription(){PropertyName = "HasCustomsFormalities", PropertyDescription = "има митнически формалности"},
                new ClassPropertyDescription(){PropertyName = "CountryOfOriginCode", PropertyDescription = "страна на произход"},
                new ClassPropertyDescription(){PropertyName = "RefCustomer", PropertyDescription = "референция на клиента"},
                new ClassPropertyDescription(){PropertyName = "RefPartner", PropertyDescription = "референция на партньора"}
            };
        }
    }
}
