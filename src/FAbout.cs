/*
 * Shows the plug-in's name, vendor and version in a fixed dialog. InitializeComponent builds three
 * labels and an OK button, and PluginCulture.Translate runs on the finished form. The constructor
 * then writes the PluginObject.PluginInfo values into the labels, the last two after a caption
 * from PluginCulture.GetString. OK only closes the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FT6KGateCtrl.DevicePlugIn
{
	/// <summary>
	/// Informazioni sul PlugIn: nome, produttore e versione.
	/// </summary>
	public class FAbout : XtraForm
	{
		private DevExpress.XtraEditors.LabelControl lName;
		private DevExpress.XtraEditors.LabelControl lVendor;
		private DevExpress.XtraEditors.LabelControl lVersion;
		private DevExpress.XtraEditors.SimpleButton btnOK;

		public FAbout()
		{
			InitializeComponent();
			PluginCulture.Translate(this);
			// The values are filled in after the translation, so only their captions are translated.
			lName.Text = PluginObject.PluginInfo.PluginName;
			lVendor.Text = PluginCulture.GetString("FAbout.Vendor", "Produttore: ") + PluginObject.PluginInfo.VendorName;
			lVersion.Text = PluginCulture.GetString("FAbout.Version", "Versione: ") + PluginObject.PluginInfo.Version;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region Codice generato da Progettazione Windows Form
		private void InitializeComponent()
		{
			this.lName = new DevExpress.XtraEditors.LabelControl();
			this.lVendor = new DevExpress.XtraEditors.LabelControl();
			this.lVersion = new DevExpress.XtraEditors.LabelControl();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// lName
			// 
			this.lName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lName.Location = new System.Drawing.Point(20, 20);
			this.lName.Name = "lName";
			this.lName.TabIndex = 0;
			// 
			// lVendor
			// 
			this.lVendor.Location = new System.Drawing.Point(20, 50);
			this.lVendor.Name = "lVendor";
			this.lVendor.TabIndex = 1;
			// 
			// lVersion
			// 
			this.lVersion.Location = new System.Drawing.Point(20, 72);
			this.lVersion.Name = "lVersion";
			this.lVersion.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(220, 105);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(100, 30);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// FAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(335, 148);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lVersion);
			this.Controls.Add(this.lVendor);
			this.Controls.Add(this.lName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Informazioni";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
