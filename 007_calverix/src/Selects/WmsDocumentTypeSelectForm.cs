/*
 * Shows a modal picker for one of four kinds of warehouse document types loaded from the service,
 * and hands the user's choice back to the caller. Each static Select method builds the form from
 * the caller's main form and role, switches to the tab that holds the matching grid, fills that
 * grid through the matching Refill method and then shows the dialog. After the dialog closes, it
 * copies the selected rows into the caller's result object. The Refill methods send
 * WMS_DocumentTypeControl with the session key and role key, drop the excluded codes and bind what
 * is left. A count of zero makes the Select method return Abort without showing the dialog. The
 * result object is written whichever button closes the dialog, so only the returned DialogResult
 * tells OK from Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using EnolaSvc = enolasoapclient.AldedorSvc;
using System.Linq;


using welnerio;

namespace calverix.Selects
  {
  public partial class WmsDocumentTypeSelectForm : XtraForm
    {
    #region Declarations
    /// <summary>
    /// Set only by the two-argument constructor. It supplies the session key for each request and
    /// the logger for every error path in the Refill methods.
    /// </summary>
    IMainForm mainForm;
    /// <summary>
    /// Its Key is sent as RoleKey in each request, so the server decides which types this role
    /// gets.
    /// </summary>
    RoleContainer role;
    #endregion
    #region Classes
    /// <summary>
    /// Filled in by SelectDoType after the dialog closes. The caller creates the instance, and an
    /// existing SelectedItems list is cleared and refilled rather than replaced.
    /// </summary>
    public class WmsDeliveryOrderTypeSelectFormResult
      {
      /// <summary>
      /// After a multi-row selection this is the first entry of SelectedItems. Otherwise it is the
      /// binding source's current item.
      /// </summary>
      public enolasoapclient.AldedorSvc.DeliveryOrderDocumentTypeContainer SelectedItem { get; set; }
      /// <summary>
      /// True only when more than one grid row was selected when the dialog closed.
      /// </summary>
      public Boolean HasMultipleSelection { get; set; }
      /// <summary>
      /// Holds the selected rows only when HasMultipleSelection is true. Otherwise it is cleared,
      /// or left null if the caller never set it.
      /// </summary>
      public List<enolasoapclient.AldedorSvc.DeliveryOrderDocumentTypeContainer> SelectedItems { get; set; }
      }

    /// <summary>
    /// Same contract as the delivery-order result, filled in by SelectDdType.
    /// </summary>
    public class WmsDeliveryDocumentTypeSelectFormResult
      {
      public enolasoapclient.AldedorSvc.DeliveryDocumentDocumentTypeContainer SelectedItem { get; set; }
      public Boolean HasMultipleSelection { get; set; }
      public List<enolasoapclient.AldedorSvc.DeliveryDocumentDocumentTypeContainer> SelectedItems { get; set; }
      }

    /// <summary>
    /// Same contract as the delivery-order result, filled in by SelectPoType.
    /// </summary>
    public class WmsPickingOrderTypeSelectFormResult
      {
      public enolasoapclient.AldedorSvc.PickingOrderDocumentTypeContainer SelectedItem { get; set; }
      public Boolean HasMultipleSelection { get; set; }
      public List<enolasoapclient.AldedorSvc.PickingOrderDocumentTypeContainer> SelectedItems { get; set; }
      }

    /// <summary>
    /// Same contract as the delivery-order result, filled in by SelectPdType.
    /// </summary>
    public class WmsPickingDocumentTypeSelectFormResult
      {
      public enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeContainer SelectedItem { get; set; }
      public Boolean HasMultipleSelection { get; set; }
      public List<enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeContainer> SelectedItems { get; set; }
      }
    #endregion
    #region Public Static Methods - SelectDoType/SelectDdType/SelectPoType/SelectPdType
    /// <summary>
    /// Result must not be null, because it is written without a check. CodesToExclude must not be
    /// null whenever the server returns any types: Contains then throws inside RefillDoTypes, the
    /// exception is logged, and the call returns Abort.
    /// </summary>
    public static DialogResult SelectDoType(IMainForm MainForm, RoleContainer Role, List<String> CodesToExclude, WmsDeliveryOrderTypeSelectFormResult Result)
      {
      DialogResult result = DialogResult.Cancel;

      using (WmsDocumentTypeSelectForm form = new WmsDocumentTypeSelectForm(MainForm, Role))
        {
        // The constructor hides the tab headers, so this assignment alone decides which grid the
        // user sees.
        form.xtraTabControl1.SelectedTabPage = form.xtraTabPage1;

        // Returns Abort when loading failed or nothing is left after exclusion, and Result stays
        // untouched. For example, the server returns codes A and B and CodesToExclude is [A, B]:
        // the count is 0, so the dialog never opens.
        if (form.RefillDoTypes(CodesToExclude) == 0) return DialogResult.Abort;

        form.Text = "Избор на тип поръчка за доставка";
        // Blocks until btnSelect (OK), btnCancel (Cancel) or the window's close box ends the
        // dialog.
        result = form.ShowDialog();
        // The selection is read after ShowDialog returns but before the using block disposes the
        // form, while the view still holds it. For example, Ctrl-selecting two rows gives a count
        // of 2 and takes this branch.
        if (form.doTypesView.GetSelectedRows().Count() > 1)
          {
          Result.HasMultipleSelection = true;
          // The caller's list is reused when present, so any reference the caller holds sees the
          // new contents.
          if (Result.SelectedItems == null)
            {
            Result.SelectedItems = new List<DeliveryOrderDocumentTypeContainer>();
            }
          else
            {
            Result.SelectedItems.Clear();
            }
          foreach (int i in form.doTypesView.GetSelectedRows())
            {
            // Each row handle from GetSelectedRows is turned into its bound container. The as cast
            // gives null for anything of another type.
            Result.SelectedItems.Add(form.doTypesView.GetRow(i) as DeliveryOrderDocumentTypeContainer);
            }
          // The order follows GetSelectedRows, so this need not be the row the user focused last.
          Result.SelectedItem = Result.SelectedItems[0];
          }
        else
          {
          // With zero or one selected row, the focused row of the binding source is used.
          // HasMultipleSelection is reset to false and any earlier SelectedItems are cleared.
          Result.HasMultipleSelection = false;
          if (Result.SelectedItems != null) Result.SelectedItems.Clear();
          Result.SelectedItem = form.doTypesBindingSource.Current as DeliveryOrderDocumentTypeContainer;
          }
        }
      return result;
      }

    /// <summary>
    /// Works step for step like SelectDoType, but on the second tab with the delivery document type
    /// list.
    /// </summary>
    public static DialogResult SelectDdType(IMainForm MainForm, RoleContainer Role, List<String> CodesToExclude, WmsDeliveryDocumentTypeSelectFormResult Result)
      {
      DialogResult result = DialogResult.Cancel;

      using (WmsDocumentTypeSelectForm form = new WmsDocumentTypeSelectForm(MainForm, Role))
        {
        form.xtraTabControl1.SelectedTabPage = form.xtraTabPage2;

        if (form.RefillDdTypes(CodesToExclude) == 0) return DialogResult.Abort;

        form.Text = "Избор на тип документ за доставка";
        result = form.ShowDialog();
        if (form.ddTypesView.GetSelectedRows().Count() > 1)
          {
          Result.HasMultipleSelection = true;
          if (Result.SelectedItems == null)
            {
            Result.SelectedItems = new List<DeliveryDocumentDocumentTypeContainer>();
            }
          else
            {
            Result.SelectedItems.Clear();
            }
          foreach (int i in form.ddTypesView.GetSelectedRows())
            {
            Result.SelectedItems.Add(form.ddTypesView.GetRow(i) as DeliveryDocumentDocumentTypeContainer);
            }
          Result.SelectedItem = Result.SelectedItems[0];
          }
        else
          {
          Result.HasMultipleSelection = false;
          if (Result.SelectedItems != null) Result.SelectedItems.Clear();
          Result.SelectedItem = form.ddTypesBindingSource.Current as DeliveryDocumentDocumentTypeContainer;
          }
        }
      return result;
      }
    /// <summary>
    /// Works step for step like SelectDoType, but on the third tab with the picking order type
    /// list.
    /// </summary>
    public static DialogResult SelectPoType(IMainForm MainForm, RoleContainer Role, List<String> CodesToExclude, WmsPickingOrderTypeSelectFormResult Result)
      {
      DialogResult result = DialogResult.Cancel;

      using (WmsDocumentTypeSelectForm form = new WmsDocumentTypeSelectForm(MainForm, Role))
        {
        form.xtraTabControl1.SelectedTabPage = form.xtraTabPage3;

        if (form.RefillPoTypes(CodesToExclude) == 0) return DialogResult.Abort;

        form.Text = "Избор на тип поръчка за експедиция";
        result = form.ShowDialog();
        if (form.poTypesView.GetSelectedRows().Count() > 1)
          {
          Result.HasMultipleSelection = true;
          if (Result.SelectedItems == null)
            {
            Result.SelectedItems = new List<PickingOrderDocumentTypeContainer>();
            }
          else
            {
            Result.SelectedItems.Clear();
            }
          foreach (int i in form.poTypesView.GetSelectedRows())
            {
            Result.SelectedItems.Add(form.poTypesView.GetRow(i) as PickingOrderDocumentTypeContainer);
            }
          Result.SelectedItem = Result.SelectedItems[0];
          }
        else
          {
          Result.HasMultipleSelection = false;
          if (Result.SelectedItems != null) Result.SelectedItems.Clear();
          Result.SelectedItem = form.poTypesBindingSource.Current as PickingOrderDocumentTypeContainer;
          }
        }
      return result;
      }

    /// <summary>
    /// Works step for step like SelectDoType, but on the fourth tab with the picking document type
    /// list.
    /// </summary>
    public static DialogResult SelectPdType(IMainForm MainForm, RoleContainer Role, List<String> CodesToExclude, WmsPickingDocumentTypeSelectFormResult Result)
      {
      DialogResult result = DialogResult.Cancel;

      using (WmsDocumentTypeSelectForm form = new WmsDocumentTypeSelectForm(MainForm, Role))
        {
        form.xtraTabControl1.SelectedTabPage = form.xtraTabPage4;

        if (form.RefillPdTypes(CodesToExclude) == 0) return DialogResult.Abort;

        form.Text = "Избор на тип документ за експедиция";
        result = form.ShowDialog();
        if (form.pdTypesView.GetSelectedRows().Count() > 1)
          {
          Result.HasMultipleSelection = true;
          if (Result.SelectedItems == null)
            {
            Result.SelectedItems = new List<PickingDocumentDocumentTypeContainer>();
            }
          else
            {
            Result.SelectedItems.Clear();
            }
          foreach (int i in form.pdTypesView.GetSelectedRows())
            {
            Result.SelectedItems.Add(form.pdTypesView.GetRow(i) as PickingDocumentDocumentTypeContainer);
            }
          Result.SelectedItem = Result.SelectedItems[0];
          }
        else
          {
          Result.HasMultipleSelection = false;
          if (Result.SelectedItems != null) Result.SelectedItems.Clear();
          Result.SelectedItem = form.pdTypesBindingSource.Current as PickingDocumentDocumentTypeContainer;
          }
        }
      return result;
      }
    #endregion
    #region Constructor
    /// <summary>
    /// Leaves mainForm and role null and keeps the tab headers visible. The Select methods always
    /// use the two-argument constructor instead.
    /// </summary>
    public WmsDocumentTypeSelectForm()
      {
      InitializeComponent();
      }

    public WmsDocumentTypeSelectForm(IMainForm MainForm, RoleContainer Role)
      {
      InitializeComponent();
      // Hiding the headers keeps the user from switching to the other three grids, which stay
      // unfilled.
      xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
      mainForm = MainForm;
      role = Role;
      }
    #endregion
    #region Private Methods - RefillDoTypes/RefillDdTypes/RefillPoTypes/RefillPdTypes
    /// <summary>
    /// Returns the number of delivery order types bound to the grid. It returns 0 for a null
    /// response, an error reported by the response log, a null list or any exception, and in those
    /// cases the binding source keeps only its design-time item type.
    /// </summary>
    private int RefillDoTypes(List<String> CodesToExclude)
      {
      int result = 0;
      try
        {
        // Each Refill call opens its own client, and the using block disposes it when the call
        // ends.
        using (EnolaSvc.IenolasvcClient proxy = new EnolaSvc.IenolasvcClient())
          {
          // The Command value picks which of the four type lists the server fills in the response.
          EnolaSvc.WMS_DocumentTypeControlResponse r = proxy.WMS_DocumentTypeControl(new EnolaSvc.WMS_DocumentTypeControlRequest
            {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = EnolaSvc.WMSDocumentTypeControlCommandTypes.GetDeliveryOrderDocumentTypes,
            });

          // The (1) and (2) markers in the messages tell a null response apart from a null list.
          if (r == null)
            {
            mainForm.GetLogger().LogError("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDoTypes) - сървъра не върна резултат (1)", true);
            return 0;
            }
          // A positive return from LogAldedorResponse is treated as a server-side error. The grid is
          // then left unbound.
          if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за доставка", r.Log, true) > 0) return 0;
          // A response can pass the log check and still carry no list, so this case is logged
          // separately.
          if (r.DoTypes == null)
            {
            mainForm.GetLogger().LogError("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDoTypes) - сървъра не върна резултат (2)", true);
            return 0;
            }

          // Filters the response list in place with an exact string match on Code. For example,
          // codes A, B and C with exclusions [B] leave A and C, so the result is 2.
          r.DoTypes.RemoveAll(p => CodesToExclude.Contains(p.Code));
          result = r.DoTypes.Count;
          // The filtered list itself becomes the grid's data. The count is taken first, so it
          // matches what the grid shows.
          doTypesBindingSource.DataSource = r.DoTypes;
          }
        }
      catch (Exception ex)
        {
        // The exception is logged and swallowed, and result stays 0 unless the count had already
        // been taken.
        mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.TryRefillDoTypes", ex, true);
        }
      return result;
      }

    /// <summary>
    /// Same steps as RefillDoTypes, sending the delivery document command and binding DdTypes to
    /// the second grid.
    /// </summary>
    private int RefillDdTypes(List<String> CodesToExclude)
      {
      int result = 0;
      try
        {
        using (EnolaSvc.IenolasvcClient proxy = new EnolaSvc.IenolasvcClient())
          {
          EnolaSvc.WMS_DocumentTypeControlResponse r = proxy.WMS_DocumentTypeControl(new EnolaSvc.WMS_DocumentTypeControlRequest
            {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = EnolaSvc.WMSDocumentTypeControlCommandTypes.GetDeliveryDocumentDocumentTypes,
            });

          if (r == null)
            {
            mainForm.GetLogger().LogError("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)", true);
            return 0;
            }
          if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", r.Log, true) > 0) return 0;
          if (r.DdTypes == null)
            {
            mainForm.GetLogger().LogError("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)", true);
            return 0;
            }

          r.DdTypes.RemoveAll(p => CodesToExclude.Contains(p.Code));
          result = r.DdTypes.Count;
          ddTypesBindingSource.DataSource = r.DdTypes;
          }
        }
      catch (Exception ex)
        {
        mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.TryRefillDdTypes", ex, true);
        }
      return result;
      }

    /// <summary>
    /// Same steps as RefillDoTypes, sending the picking order command and binding PoTypes to the
    /// third grid.
    /// </summary>
    private int RefillPoTypes(List<String> CodesToExclude)
      {
      int result = 0;
      try
        {
        using (EnolaSvc.IenolasvcClient proxy = new EnolaSvc.IenolasvcClient())
          {
          EnolaSvc.WMS_DocumentTypeControlResponse r = proxy.WMS_DocumentTypeControl(new EnolaSvc.WMS_DocumentTypeControlRequest
            {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = EnolaSvc.WMSDocumentTypeControlCommandTypes.GetPickingOrderDocumentTypes,
            });

          if (r == null)
            {
            mainForm.GetLogger().LogError("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPoTypes) - сървъра не върна резултат (1)", true);
            return 0;
            }
          if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за експедиция", r.Log, true) > 0) return 0;
          if (r.PoTypes == null)
            {
            mainForm.GetLogger().LogError("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPoTypes) - сървъра не върна резултат (2)", true);
            return 0;
            }

          r.PoTypes.RemoveAll(p => CodesToExclude.Contains(p.Code));
          result = r.PoTypes.Count;
          poTypesBindingSource.DataSource = r.PoTypes;
          }
        }
      catch (Exception ex)
        {
        mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.TryRefillPoTypes", ex, true);
        }
      return result;
      }
    /// <summary>
    /// Same steps as RefillDoTypes, sending the picking document command and binding PdTypes to the
    /// fourth grid.
    /// </summary>
    private int RefillPdTypes(List<String> CodesToExclude)
      {
      int result = 0;
      try
        {
        using (EnolaSvc.IenolasvcClient proxy = new EnolaSvc.IenolasvcClient())
          {
          EnolaSvc.WMS_DocumentTypeControlResponse r = proxy.WMS_DocumentTypeControl(new EnolaSvc.WMS_DocumentTypeControlRequest
            {
            SessionKey = mainForm.GetSessionKey(),
            RoleKey = role.Key,
            Command = EnolaSvc.WMSDocumentTypeControlCommandTypes.GetPickingDocumentDocumentTypes,
            });

          if (r == null)
            {
            mainForm.GetLogger().LogError("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPdTypes) - сървъра не върна резултат (1)", true);
            return 0;
            }
          if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за експедиция", r.Log, true) > 0) return 0;
          if (r.PdTypes == null)
            {
            mainForm.GetLogger().LogError("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPdTypes) - сървъра не върна резултат (2)", true);
            return 0;
            }

          r.PdTypes.RemoveAll(p => CodesToExclude.Contains(p.Code));
          result = r.PdTypes.Count;
          // Only this grid is filled. The other three binding sources stay empty for the form's
          // lifetime.
          pdTypesBindingSource.DataSource = r.PdTypes;
          }
        }
      catch (Exception ex)
        {
        mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.TryRefillPdTypes", ex, true);
        }
      return result;
      }
    #endregion
    }
  }
