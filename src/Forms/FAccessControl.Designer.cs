namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    partial class FAccessControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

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
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAccessControl));
            this.gcAccessParam = new DevExpress.XtraEditors.GroupControl();
            this.ceUseReader2 = new DevExpress.XtraEditors.CheckEdit();
            this.ceUseReader1 = new DevExpress.XtraEditors.CheckEdit();
            this.lSec_1 = new System.Windows.Forms.Label();
            this.seBadgePinTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.lBadgePinTimeout = new System.Windows.Forms.Label();
            this.lIdMode = new System.Windows.Forms.Label();
            this.cbIdMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lEntryCount = new System.Windows.Forms.Label();
            this.btnDeleteEntry = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddEntry = new DevExpress.XtraEditors.SimpleButton();
            this.gridEntry = new DevExpress.XtraGrid.GridControl();
            this.viewEntry = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBadgeNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBadge = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riPin = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lAccessData = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccessParam)).BeginInit();
            this.gcAccessParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseReader2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseReader1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBadgePinTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIdMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBadge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPin)).BeginInit();
            this.SuspendLayout();
            // 
            // gcAccessParam
            // 
            this.gcAccessParam.Controls.Add(this.ceUseReader2);
            this.gcAccessParam.Controls.Add(this.ceUseReader1);
            this.gcAccessParam.Controls.Add(this.lSec_1);
            this.gcAccessParam.Controls.Add(this.seBadgePinTimeout);
            this.gcAccessParam.Controls.Add(this.lBadgePinTimeout);
            this.gcAccessParam.Controls.Add(this.lIdMode);
            this.gcAccessParam.Controls.Add(this.cbIdMode);
            this.gcAccessParam.Location = new System.Drawing.Point(25, 14);
            this.gcAccessParam.Name = "gcAccessParam";
            this.gcAccessParam.Size = new System.Drawing.Size(375, 260);
            this.gcAccessParam.TabIndex = 1;
            this.gcAccessParam.Text = "Parametri Controllo Accessi";
            // 
            // ceUseReader2
            // 
            this.ceUseReader2.Location = new System.Drawing.Point(21, 221);
            this.ceUseReader2.Name = "ceUseReader2";
            this.ceUseReader2.Properties.Caption = "Utilizza i dati ricevuti dal lettore 2 (Oggetto Reader[1])";
            this.ceUseReader2.Size = new System.Drawing.Size(309, 19);
            toolTipTitleItem1.Text = "Configuration";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "\r\nUCPTreaderConfig.Input.Inverted";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.ceUseReader2.SuperTip = superToolTip1;
            this.ceUseReader2.TabIndex = 115;
            this.ceUseReader2.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // ceUseReader1
            // 
            this.ceUseReader1.Location = new System.Drawing.Point(21, 196);
            this.ceUseReader1.Name = "ceUseReader1";
            this.ceUseReader1.Properties.Caption = "Utilizza i dati ricevuti dal lettore 1 (Oggetto Reader[0])";
            this.ceUseReader1.Size = new System.Drawing.Size(309, 19);
            toolTipTitleItem3.Text = "Configuration";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "\r\nUCPTreaderConfig.Input.Inverted";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.ceUseReader1.SuperTip = superToolTip2;
            this.ceUseReader1.TabIndex = 114;
            this.ceUseReader1.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lSec_1
            // 
            this.lSec_1.AutoSize = true;
            this.lSec_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSec_1.Location = new System.Drawing.Point(107, 138);
            this.lSec_1.Name = "lSec_1";
            this.lSec_1.Size = new System.Drawing.Size(32, 13);
            this.lSec_1.TabIndex = 109;
            this.lSec_1.Text = "[Sec]";
            // 
            // seBadgePinTimeout
            // 
            this.seBadgePinTimeout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seBadgePinTimeout.Location = new System.Drawing.Point(23, 135);
            this.seBadgePinTimeout.Name = "seBadgePinTimeout";
            this.seBadgePinTimeout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.seBadgePinTimeout.Properties.Appearance.Options.UseFont = true;
            this.seBadgePinTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seBadgePinTimeout.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seBadgePinTimeout.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.seBadgePinTimeout.Size = new System.Drawing.Size(78, 20);
            toolTipTitleItem5.Text = "Configurazione";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "\r\nUCPTreaderConfig.FeedbackTimeout";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.seBadgePinTimeout.SuperTip = superToolTip3;
            this.seBadgePinTimeout.TabIndex = 108;
            this.seBadgePinTimeout.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lBadgePinTimeout
            // 
            this.lBadgePinTimeout.AutoSize = true;
            this.lBadgePinTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lBadgePinTimeout.Location = new System.Drawing.Point(20, 114);
            this.lBadgePinTimeout.Name = "lBadgePinTimeout";
            this.lBadgePinTimeout.Size = new System.Drawing.Size(295, 13);
            this.lBadgePinTimeout.TabIndex = 107;
            this.lBadgePinTimeout.Text = "Tempo massimo d\'attesa per la ricezione del PIN e del Badge";
            // 
            // lIdMode
            // 
            this.lIdMode.AutoSize = true;
            this.lIdMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lIdMode.Location = new System.Drawing.Point(20, 42);
            this.lIdMode.Name = "lIdMode";
            this.lIdMode.Size = new System.Drawing.Size(128, 13);
            this.lIdMode.TabIndex = 98;
            this.lIdMode.Text = "Modalità di identificazione";
            // 
            // cbIdMode
            // 
            this.cbIdMode.Location = new System.Drawing.Point(23, 62);
            this.cbIdMode.Name = "cbIdMode";
            this.cbIdMode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbIdMode.Properties.Appearance.Options.UseFont = true;
            this.cbIdMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIdMode.Properties.DropDownRows = 16;
            this.cbIdMode.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cbIdMode.Properties.Items.AddRange(new object[] {
            "BADGE",
            "PIN",
            "PIN + BADGE",
            "Controllo Accessi disabilitato"});
            this.cbIdMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbIdMode.Size = new System.Drawing.Size(188, 20);
            toolTipTitleItem7.Text = "Configurazione";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "\r\nUCPTreaderConfig.ReaderType";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            this.cbIdMode.SuperTip = superToolTip4;
            this.cbIdMode.TabIndex = 3;
            this.cbIdMode.SelectedIndexChanged += new System.EventHandler(this.cbIdMode_SelectedIndexChanged);
            this.cbIdMode.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lEntryCount
            // 
            this.lEntryCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lEntryCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lEntryCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lEntryCount.Location = new System.Drawing.Point(888, 536);
            this.lEntryCount.Name = "lEntryCount";
            this.lEntryCount.Size = new System.Drawing.Size(58, 18);
            this.lEntryCount.TabIndex = 115;
            this.lEntryCount.Text = "0 / 10";
            this.lEntryCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDeleteEntry
            // 
            this.btnDeleteEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteEntry.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteEntry.Image")));
            this.btnDeleteEntry.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteEntry.Location = new System.Drawing.Point(890, 485);
            this.btnDeleteEntry.Name = "btnDeleteEntry";
            this.btnDeleteEntry.Size = new System.Drawing.Size(46, 37);
            this.btnDeleteEntry.TabIndex = 114;
            this.btnDeleteEntry.Click += new System.EventHandler(this.btnDeleteEntry_Click);
            // 
            // btnAddEntry
            // 
            this.btnAddEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddEntry.Image = ((System.Drawing.Image)(resources.GetObject("btnAddEntry.Image")));
            this.btnAddEntry.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddEntry.Location = new System.Drawing.Point(890, 437);
            this.btnAddEntry.Name = "btnAddEntry";
            this.btnAddEntry.Size = new System.Drawing.Size(46, 37);
            this.btnAddEntry.TabIndex = 113;
            this.btnAddEntry.Click += new System.EventHandler(this.btnAddEntry_Click);
            // 
            // gridEntry
            // 
            this.gridEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridEntry.Location = new System.Drawing.Point(460, 33);
            this.gridEntry.MainView = this.viewEntry;
            this.gridEntry.Name = "gridEntry";
            this.gridEntry.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riPin,
            this.riBadge});
            this.gridEntry.Size = new System.Drawing.Size(424, 521);
            this.gridEntry.TabIndex = 1;
            this.gridEntry.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewEntry});
            // 
            // viewEntry
            // 
            this.viewEntry.ColumnPanelRowHeight = 40;
            this.viewEntry.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBadgeNr,
            this.colPin});
            this.viewEntry.GridControl = this.gridEntry;
            this.viewEntry.Name = "viewEntry";
            this.viewEntry.OptionsCustomization.AllowColumnMoving = false;
            this.viewEntry.OptionsCustomization.AllowColumnResizing = false;
            this.viewEntry.OptionsCustomization.AllowGroup = false;
            this.viewEntry.OptionsCustomization.AllowQuickHideColumns = false;
            this.viewEntry.OptionsFilter.AllowColumnMRUFilterList = false;
            this.viewEntry.OptionsFilter.AllowMRUFilterList = false;
            this.viewEntry.OptionsFind.AllowFindPanel = false;
            this.viewEntry.OptionsMenu.EnableColumnMenu = false;
            this.viewEntry.OptionsMenu.EnableFooterMenu = false;
            this.viewEntry.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewEntry.OptionsNavigation.AutoFocusNewRow = true;
            this.viewEntry.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewEntry.OptionsView.ColumnAutoWidth = false;
            this.viewEntry.OptionsView.ShowGroupPanel = false;
            this.viewEntry.RowHeight = 26;
            this.viewEntry.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvEntry_CellValueChanged);
            // 
            // colBadgeNr
            // 
            this.colBadgeNr.AppearanceCell.Options.UseTextOptions = true;
            this.colBadgeNr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBadgeNr.AppearanceHeader.Options.UseTextOptions = true;
            this.colBadgeNr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBadgeNr.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colBadgeNr.Caption = "Numero Badge";
            this.colBadgeNr.ColumnEdit = this.riBadge;
            this.colBadgeNr.FieldName = "Badge";
            this.colBadgeNr.Name = "colBadgeNr";
            this.colBadgeNr.Visible = true;
            this.colBadgeNr.VisibleIndex = 0;
            this.colBadgeNr.Width = 200;
            // 
            // riBadge
            // 
            this.riBadge.AutoHeight = false;
            this.riBadge.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riBadge.IsFloatValue = false;
            this.riBadge.Mask.EditMask = "N00";
            this.riBadge.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.riBadge.Name = "riBadge";
            // 
            // colPin
            // 
            this.colPin.AppearanceCell.Options.UseTextOptions = true;
            this.colPin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPin.AppearanceHeader.Options.UseTextOptions = true;
            this.colPin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPin.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPin.Caption = "Codice PIN";
            this.colPin.ColumnEdit = this.riPin;
            this.colPin.FieldName = "Pin";
            this.colPin.Name = "colPin";
            this.colPin.Visible = true;
            this.colPin.VisibleIndex = 1;
            this.colPin.Width = 200;
            // 
            // riPin
            // 
            this.riPin.AutoHeight = false;
            this.riPin.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.riPin.Mask.BeepOnError = true;
            this.riPin.Mask.EditMask = "[0-9]{0,8}";
            this.riPin.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riPin.Mask.ShowPlaceHolders = false;
            this.riPin.MaxLength = 8;
            this.riPin.Name = "riPin";
            // 
            // lAccessData
            // 
            this.lAccessData.AutoSize = true;
            this.lAccessData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAccessData.Location = new System.Drawing.Point(457, 14);
            this.lAccessData.Name = "lAccessData";
            this.lAccessData.Size = new System.Drawing.Size(180, 13);
            this.lAccessData.TabIndex = 116;
            this.lAccessData.Text = "Lista Badges e Codici PIN autorizzati";
            // 
            // FAccessControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 566);
            this.Controls.Add(this.lAccessData);
            this.Controls.Add(this.lEntryCount);
            this.Controls.Add(this.btnDeleteEntry);
            this.Controls.Add(this.gcAccessParam);
            this.Controls.Add(this.btnAddEntry);
            this.Controls.Add(this.gridEntry);
            this.Name = "FAccessControl";
            this.Text = "FDigitalInput";
            ((System.ComponentModel.ISupportInitialize)(this.gcAccessParam)).EndInit();
            this.gcAccessParam.ResumeLayout(false);
            this.gcAccessParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseReader2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceUseReader1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBadgePinTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIdMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBadge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcAccessParam;
        private System.Windows.Forms.Label lSec_1;
        private DevExpress.XtraEditors.SpinEdit seBadgePinTimeout;
        private System.Windows.Forms.Label lBadgePinTimeout;
        private System.Windows.Forms.Label lIdMode;
        private DevExpress.XtraEditors.ComboBoxEdit cbIdMode;
        private DevExpress.XtraEditors.CheckEdit ceUseReader2;
        private DevExpress.XtraEditors.CheckEdit ceUseReader1;
        private DevExpress.XtraGrid.GridControl gridEntry;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEntry;
        private DevExpress.XtraGrid.Columns.GridColumn colBadgeNr;
        private DevExpress.XtraGrid.Columns.GridColumn colPin;
        private System.Windows.Forms.Label lEntryCount;
        private DevExpress.XtraEditors.SimpleButton btnDeleteEntry;
        private DevExpress.XtraEditors.SimpleButton btnAddEntry;
        private System.Windows.Forms.Label lAccessData;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riBadge;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riPin;


    }
}
