namespace norrevik.Shipments.ShipmentTemplates {
    partial class ShipmentTemplateEditorControl {
        /// <summary>
        /// The tab strip above the transport units panel, in its plainest form: the template data,
        /// services and additional data pages.
        /// </summary>
        private void InitializeComponentPart3() {
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControl1.Size = new System.Drawing.Size(1280, 306);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4,
            this.xtraTabPage1,
            this.xtraTabPage4_AdditionalData});
            this.xtraTabPage1_TransportUnitGroups.Name = "xtraTabPage1_TransportUnitGroups";
            this.xtraTabPage2_AdditionalData.Name = "xtraTabPage2_AdditionalData";
        }
    }
}
