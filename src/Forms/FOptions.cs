/*
 * Edits three user settings through Properties.Settings: language, skin name and the version-check
 * flag. The constructor copies the stored values into the controls. OK writes them back, saves
 * them and switches PluginCulture to the chosen language. Cancel only sets DialogResult.Cancel and
 * leaves the stored settings untouched.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    /// <summary>
    /// Opzioni del PlugIn: lingua, skin e controllo della versione del dispositivo.
    /// </summary>
    public class FOptions : XtraForm
    {
        private Properties.Settings m_setting = new Properties.Settings();

        private DevExpress.XtraEditors.LabelControl lLanguage;
        private DevExpress.XtraEditors.LabelControl lSkin;
        private DevExpress.XtraEditors.ComboBoxEdit cbLanguage;
        private DevExpress.XtraEditors.ComboBoxEdit cbSkin;
        private DevExpress.XtraEditors.CheckEdit ceCheckVersion;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FOptions()
        {
            InitializeComponent();
            PluginCulture.Translate(this);

            // The combo index is the PluginCulture language id; an unknown skin shows the first one.
            cbLanguage.SelectedIndex = (m_setting.Language >= 0 && m_setting.Language < cbLanguage.Properties.Items.Count) ? m_setting.Language : PluginCulture.IT;
            // Starts at index 0 and moves to any item whose text equals the stored skin name, so a
            // stored name missing from the list shows the first skin; the comparison is
            // case-sensitive.
            cbSkin.SelectedIndex = 0;
            for (int i = 0; i < cbSkin.Properties.Items.Count; i++)
                if (cbSkin.Properties.Items[i].ToString() == m_setting.Skin)
                    cbSkin.SelectedIndex = i;
            ceCheckVersion.Checked = m_setting.CheckVersion;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_setting.Language = cbLanguage.SelectedIndex;
            m_setting.Skin = cbSkin.Properties.Items[cbSkin.SelectedIndex].ToString();
            m_setting.CheckVersion = ceCheckVersion.Checked;
            m_setting.Save();
            // The new language is applied only after saving; this form was translated once in its
            // constructor and is not translated again.
            PluginCulture.SetLanguage(m_setting.Language);
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region Codice generato da Progettazione Windows Form
        private void InitializeComponent()
        {
            this.lLanguage = new DevExpress.XtraEditors.LabelControl();
            this.lSkin = new DevExpress.XtraEditors.LabelControl();
            this.cbLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbSkin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceCheckVersion = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSkin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckVersion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lLanguage
            // 
            this.lLanguage.Location = new System.Drawing.Point(20, 23);
            this.lLanguage.Name = "lLanguage";
            this.lLanguage.TabIndex = 0;
            this.lLanguage.Text = "Lingua";
            // 
            // cbLanguage
            // 
            this.cbLanguage.Location = new System.Drawing.Point(120, 20);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Properties.Items.AddRange(new object[] {
            "Italiano",
            "English",
            "Deutsch"});
            this.cbLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbLanguage.Size = new System.Drawing.Size(180, 20);
            this.cbLanguage.TabIndex = 1;
            // 
            // lSkin
            // 
            this.lSkin.Location = new System.Drawing.Point(20, 55);
            this.lSkin.Name = "lSkin";
            this.lSkin.TabIndex = 2;
            this.lSkin.Text = "Aspetto grafico";
            // 
            // cbSkin
            // 
            this.cbSkin.Location = new System.Drawing.Point(120, 52);
            this.cbSkin.Name = "cbSkin";
            this.cbSkin.Properties.Items.AddRange(new object[] {
            "Black",
            "Blue",
            "Caramel",
            "Money Twins",
            "Office 2007 Blue",
            "Office 2007 Black"});
            this.cbSkin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSkin.Size = new System.Drawing.Size(180, 20);
            this.cbSkin.TabIndex = 3;
            // 
            // ceCheckVersion
            // 
            this.ceCheckVersion.Location = new System.Drawing.Point(18, 88);
            this.ceCheckVersion.Name = "ceCheckVersion";
            this.ceCheckVersion.Properties.Caption = "Controlla la versione del dispositivo";
            this.ceCheckVersion.Size = new System.Drawing.Size(282, 19);
            this.ceCheckVersion.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(94, 125);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(200, 125);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Annulla";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 170);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ceCheckVersion);
            this.Controls.Add(this.cbSkin);
            this.Controls.Add(this.lSkin);
            this.Controls.Add(this.cbLanguage);
            this.Controls.Add(this.lLanguage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opzioni";
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSkin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCheckVersion.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
