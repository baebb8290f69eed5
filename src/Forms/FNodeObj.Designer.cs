namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    partial class FNodeObj
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            this.gcInstallData = new DevExpress.XtraEditors.GroupControl();
            this.teLocation = new DevExpress.XtraEditors.TextEdit();
            this.deInstallDate = new DevExpress.XtraEditors.DateEdit();
            this.lLocation = new System.Windows.Forms.Label();
            this.lInstallDate = new System.Windows.Forms.Label();
            this.gcHeartbeat = new DevExpress.XtraEditors.GroupControl();
            this.lSec_1 = new System.Windows.Forms.Label();
            this.lStatusMaxSendT = new System.Windows.Forms.Label();
            this.seStatusMaxSendT = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInstallData)).BeginInit();
            this.gcInstallData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInstallDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInstallDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHeartbeat)).BeginInit();
            this.gcHeartbeat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seStatusMaxSendT.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcInstallData
            // 
            this.gcInstallData.Controls.Add(this.teLocation);
            this.gcInstallData.Controls.Add(this.deInstallDate);
            this.gcInstallData.Controls.Add(this.lLocation);
            this.gcInstallData.Controls.Add(this.lInstallDate);
            this.gcInstallData.LookAndFeel.UseWindowsXPTheme = true;
            this.gcInstallData.Location = new System.Drawing.Point(24, 17);
            this.gcInstallData.Name = "gcInstallData";
            this.gcInstallData.Size = new System.Drawing.Size(780, 104);
            this.gcInstallData.TabIndex = 91;
            this.gcInstallData.Text = " Dati d\'installazione (opzionali) ";
            // 
            // teLocation
            // 
            this.teLocation.EditValue = "";
            this.teLocation.Location = new System.Drawing.Point(205, 71);
            this.teLocation.Name = "teLocation";
            this.teLocation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.teLocation.Properties.Appearance.Options.UseFont = true;
            this.teLocation.Properties.MaxLength = 31;
            this.teLocation.Size = new System.Drawing.Size(333, 20);
            toolTipTitleItem1.Text = "Configurazione";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "\r\nSCPTlocation";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.teLocation.SuperTip = superToolTip1;
            this.teLocation.TabIndex = 2;
            this.teLocation.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // deInstallDate
            // 
            this.deInstallDate.EditValue = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.deInstallDate.Location = new System.Drawing.Point(205, 38);
            this.deInstallDate.Name = "deInstallDate";
            this.deInstallDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.deInstallDate.Properties.Appearance.Options.UseFont = true;
            this.deInstallDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deInstallDate.Properties.DisplayFormat.FormatString = "dddd, dd MMMM yyyy";
            this.deInstallDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deInstallDate.Properties.EditFormat.FormatString = "dddd, dd MMMM yyyy";
            this.deInstallDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deInstallDate.Properties.Mask.EditMask = "dddd, dd MMMM yyyy";
            this.deInstallDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.deInstallDate.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.False;
            this.deInstallDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deInstallDate.Size = new System.Drawing.Size(274, 20);
            toolTipTitleItem3.Text = "Configurazione";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "\r\nSCPTinstallDate";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.deInstallDate.SuperTip = superToolTip2;
            this.deInstallDate.TabIndex = 1;
            this.deInstallDate.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lLocation
            // 
            this.lLocation.AutoSize = true;
            this.lLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLocation.Location = new System.Drawing.Point(20, 74);
            this.lLocation.Name = "lLocation";
            this.lLocation.Size = new System.Drawing.Size(148, 13);
            this.lLocation.TabIndex = 67;
            this.lLocation.Text = "Posizione fisica del dispositivo";
            // 
            // lInstallDate
            // 
            this.lInstallDate.AutoSize = true;
            this.lInstallDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lInstallDate.Location = new System.Drawing.Point(20, 41);
            this.lInstallDate.Name = "lInstallDate";
            this.lInstallDate.Size = new System.Drawing.Size(161, 13);
            this.lInstallDate.TabIndex = 66;
            this.lInstallDate.Text = "Data d\'installzione del dispositivo";
            // 
            // gcHeartbeat
            // 
            this.gcHeartbeat.Controls.Add(this.lSec_1);
            this.gcHeartbeat.Controls.Add(this.lStatusMaxSendT);
            this.gcHeartbeat.Controls.Add(this.seStatusMaxSendT);
            this.gcHeartbeat.Location = new System.Drawing.Point(24, 152);
            this.gcHeartbeat.Name = "gcHeartbeat";
            this.gcHeartbeat.Size = new System.Drawing.Size(780, 69);
            this.gcHeartbeat.TabIndex = 94;
            this.gcHeartbeat.Text = "  Aggiornamento periodico variabili  (heartbeat)  ";
            // 
            // lSec_1
            // 
            this.lSec_1.AutoSize = true;
            this.lSec_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSec_1.Location = new System.Drawing.Point(411, 42);
            this.lSec_1.Name = "lSec_1";
            this.lSec_1.Size = new System.Drawing.Size(26, 13);
            this.lSec_1.TabIndex = 67;
            this.lSec_1.Text = "Sec";
            // 
            // lStatusMaxSendT
            // 
            this.lStatusMaxSendT.AutoSize = true;
            this.lStatusMaxSendT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lStatusMaxSendT.Location = new System.Drawing.Point(20, 42);
            this.lStatusMaxSendT.Name = "lStatusMaxSendT";
            this.lStatusMaxSendT.Size = new System.Drawing.Size(265, 13);
            this.lStatusMaxSendT.TabIndex = 65;
            this.lStatusMaxSendT.Text = "Aggiornamento periodico delle variabile nvoStatus ogni";
            // 
            // seStatusMaxSendT
            // 
            this.seStatusMaxSendT.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seStatusMaxSendT.Location = new System.Drawing.Point(330, 39);
            this.seStatusMaxSendT.Name = "seStatusMaxSendT";
            this.seStatusMaxSendT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.seStatusMaxSendT.Properties.Appearance.Options.UseFont = true;
            this.seStatusMaxSendT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seStatusMaxSendT.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seStatusMaxSendT.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.seStatusMaxSendT.Size = new System.Drawing.Size(75, 20);
            toolTipTitleItem5.Text = "Configurazione";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "\r\nnvoStatus - SCPTmaxSendTime";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.seStatusMaxSendT.SuperTip = superToolTip3;
            this.seStatusMaxSendT.TabIndex = 9;
            this.seStatusMaxSendT.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // FNodeObj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 566);
            this.Controls.Add(this.gcInstallData);
            this.Controls.Add(this.gcHeartbeat);
            this.Name = "FNodeObj";
            this.Text = "FNodeObj";
            ((System.ComponentModel.ISupportInitialize)(this.gcInstallData)).EndInit();
            this.gcInstallData.ResumeLayout(false);
            this.gcInstallData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInstallDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deInstallDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHeartbeat)).EndInit();
            this.gcHeartbeat.ResumeLayout(false);
            this.gcHeartbeat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seStatusMaxSendT.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcInstallData;
        private DevExpress.XtraEditors.TextEdit teLocation;
        private DevExpress.XtraEditors.DateEdit deInstallDate;
        private System.Windows.Forms.Label lLocation;
        private System.Windows.Forms.Label lInstallDate;
        private DevExpress.XtraEditors.GroupControl gcHeartbeat;
        private System.Windows.Forms.Label lSec_1;
        private System.Windows.Forms.Label lStatusMaxSendT;
        private DevExpress.XtraEditors.SpinEdit seStatusMaxSendT;
    }
}
