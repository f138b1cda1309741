namespace selvano.Controls
{
    partial class AccountActionsControl1
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountActionsControl));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tty = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtnRegisterOutgoingCall = new DevExpress.XtraBars.BarButtonItem();
            this.BtnScheduleOutgoingCall = new DevExpress.XtraBars.BarButtonItem();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnRegisterMeeting = new DevExpress.XtraBars.BarButtonItem();
            this.btnScheduleMeeting = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.tty);
            this.xtraTabPage2.Controls.Add(this.labelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // tty
            // 
            resources.ApplyResources(this.tty, "tty");
            this.tty.Name = "tty";
            this.tty.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // BtnRegisterOutgoingCall
            // 
            resources.ApplyResources(this.BtnRegisterOutgoingCall, "BtnRegisterOutgoingCall");
            this.BtnRegisterOutgoingCall.Id = 0;
            this.BtnRegisterOutgoingCall.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnRegisterOutgoingCall.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnRegisterOutgoingCall.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnRegisterOutgoingCall.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnRegisterOutgoingCall.Name = "BtnRegisterOutgoingCall";
            // 
            // BtnScheduleOutgoingCall
            // 
            resources.ApplyResources(this.BtnScheduleOutgoingCall, "BtnScheduleOutgoingCall");
            this.BtnScheduleOutgoingCall.Id = 1;
            this.BtnScheduleOutgoingCall.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnScheduleOutgoingCall.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnScheduleOutgoingCall.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnScheduleOutgoingCall.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnScheduleOutgoingCall.Name = "BtnScheduleOutgoingCall";
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BtnRegisterOutgoingCall,
            this.BtnScheduleOutgoingCall,
            this.btnRegisterMeeting,
            this.btnScheduleMeeting});
            this.bm.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // btnRegisterMeeting
            // 
            resources.ApplyResources(this.btnRegisterMeeting, "btnRegisterMeeting");
            this.btnRegisterMeeting.Id = 2;
            this.btnRegisterMeeting.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRegisterMeeting.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRegisterMeeting.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRegisterMeeting.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRegisterMeeting.Name = "btnRegisterMeeting";
            // 
            // btnScheduleMeeting
            // 
            resources.ApplyResources(this.btnScheduleMeeting, "btnScheduleMeeting");
            this.btnScheduleMeeting.Id = 3;
            this.btnScheduleMeeting.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnScheduleMeeting.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnScheduleMeeting.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnScheduleMeeting.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnScheduleMeeting.Name = "btnScheduleMeeting";
            // 
            // AccountActionsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AccountActionsControl";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit tty;
        private DevExpress.XtraBars.BarButtonItem BtnRegisterOutgoingCall;
        private DevExpress.XtraBars.BarButtonItem BtnScheduleOutgoingCall;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnRegisterMeeting;
        private DevExpress.XtraBars.BarButtonItem btnScheduleMeeting;
    }
}
