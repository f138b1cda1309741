/*
 * Shows the UMS commands reply in a property grid. The form's Load event and the refresh button
 * both call Rfl, which sends an empty request through CommonService and puts the reply into the
 * grid.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using System;
using System.Windows.Forms;
using welnerio.Services;

namespace welnerio.UMS
{
    /// <summary>
    /// Модул UMS: показва командите на UMS, заредени от сървъра (UmsCommandsSelect), и ги опреснява.
    /// </summary>
    public class UmsManagerForm : XtraForm
    {
        private CommonService service;
        private PanelControl topPanel;
        private SimpleButton btnRefresh;
        private PropertyGrid commandsGrid;

        public UmsManagerForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            service = new CommonService(MainForm, Role);
        }

        private void Rfl()
        {
            // On ServiceException the grid keeps the object from the last successful call.
            try
            {
                commandsGrid.SelectedObject = service.UmsCommandsSelect(new UmsCommandsSelectReq());
            }
            catch (ServiceException)
            {
            }
        }

        private void UmsManagerForm_Load(object sender, EventArgs e)
        {
            Rfl();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Rfl();
        }

        /// <summary>
        /// The top panel is added after the grid, so it docks first and the grid fills the space
        /// below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.topPanel = new PanelControl();
            this.btnRefresh = new SimpleButton();
            this.commandsGrid = new PropertyGrid();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.btnRefresh);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(784, 44);
            this.topPanel.TabIndex = 0;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(12, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 25);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Опресняване";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // commandsGrid
            // 
            this.commandsGrid.Dock = DockStyle.Fill;
            this.commandsGrid.HelpVisible = false;
            this.commandsGrid.Name = "commandsGrid";
            this.commandsGrid.TabIndex = 1;
            this.commandsGrid.ToolbarVisible = false;
            // 
            // UmsManagerForm
            // 
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.commandsGrid);
            this.Controls.Add(this.topPanel);
            this.Name = "UmsManagerForm";
            this.Text = "UMS";
            this.Load += new EventHandler(this.UmsManagerForm_Load);
            this.topPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
