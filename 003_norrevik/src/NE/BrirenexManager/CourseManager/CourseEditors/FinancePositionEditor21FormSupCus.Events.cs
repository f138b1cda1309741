/*
 * Declares an internal handler type whose parameters match DevExpress editor button-press events:
 * a sender object and ButtonPressedEventArgs.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using enolasoapclient.AldedorSvc;

namespace norrevik.NE.BrirenexManager.CourseManager.CourseEditors
{
	internal delegate void FinancePositionEditor21FormSupCusEventHandler(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e);
}
