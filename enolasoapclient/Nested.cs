// Part of the service reference (enolasoapclient.AldedorSvc), written by hand: the nested
// enums of request classes, which the generator in Generated/ cannot make.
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
}
