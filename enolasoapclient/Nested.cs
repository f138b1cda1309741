// Part of the service reference (enolasoapclient.AldedorSvc), written by hand: the nested
// enums and constants of contract classes, which the generator in Generated/ cannot make.
using System.Runtime.Serialization;

namespace enolasoapclient.AldedorSvc
{
    public partial class StockReceiptExCreateReq
    {
        [DataContract]
        public enum CommandTypes
        {
            [EnumMember] EXCEL_MTS_SZD_WINSOFT
        }
    }

    public partial class ShippingProtocolExCreateReq
    {
        [DataContract]
        public enum CommandTypes
        {
            [EnumMember] GetFormInfo
        }
    }

    public partial class GetRoutePointLibItemsReq
    {
        [DataContract]
        public enum GetRoutePointLibItemsReqTypes
        {
            [EnumMember] CTD_CA,
            [EnumMember] GetCustomerList,
            [EnumMember] GetSpecificCountryList
        }
    }

    public partial class Aldedor
    {
        // The codes of MetaInfo.DocumentType that the client names (9000: never shown, BrirenexService).
        public static class FileDocumentTypeCodesEn
        {
            public const int DocplanningExtendedInfo = 9000;
        }
    }
}
