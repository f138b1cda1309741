/*
 * Declares the three modes the InternalExcel ribbon form can run in: EnolaTemplate, Viewer and
 * Editor. The enum is nested in the partial form class, so code refers to it through
 * InternalExcel.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Model.History;
using DevExpress.XtraSpreadsheet.SpreadsheetCommands;
using enolasoapclient.AldedorSvc;
using welnerio.CommonForms;
using welnerio.DTO;
using welnerio.Utils;
using HtmlAgilityPack;
using System.Windows.Forms;
using ViewType = enolasoapclient.AldedorSvc.ViewType;

namespace welnerio.Excel
{
  public partial class InternalExcel:RibbonForm
      {
          public enum FormModeTypes { EnolaTemplate, Viewer, Editor }
      }
}
