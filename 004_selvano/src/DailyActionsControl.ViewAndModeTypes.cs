/*
 * Declares two enums nested in the partial DailyActionsControl class: one with two view values and
 * one with three mode values.
 */
using DevExpress.XtraEditors;
using welnerio;
using enolasoapclient.AldedorSvc;
using calverix;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Columns;
using welnerio.Controls;
using selvano.Controllers;
using DevExpress.XtraCharts;
using DevExpress.Office.Utils;

namespace selvano
{
    public partial class DailyActionsControl : XtraUserControl, IMessageReceiver
    {
        /// <summary>
        /// Because these enums are nested, code outside the class must qualify them, as in
        /// DailyActionsControl.DailyActionsControlViewTypes.
        /// </summary>
        public enum DailyActionsControlViewTypes
        {
            OneLine,
            TwoLines
        }
        public enum DailyActionsControlModeTypes
        {
            All,
            ByAccount,
            ByThread
        }
    }
}
