/*
 * Hosts a ShipmentTemplateEditorControl that edits one ShipmentTemplate in place, plus a docked
 * side panel of four property grids for the template's Main, Lp, Up and Tugs UIRestrictions
 * objects. The constructor binds each restriction object that already exists to its grid and
 * disables the matching create button. It also fills in a missing TsDefaults and creates the
 * editor control. The form's Load event starts a timer whose first tick calls AfterParentLoad on
 * the control. Through ProcessMessage, the form shows and hides the info line, sets labels and the
 * caption, toggles the save buttons, or closes itself. Save, help and exit actions go to the
 * control, and the create buttons build restriction objects with every flag set to true.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix;
using System;
using System.Windows.Forms;

namespace norrevik.Shipments.ShipmentTemplates
{
    public partial class ShipmentTemplateEditorForm : DevExpress.XtraBars.Ribbon.RibbonForm, IMessageReceiver
    {
        /// <summary>
        /// The constructor, the grids and the create handlers all use the same shipmentTemplate
        /// object that is handed to the editor control. A restriction object created or edited here
        /// is therefore part of the template the control saves.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        ShipmentTemplate shipmentTemplate;

        ShipmentTemplateEditorControl shipmentTemplateEditorControl;

        /// <summary>
        /// Builds only the designer layout. The fields stay unset and no editor control is created.
        /// </summary>
        public ShipmentTemplateEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ShipmentTemplate must not be null. The Governor reads are guarded by the try below, but
        /// the TsDefaults check further down is not, so a null template throws out of the
        /// constructor.
        /// </summary>
        public ShipmentTemplateEditorForm(IMainForm MainForm, RoleContainer Role, ShipmentTemplate ShipmentTemplate)
        {
            InitializeComponent();
            
            // The info strip stays hidden until a "ShowInfoLine" message arrives.
            infoPanel.Visible = false;

            mainForm = MainForm;
            role = Role;
            shipmentTemplate = ShipmentTemplate;

            #region UIRestrictions

            // An exception here skips the rest of the block and construction continues. Grids
            // left without an object are disabled, while their create buttons keep their designer
            // state.
            try
            {
                // Each of the four blocks follows the same rule. An existing object is bound to
                // its grid and its create button is disabled, so the object can't be replaced. A
                // null object leaves the grid disabled and the button enabled.
                if (shipmentTemplate.Governor.Main.UIRestrictions is not null)
                {
                    UIRestrictionsMainEdit.SelectedObject = shipmentTemplate.Governor.Main.UIRestrictions;
                    btnCreateUIRestrictionsMain.Enabled = false;
                }
                else
                {
                    UIRestrictionsMainEdit.Enabled = false;
                }

                if (shipmentTemplate.Governor.Lp.UIRestrictions is not null)
                {
                    UIRestrictionsLpEdit.SelectedObject = shipmentTemplate.Governor.Lp.UIRestrictions;
                    btnCreateUIRestrictionsLp.Enabled = false;
                }
                else
                {
                    UIRestrictionsLpEdit.Enabled = false;
                }

                if (shipmentTemplate.Governor.Up.UIRestrictions is not null)
                {
                    UIRestrictionsUpEdit.SelectedObject = shipmentTemplate.Governor.Up.UIRestrictions;
                    btnCreateUIRestrictionsUp.Enabled = false;
                }
                else
                {
                    UIRestrictionsUpEdit.Enabled = false;
                }

                if (shipmentTemplate.Governor.Tugs.UIRestrictions is not null)
                {
                    UIRestrictionsTugsEdit.SelectedObject = shipmentTemplate.Governor.Tugs.UIRestrictions;
                    btnCreateUIRestrictionsTugs.Enabled = false;
                }
                else
                {
                    UIRestrictionsTugsEdit.Enabled = false;
                }
            }
            catch
            {
                // Recomputes each grid's state from whether it already holds an object. For
                // example, if Main was bound and reading Governor.Lp then threw, Main stays
                // enabled while Lp, Up and Tugs are disabled.
                UIRestrictionsMainEdit.Enabled = UIRestrictionsMainEdit.SelectedObject is not null;
                UIRestrictionsLpEdit.Enabled = UIRestrictionsLpEdit.SelectedObject is not null;
                UIRestrictionsUpEdit.Enabled = UIRestrictionsUpEdit.SelectedObject is not null;
                UIRestrictionsTugsEdit.Enabled = UIRestrictionsTugsEdit.SelectedObject is not null;
            }

            #endregion

            // A missing TsDefaults is filled in before the editor control receives the template,
            // so the control is given a non-null TsDefaults.
            if (shipmentTemplate.TsDefaults == null)
            {
                shipmentTemplate.TsDefaults = new ShipmentTemplateTsDefaults();
            }


            // The control is parented to contentPanel and docked to fill it. It takes up the space
            // left below infoPanel and beside the restrictions dock panel.
            shipmentTemplateEditorControl = new ShipmentTemplateEditorControl(mainForm, role, shipmentTemplate, this);
            shipmentTemplateEditorControl.Parent = contentPanel;
            shipmentTemplateEditorControl.Dock = DockStyle.Fill;
        }

        private void ShowInfoLine(string InfoText)
        {
            infoLabel.Text = InfoText;
            infoPanel.Visible = true;
            // DoEvents processes pending window messages so the label is painted at once, even
            // while the caller keeps the UI thread busy.
            Application.DoEvents();
        }

        private void HideInfoLine()
        {
            infoPanel.Visible = false;
            Application.DoEvents();
        }

        private void SetShipmentReferenceLabel(string ReferenceText)
        {
            shipmentReferenceLabel.Caption = string.Format("Шаблон за пратка: {0}", ReferenceText);
        }

        private void SetFormCaption(string FormCaption)
        {
            this.Text = FormCaption;
        }

        private void SetEditorStateLabel(string LabelText)
        {
            editorStateLabel.Caption = LabelText;
            Application.DoEvents();
        }

        /// <summary>
        /// Dispatches on an exact match of the message text, and unknown texts are ignored. For the
        /// string cases MessageContent is cast to string, so a non-string value throws
        /// InvalidCastException, while null passes through.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            switch (MessageText)
            {
                case "ShowInfoLine":
                    ShowInfoLine((string)MessageContent);
                    break;

                case "HideInfoLine":
                    HideInfoLine();
                    break;

                case "SetShipmentReferenceLabel":
                    SetShipmentReferenceLabel((string)MessageContent);
                    break;

                case "SetFormCaption":
                    SetFormCaption((string)MessageContent);
                    break;

                // These two texts contain spaces and must match character for character, unlike
                // the other message names.
                case "Disable save buttons":
                    btnSave.Enabled = false;
                    btnSaveAndExit.Enabled = false;
                    break;

                case "Enable save buttons":
                    btnSave.Enabled = true;
                    btnSaveAndExit.Enabled = true;
                    break;

                case "SetEditorStateLabel":
                    SetEditorStateLabel((string)MessageContent);
                    break;

                case "Close":
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Starting the timer here defers AfterParentLoad by about 250 ms. This lets the form
        /// appear and the message loop run before the control's post-load work begins.
        /// </summary>
        private void ShipmentEditorForm_02_Load(object sender, EventArgs e)
        {
            init.Enabled = true;                
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the call so AfterParentLoad runs only once, even if it
            // takes longer than the interval.
            init.Enabled = false;
            shipmentTemplateEditorControl.AfterParentLoad();
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            shipmentTemplateEditorControl.SaveShipmentTemplate();
         }

        /// <summary>
        /// Close runs after SaveShipmentTemplate returns. If the save throws, the form stays open.
        /// </summary>
        private void btnSaveAndExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            shipmentTemplateEditorControl.SaveShipmentTemplate();
            Close();
        }

        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Empty handler, so closing is never cancelled here.
        /// </summary>
        private void ShipmentEditorForm_02_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            shipmentTemplateEditorControl.ShowHelp();
        }

        #region UIRestrictions Main

        /// <summary>
        /// If an object already exists, the handler returns early so existing settings are never
        /// overwritten. Otherwise it creates an object with all six flags true, binds it to the
        /// grid, enables the grid and disables the button. This leaves the same state the
        /// constructor sets for an existing object. Exceptions are logged through the main form's
        /// logger.
        /// </summary>
        private void btnCreateUIRestrictionsMain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (shipmentTemplate.Governor.Main.UIRestrictions is not null)
                {
                    return;
                }

                shipmentTemplate.Governor.Main.UIRestrictions = new SpMainUIRestriction
                {
                    BrandedServiceEditEnabled = true,
                    ConsigneeEditEnabled = true,
                    ConsignorEditEnabled = true,
                    CustomerEditEnabled = true,
                    IncotermsEditEnabled = true,
                    PaymentConditionsEditEnabled = true
                };

                UIRestrictionsMainEdit.SelectedObject = shipmentTemplate.Governor.Main.UIRestrictions;

                UIRestrictionsMainEdit.Enabled = true;
                btnCreateUIRestrictionsMain.Enabled = false;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        #endregion

        #region UIRestrictions LP

        /// <summary>
        /// Lp and Up use the same SpLpUpUIRestriction type with the same six flags, but each gets
        /// its own instance. Editing one grid does not change the other.
        /// </summary>
        private void btnCreateUIRestrictionsLp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (shipmentTemplate.Governor.Lp.UIRestrictions is not null)
                {
                    return;
                }

                shipmentTemplate.Governor.Lp.UIRestrictions = new SpLpUpUIRestriction
                {
                    AddressEditEnabled = true,
                    ContactsEditEnabled = true,
                    CountryEditEnabled = true,
                    OwnerEditEnabled = true,
                    PostCodeEditEnabled = true,
                    SiteEditEnabled = true
                };

                UIRestrictionsLpEdit.SelectedObject = shipmentTemplate.Governor.Lp.UIRestrictions;

                UIRestrictionsLpEdit.Enabled = true;
                btnCreateUIRestrictionsLp.Enabled = false;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        #endregion

        #region UIRestrictions UP

        private void btnCreateUIRestrictionsUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (shipmentTemplate.Governor.Up.UIRestrictions is not null)
                {
                    return;
                }

                shipmentTemplate.Governor.Up.UIRestrictions = new SpLpUpUIRestriction
                {
                    AddressEditEnabled = true,
                    ContactsEditEnabled = true,
                    CountryEditEnabled = true,
                    OwnerEditEnabled = true,
                    PostCodeEditEnabled = true,
                    SiteEditEnabled = true
                };

                UIRestrictionsUpEdit.SelectedObject = shipmentTemplate.Governor.Up.UIRestrictions;

                UIRestrictionsUpEdit.Enabled = true;
                btnCreateUIRestrictionsUp.Enabled = false;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        #endregion

        #region UIRestrictions Tugs

        /// <summary>
        /// Same pattern as Main, with a SpTugsUIRestriction whose fifteen flags all start as true.
        /// </summary>
        private void btnCreateUIRestrictionsTugs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (shipmentTemplate.Governor.Tugs.UIRestrictions is not null)
                {
                    return;
                }

                shipmentTemplate.Governor.Tugs.UIRestrictions = new SpTugsUIRestriction
                {
                    AddEnabled = true,
                    CanBeStacked1EditEnabled = true,
                    CanBeStacked2EditEnabled = true,
                    DeleteEnabled = true,
                    EditEnabled = true,
                    HeightEditEnabled = true,
                    IsFragileEditEnabled = true,
                    LengthEditEnabled = true,
                    LoadingMetersEditEnabled = true,
                    MustBeOnGroundEditEnabled = true,
                    PalleteLocationsCountEditEnabled = true,
                    UnitTypeEditEnabled = true,
                    VolumeEditEnabled = true,
                    WeightEditEnabled = true,
                    WidthEditEnabled = true
                };

                UIRestrictionsTugsEdit.SelectedObject = shipmentTemplate.Governor.Tugs.UIRestrictions;

                UIRestrictionsTugsEdit.Enabled = true;
                btnCreateUIRestrictionsTugs.Enabled = false;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        #endregion
    }
}
