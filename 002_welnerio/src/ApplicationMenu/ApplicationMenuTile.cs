/*
 * Shows one application module as a tile with its name, role, autostart flag and an icon, and
 * implements the DevExpress IAnyControlEdit contract so a host editor can embed it. Data enters
 * only when the host assigns EditValue; the setter passes the value to UpdateValues, which fills
 * the designer-created controls. The draw-related members do nothing and SupportsDraw is false, so
 * the tile is shown as a live control rather than painted.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using System;
using System.Drawing;
using WinApp = welnerio;

namespace welnerio.ApplicationMenu {
    public partial class ApplicationMenuTile : System.Windows.Forms.UserControl, DevExpress.XtraEditors.CustomEditor.IAnyControlEdit {
        public ApplicationMenuTile() {

            // Creates the child labels, check box and picture; UpdateValues relies on them, so
            // this must run first.
            InitializeComponent();
        }

        /// <summary>
        /// Обновява  данните формата
        /// </summary>
        /// <param name="c"></param>
        private void UpdateValues(UserModuleStatupInfo c) {

            // If c is null, the first member access throws and the empty catch swallows it, so the
            // tile keeps whatever it showed before.
            try {
                //Получаваните данни от сървъра при стартиране на приложението
                l1.Text = c.ModuleName;
                l2.Text = c.RoleName;

                autostartCheck.Checked = c.Autostart;

                // Module types not listed here leave the previous icon in place, while
                // CRMDestinationService clears it to no image. CreditControl and
                // CreditControlLeasing share one image.
                switch (c.ModuleType) {
                    case ModuleTypes.ActualLoad:
                        tileIcon.Image = WinApp.Images.forkLiftCrossDock;
                        break;
                    case ModuleTypes.CreditControl:
                        tileIcon.Image = WinApp.Images.CreditControl50;
                        break;
                    case ModuleTypes.DifferenceAnalyze:
                        tileIcon.Image = WinApp.Images.Merge50;
                        break;
                    case ModuleTypes.CRMDestinationService:
                        tileIcon.Image = null;
                        break;
                    case ModuleTypes.CRMOfferRequest:
                        tileIcon.Image = WinApp.Images.CRMRequest50;
                        break;
                    case ModuleTypes.CRMOfferKeyAccount:
                        tileIcon.Image = WinApp.Images.CRMKeyAccount;
                        break;
                    case ModuleTypes.CRMRequest:
                        tileIcon.Image = WinApp.Images.CRM50;
                        break;
                    case ModuleTypes.CRMService:
                        tileIcon.Image = WinApp.Images.CRMSped50;
                        break;
                    case ModuleTypes.CreditControlLeasing:
                        tileIcon.Image = WinApp.Images.CreditControl50;
                        break;
                    case ModuleTypes.LiveForkLift:
                        tileIcon.Image = WinApp.Images.Of3;
                        break;
                    case ModuleTypes.TransportSubject:
                        tileIcon.Image = WinApp.Images.SubjectBrowser50;
                        break;
                    case ModuleTypes.EDI_AKKOR:
                        tileIcon.Image = WinApp.Images.EDI150;
                        break;
                    case ModuleTypes.EDI_ORACLE:
                        tileIcon.Image = WinApp.Images.EDI250;
                        break;
                    case ModuleTypes.BRIRENEX_Akkor:
                        tileIcon.Image = WinApp.Images.BRIRENEX50;
                        break;
                    case ModuleTypes.TransportSchema:
                        tileIcon.Image = WinApp.Images.TransportSchema50;
                        break;
                    case ModuleTypes.Enola3PL:
                        tileIcon.Image = WinApp.Images.forkLift3PL;
                        break;
                }

            }
            catch {
            }
        }

        #region IAnyControlEdit Members

        /// <summary>
        /// The host may cache a bitmap of the tile instead of asking for fresh output each time.
        /// </summary>
        public bool AllowBitmapCache {
            get { return true; }
        }

        public bool AllowBorder {
            get { return false; }
        }

        public bool AllowClick(Point point) {
            return true;
        }

        /// <summary>
        /// Returns the control's own size, 300 by 100 as set in the designer, whatever graphics
        /// context is passed.
        /// </summary>
        public System.Drawing.Size CalcSize(Graphics g) {
            return this.Size;
        }

        public void Draw(DevExpress.Utils.Drawing.GraphicsCache cache, DevExpress.XtraEditors.CustomEditor.AnyControlEditViewInfo viewInfo) {
        }

        /// <summary>
        /// The getter always returns 0, so the host cannot read the module data back. The setter
        /// uses "as", so a value of any other type arrives in UpdateValues as null.
        /// </summary>
        public object EditValue {
            get { return 0; }
            set {
                UpdateValues(value as UserModuleStatupInfo);
            }
        }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// A null value yields an empty string; anything else uses its own ToString.
        /// </summary>
        public string GetDisplayText(object editValue) {
            if (editValue != null)
                return editValue.ToString();
            return string.Empty;
        }

        /// <summary>
        /// Определя кои клавиши да бъдат предавани на клиента
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool IsNeededKey(System.Windows.Forms.KeyEventArgs e) {
            // Returns false for every key.
            return false;
        }

        public void SetupAsDrawControl() {
        }

        public void SetupAsEditControl() {
        }

        public bool SupportsDraw {
            get { return false; }
        }

        #endregion
    }
}
