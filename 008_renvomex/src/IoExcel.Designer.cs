namespace renvomex
{
	partial class IoExcel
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IoExcel));
			this.ss = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
			this.SuspendLayout();
			// 
			// ss
			// 
			this.ss.AllowDrop = true;
			this.ss.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ss.Location = new System.Drawing.Point(0, 0);
			this.ss.Name = "ss";
			this.ss.Options.Export.Csv.Culture = new System.Globalization.CultureInfo("");
			this.ss.Options.Export.Txt.Culture = new System.Globalization.CultureInfo("");
			this.ss.Options.Export.Txt.ValueSeparator = ',';
			this.ss.Options.Import.Csv.Culture = new System.Globalization.CultureInfo("");
			this.ss.Options.Import.ThrowExceptionOnInvalidDocument = false;
			this.ss.Options.Import.Txt.Culture = new System.Globalization.CultureInfo("");
			this.ss.Size = new System.Drawing.Size(730, 468);
			this.ss.TabIndex = 2;
			this.ss.Text = "ssc";
			// 
			// IoExcel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(730, 468);
			this.Controls.Add(this.ss);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "IoExcel";
			this.Text = "IO";
			this.ResumeLayout(false);
		}
		#endregion

		public DevExpress.XtraSpreadsheet.SpreadsheetControl ss;
	}
}
