/*
 * Defines a delegate type for callbacks that take a sender and the DevExpress arguments that
 * describe which editor button was pressed.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix;
using renvomex;
using System.Windows.Forms;

namespace zendelio.OperationalFinance.FinancePositions
{
    #region FinancePositionEditor21 Events
    /// <summary>
    /// Its parameters are the same as those of DevExpress ButtonPressed handlers.
    /// </summary>
    internal delegate void FinancePositionEditor21FormSupCusEventHandler(object sender, ButtonPressedEventArgs e);
    #endregion
}
