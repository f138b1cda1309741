/*
 * Adds a private two-member enum, originalObjectHashTypes, to the partial editor form.
 */
using DevExpress.XtraEditors;
using welnerio;



namespace selvano.ShipmentRequest
{
    public partial class ShipmentRequestEditorForm3 : XtraForm, IMessageReceiver
    {
        private enum originalObjectHashTypes
        {
            /// <summary>
            /// First and unassigned, so it is the enum's default value, zero.
            /// </summary>
            AllParams,
            TransportSchemaParams
        }
    }
}
