/*
 * Declares the usage modes for PickingDocumentsControl as an enum nested inside its partial class.
 */
namespace dordania;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
public partial class PickingDocumentsControl : XtraUserControl {
  /// <summary>
  /// Members get the underlying values 0, 1 and 2 in declaration order, so reordering them changes
  /// their integer values.
  /// </summary>
  public enum PickingDocumentsControlUsageTypes {
    InWarehouseManager,
    InShippingModuleAsListOfFreeDocuments,
    InShippingModuleAsListOfDocumentsInShipmnt
  }
}
