namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    partial class FDigitalOutput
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

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDigitalOutput));
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.gcFilters = new DevExpress.XtraEditors.GroupControl();
            this.ceRestartAutoOffDelay = new DevExpress.XtraEditors.CheckEdit();
            this.lSec_7 = new System.Windows.Forms.Label();
            this.lSec_6 = new System.Windows.Forms.Label();
            this.seAutoOffDelay = new DevExpress.XtraEditors.SpinEdit();
            this.lSec_5 = new System.Windows.Forms.Label();
            this.lAutoOffDelay = new System.Windows.Forms.Label();
            this.seOffDelay = new DevExpress.XtraEditors.SpinEdit();
            this.seOnDelay = new DevExpress.XtraEditors.SpinEdit();
            this.lOffDelay = new System.Windows.Forms.Label();
            this.lOnDelay = new System.Windows.Forms.Label();
            this.gcOverride = new DevExpress.XtraEditors.GroupControl();
            this.cbOverride = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lOverride = new System.Windows.Forms.Label();
            this.gcDefault = new DevExpress.XtraEditors.GroupControl();
            this.peDOOff = new DevExpress.XtraEditors.PictureEdit();
            this.peDOOn = new DevExpress.XtraEditors.PictureEdit();
            this.lStateOff = new System.Windows.Forms.Label();
            this.lStateOn = new System.Windows.Forms.Label();
            this.cbDOCmd_DefaultState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lDefaultState = new System.Windows.Forms.Label();
            this.gcHeartbeat = new DevExpress.XtraEditors.GroupControl();
            this.lOverrideMaxRcvT = new System.Windows.Forms.Label();
            this.lSec_4 = new System.Windows.Forms.Label();
            this.seOverrideMaxRcvT = new DevExpress.XtraEditors.SpinEdit();
            this.lSec_3 = new System.Windows.Forms.Label();
            this.lValueMaxRcvT = new System.Windows.Forms.Label();
            this.seValueMaxRcvT = new DevExpress.XtraEditors.SpinEdit();
            this.lOverrideMaxSendT = new System.Windows.Forms.Label();
            this.lSec_2 = new System.Windows.Forms.Label();
            this.seOverrideMaxSendT = new DevExpress.XtraEditors.SpinEdit();
            this.lSec_1 = new System.Windows.Forms.Label();
            this.lValueMaxSendT = new System.Windows.Forms.Label();
            this.seValueMaxSendT = new DevExpress.XtraEditors.SpinEdit();
            this.tpScene = new DevExpress.XtraTab.XtraTabPage();
            this.lSceneCount = new System.Windows.Forms.Label();
            this.btnDeleteScene = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddScene = new DevExpress.XtraEditors.SimpleButton();
            this.gridScene = new DevExpress.XtraGrid.GridControl();
            this.viewScene = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSceneNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riSceneNr = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colLearn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riEnableCommand = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colReset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riDelay = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.riLevel = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.doSceneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imageGroupState = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFilters)).BeginInit();
            this.gcFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRestartAutoOffDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAutoOffDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seOffDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seOnDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOverride)).BeginInit();
            this.gcOverride.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbOverride.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDefault)).BeginInit();
            this.gcDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peDOOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDOOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDOCmd_DefaultState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHeartbeat)).BeginInit();
            this.gcHeartbeat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seOverrideMaxRcvT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seValueMaxRcvT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seOverrideMaxSendT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seValueMaxSendT.Properties)).BeginInit();
            this.tpScene.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridScene)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewScene)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSceneNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riEnableCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doSceneBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageGroupState)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.tabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tpGeneral;
            this.tabControl.Size = new System.Drawing.Size(992, 582);
            this.tabControl.TabIndex = 3;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpGeneral,
            this.tpScene});
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.gcFilters);
            this.tpGeneral.Controls.Add(this.gcOverride);
            this.tpGeneral.Controls.Add(this.gcDefault);
            this.tpGeneral.Controls.Add(this.gcHeartbeat);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(888, 577);
            this.tpGeneral.Text = "Parametri generali";
            // 
            // gcFilters
            // 
            this.gcFilters.Controls.Add(this.ceRestartAutoOffDelay);
            this.gcFilters.Controls.Add(this.lSec_7);
            this.gcFilters.Controls.Add(this.lSec_6);
            this.gcFilters.Controls.Add(this.seAutoOffDelay);
            this.gcFilters.Controls.Add(this.lSec_5);
            this.gcFilters.Controls.Add(this.lAutoOffDelay);
            this.gcFilters.Controls.Add(this.seOffDelay);
            this.gcFilters.Controls.Add(this.seOnDelay);
            this.gcFilters.Controls.Add(this.lOffDelay);
            this.gcFilters.Controls.Add(this.lOnDelay);
            this.gcFilters.Location = new System.Drawing.Point(30, 157);
            this.gcFilters.LookAndFeel.UseWindowsXPTheme = true;
            this.gcFilters.Name = "gcFilters";
            this.gcFilters.Size = new System.Drawing.Size(780, 134);
            this.gcFilters.TabIndex = 5;
            this.gcFilters.Text = "Filtri e minuterie";
            // 
            // ceRestartAutoOffDelay
            // 
            this.ceRestartAutoOffDelay.Location = new System.Drawing.Point(422, 104);
            this.ceRestartAutoOffDelay.Name = "ceRestartAutoOffDelay";
            this.ceRestartAutoOffDelay.Properties.Caption = "Riavvia il timer ad ogni comando \"ON\"";
            this.ceRestartAutoOffDelay.Size = new System.Drawing.Size(327, 19);
            toolTipTitleItem1.Text = "Configurazione";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "\r\nUCPTdoConfig.RestartAutoOffDelay";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.ceRestartAutoOffDelay.SuperTip = superToolTip1;
            this.ceRestartAutoOffDelay.TabIndex = 10;
            this.ceRestartAutoOffDelay.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lSec_7
            // 
            this.lSec_7.AutoSize = true;
            this.lSec_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSec_7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lSec_7.Location = new System.Drawing.Point(331, 106);
            this.lSec_7.Name = "lSec_7";
            this.lSec_7.Size = new System.Drawing.Size(32, 13);
            this.lSec_7.TabIndex = 84;
            this.lSec_7.Text = "[Sec]";
            // 
            // lSec_6
            // 
            this.lSec_6.AutoSize = true;
            this.lSec_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSec_6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lSec_6.Location = new System.Drawing.Point(331, 67);
            this.lSec_6.Name = "lSec_6";
            this.lSec_6.Size = new System.Drawing.Size(32, 13);
            this.lSec_6.TabIndex = 84;
            this.lSec_6.Text = "[Sec]";
            // 
            // seAutoOffDelay
            // 
            this.seAutoOffDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seAutoOffDelay.Location = new System.Drawing.Point(240, 103);
            this.seAutoOffDelay.Name = "seAutoOffDelay";
            this.seAutoOffDelay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.seAutoOffDelay.Properties.Appearance.Options.UseFont = true;
            this.seAutoOffDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAutoOffDelay.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seAutoOffDelay.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.seAutoOffDelay.Size = new System.Drawing.Size(85, 20);
            toolTipTitleItem3.Text = "Configurazione";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "\r\nUCPTdoConfig.AutoOffDelay";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.seAutoOffDelay.SuperTip = superToolTip2;
            this.seAutoOffDelay.TabIndex = 9;
            this.seAutoOffDelay.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lSec_5
            // 
            this.lSec_5.AutoSize = true;
            this.lSec_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSec_5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lSec_5.Location = new System.Drawing.Point(331, 40);
            this.lSec_5.Name = "lSec_5";
            this.lSec_5.Size = new System.Drawing.Size(32, 13);
            this.lSec_5.TabIndex = 84;
            this.lSec_5.Text = "[Sec]";
            // 
            // lAutoOffDelay
            // 
            this.lAutoOffDelay.AutoSize = true;
            this.lAutoOffDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAutoOffDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lAutoOffDelay.Location = new System.Drawing.Point(15, 106);
            this.lAutoOffDelay.Name = "lAutoOffDelay";
            this.lAutoOffDelay.Size = new System.Drawing.Size(211, 13);
            this.lAutoOffDelay.TabIndex = 68;
            this.lAutoOffDelay.Text = "Ripristino automatico dello Stato OFF dopo ";
            // 
            // seOffDelay
            // 
            this.seOffDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seOffDelay.Location = new System.Drawing.Point(240, 64);
            this.seOffDelay.Name = "seOffDelay";
            this.seOffDelay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.seOffDelay.Properties.Appearance.Options.UseFont = true;
            this.seOffDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seOffDelay.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seOffDelay.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.seOffDelay.Size = new System.Drawing.Size(85, 20);
            toolTipTitleItem5.Text = "Configurazione";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "\r\nUCPTdoConfig.OffDelay";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.seOffDelay.SuperTip = superToolTip3;
            this.seOffDelay.TabIndex = 6;
            this.seOffDelay.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // seOnDelay
            // 
            this.seOnDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seOnDelay.Location = new System.Drawing.Point(240, 37);
            this.seOnDelay.Name = "seOnDelay";
            this.seOnDelay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.seOnDelay.Properties.Appearance.Options.UseFont = true;
            this.seOnDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seOnDelay.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seOnDelay.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.seOnDelay.Size = new System.Drawing.Size(85, 20);
            toolTipTitleItem7.Text = "Configurazione";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "\r\nUCPTdoConfig.OnDelay";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            this.seOnDelay.SuperTip = superToolTip4;
            this.seOnDelay.TabIndex = 3;
            this.seOnDelay.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lOffDelay
            // 
            this.lOffDelay.AutoSize = true;
            this.lOffDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOffDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lOffDelay.Location = new System.Drawing.Point(15, 67);
            this.lOffDelay.Name = "lOffDelay";
            this.lOffDelay.Size = new System.Drawing.Size(184, 13);
            this.lOffDelay.TabIndex = 68;
            this.lOffDelay.Text = "Attesa prima di impostare lo stato OFF";
            // 
            // lOnDelay
            // 
            this.lOnDelay.AutoSize = true;
            this.lOnDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOnDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lOnDelay.Location = new System.Drawing.Point(15, 40);
            this.lOnDelay.Name = "lOnDelay";
            this.lOnDelay.Size = new System.Drawing.Size(180, 13);
            this.lOnDelay.TabIndex = 68;
            this.lOnDelay.Text = "Attesa prima di impostare lo stato ON";
            // 
            // gcOverride
            // 
            this.gcOverride.Controls.Add(this.cbOverride);
            this.gcOverride.Controls.Add(this.lOverride);
            this.gcOverride.Location = new System.Drawing.Point(30, 311);
            this.gcOverride.LookAndFeel.UseWindowsXPTheme = true;
            this.gcOverride.Name = "gcOverride";
            this.gcOverride.Size = new System.Drawing.Size(780, 69);
            this.gcOverride.TabIndex = 2;
            this.gcOverride.Text = "Funzione Override";
            // 
            // cbOverride
            // 
            this.cbOverride.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.cbOverride.Location = new System.Drawing.Point(384, 37);
            this.cbOverride.Name = "cbOverride";
            this.cbOverride.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbOverride.Properties.Appearance.Options.UseFont = true;
            this.cbOverride.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOverride.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cbOverride.Properties.Items.AddRange(new object[] {
            "Ultimo stato",
            "Stato di Default",
            "Secondo nviDoValue",
            "Stato attuale"});
            this.cbOverride.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbOverride.Size = new System.Drawing.Size(280, 20);
            toolTipTitleItem9.Text = "Configurazione";
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "\r\nUCPTdoConfig.OverrideRestoreMode";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.cbOverride.SuperTip = superToolTip5;
            this.cbOverride.TabIndex = 9;
            this.cbOverride.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cbOverride.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lOverride
            // 
            this.lOverride.AutoSize = true;
            this.lOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOverride.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lOverride.Location = new System.Drawing.Point(20, 40);
            this.lOverride.Name = "lOverride";
            this.lOverride.Size = new System.Drawing.Size(312, 13);
            this.lOverride.TabIndex = 94;
            this.lOverride.Text = "Modalità di ripristino dello stato al termine della funzione Override ";
            // 
            // gcDefault
            // 
            this.gcDefault.Controls.Add(this.peDOOff);
            this.gcDefault.Controls.Add(this.peDOOn);
            this.gcDefault.Controls.Add(this.lStateOff);
            this.gcDefault.Controls.Add(this.lStateOn);
            this.gcDefault.Controls.Add(this.cbDOCmd_DefaultState);
            this.gcDefault.Controls.Add(this.lDefaultState);
            this.gcDefault.Location = new System.Drawing.Point(30, 20);
            this.gcDefault.LookAndFeel.UseWindowsXPTheme = true;
            this.gcDefault.Name = "gcDefault";
            this.gcDefault.Size = new System.Drawing.Size(780, 120);
            this.gcDefault.TabIndex = 0;
            this.gcDefault.Text = "Stato di default";
            // 
            // peDOOff
            // 
            this.peDOOff.EditValue = ((object)(resources.GetObject("peDOOff.EditValue")));
            this.peDOOff.Location = new System.Drawing.Point(629, 25);
            this.peDOOff.Name = "peDOOff";
            this.peDOOff.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peDOOff.Properties.Appearance.Options.UseBackColor = true;
            this.peDOOff.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDOOff.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peDOOff.Size = new System.Drawing.Size(100, 90);
            this.peDOOff.TabIndex = 108;
            // 
            // peDOOn
            // 
            this.peDOOn.EditValue = ((object)(resources.GetObject("peDOOn.EditValue")));
            this.peDOOn.Location = new System.Drawing.Point(402, 25);
            this.peDOOn.Name = "peDOOn";
            this.peDOOn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peDOOn.Properties.Appearance.Options.UseBackColor = true;
            this.peDOOn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDOOn.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peDOOn.Size = new System.Drawing.Size(100, 90);
            this.peDOOn.TabIndex = 107;
            // 
            // lStateOff
            // 
            this.lStateOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lStateOff.Location = new System.Drawing.Point(532, 72);
            this.lStateOff.Name = "lStateOff";
            this.lStateOff.Size = new System.Drawing.Size(106, 13);
            this.lStateOff.TabIndex = 106;
            this.lStateOff.Text = "Stato OFF";
            this.lStateOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lStateOn
            // 
            this.lStateOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lStateOn.Location = new System.Drawing.Point(292, 72);
            this.lStateOn.Name = "lStateOn";
            this.lStateOn.Size = new System.Drawing.Size(104, 13);
            this.lStateOn.TabIndex = 105;
            this.lStateOn.Text = "Stato ON";
            this.lStateOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbDOCmd_DefaultState
            // 
            this.cbDOCmd_DefaultState.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.cbDOCmd_DefaultState.Location = new System.Drawing.Point(23, 69);
            this.cbDOCmd_DefaultState.Name = "cbDOCmd_DefaultState";
            this.cbDOCmd_DefaultState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbDOCmd_DefaultState.Properties.Appearance.Options.UseFont = true;
            this.cbDOCmd_DefaultState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDOCmd_DefaultState.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cbDOCmd_DefaultState.Properties.Items.AddRange(new object[] {
            "Stato OFF",
            "Stato ON",
            "Nessuna azione"});
            this.cbDOCmd_DefaultState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbDOCmd_DefaultState.Size = new System.Drawing.Size(149, 20);
            toolTipTitleItem11.Text = "Configurazione";
            toolTipTitleItem12.LeftIndent = 6;
            toolTipTitleItem12.Text = "\r\nUCPTdoConfig.DefaultState";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipTitleItem12);
            this.cbDOCmd_DefaultState.SuperTip = superToolTip6;
            this.cbDOCmd_DefaultState.TabIndex = 6;
            this.cbDOCmd_DefaultState.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lDefaultState
            // 
            this.lDefaultState.AutoSize = true;
            this.lDefaultState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDefaultState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lDefaultState.Location = new System.Drawing.Point(20, 44);
            this.lDefaultState.Name = "lDefaultState";
            this.lDefaultState.Size = new System.Drawing.Size(236, 13);
            this.lDefaultState.TabIndex = 94;
            this.lDefaultState.Text = "Stato di default impostato all\'avvio del dispositivo";
            // 
            // gcHeartbeat
            // 
            this.gcHeartbeat.Controls.Add(this.lOverrideMaxRcvT);
            this.gcHeartbeat.Controls.Add(this.lSec_4);
            this.gcHeartbeat.Controls.Add(this.seOverrideMaxRcvT);
            this.gcHeartbeat.Controls.Add(this.lSec_3);
            this.gcHeartbeat.Controls.Add(this.lValueMaxRcvT);
            this.gcHeartbeat.Controls.Add(this.seValueMaxRcvT);
            this.gcHeartbeat.Controls.Add(this.lOverrideMaxSendT);
            this.gcHeartbeat.Controls.Add(this.lSec_2);
            this.gcHeartbeat.Controls.Add(this.seOverrideMaxSendT);
            this.gcHeartbeat.Controls.Add(this.lSec_1);
            this.gcHeartbeat.Controls.Add(this.lValueMaxSendT);
            this.gcHeartbeat.Controls.Add(this.seValueMaxSendT);
            this.gcHeartbeat.Location = new System.Drawing.Point(30, 402);
            this.gcHeartbeat.Name = "gcHeartbeat";
            this.gcHeartbeat.Size = new System.Drawing.Size(780, 148);
            this.gcHeartbeat.TabIndex = 4;
            this.gcHeartbeat.Text = "  Aggiornamento periodico variabili  (heartbeat)  ";
            // 
            // lOverrideMaxRcvT
            // 
            this.lOverrideMaxRcvT.AutoSize = true;
            this.lOverrideMaxRcvT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOverrideMaxRcvT.Location = new System.Drawing.Point(20, 123);
            this.lOverrideMaxRcvT.Name = "lOverrideMaxRcvT";
            this.lOverrideMaxRcvT.Size = new System.Drawing.Size(329, 13);
            this.lOverrideMaxRcvT.TabIndex = 87;
            this.lOverrideMaxRcvT.Text = "Aggiornamento periodico della variabile nviDOOverride richiesto ogni";
            // 
            // lSec_4
            // 
            this.lSec_4.AutoSize = true;
            this.lSec_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSec_4.Location = new System.Drawing.Point(470, 123);
            this.lSec_4.Name = "lSec_4";
            this.lSec_4.Size = new System.Drawing.Size(32, 13);
            this.lSec_4.TabIndex = 88;
            this.lSec_4.Text = "[Sec]";
            // 
            // seOverrideMaxRcvT
            // 
            this.seOverrideMaxRcvT.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seOverrideMaxRcvT.Location = new System.Drawing.Point(388, 120);
            this.seOverrideMaxRcvT.Name = "seOverrideMaxRcvT";
            this.seOverrideMaxRcvT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.seOverrideMaxRcvT.Properties.Appearance.Options.UseFont = true;
            this.seOverrideMaxRcvT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seOverrideMaxRcvT.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seOverrideMaxRcvT.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.seOverrideMaxRcvT.Size = new System.Drawing.Size(75, 20);
            toolTipTitleItem13.Text = "Configurazione";
            toolTipTitleItem14.LeftIndent = 6;
            toolTipTitleItem14.Text = "\r\nnviDoOverride - SCPTmaxRcvTime";
            superToolTip7.Items.Add(toolTipTitleItem13);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipTitleItem14);
            this.seOverrideMaxRcvT.SuperTip = superToolTip7;
            this.seOverrideMaxRcvT.TabIndex = 16;
            this.seOverrideMaxRcvT.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lSec_3
            // 
            this.lSec_3.AutoSize = true;
            this.lSec_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSec_3.Location = new System.Drawing.Point(470, 98);
            this.lSec_3.Name = "lSec_3";
            this.lSec_3.Size = new System.Drawing.Size(32, 13);
            this.lSec_3.TabIndex = 86;
            this.lSec_3.Text = "[Sec]";
            // 
            // lValueMaxRcvT
            // 
            this.lValueMaxRcvT.AutoSize = true;
            this.lValueMaxRcvT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lValueMaxRcvT.Location = new System.Drawing.Point(20, 98);
            this.lValueMaxRcvT.Name = "lValueMaxRcvT";
            this.lValueMaxRcvT.Size = new System.Drawing.Size(316, 13);
            this.lValueMaxRcvT.TabIndex = 85;
            this.lValueMaxRcvT.Text = "Aggiornamento periodico della variabile nviDOValue richiesto ogni";
            // 
            // seValueMaxRcvT
            // 
            this.seValueMaxRcvT.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seValueMaxRcvT.Location = new System.Drawing.Point(388, 95);
            this.seValueMaxRcvT.Name = "seValueMaxRcvT";
            this.seValueMaxRcvT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.seValueMaxRcvT.Properties.Appearance.Options.UseFont = true;
            this.seValueMaxRcvT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seValueMaxRcvT.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seValueMaxRcvT.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.seValueMaxRcvT.Size = new System.Drawing.Size(75, 20);
            toolTipTitleItem15.Text = "Configurazione";
            toolTipTitleItem16.LeftIndent = 6;
            toolTipTitleItem16.Text = "\r\nnviDoValue - SCPTmaxRcvTime";
            superToolTip8.Items.Add(toolTipTitleItem15);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipTitleItem16);
            this.seValueMaxRcvT.SuperTip = superToolTip8;
            this.seValueMaxRcvT.TabIndex = 15;
            this.seValueMaxRcvT.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lOverrideMaxSendT
            // 
            this.lOverrideMaxSendT.AutoSize = true;
            this.lOverrideMaxSendT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOverrideMaxSendT.Location = new System.Drawing.Point(20, 61);
            this.lOverrideMaxSendT.Name = "lOverrideMaxSendT";
            this.lOverrideMaxSendT.Size = new System.Drawing.Size(280, 13);
            this.lOverrideMaxSendT.TabIndex = 78;
            this.lOverrideMaxSendT.Text = "Aggiornamento periodico della variabile nvoDOOverrideFb";
            // 
            // lSec_2
            // 
            this.lSec_2.AutoSize = true;
            this.lSec_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSec_2.Location = new System.Drawing.Point(470, 61);
            this.lSec_2.Name = "lSec_2";
            this.lSec_2.Size = new System.Drawing.Size(32, 13);
            this.lSec_2.TabIndex = 80;
            this.lSec_2.Text = "[Sec]";
            // 
            // seOverrideMaxSendT
            // 
            this.seOverrideMaxSendT.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seOverrideMaxSendT.Location = new System.Drawing.Point(388, 58);
            this.seOverrideMaxSendT.Name = "seOverrideMaxSendT";
            this.seOverrideMaxSendT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.seOverrideMaxSendT.Properties.Appearance.Options.UseFont = true;
            this.seOverrideMaxSendT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seOverrideMaxSendT.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seOverrideMaxSendT.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.seOverrideMaxSendT.Size = new System.Drawing.Size(75, 20);
            toolTipTitleItem17.Text = "Configurazione";
            toolTipTitleItem18.LeftIndent = 6;
            toolTipTitleItem18.Text = "\r\nnvoDoOverrideFb - SCPTmaxSendTime";
            superToolTip9.Items.Add(toolTipTitleItem17);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipTitleItem18);
            this.seOverrideMaxSendT.SuperTip = superToolTip9;
            this.seOverrideMaxSendT.TabIndex = 14;
            this.seOverrideMaxSendT.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // lSec_1
            // 
            this.lSec_1.AutoSize = true;
            this.lSec_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSec_1.Location = new System.Drawing.Point(470, 36);
            this.lSec_1.Name = "lSec_1";
            this.lSec_1.Size = new System.Drawing.Size(32, 13);
            this.lSec_1.TabIndex = 67;
            this.lSec_1.Text = "[Sec]";
            // 
            // lValueMaxSendT
            // 
            this.lValueMaxSendT.AutoSize = true;
            this.lValueMaxSendT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lValueMaxSendT.Location = new System.Drawing.Point(20, 36);
            this.lValueMaxSendT.Name = "lValueMaxSendT";
            this.lValueMaxSendT.Size = new System.Drawing.Size(267, 13);
            this.lValueMaxSendT.TabIndex = 65;
            this.lValueMaxSendT.Text = "Aggiornamento periodico della variabile nvoDOValueFb";
            // 
            // seValueMaxSendT
            // 
            this.seValueMaxSendT.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seValueMaxSendT.Location = new System.Drawing.Point(388, 33);
            this.seValueMaxSendT.Name = "seValueMaxSendT";
            this.seValueMaxSendT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.seValueMaxSendT.Properties.Appearance.Options.UseFont = true;
            this.seValueMaxSendT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seValueMaxSendT.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seValueMaxSendT.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
            this.seValueMaxSendT.Size = new System.Drawing.Size(75, 20);
            toolTipTitleItem19.Text = "Configurazione";
            toolTipTitleItem20.LeftIndent = 6;
            toolTipTitleItem20.Text = "\r\nnvoDoValueFb - SCPTmaxSendTime";
            superToolTip10.Items.Add(toolTipTitleItem19);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipTitleItem20);
            this.seValueMaxSendT.SuperTip = superToolTip10;
            this.seValueMaxSendT.TabIndex = 13;
            this.seValueMaxSendT.EditValueChanged += new System.EventHandler(this.EditValueChanged);
            // 
            // tpScene
            // 
            this.tpScene.Controls.Add(this.lSceneCount);
            this.tpScene.Controls.Add(this.btnDeleteScene);
            this.tpScene.Controls.Add(this.btnAddScene);
            this.tpScene.Controls.Add(this.gridScene);
            this.tpScene.Name = "tpScene";
            this.tpScene.Size = new System.Drawing.Size(888, 577);
            this.tpScene.Text = "Scenari";
            // 
            // lSceneCount
            // 
            this.lSceneCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSceneCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.lSceneCount.Location = new System.Drawing.Point(588, 470);
            this.lSceneCount.Name = "lSceneCount";
            this.lSceneCount.Size = new System.Drawing.Size(58, 18);
            this.lSceneCount.TabIndex = 112;
            this.lSceneCount.Text = "0 / 10";
            this.lSceneCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDeleteScene
            // 
            this.btnDeleteScene.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteScene.Image")));
            this.btnDeleteScene.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteScene.Location = new System.Drawing.Point(590, 419);
            this.btnDeleteScene.Name = "btnDeleteScene";
            this.btnDeleteScene.Size = new System.Drawing.Size(46, 37);
            this.btnDeleteScene.TabIndex = 2;
            this.btnDeleteScene.Click += new System.EventHandler(this.btnDeleteScene_Click);
            // 
            // btnAddScene
            // 
            this.btnAddScene.Image = ((System.Drawing.Image)(resources.GetObject("btnAddScene.Image")));
            this.btnAddScene.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddScene.Location = new System.Drawing.Point(590, 371);
            this.btnAddScene.Name = "btnAddScene";
            this.btnAddScene.Size = new System.Drawing.Size(46, 37);
            this.btnAddScene.TabIndex = 1;
            this.btnAddScene.Click += new System.EventHandler(this.btnAddScene_Click);
            // 
            // gridScene
            // 
            this.gridScene.Location = new System.Drawing.Point(30, 23);
            this.gridScene.MainView = this.viewScene;
            this.gridScene.Name = "gridScene";
            this.gridScene.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riSceneNr,
            this.riEnableCommand,
            this.riLevel,
            this.riState,
            this.riDelay});
            this.gridScene.Size = new System.Drawing.Size(546, 465);
            this.gridScene.TabIndex = 0;
            this.gridScene.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewScene});
            // 
            // viewScene
            // 
            this.viewScene.ColumnPanelRowHeight = 40;
            this.viewScene.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSceneNr,
            this.colState,
            this.colLearn,
            this.colReset,
            this.colDelay});
            this.viewScene.GridControl = this.gridScene;
            this.viewScene.Name = "viewScene";
            this.viewScene.OptionsCustomization.AllowColumnMoving = false;
            this.viewScene.OptionsCustomization.AllowColumnResizing = false;
            this.viewScene.OptionsCustomization.AllowFilter = false;
            this.viewScene.OptionsCustomization.AllowGroup = false;
            this.viewScene.OptionsCustomization.AllowQuickHideColumns = false;
            this.viewScene.OptionsCustomization.AllowSort = false;
            this.viewScene.OptionsFilter.AllowColumnMRUFilterList = false;
            this.viewScene.OptionsFilter.AllowFilterEditor = false;
            this.viewScene.OptionsFilter.AllowMRUFilterList = false;
            this.viewScene.OptionsFind.AllowFindPanel = false;
            this.viewScene.OptionsMenu.EnableColumnMenu = false;
            this.viewScene.OptionsMenu.EnableFooterMenu = false;
            this.viewScene.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewScene.OptionsNavigation.AutoFocusNewRow = true;
            this.viewScene.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewScene.OptionsView.ColumnAutoWidth = false;
            this.viewScene.OptionsView.ShowGroupPanel = false;
            this.viewScene.RowHeight = 26;
            this.viewScene.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvScene_CellValueChanged);
            // 
            // colSceneNr
            // 
            this.colSceneNr.AppearanceCell.Options.UseTextOptions = true;
            this.colSceneNr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSceneNr.AppearanceHeader.Options.UseTextOptions = true;
            this.colSceneNr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSceneNr.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSceneNr.Caption = "Numero Scena";
            this.colSceneNr.ColumnEdit = this.riSceneNr;
            this.colSceneNr.FieldName = "SceneNr";
            this.colSceneNr.Name = "colSceneNr";
            this.colSceneNr.Visible = true;
            this.colSceneNr.VisibleIndex = 0;
            this.colSceneNr.Width = 90;
            // 
            // riSceneNr
            // 
            this.riSceneNr.AutoHeight = false;
            this.riSceneNr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riSceneNr.IsFloatValue = false;
            this.riSceneNr.Mask.EditMask = "N00";
            this.riSceneNr.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.riSceneNr.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.riSceneNr.Name = "riSceneNr";
            // 
            // colState
            // 
            this.colState.AppearanceCell.Options.UseTextOptions = true;
            this.colState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colState.AppearanceHeader.Options.UseTextOptions = true;
            this.colState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colState.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colState.Caption = "Stato";
            this.colState.ColumnEdit = this.riState;
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.Visible = true;
            this.colState.VisibleIndex = 1;
            this.colState.Width = 147;
            // 
            // riState
            // 
            this.riState.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.riState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riState.DropDownRows = 5;
            this.riState.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OFF", ((byte)(0)), 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ON", ((byte)(1)), 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nessuna Azione", ((byte)(255)), 2)});
            this.riState.Name = "riState";
            // 
            // colLearn
            // 
            this.colLearn.AppearanceCell.Options.UseTextOptions = true;
            this.colLearn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLearn.AppearanceHeader.Options.UseTextOptions = true;
            this.colLearn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLearn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLearn.Caption = "Abilita comando \"SC_LEARN\"";
            this.colLearn.ColumnEdit = this.riEnableCommand;
            this.colLearn.FieldName = "Learn";
            this.colLearn.Name = "colLearn";
            this.colLearn.Visible = true;
            this.colLearn.VisibleIndex = 2;
            this.colLearn.Width = 100;
            // 
            // riEnableCommand
            // 
            this.riEnableCommand.AutoHeight = false;
            this.riEnableCommand.Name = "riEnableCommand";
            // 
            // colReset
            // 
            this.colReset.AppearanceCell.Options.UseTextOptions = true;
            this.colReset.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReset.AppearanceHeader.Options.UseTextOptions = true;
            this.colReset.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReset.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReset.Caption = "Abilita comando \"SC_RESET\"";
            this.colReset.ColumnEdit = this.riEnableCommand;
            this.colReset.FieldName = "Reset";
            this.colReset.Name = "colReset";
            this.colReset.Visible = true;
            this.colReset.VisibleIndex = 3;
            this.colReset.Width = 100;
            // 
            // colDelay
            // 
            this.colDelay.AppearanceCell.Options.UseTextOptions = true;
            this.colDelay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDelay.AppearanceHeader.Options.UseTextOptions = true;
            this.colDelay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDelay.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDelay.Caption = "Ritardo esecuzione [s]";
            this.colDelay.ColumnEdit = this.riDelay;
            this.colDelay.FieldName = "Delay";
            this.colDelay.Name = "colDelay";
            this.colDelay.Visible = true;
            this.colDelay.VisibleIndex = 4;
            this.colDelay.Width = 85;
            // 
            // riDelay
            // 
            this.riDelay.AutoHeight = false;
            this.riDelay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.riDelay.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.riDelay.Name = "riDelay";
            // 
            // riLevel
            // 
            this.riLevel.AutoHeight = false;
            this.riLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riLevel.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.riLevel.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.riLevel.Name = "riLevel";
            // 
            // doSceneBindingSource
            // 
            this.doSceneBindingSource.DataSource = typeof(FT6KGateCtrl.DevicePlugIn.Forms.DOScene);
            // 
            // imageGroupState
            // 
            this.imageGroupState.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageGroupState.ImageStream")));
            this.imageGroupState.Images.SetKeyName(0, "lightbulb.png");
            this.imageGroupState.Images.SetKeyName(1, "lightbulb_on.png");
            this.imageGroupState.Images.SetKeyName(2, "navigate_minus.png");
            // 
            // FDigitalOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 582);
            this.Controls.Add(this.tabControl);
            this.Name = "FDigitalOutput";
            this.Text = "FDigitalOutput";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFilters)).EndInit();
            this.gcFilters.ResumeLayout(false);
            this.gcFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRestartAutoOffDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAutoOffDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seOffDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seOnDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOverride)).EndInit();
            this.gcOverride.ResumeLayout(false);
            this.gcOverride.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbOverride.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDefault)).EndInit();
            this.gcDefault.ResumeLayout(false);
            this.gcDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peDOOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peDOOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDOCmd_DefaultState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHeartbeat)).EndInit();
            this.gcHeartbeat.ResumeLayout(false);
            this.gcHeartbeat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seOverrideMaxRcvT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seValueMaxRcvT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seOverrideMaxSendT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seValueMaxSendT.Properties)).EndInit();
            this.tpScene.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridScene)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewScene)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSceneNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riEnableCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doSceneBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageGroupState)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tpGeneral;
        private DevExpress.XtraEditors.GroupControl gcDefault;
        private DevExpress.XtraEditors.GroupControl gcHeartbeat;
        private System.Windows.Forms.Label lOverrideMaxSendT;
        private System.Windows.Forms.Label lSec_2;
        private DevExpress.XtraEditors.SpinEdit seOverrideMaxSendT;
        private System.Windows.Forms.Label lSec_1;
        private System.Windows.Forms.Label lValueMaxSendT;
        private DevExpress.XtraEditors.SpinEdit seValueMaxSendT;
        private DevExpress.XtraEditors.ComboBoxEdit cbDOCmd_DefaultState;
        private System.Windows.Forms.Label lDefaultState;
        private DevExpress.XtraTab.XtraTabPage tpScene;
        private System.Windows.Forms.Label lSceneCount;
        private DevExpress.XtraEditors.SimpleButton btnDeleteScene;
        private DevExpress.XtraEditors.SimpleButton btnAddScene;
        private DevExpress.XtraGrid.GridControl gridScene;
        private DevExpress.XtraGrid.Views.Grid.GridView viewScene;
        private DevExpress.XtraGrid.Columns.GridColumn colSceneNr;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riSceneNr;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riState;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colLearn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riEnableCommand;
        private DevExpress.XtraGrid.Columns.GridColumn colReset;
        private DevExpress.XtraGrid.Columns.GridColumn colDelay;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riDelay;
        private System.Windows.Forms.BindingSource doSceneBindingSource;
        private DevExpress.Utils.ImageCollection imageGroupState;
        private DevExpress.XtraEditors.PictureEdit peDOOff;
        private DevExpress.XtraEditors.PictureEdit peDOOn;
        private System.Windows.Forms.Label lStateOff;
        private System.Windows.Forms.Label lStateOn;
        private DevExpress.XtraEditors.GroupControl gcOverride;
        private System.Windows.Forms.Label lOverride;
        private DevExpress.XtraEditors.ComboBoxEdit cbOverride;
        private System.Windows.Forms.Label lOverrideMaxRcvT;
        private System.Windows.Forms.Label lSec_4;
        private DevExpress.XtraEditors.SpinEdit seOverrideMaxRcvT;
        private System.Windows.Forms.Label lSec_3;
        private System.Windows.Forms.Label lValueMaxRcvT;
        private DevExpress.XtraEditors.SpinEdit seValueMaxRcvT;
        private DevExpress.XtraEditors.GroupControl gcFilters;
        private DevExpress.XtraEditors.CheckEdit ceRestartAutoOffDelay;
        private System.Windows.Forms.Label lSec_7;
        private System.Windows.Forms.Label lSec_6;
        private DevExpress.XtraEditors.SpinEdit seAutoOffDelay;
        private System.Windows.Forms.Label lSec_5;
        private System.Windows.Forms.Label lAutoOffDelay;
        private DevExpress.XtraEditors.SpinEdit seOffDelay;
        private DevExpress.XtraEditors.SpinEdit seOnDelay;
        private System.Windows.Forms.Label lOffDelay;
        private System.Windows.Forms.Label lOnDelay;
    }
}
