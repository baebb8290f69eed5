namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    partial class FDPEditor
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDPEditor));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpScene = new DevExpress.XtraTab.XtraTabPage();
            this.seSceneNr = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbSceneFunction = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.tpSwitch = new DevExpress.XtraTab.XtraTabPage();
            this.btnSwitchValueInvalid = new DevExpress.XtraEditors.ButtonEdit();
            this.seSwitchValue = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbSwitchState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tpSetting = new DevExpress.XtraTab.XtraTabPage();
            this.btnSettingRotationInvalid = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSettingSettingInvalid = new DevExpress.XtraEditors.ButtonEdit();
            this.cbSettingFunction = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seSettingRotation = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.seSettingSetting = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tpOccupancy = new DevExpress.XtraTab.XtraTabPage();
            this.lbOccupancy = new DevExpress.XtraEditors.ListBoxControl();
            this.tpRaw = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teRawByte = new DevExpress.XtraEditors.TextEdit();
            this.tpLux = new DevExpress.XtraTab.XtraTabPage();
            this.seLux = new DevExpress.XtraEditors.SpinEdit();
            this.tpTemp = new DevExpress.XtraTab.XtraTabPage();
            this.seTemp = new DevExpress.XtraEditors.SpinEdit();
            this.tpCount = new DevExpress.XtraTab.XtraTabPage();
            this.seCount = new DevExpress.XtraEditors.SpinEdit();
            this.tpHvacMode = new DevExpress.XtraTab.XtraTabPage();
            this.lbHvacMode = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpScene.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seSceneNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSceneFunction.Properties)).BeginInit();
            this.tpSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSwitchValueInvalid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSwitchValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSwitchState.Properties)).BeginInit();
            this.tpSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSettingRotationInvalid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSettingSettingInvalid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSettingFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSettingRotation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSettingSetting.Properties)).BeginInit();
            this.tpOccupancy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbOccupancy)).BeginInit();
            this.tpRaw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRawByte.Properties)).BeginInit();
            this.tpLux.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seLux.Properties)).BeginInit();
            this.tpTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seTemp.Properties)).BeginInit();
            this.tpCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seCount.Properties)).BeginInit();
            this.tpHvacMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbHvacMode)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnConfirm,
            this.btnCancel});
            this.barManager.MainMenu = this.bar2;
            this.barManager.MaxItemId = 2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfirm),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancel)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Caption = "Conferma";
            this.btnConfirm.Glyph = ((System.Drawing.Image)(resources.GetObject("btnConfirm.Glyph")));
            this.btnConfirm.Id = 0;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biConfirm_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "Annulla";
            this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
            this.btnCancel.Id = 1;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biCancel_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(194, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 225);
            this.barDockControlBottom.Size = new System.Drawing.Size(194, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 167);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(194, 58);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 167);
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 58);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(194, 12);
            this.panelControl1.TabIndex = 5;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 70);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tpScene;
            this.tabControl.Size = new System.Drawing.Size(194, 155);
            this.tabControl.TabIndex = 6;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpSwitch,
            this.tpSetting,
            this.tpScene,
            this.tpOccupancy,
            this.tpRaw,
            this.tpLux,
            this.tpTemp,
            this.tpCount,
            this.tpHvacMode});
            // 
            // tpScene
            // 
            this.tpScene.Controls.Add(this.seSceneNr);
            this.tpScene.Controls.Add(this.labelControl7);
            this.tpScene.Controls.Add(this.cbSceneFunction);
            this.tpScene.Controls.Add(this.labelControl8);
            this.tpScene.Name = "tpScene";
            this.tpScene.Size = new System.Drawing.Size(189, 130);
            this.tpScene.Tag = "0";
            this.tpScene.Text = "SNVT_scene";
            // 
            // seSceneNr
            // 
            this.seSceneNr.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seSceneNr.Location = new System.Drawing.Point(20, 80);
            this.seSceneNr.Name = "seSceneNr";
            this.seSceneNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSceneNr.Properties.IsFloatValue = false;
            this.seSceneNr.Properties.Mask.EditMask = "N00";
            this.seSceneNr.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.seSceneNr.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seSceneNr.Size = new System.Drawing.Size(67, 20);
            this.seSceneNr.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(23, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(43, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Scene Nr";
            // 
            // cbSceneFunction
            // 
            this.cbSceneFunction.Location = new System.Drawing.Point(20, 35);
            this.cbSceneFunction.Name = "cbSceneFunction";
            this.cbSceneFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSceneFunction.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cbSceneFunction.Properties.Items.AddRange(new object[] {
            "SC_RECALL",
            "SC_LEARN",
            "SC_DISPLAY",
            "SC_GROUP_OFF",
            "SC_GROUP_ON",
            "SC_STATUS_OFF",
            "SC_STATUS_ON",
            "SC_STATUS_MIXED",
            "SC_GROUP_STATUS",
            "SC_FLICK",
            "SC_TIMEOUT",
            "SC_TIMEOUT_FLICK",
            "SC_DELAYOFF",
            "SC_DELAYOFF_FLICK",
            "SC_DELAYON",
            "SC_ENABLE_GROUP",
            "SC_DISABLE_GROUP",
            "SC_CLEANON",
            "SC_CLEANOFF",
            "SC_WINK",
            "SC_RESET",
            "SC_MODE1",
            "SC_MODE2",
            "SC_MODE3",
            "SC_NUL"});
            this.cbSceneFunction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSceneFunction.Size = new System.Drawing.Size(131, 20);
            this.cbSceneFunction.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(23, 20);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "Function";
            // 
            // tpSwitch
            // 
            this.tpSwitch.Controls.Add(this.btnSwitchValueInvalid);
            this.tpSwitch.Controls.Add(this.seSwitchValue);
            this.tpSwitch.Controls.Add(this.labelControl5);
            this.tpSwitch.Controls.Add(this.cbSwitchState);
            this.tpSwitch.Controls.Add(this.labelControl6);
            this.tpSwitch.Name = "tpSwitch";
            this.tpSwitch.Size = new System.Drawing.Size(188, 129);
            this.tpSwitch.Tag = "0";
            this.tpSwitch.Text = "SNVT_switch";
            // 
            // btnSwitchValueInvalid
            // 
            this.btnSwitchValueInvalid.Location = new System.Drawing.Point(108, 81);
            this.btnSwitchValueInvalid.Name = "btnSwitchValueInvalid";
            this.btnSwitchValueInvalid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnSwitchValueInvalid.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnSwitchValueInvalid.Size = new System.Drawing.Size(26, 19);
            this.btnSwitchValueInvalid.TabIndex = 14;
            this.btnSwitchValueInvalid.ToolTip = "Invalid";
            this.btnSwitchValueInvalid.Click += new System.EventHandler(this.btnSwitchValueInvalid_Click);
            // 
            // seSwitchValue
            // 
            this.seSwitchValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSwitchValue.Location = new System.Drawing.Point(20, 80);
            this.seSwitchValue.Name = "seSwitchValue";
            this.seSwitchValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSwitchValue.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.seSwitchValue.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seSwitchValue.Properties.NullText = "127.5";
            this.seSwitchValue.Size = new System.Drawing.Size(67, 20);
            this.seSwitchValue.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(23, 65);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(26, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Value";
            // 
            // cbSwitchState
            // 
            this.cbSwitchState.Location = new System.Drawing.Point(20, 35);
            this.cbSwitchState.Name = "cbSwitchState";
            this.cbSwitchState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSwitchState.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cbSwitchState.Properties.Items.AddRange(new object[] {
            "SW_OFF",
            "SW_ON",
            "SW_NUL"});
            this.cbSwitchState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSwitchState.Size = new System.Drawing.Size(114, 20);
            this.cbSwitchState.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(23, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(26, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "State";
            // 
            // tpSetting
            // 
            this.tpSetting.Controls.Add(this.btnSettingRotationInvalid);
            this.tpSetting.Controls.Add(this.btnSettingSettingInvalid);
            this.tpSetting.Controls.Add(this.cbSettingFunction);
            this.tpSetting.Controls.Add(this.seSettingRotation);
            this.tpSetting.Controls.Add(this.labelControl4);
            this.tpSetting.Controls.Add(this.seSettingSetting);
            this.tpSetting.Controls.Add(this.labelControl2);
            this.tpSetting.Controls.Add(this.labelControl3);
            this.tpSetting.Name = "tpSetting";
            this.tpSetting.Size = new System.Drawing.Size(188, 129);
            this.tpSetting.Tag = "0";
            this.tpSetting.Text = "SNVT_setting";
            // 
            // btnSettingRotationInvalid
            // 
            this.btnSettingRotationInvalid.Location = new System.Drawing.Point(108, 126);
            this.btnSettingRotationInvalid.Name = "btnSettingRotationInvalid";
            this.btnSettingRotationInvalid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnSettingRotationInvalid.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnSettingRotationInvalid.Size = new System.Drawing.Size(26, 19);
            this.btnSettingRotationInvalid.TabIndex = 14;
            this.btnSettingRotationInvalid.ToolTip = "Invalid";
            this.btnSettingRotationInvalid.Click += new System.EventHandler(this.btnSettingRotationInvalid_Click);
            // 
            // btnSettingSettingInvalid
            // 
            this.btnSettingSettingInvalid.Location = new System.Drawing.Point(108, 81);
            this.btnSettingSettingInvalid.Name = "btnSettingSettingInvalid";
            this.btnSettingSettingInvalid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnSettingSettingInvalid.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnSettingSettingInvalid.Size = new System.Drawing.Size(26, 19);
            this.btnSettingSettingInvalid.TabIndex = 13;
            this.btnSettingSettingInvalid.ToolTip = "Invalid";
            this.btnSettingSettingInvalid.Click += new System.EventHandler(this.btnSettingSettingInvalid_Click);
            // 
            // cbSettingFunction
            // 
            this.cbSettingFunction.Location = new System.Drawing.Point(20, 35);
            this.cbSettingFunction.Name = "cbSettingFunction";
            this.cbSettingFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSettingFunction.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cbSettingFunction.Properties.Items.AddRange(new object[] {
            "SET_OFF",
            "SET_ON",
            "SET_DOWN",
            "SET_UP",
            "SET_STOP",
            "SET_STATE",
            "SET_NUL"});
            this.cbSettingFunction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSettingFunction.Size = new System.Drawing.Size(114, 20);
            this.cbSettingFunction.TabIndex = 7;
            // 
            // seSettingRotation
            // 
            this.seSettingRotation.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSettingRotation.Location = new System.Drawing.Point(20, 125);
            this.seSettingRotation.Name = "seSettingRotation";
            this.seSettingRotation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSettingRotation.Properties.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.seSettingRotation.Properties.MaxValue = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.seSettingRotation.Properties.MinValue = new decimal(new int[] {
            35998,
            0,
            0,
            -2147352576});
            this.seSettingRotation.Properties.NullText = "655.34";
            this.seSettingRotation.Size = new System.Drawing.Size(67, 20);
            this.seSettingRotation.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(23, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Function";
            // 
            // seSettingSetting
            // 
            this.seSettingSetting.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSettingSetting.Location = new System.Drawing.Point(20, 80);
            this.seSettingSetting.Name = "seSettingSetting";
            this.seSettingSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seSettingSetting.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.seSettingSetting.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seSettingSetting.Properties.NullText = "127.5";
            this.seSettingSetting.Size = new System.Drawing.Size(67, 20);
            this.seSettingSetting.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Setting";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(23, 110);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Rotation";
            // 
            // tpOccupancy
            // 
            this.tpOccupancy.Controls.Add(this.lbOccupancy);
            this.tpOccupancy.Name = "tpOccupancy";
            this.tpOccupancy.Size = new System.Drawing.Size(188, 129);
            this.tpOccupancy.Tag = "0";
            this.tpOccupancy.Text = "SNVT_occupancy";
            // 
            // lbOccupancy
            // 
            this.lbOccupancy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbOccupancy.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.lbOccupancy.Items.AddRange(new object[] {
            "OC_OCCUPIED",
            "OC_UNOCCUPIED",
            "OC_BYPASS",
            "OC_STANDBY",
            "OC_NUL"});
            this.lbOccupancy.Location = new System.Drawing.Point(0, 0);
            this.lbOccupancy.Name = "lbOccupancy";
            this.lbOccupancy.Size = new System.Drawing.Size(188, 129);
            this.lbOccupancy.TabIndex = 1;
            // 
            // tpRaw
            // 
            this.tpRaw.Controls.Add(this.labelControl1);
            this.tpRaw.Controls.Add(this.teRawByte);
            this.tpRaw.Name = "tpRaw";
            this.tpRaw.Size = new System.Drawing.Size(188, 129);
            this.tpRaw.Tag = "1";
            this.tpRaw.Text = "Raw Byte";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Formato Raw Byte esadecimale";
            // 
            // teRawByte
            // 
            this.teRawByte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teRawByte.Location = new System.Drawing.Point(20, 35);
            this.teRawByte.MenuManager = this.barManager;
            this.teRawByte.Name = "teRawByte";
            this.teRawByte.Size = new System.Drawing.Size(118, 20);
            this.teRawByte.TabIndex = 0;
            // 
            // tpLux
            // 
            this.tpLux.Controls.Add(this.seLux);
            this.tpLux.Name = "tpLux";
            this.tpLux.Size = new System.Drawing.Size(188, 129);
            this.tpLux.Tag = "1";
            this.tpLux.Text = "SNVT_lux";
            // 
            // seLux
            // 
            this.seLux.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLux.Location = new System.Drawing.Point(55, 30);
            this.seLux.Name = "seLux";
            this.seLux.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLux.Properties.IsFloatValue = false;
            this.seLux.Properties.Mask.EditMask = "N00";
            this.seLux.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.seLux.Size = new System.Drawing.Size(67, 20);
            this.seLux.TabIndex = 13;
            // 
            // tpTemp
            // 
            this.tpTemp.Controls.Add(this.seTemp);
            this.tpTemp.Name = "tpTemp";
            this.tpTemp.Size = new System.Drawing.Size(188, 129);
            this.tpTemp.Tag = "1";
            this.tpTemp.Text = "SNVT_temp_p";
            // 
            // seTemp
            // 
            this.seTemp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seTemp.Location = new System.Drawing.Point(55, 30);
            this.seTemp.Name = "seTemp";
            this.seTemp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTemp.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seTemp.Properties.MaxValue = new decimal(new int[] {
            32766,
            0,
            0,
            131072});
            this.seTemp.Properties.MinValue = new decimal(new int[] {
            27317,
            0,
            0,
            -2147352576});
            this.seTemp.Size = new System.Drawing.Size(67, 20);
            this.seTemp.TabIndex = 12;
            // 
            // tpCount
            // 
            this.tpCount.Controls.Add(this.seCount);
            this.tpCount.Name = "tpCount";
            this.tpCount.Size = new System.Drawing.Size(188, 129);
            this.tpCount.Tag = "1";
            this.tpCount.Text = "SNVT_count";
            // 
            // seCount
            // 
            this.seCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCount.Location = new System.Drawing.Point(55, 30);
            this.seCount.Name = "seCount";
            this.seCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seCount.Properties.IsFloatValue = false;
            this.seCount.Properties.Mask.EditMask = "N00";
            this.seCount.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.seCount.Size = new System.Drawing.Size(67, 20);
            this.seCount.TabIndex = 13;
            // 
            // tpHvacMode
            // 
            this.tpHvacMode.Controls.Add(this.lbHvacMode);
            this.tpHvacMode.Name = "tpHvacMode";
            this.tpHvacMode.Size = new System.Drawing.Size(188, 129);
            this.tpHvacMode.Tag = "0";
            this.tpHvacMode.Text = "SNVT_hvac_mode";
            // 
            // lbHvacMode
            // 
            this.lbHvacMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHvacMode.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.lbHvacMode.Items.AddRange(new object[] {
            "HVAC_AUTO",
            "HVAC_HEAT",
            "HVAC_MRNG_WRMUP",
            "HVAC_COOL",
            "HVAC_NIGHT_PURGE",
            "HVAC_PRE_COOL",
            "HVAC_OFF",
            "HVAC_TEST",
            "HVAC_EMERG_HEAT",
            "HVAC_FAN_ONLY",
            "HVAC_FREE_COOL",
            "HVAC_ICE",
            "HVAC_MAX_HEAT",
            "HVAC_ECONOMY",
            "HVAC_DEHUMID",
            "HVAC_CALIBRATE",
            "HVAC_EMERG_COOL",
            "HVAC_EMERG_STEAM",
            "HVAC_MAX_COOL",
            "HVAC_HVC_LOAD",
            "HVAC_NO_LOAD",
            "HVAC_NUL"});
            this.lbHvacMode.Location = new System.Drawing.Point(0, 0);
            this.lbHvacMode.Name = "lbHvacMode";
            this.lbHvacMode.Size = new System.Drawing.Size(188, 129);
            this.lbHvacMode.TabIndex = 2;
            // 
            // FDPEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 225);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FDPEditor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datapoint Editor";
            this.Load += new System.EventHandler(this.FDPEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpScene.ResumeLayout(false);
            this.tpScene.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seSceneNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSceneFunction.Properties)).EndInit();
            this.tpSwitch.ResumeLayout(false);
            this.tpSwitch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSwitchValueInvalid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSwitchValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSwitchState.Properties)).EndInit();
            this.tpSetting.ResumeLayout(false);
            this.tpSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSettingRotationInvalid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSettingSettingInvalid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSettingFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSettingRotation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSettingSetting.Properties)).EndInit();
            this.tpOccupancy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbOccupancy)).EndInit();
            this.tpRaw.ResumeLayout(false);
            this.tpRaw.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teRawByte.Properties)).EndInit();
            this.tpLux.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seLux.Properties)).EndInit();
            this.tpTemp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seTemp.Properties)).EndInit();
            this.tpCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seCount.Properties)).EndInit();
            this.tpHvacMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbHvacMode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnConfirm;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tpSwitch;
        private DevExpress.XtraEditors.ButtonEdit btnSwitchValueInvalid;
        private DevExpress.XtraEditors.SpinEdit seSwitchValue;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbSwitchState;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraTab.XtraTabPage tpSetting;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ButtonEdit btnSettingRotationInvalid;
        private DevExpress.XtraEditors.ButtonEdit btnSettingSettingInvalid;
        private DevExpress.XtraEditors.ComboBoxEdit cbSettingFunction;
        private DevExpress.XtraEditors.SpinEdit seSettingRotation;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit seSettingSetting;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraTab.XtraTabPage tpScene;
        private DevExpress.XtraEditors.SpinEdit seSceneNr;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cbSceneFunction;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraTab.XtraTabPage tpOccupancy;
        private DevExpress.XtraEditors.ListBoxControl lbOccupancy;
        private DevExpress.XtraTab.XtraTabPage tpRaw;
        private DevExpress.XtraEditors.TextEdit teRawByte;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tpLux;
        private DevExpress.XtraTab.XtraTabPage tpTemp;
        private DevExpress.XtraEditors.SpinEdit seTemp;
        private DevExpress.XtraTab.XtraTabPage tpCount;
        private DevExpress.XtraTab.XtraTabPage tpHvacMode;
        private DevExpress.XtraEditors.ListBoxControl lbHvacMode;
        private DevExpress.XtraEditors.SpinEdit seLux;
        private DevExpress.XtraEditors.SpinEdit seCount;
    }
}
