/*
 * Holds a fixed layout: a tab control with left-side headers and three pages, the first holding
 * five docked HTML-enabled labels with literal text and the other two empty. Nothing in the class
 * loads or changes data.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace norrevik.Courses
{
    public class CourseDetailsControl1 : XtraUserControl
    {
        #region Constructor

        public CourseDetailsControl1()
        {
            InitializeComponent();

            // Hidden just after the designer makes it the selected page, so the tab control starts
            // on one of the two empty pages and the labels are never shown.
            xtraTabPage1.PageVisible = false;
        }

        #endregion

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
            xtraTabControl1 = new XtraTabControl();
            xtraTabPage1 = new XtraTabPage();
            labelControl5 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl1 = new LabelControl();
            xtraTabPage2 = new XtraTabPage();
            xtraTabPage3 = new XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            SuspendLayout();
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.HeaderLocation = TabHeaderLocation.Left;
            xtraTabControl1.HeaderOrientation = TabOrientation.Horizontal;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(797, 235);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage3 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(labelControl5);
            xtraTabPage1.Controls.Add(labelControl4);
            xtraTabPage1.Controls.Add(labelControl3);
            xtraTabPage1.Controls.Add(labelControl2);
            xtraTabPage1.Controls.Add(labelControl1);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(746, 229);
            xtraTabPage1.Text = "Общи";
            // 
            // labelControl5
            // 
            labelControl5.AllowHtmlString = true;
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl5.Cursor = System.Windows.Forms.Cursors.Default;
            labelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl5.Location = new System.Drawing.Point(0, 128);
            labelControl5.Name = "labelControl5";
            labelControl5.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            labelControl5.Size = new System.Drawing.Size(746, 32);
            labelControl5.TabIndex = 0;
            labelControl5.Text = "Връзка с водачите: <b>Да</b>, GPS данни: <b>Да</b>, контакт с превозвача: <b>Мария Примерова<b>, моб. <href=\"#\">+359000000001<href>";
            // 
            // labelControl4
            // 
            labelControl4.AllowHtmlString = true;
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl4.Cursor = System.Windows.Forms.Cursors.Default;
            labelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl4.Location = new System.Drawing.Point(0, 96);
            labelControl4.Name = "labelControl4";
            labelControl4.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            labelControl4.Size = new System.Drawing.Size(746, 32);
            labelControl4.TabIndex = 0;
            labelControl4.Text = "Водач 2: Георги Примеров моб. <href\"#\">+359000000002</href>";
            // 
            // labelControl3
            // 
            labelControl3.AllowHtmlString = true;
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl3.Cursor = System.Windows.Forms.Cursors.Default;
            labelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl3.Location = new System.Drawing.Point(0, 64);
            labelControl3.Name = "labelControl3";
            labelControl3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            labelControl3.Size = new System.Drawing.Size(746, 32);
            labelControl3.TabIndex = 0;
            labelControl3.Text = "Водач 1: Стефан Тестов, моб. <href\"#\">+35900000003</href>";
            // 
            // labelControl2
            // 
            labelControl2.AllowHtmlString = true;
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl2.Location = new System.Drawing.Point(0, 32);
            labelControl2.Name = "labelControl2";
            labelControl2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            labelControl2.Size = new System.Drawing.Size(746, 32);
            labelControl2.TabIndex = 0;
            labelControl2.Text = "Превозното средство е с двама водачи";
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl1.Location = new System.Drawing.Point(0, 0);
            labelControl1.Name = "labelControl1";
            labelControl1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            labelControl1.Size = new System.Drawing.Size(746, 32);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "<b>Scania, рег. номер С 0000 ХХ, рег. номер ремарке С 0001 ХХ</b>";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(746, 229);
            xtraTabPage2.Text = "GPS";
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(746, 229);
            xtraTabPage3.Text = "Карта";
            // 
            // CourseDetailsControl1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(xtraTabControl1);
            Name = "CourseDetailsControl1";
            Size = new System.Drawing.Size(797, 235);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
    }
}
