/*
 * Shows four kinds of warehouse document type, one grid each, and lets the user add, edit or
 * delete them; every list and every delete goes through the one service call
 * WMS_DocumentTypeControl, and a Command value selects what it does. Exec must run first: it
 * stores the main form and role that every other method reads, docks the control into its parent
 * and loads all four grids. Each refill builds a request from the session key, role key and a
 * command, then checks the response in three steps before it replaces the grid's binding source
 * DataSource. Edit and delete act on the binding source's Current row and refuse rows marked
 * IsSystem. Afterwards they reload one or more grids from the server rather than changing the
 * local list. Errors are written to the main form's logger and not passed to the caller.
 */
namespace calverix.QuataZa.Inserts.WMS
{
    public partial class WarehouseDocumentTypesControl : DevExpress.XtraEditors.XtraUserControl, welnerio.IQuataZaInsert
    {
        /// <summary>
        /// Set by Exec and null until then. It supplies the session key for every request and the
        /// logger for every message.
        /// </summary>
        private welnerio.IMainForm mainForm;
        /// <summary>
        /// Set by Exec. Its Key goes into every request, and the whole container is passed on to
        /// the editor forms.
        /// </summary>
        private enolasoapclient.AldedorSvc.RoleContainer role;
        /// <summary>
        /// Builds only the designer layout. No data loads here because mainForm and role are not
        /// set until Exec runs.
        /// </summary>
        public WarehouseDocumentTypesControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reloads the DeliveryOrderDocumentTypeContainer grid. Three checks must pass before the
        /// binding source is replaced: the response is not null, the logger counts no messages, and
        /// the list is not null. If any check fails, the grid keeps showing its previous rows.
        /// </summary>
        private void TryRefillDoTypes()
        {
            try
            {
                // A new client is made for each call, and the using block disposes it on every
                // exit, early returns included.
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // The Command value decides which list the server fills in the response. The
                    // same request type serves all four grids and all four deletes.
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest req = new enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WMSDocumentTypeControlCommandTypes.DoTypes
                    };
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlResponse resp = client.WMS_DocumentTypeControl(req);
                    if (resp == null)
                    {
                        // The marker (1) means no response came back at all; (2) below means a
                        // response came back without the list.
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDoTypes) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    // Log any messages from the server
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за доставка", resp.Log, true) > 0)
                    {
                        // A count above zero ends the refill before anything is bound, so any
                        // logged server message blocks the update.
                        return;
                    }
                    if (resp.DoTypes == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDoTypes) - сървъра не върна резултат (2)", true);
                        return;
                    }
                    // Replacing DataSource rebinds doTypesView. Its columns find values by
                    // FieldName, so the container's property names must match Code, Name,
                    // DeliveryDocumentTypeCode, DeliveryDocumentTypeName and MustHavePrice.
                    this.doTypesBindingSource.DataSource = resp.DoTypes;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from building the request or from the client call are logged here and
                // not rethrown, so Exec goes on to load the next grid.
                this.mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.TryRefillDoTypes", ex, true);
            }
        }
        /// <summary>
        /// Same steps as TryRefillDoTypes with the DdTypes command. It also fills each row's
        /// DocumentPurposeName before binding, because the grid's purpose column reads that text
        /// field and not the DocumentPurpose value.
        /// </summary>
        private void TryRefillDdTypes()
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest req = new enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WMSDocumentTypeControlCommandTypes.DdTypes
                    };
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlResponse resp = client.WMS_DocumentTypeControl(req);
                    if (resp == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    // Log any messages from the server
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", resp.Log, true) > 0)
                    {
                        return;
                    }
                    if (resp.DdTypes == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)", true);
                        return;
                    }
                    // The lookup from WmsDocumentPurposeTypes values to display text is built
                    // again on every refill.
                    System.Collections.Generic.Dictionary<enolasoapclient.AldedorSvc.WmsDocumentPurposeTypes, string> dictionary = Utils.WmsDocumentPurposeTypesLookup.CreateAsDictionary();
                    foreach (enolasoapclient.AldedorSvc.DeliveryDocumentDocumentTypeContainer item in resp.DdTypes)
                    {
                        // If a DocumentPurpose value is not in the lookup, the indexer throws
                        // KeyNotFoundException and the empty catch absorbs it. That row keeps the
                        // DocumentPurposeName it arrived with, and the loop goes on to fill the
                        // remaining rows.
                        try
                        {
                            item.DocumentPurposeName = dictionary[item.DocumentPurpose];
                        }
                        catch { }
                    }
                    // Binding happens only after the whole loop, so the grid never shows a
                    // half-filled purpose column.
                    this.ddTypesBindingSource.DataSource = resp.DdTypes;
                }
            }
            catch (System.Exception ex)
            {
                this.mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.TryRefillDoTypes", ex, true);
            }
        }
        /// <summary>
        /// Same steps as TryRefillDoTypes with the PoTypes command, bound to the
        /// PickingOrderDocumentTypeContainer grid. No purpose lookup runs here, because this grid
        /// has no DocumentPurposeName column.
        /// </summary>
        private void TryRefillPoTypes()
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest req = new enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WMSDocumentTypeControlCommandTypes.PoTypes
                    };
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlResponse resp = client.WMS_DocumentTypeControl(req);
                    if (resp == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPoTypes) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    // Log any messages from the server
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете поръчки за експедиция", resp.Log, true) > 0)
                    {
                        return;
                    }
                    if (resp.PoTypes == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPoTypes) - сървъра не върна резултат (2)", true);
                        return;
                    }
                    // The grid's columns read PickingDocumentTypeCode and PickingDocumentTypeName
                    // directly from these containers.
                    this.poTypesBindingSource.DataSource = resp.PoTypes;
                }
            }
            catch (System.Exception ex)
            {
                this.mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.TryRefillDoTypes", ex, true);
            }
        }
        /// <summary>
        /// Same steps as TryRefillDdTypes with the PdTypes command, including the
        /// DocumentPurposeName fill, and bound to the PickingDocumentDocumentTypeContainer grid.
        /// </summary>
        private void TryRefillPdTypes()
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest req = new enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WMSDocumentTypeControlCommandTypes.PdTypes
                    };
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlResponse resp = client.WMS_DocumentTypeControl(req);
                    if (resp == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPdTypes) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    // Log any messages from the server
                    if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за експедиция", resp.Log, true) > 0)
                    {
                        return;
                    }
                    if (resp.PdTypes == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPdTypes) - сървъра не върна резултат (2)", true);
                        return;
                    }
                    System.Collections.Generic.Dictionary<enolasoapclient.AldedorSvc.WmsDocumentPurposeTypes, string> dictionary = Utils.WmsDocumentPurposeTypesLookup.CreateAsDictionary();
                    foreach (enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeContainer item in resp.PdTypes)
                    {
                        try
                        {
                            item.DocumentPurposeName = dictionary[item.DocumentPurpose];
                        }
                        catch { }
                    }
                    this.pdTypesBindingSource.DataSource = resp.PdTypes;
                }
            }
            catch (System.Exception ex)
            {
                this.mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.TryRefillDoTypes", ex, true);
            }
        }
        /// <summary>
        /// Edits the delivery order type in the Current row. The pattern match returns quietly when
        /// the list is empty or Current holds another type. Rows with IsSystem set are refused with
        /// a message; the grid's format rule shows those rows in bold.
        /// </summary>
        private void DoEdit()
        {
            try
            {
                if (!(this.doTypesBindingSource.Current is enolasoapclient.AldedorSvc.DeliveryOrderDocumentTypeContainer rec)) return;
                if (rec.IsSystem)
                {
                    this.mainForm.GetLogger().LogError($"Тип {rec.Name} ({rec.Code}) е системен и не подлежи на редакция.", true);
                    return;
                }
                // The grid is reloaded from the server after Edit returns, whatever the editor
                // did, so the local list never has to be patched.
                Editors.WmsDoTypeEditorForm.Edit(this.mainForm, this.role, rec);
                this.TryRefillDoTypes();
            }
            catch (System.Exception ex)
            {
                this.mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.DoEdit", ex, true);
            }
        }
        /// <summary>
        /// Deletes the delivery order type in the Current row, after the IsSystem check and a
        /// Yes/No prompt. Any answer except Yes returns without calling the server.
        /// </summary>
        private void DoDelete()
        {
            try
            {
                if (!(this.doTypesBindingSource.Current is enolasoapclient.AldedorSvc.DeliveryOrderDocumentTypeContainer rec)) return;
                if (rec.IsSystem)
                {
                    this.mainForm.GetLogger().LogError($"Тип {rec.Name} ({rec.Code}) е системен и не подлежи на изтриване.", true);
                    return;
                }
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Избрахте изтриване на тип {rec.Name} ({rec.Code}). Моля потвърдете.", "Изтриване на тип на поръчка за доставка", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    // The whole Current record goes in DoType together with the DoTypeDelete
                    // command.
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest req = new enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WMSDocumentTypeControlCommandTypes.DoTypeDelete,
                        DoType = rec
                    };
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlResponse resp = client.WMS_DocumentTypeControl(req);
                    if (resp == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillPdTypes) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    // Log any messages from the server
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изтриване на тип поръчка за доставка.", resp.Log, true) > 0)
                    {
                        // A logged server message ends the delete path before the reload, so the
                        // grid still shows the row.
                        return;
                    }
                    // The reload runs only when the server logged nothing, and the removed row
                    // disappears only through this fresh list.
                    this.TryRefillDoTypes();
                }
            }
            catch (System.Exception ex)
            {
                this.mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.DoDelete", ex, true);
            }
        }
        /// <summary>
        /// Same guard as DoEdit, for the delivery document grid with WmsDdTypeEditorForm.
        /// </summary>
        private void DdEdit()
        {
            try
            {
                if (!(this.ddTypesBindingSource.Current is enolasoapclient.AldedorSvc.DeliveryDocumentDocumentTypeContainer rec)) return;
                if (rec.IsSystem)
                {
                    this.mainForm.GetLogger().LogError($"Тип {rec.Name} ({rec.Code}) е системен и не подлежи на редакция.", true);
                    return;
                }
                Editors.WmsDdTypeEditorForm.Edit(this.mainForm, this.role, rec);
                // The delivery order grid reloads too, because its DeliveryDocumentTypeCode and
                // DeliveryDocumentTypeName columns show the delivery document type, which the edit
                // may have changed.
                this.TryRefillDoTypes();
                this.TryRefillDdTypes();
            }
            catch (System.Exception ex)
            {
                this.mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.DdEdit", ex, true);
            }
        }
        /// <summary>
        /// Follows the DoDelete flow: IsSystem check, Yes/No prompt, then the DdTypeDelete command
        /// with the record in DdType. Only the delivery document grid reloads afterwards.
        /// </summary>
        private void DdDelete()
        {
            try
            {
                if (!(this.ddTypesBindingSource.Current is enolasoapclient.AldedorSvc.DeliveryDocumentDocumentTypeContainer rec)) return;
                if (rec.IsSystem)
                {
                    this.mainForm.GetLogger().LogError($"Тип {rec.Name} ({rec.Code}) е системен и не подлежи на изтриване.", true);
                    return;
                }
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Избрахте изтриване на тип {rec.Name} ({rec.Code}). Моля потвърдете.", "Изтриване на тип на документ за доставка", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest req = new enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WMSDocumentTypeControlCommandTypes.DdTypeDelete,
                        DdType = rec
                    };
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlResponse resp = client.WMS_DocumentTypeControl(req);
                    if (resp == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.DdDelete) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    // Log any messages from the server
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изтриване на тип документ за доставка.", resp.Log, true) > 0)
                    {
                        return;
                    }
                    this.TryRefillDdTypes();
                }
            }
            catch (System.Exception ex)
            {
                this.mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.DdDelete", ex, true);
            }
        }
        /// <summary>
        /// Same guard and reload pattern as DoEdit, for the picking order grid with
        /// WmsPoTypeEditorForm.
        /// </summary>
        private void PoEdit()
        {
            try
            {
                if (!(this.poTypesBindingSource.Current is enolasoapclient.AldedorSvc.PickingOrderDocumentTypeContainer rec)) return;
                if (rec.IsSystem)
                {
                    this.mainForm.GetLogger().LogError($"Тип {rec.Name} ({rec.Code}) е системен и не подлежи на редакция.", true);
                    return;
                }
                Editors.WmsPoTypeEditorForm.Edit(this.mainForm, this.role, rec);
                this.TryRefillPoTypes();
            }
            catch (System.Exception ex)
            {
                this.mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.PoEdit", ex, true);
            }
        }
        /// <summary>
        /// Follows the DoDelete flow with the PoTypeDelete command and the record in PoType. Only
        /// the picking order grid reloads on success.
        /// </summary>
        private void PoDelete()
        {
            try
            {
                if (!(this.poTypesBindingSource.Current is enolasoapclient.AldedorSvc.PickingOrderDocumentTypeContainer rec)) return;
                if (rec.IsSystem)
                {
                    this.mainForm.GetLogger().LogError($"Тип {rec.Name} ({rec.Code}) е системен и не подлежи на изтриване.", true);
                    return;
                }
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Избрахте изтриване на тип {rec.Name} ({rec.Code}). Моля потвърдете.", "Изтриване на тип на поръчка за експедиция", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest req = new enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WMSDocumentTypeControlCommandTypes.PoTypeDelete,
                        PoType = rec
                    };
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlResponse resp = client.WMS_DocumentTypeControl(req);
                    if (resp == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.PoDelete) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    // Log any messages from the server
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изтриване на тип поръчка за експедиция.", resp.Log, true) > 0)
                    {
                        return;
                    }
                    this.TryRefillPoTypes();
                }
            }
            catch (System.Exception ex)
            {
                this.mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.PoDelete", ex, true);
            }
        }
        /// <summary>
        /// Same IsSystem guard as the other edits. After WmsPdTypeEditorForm returns, it reloads
        /// the delivery document grid and then the picking document grid.
        /// </summary>
        private void PdEdit()
        {
            try
            {
                if (!(this.pdTypesBindingSource.Current is enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeContainer rec)) return;
                if (rec.IsSystem)
                {
                    this.mainForm.GetLogger().LogError($"Тип {rec.Name} ({rec.Code}) е системен и не подлежи на редакция.", true);
                    return;
                }
                Editors.WmsPdTypeEditorForm.Edit(this.mainForm, this.role, rec);
                this.TryRefillDdTypes();
                this.TryRefillPdTypes();
            }
            catch (System.Exception ex)
            {
                this.mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.PdEdit", ex, true);
            }
        }
        /// <summary>
        /// Follows the DoDelete flow with the PdTypeDelete command and the record in PdType. On
        /// success it reloads the delivery document and picking document grids.
        /// </summary>
        private void PdDelete()
        {
            try
            {
                if (!(this.pdTypesBindingSource.Current is enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeContainer rec)) return;
                if (rec.IsSystem)
                {
                    this.mainForm.GetLogger().LogError($"Тип {rec.Name} ({rec.Code}) е системен и не подлежи на изтриване.", true);
                    return;
                }
                if (DevExpress.XtraEditors.XtraMessageBox.Show($"Избрахте изтриване на тип {rec.Name} ({rec.Code}). Моля потвърдете.", "Изтриване на тип на документ за експедиция", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest req = new enolasoapclient.AldedorSvc.WMS_DocumentTypeControlRequest
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = enolasoapclient.AldedorSvc.WMSDocumentTypeControlCommandTypes.PdTypeDelete,
                        PdType = rec
                    };
                    enolasoapclient.AldedorSvc.WMS_DocumentTypeControlResponse resp = client.WMS_DocumentTypeControl(req);
                    if (resp == null)
                    {
                        this.mainForm.GetLogger().LogError($"Вътрешна грешка (WarehouseDocumentTypesControl.PdDelete) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    // Log any messages from the server
                    if (this.mainForm.GetLogger().LogAldedorResponse("Изтриване на тип документи за експедиция.", resp.Log, true) > 0)
                    {
                        return;
                    }
                    this.TryRefillDdTypes();
                    this.TryRefillPdTypes();
                }
            }
            catch (System.Exception ex)
            {
                this.mainForm.GetLogger().LogException("WarehouseDocumentTypesControl.PdDelete", ex, true);
            }
        }

        /// <summary>
        /// Entry point for the host, and it must be the first call after construction, because it
        /// sets mainForm and role. The Parent cast is outside any try block, so a parent that is
        /// not a Control throws InvalidCastException to the caller.
        /// </summary>
        public void Exec(object Parent, welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            // Save this stuff for future use
            this.mainForm = MainForm;
            // The role container itself is kept, not only its Key, because the editor forms
            // receive the whole container.
            this.role = Role;
            // Do this to let the new control to behave like a Form
            this.Parent = (System.Windows.Forms.Control)Parent;
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            // Brings this control in front of any controls already in the parent, so it covers
            // them while docked to fill.
            this.BringToFront();
            // Now build the user interface
            this.TryRefillDoTypes();
            // Each refill has its own try/catch, so a failure in one grid does not stop the
            // others. The four server round trips run one after another on the calling thread.
            this.TryRefillDdTypes();
            this.TryRefillPoTypes();
            this.TryRefillPdTypes();
        }
        /// <summary>
        /// Disposing also runs the designer's Dispose, which releases the components container, so
        /// the control cannot be used again after Shutdown.
        /// </summary>
        public void Shutdown()
        {
            this.Dispose();
        }
        /// <summary>
        /// The hyperlink cells in the EditCommand and DeleteCommand columns raise these Click
        /// events. Each handler ignores sender and forwards to its grid's action, which acts on the
        /// binding source's Current row.
        /// </summary>
        private void doEditEdit_Click(object sender, System.EventArgs e)
        {
            this.DoEdit();
        }
        private void doDeleteEdit_Click(object sender, System.EventArgs e)
        {
            this.DoDelete();
        }
        private void ddEditEdit_Click(object sender, System.EventArgs e)
        {
            this.DdEdit();
        }
        private void ddDeleteEdit_Click(object sender, System.EventArgs e)
        {
            this.DdDelete();
        }
        private void poEditEdit_Click(object sender, System.EventArgs e)
        {
            this.PoEdit();
        }
        private void poDeleteEdit_Click(object sender, System.EventArgs e)
        {
            this.PoDelete();
        }
        private void pdEditEdit_Click(object sender, System.EventArgs e)
        {
            this.PdEdit();
        }
        private void pdDeleteEdit_Click(object sender, System.EventArgs e)
        {
            this.PdDelete();
        }

        /// <summary>
        /// Each add button opens the matching editor's New path and then reloads. These handlers
        /// have no try/catch of their own, so an exception from New or from the refill's logger
        /// reaches the event's caller.
        /// </summary>
        private void btnAddDo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Editors.WmsDoTypeEditorForm.New(this.mainForm, this.role);
            this.TryRefillDoTypes();
        }

        /// <summary>
        /// After a new delivery document type is created, only the delivery document grid is
        /// reloaded.
        /// </summary>
        private void btnAddDd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Editors.WmsDdTypeEditorForm.New(this.mainForm, this.role);
            this.TryRefillDdTypes();
        }

        /// <summary>
        /// Only the picking order grid reloads after a new picking order type is created.
        /// </summary>
        private void btnAddPo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Editors.WmsPoTypeEditorForm.New(this.mainForm, this.role);
            this.TryRefillPoTypes();
        }

        private void btnAddPd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads the same two grids as PdEdit, in the same order: delivery document types
            // first, then picking document types.
            Editors.WmsPdTypeEditorForm.New(this.mainForm, this.role);
            this.TryRefillDdTypes();
            this.TryRefillPdTypes();
        }
    }
}
