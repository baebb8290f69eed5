namespace FT6KGateCtrl.DevicePlugIn.Forms
{
  partial class FReader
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
      DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem15 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem17 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem18 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem19 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem20 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem21 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem22 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem23 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem24 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem25 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem50 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem51 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem26 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem52 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem53 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem27 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem54 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem55 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem28 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem56 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem57 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem29 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem58 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem59 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem30 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem60 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem61 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem31 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem62 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem63 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem32 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem64 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem65 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem33 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem66 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem67 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem34 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem68 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem69 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem35 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem70 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem71 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem36 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem72 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem73 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem37 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem74 = new DevExpress.Utils.ToolTipTitleItem();
      this.tabControl = new DevExpress.XtraTab.XtraTabControl();
      this.tpReader = new DevExpress.XtraTab.XtraTabPage();
      this.gcHeartbeat = new DevExpress.XtraEditors.GroupControl();
      this.lSec_4 = new System.Windows.Forms.Label();
      this.seCardDataBisMaxSendT = new DevExpress.XtraEditors.SpinEdit();
      this.lCardDataBisMaxSendT = new System.Windows.Forms.Label();
      this.lSec_3 = new System.Windows.Forms.Label();
      this.seCardDataMaxSendT = new DevExpress.XtraEditors.SpinEdit();
      this.lCardDataMaxSendT = new System.Windows.Forms.Label();
      this.lHeartbeatDesc = new System.Windows.Forms.Label();
      this.gcKeyboard = new DevExpress.XtraEditors.GroupControl();
      this.lSec_2 = new System.Windows.Forms.Label();
      this.seKbTimeout = new DevExpress.XtraEditors.SpinEdit();
      this.lKbTimeout = new System.Windows.Forms.Label();
      this.lAltKbFunctionDesc = new System.Windows.Forms.Label();
      this.lAltKbFunction = new System.Windows.Forms.Label();
      this.cbKbAltFunction = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lKbFunction = new System.Windows.Forms.Label();
      this.cbKbFunction = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lKbType = new System.Windows.Forms.Label();
      this.cbKbType = new DevExpress.XtraEditors.ComboBoxEdit();
      this.gcDataFormat = new DevExpress.XtraEditors.GroupControl();
      this.cbDataClockFormat = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lDataFormat = new System.Windows.Forms.Label();
      this.cbWiegandFormat = new DevExpress.XtraEditors.ComboBoxEdit();
      this.gcReaderType = new DevExpress.XtraEditors.GroupControl();
      this.lSec_1 = new System.Windows.Forms.Label();
      this.seFbTimeout = new DevExpress.XtraEditors.SpinEdit();
      this.lFbTimeout = new System.Windows.Forms.Label();
      this.lReaderType = new System.Windows.Forms.Label();
      this.cbReaderType = new DevExpress.XtraEditors.ComboBoxEdit();
      this.tpOutput = new DevExpress.XtraTab.XtraTabPage();
      this.btnDefaults = new DevExpress.XtraEditors.SimpleButton();
      this.lDurationDesc = new System.Windows.Forms.Label();
      this.seDuration_Enable = new DevExpress.XtraEditors.SpinEdit();
      this.lEnable = new System.Windows.Forms.Label();
      this.cbAction_Enable = new DevExpress.XtraEditors.ComboBoxEdit();
      this.seDuration_Disable = new DevExpress.XtraEditors.SpinEdit();
      this.lDisable = new System.Windows.Forms.Label();
      this.cbAction_Disable = new DevExpress.XtraEditors.ComboBoxEdit();
      this.seDuration_NegativeFb = new DevExpress.XtraEditors.SpinEdit();
      this.lNegativeFb = new System.Windows.Forms.Label();
      this.cbAction_NegativeFb = new DevExpress.XtraEditors.ComboBoxEdit();
      this.seDuration_PositiveFb = new DevExpress.XtraEditors.SpinEdit();
      this.lPositiveFb = new System.Windows.Forms.Label();
      this.cbAction_PositiveFb = new DevExpress.XtraEditors.ComboBoxEdit();
      this.ceNotActiveCmdLock = new DevExpress.XtraEditors.CheckEdit();
      this.seDuration_NotActiveCmd = new DevExpress.XtraEditors.SpinEdit();
      this.lNotActiveCmd = new System.Windows.Forms.Label();
      this.cbAction_NotActiveCmd = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lOverride = new System.Windows.Forms.Label();
      this.ceActiveCmdLock = new DevExpress.XtraEditors.CheckEdit();
      this.seDuration_ActiveCmd = new DevExpress.XtraEditors.SpinEdit();
      this.lDuration = new System.Windows.Forms.Label();
      this.lAction = new System.Windows.Forms.Label();
      this.lActiveCmd = new System.Windows.Forms.Label();
      this.cbAction_ActiveCmd = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lDefaultStateDesc = new System.Windows.Forms.Label();
      this.lDefaultState = new System.Windows.Forms.Label();
      this.cbDefaultState = new DevExpress.XtraEditors.ComboBoxEdit();
      this.tabOutputs = new DevExpress.XtraTab.XtraTabControl();
      this.tpOutput1 = new DevExpress.XtraTab.XtraTabPage();
      this.tpOutput2 = new DevExpress.XtraTab.XtraTabPage();
      this.tpOutput3 = new DevExpress.XtraTab.XtraTabPage();
      this.tpInput = new DevExpress.XtraTab.XtraTabPage();
      this.lInputInvertedDesc = new System.Windows.Forms.Label();
      this.lInputNormalDesc = new System.Windows.Forms.Label();
      this.lSec_7 = new System.Windows.Forms.Label();
      this.lSec_6 = new System.Windows.Forms.Label();
      this.seInputMaxSendT = new DevExpress.XtraEditors.SpinEdit();
      this.ceInputInverted = new DevExpress.XtraEditors.CheckEdit();
      this.lInputMaxSendT = new System.Windows.Forms.Label();
      this.seInputOffDelay = new DevExpress.XtraEditors.SpinEdit();
      this.lInputOffDelay = new System.Windows.Forms.Label();
      this.lSec_5 = new System.Windows.Forms.Label();
      this.lInputOnDelay = new System.Windows.Forms.Label();
      this.seInputOnDelay = new DevExpress.XtraEditors.SpinEdit();
      ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
      this.tabControl.SuspendLayout();
      this.tpReader.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcHeartbeat)).BeginInit();
      this.gcHeartbeat.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.seCardDataBisMaxSendT.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seCardDataMaxSendT.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcKeyboard)).BeginInit();
      this.gcKeyboard.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.seKbTimeout.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbKbAltFunction.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbKbFunction.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbKbType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcDataFormat)).BeginInit();
      this.gcDataFormat.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbDataClockFormat.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbWiegandFormat.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcReaderType)).BeginInit();
      this.gcReaderType.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.seFbTimeout.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbReaderType.Properties)).BeginInit();
      this.tpOutput.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.seDuration_Enable.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbAction_Enable.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seDuration_Disable.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbAction_Disable.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seDuration_NegativeFb.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbAction_NegativeFb.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seDuration_PositiveFb.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbAction_PositiveFb.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceNotActiveCmdLock.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seDuration_NotActiveCmd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbAction_NotActiveCmd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceActiveCmdLock.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seDuration_ActiveCmd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbAction_ActiveCmd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbDefaultState.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabOutputs)).BeginInit();
      this.tabOutputs.SuspendLayout();
      this.tpInput.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.seInputMaxSendT.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceInputInverted.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seInputOffDelay.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.seInputOnDelay.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
      this.tabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
      this.tabControl.Location = new System.Drawing.Point(0, 0);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedTabPage = this.tpReader;
      this.tabControl.Size = new System.Drawing.Size(992, 566);
      this.tabControl.TabIndex = 0;
      this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpReader,
            this.tpOutput,
            this.tpInput});
      // 
      // tpReader
      // 
      this.tpReader.Controls.Add(this.gcHeartbeat);
      this.tpReader.Controls.Add(this.gcKeyboard);
      this.tpReader.Controls.Add(this.gcDataFormat);
      this.tpReader.Controls.Add(this.gcReaderType);
      this.tpReader.Name = "tpReader";
      this.tpReader.Size = new System.Drawing.Size(870, 560);
      this.tpReader.Text = "Interfaccia lettore";
      // 
      // gcHeartbeat
      // 
      this.gcHeartbeat.Controls.Add(this.lSec_4);
      this.gcHeartbeat.Controls.Add(this.seCardDataBisMaxSendT);
      this.gcHeartbeat.Controls.Add(this.lCardDataBisMaxSendT);
      this.gcHeartbeat.Controls.Add(this.lSec_3);
      this.gcHeartbeat.Controls.Add(this.seCardDataMaxSendT);
      this.gcHeartbeat.Controls.Add(this.lCardDataMaxSendT);
      this.gcHeartbeat.Controls.Add(this.lHeartbeatDesc);
      this.gcHeartbeat.Location = new System.Drawing.Point(30, 445);
      this.gcHeartbeat.Name = "gcHeartbeat";
      this.gcHeartbeat.Size = new System.Drawing.Size(826, 96);
      this.gcHeartbeat.TabIndex = 3;
      this.gcHeartbeat.Text = "Aggiornamento periodico delle variabili (Heartbeat)";
      // 
      // lSec_4
      // 
      this.lSec_4.AutoSize = true;
      this.lSec_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lSec_4.Location = new System.Drawing.Point(401, 66);
      this.lSec_4.Name = "lSec_4";
      this.lSec_4.Size = new System.Drawing.Size(32, 13);
      this.lSec_4.TabIndex = 109;
      this.lSec_4.Text = "[Sec]";
      // 
      // seCardDataBisMaxSendT
      // 
      this.seCardDataBisMaxSendT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seCardDataBisMaxSendT.Location = new System.Drawing.Point(317, 63);
      this.seCardDataBisMaxSendT.Name = "seCardDataBisMaxSendT";
      this.seCardDataBisMaxSendT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seCardDataBisMaxSendT.Properties.Appearance.Options.UseFont = true;
      this.seCardDataBisMaxSendT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seCardDataBisMaxSendT.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seCardDataBisMaxSendT.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seCardDataBisMaxSendT.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem17.Text = "Configurazione";
      toolTipTitleItem18.LeftIndent = 6;
      toolTipTitleItem18.Text = "\r\nnvoCardDataBis - SCPTmaxSendTime";
      superToolTip9.Items.Add(toolTipTitleItem17);
      superToolTip9.Items.Add(toolTipSeparatorItem9);
      superToolTip9.Items.Add(toolTipTitleItem18);
      this.seCardDataBisMaxSendT.SuperTip = superToolTip9;
      this.seCardDataBisMaxSendT.TabIndex = 108;
      this.seCardDataBisMaxSendT.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // lCardDataBisMaxSendT
      // 
      this.lCardDataBisMaxSendT.AutoSize = true;
      this.lCardDataBisMaxSendT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lCardDataBisMaxSendT.Location = new System.Drawing.Point(20, 66);
      this.lCardDataBisMaxSendT.Name = "lCardDataBisMaxSendT";
      this.lCardDataBisMaxSendT.Size = new System.Drawing.Size(271, 13);
      this.lCardDataBisMaxSendT.TabIndex = 107;
      this.lCardDataBisMaxSendT.Text = "Aggiornamento periodico della variabile nvoCardDataBis";
      // 
      // lSec_3
      // 
      this.lSec_3.AutoSize = true;
      this.lSec_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lSec_3.Location = new System.Drawing.Point(401, 39);
      this.lSec_3.Name = "lSec_3";
      this.lSec_3.Size = new System.Drawing.Size(32, 13);
      this.lSec_3.TabIndex = 106;
      this.lSec_3.Text = "[Sec]";
      // 
      // seCardDataMaxSendT
      // 
      this.seCardDataMaxSendT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seCardDataMaxSendT.Location = new System.Drawing.Point(317, 36);
      this.seCardDataMaxSendT.Name = "seCardDataMaxSendT";
      this.seCardDataMaxSendT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seCardDataMaxSendT.Properties.Appearance.Options.UseFont = true;
      this.seCardDataMaxSendT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seCardDataMaxSendT.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seCardDataMaxSendT.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seCardDataMaxSendT.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem19.Text = "Configurazione";
      toolTipTitleItem20.LeftIndent = 6;
      toolTipTitleItem20.Text = "\r\nnvoCardData - SCPTmaxSendTime";
      superToolTip10.Items.Add(toolTipTitleItem19);
      superToolTip10.Items.Add(toolTipSeparatorItem10);
      superToolTip10.Items.Add(toolTipTitleItem20);
      this.seCardDataMaxSendT.SuperTip = superToolTip10;
      this.seCardDataMaxSendT.TabIndex = 105;
      this.seCardDataMaxSendT.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // lCardDataMaxSendT
      // 
      this.lCardDataMaxSendT.AutoSize = true;
      this.lCardDataMaxSendT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lCardDataMaxSendT.Location = new System.Drawing.Point(20, 39);
      this.lCardDataMaxSendT.Name = "lCardDataMaxSendT";
      this.lCardDataMaxSendT.Size = new System.Drawing.Size(257, 13);
      this.lCardDataMaxSendT.TabIndex = 104;
      this.lCardDataMaxSendT.Text = "Aggiornamento periodico della variabile nvoCardData";
      // 
      // lHeartbeatDesc
      // 
      this.lHeartbeatDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lHeartbeatDesc.ForeColor = System.Drawing.Color.RoyalBlue;
      this.lHeartbeatDesc.Location = new System.Drawing.Point(445, 48);
      this.lHeartbeatDesc.Name = "lHeartbeatDesc";
      this.lHeartbeatDesc.Size = new System.Drawing.Size(376, 30);
      this.lHeartbeatDesc.TabIndex = 103;
      this.lHeartbeatDesc.Text = "Durante l\'aggiornamento periodico, il valore di queste variabili viene azzerato.\r" +
          "\nIl carattere di Stop (15) segue immediatamente il carattere di Start (11).";
      // 
      // gcKeyboard
      // 
      this.gcKeyboard.Controls.Add(this.lSec_2);
      this.gcKeyboard.Controls.Add(this.seKbTimeout);
      this.gcKeyboard.Controls.Add(this.lKbTimeout);
      this.gcKeyboard.Controls.Add(this.lAltKbFunctionDesc);
      this.gcKeyboard.Controls.Add(this.lAltKbFunction);
      this.gcKeyboard.Controls.Add(this.cbKbAltFunction);
      this.gcKeyboard.Controls.Add(this.lKbFunction);
      this.gcKeyboard.Controls.Add(this.cbKbFunction);
      this.gcKeyboard.Controls.Add(this.lKbType);
      this.gcKeyboard.Controls.Add(this.cbKbType);
      this.gcKeyboard.Location = new System.Drawing.Point(30, 237);
      this.gcKeyboard.Name = "gcKeyboard";
      this.gcKeyboard.Size = new System.Drawing.Size(823, 191);
      this.gcKeyboard.TabIndex = 2;
      this.gcKeyboard.Text = "Tastiera";
      // 
      // lSec_2
      // 
      this.lSec_2.AutoSize = true;
      this.lSec_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lSec_2.Location = new System.Drawing.Point(473, 157);
      this.lSec_2.Name = "lSec_2";
      this.lSec_2.Size = new System.Drawing.Size(32, 13);
      this.lSec_2.TabIndex = 106;
      this.lSec_2.Text = "[Sec]";
      // 
      // seKbTimeout
      // 
      this.seKbTimeout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seKbTimeout.Location = new System.Drawing.Point(389, 154);
      this.seKbTimeout.Name = "seKbTimeout";
      this.seKbTimeout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seKbTimeout.Properties.Appearance.Options.UseFont = true;
      this.seKbTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seKbTimeout.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seKbTimeout.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seKbTimeout.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem21.Text = "Configurazione";
      toolTipTitleItem22.LeftIndent = 6;
      toolTipTitleItem22.Text = "\r\nUCPTreaderConfig.KbTimeout";
      superToolTip11.Items.Add(toolTipTitleItem21);
      superToolTip11.Items.Add(toolTipSeparatorItem11);
      superToolTip11.Items.Add(toolTipTitleItem22);
      this.seKbTimeout.SuperTip = superToolTip11;
      this.seKbTimeout.TabIndex = 105;
      this.seKbTimeout.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // lKbTimeout
      // 
      this.lKbTimeout.AutoSize = true;
      this.lKbTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lKbTimeout.Location = new System.Drawing.Point(20, 157);
      this.lKbTimeout.Name = "lKbTimeout";
      this.lKbTimeout.Size = new System.Drawing.Size(354, 13);
      this.lKbTimeout.TabIndex = 104;
      this.lKbTimeout.Text = "Intervallo massimo per la digitazione di 2 caratteri consecutivi sulla tastiera";
      // 
      // lAltKbFunctionDesc
      // 
      this.lAltKbFunctionDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lAltKbFunctionDesc.ForeColor = System.Drawing.Color.RoyalBlue;
      this.lAltKbFunctionDesc.Location = new System.Drawing.Point(386, 102);
      this.lAltKbFunctionDesc.Name = "lAltKbFunctionDesc";
      this.lAltKbFunctionDesc.Size = new System.Drawing.Size(374, 27);
      this.lAltKbFunctionDesc.TabIndex = 103;
      this.lAltKbFunctionDesc.Text = "La funzione alternativa viene attivata quando il primo tasto premuto corrisponde a" +
          "l carattere \"#\"";
      // 
      // lAltKbFunction
      // 
      this.lAltKbFunction.AutoSize = true;
      this.lAltKbFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lAltKbFunction.Location = new System.Drawing.Point(20, 108);
      this.lAltKbFunction.Name = "lAltKbFunction";
      this.lAltKbFunction.Size = new System.Drawing.Size(102, 13);
      this.lAltKbFunction.TabIndex = 102;
      this.lAltKbFunction.Text = "Funzione alternativa";
      // 
      // cbKbAltFunction
      // 
      this.cbKbAltFunction.EditValue = "Nessuna funzione";
      this.cbKbAltFunction.Location = new System.Drawing.Point(180, 105);
      this.cbKbAltFunction.Name = "cbKbAltFunction";
      this.cbKbAltFunction.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbKbAltFunction.Properties.Appearance.Options.UseFont = true;
      this.cbKbAltFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbKbAltFunction.Properties.DropDownRows = 16;
      this.cbKbAltFunction.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbKbAltFunction.Properties.Items.AddRange(new object[] {
            "Funzione BIS",
            "Invio Scena",
            "Invio Scene con feedback",
            "Nessuna funzione"});
      this.cbKbAltFunction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbKbAltFunction.Size = new System.Drawing.Size(188, 20);
      toolTipTitleItem23.Text = "Configurazione";
      toolTipTitleItem24.LeftIndent = 6;
      toolTipTitleItem24.Text = "\r\nUCPTreaderConfig.KbAltFunction";
      superToolTip12.Items.Add(toolTipTitleItem23);
      superToolTip12.Items.Add(toolTipSeparatorItem12);
      superToolTip12.Items.Add(toolTipTitleItem24);
      this.cbKbAltFunction.SuperTip = superToolTip12;
      this.cbKbAltFunction.TabIndex = 101;
      this.cbKbAltFunction.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // lKbFunction
      // 
      this.lKbFunction.AutoSize = true;
      this.lKbFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lKbFunction.Location = new System.Drawing.Point(20, 82);
      this.lKbFunction.Name = "lKbFunction";
      this.lKbFunction.Size = new System.Drawing.Size(112, 13);
      this.lKbFunction.TabIndex = 100;
      this.lKbFunction.Text = "Funzione della tastiera";
      // 
      // cbKbFunction
      // 
      this.cbKbFunction.EditValue = "Codice PIN";
      this.cbKbFunction.Location = new System.Drawing.Point(180, 79);
      this.cbKbFunction.Name = "cbKbFunction";
      this.cbKbFunction.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbKbFunction.Properties.Appearance.Options.UseFont = true;
      this.cbKbFunction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbKbFunction.Properties.DropDownRows = 16;
      this.cbKbFunction.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbKbFunction.Properties.Items.AddRange(new object[] {
            "Codice PIN",
            "Giustificativo",
            "Nessuna funzione"});
      this.cbKbFunction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbKbFunction.Size = new System.Drawing.Size(188, 20);
      toolTipTitleItem25.Text = "Configurazione";
      toolTipTitleItem26.LeftIndent = 6;
      toolTipTitleItem26.Text = "\r\nUCPTreaderConfig.KbFunction";
      superToolTip13.Items.Add(toolTipTitleItem25);
      superToolTip13.Items.Add(toolTipSeparatorItem13);
      superToolTip13.Items.Add(toolTipTitleItem26);
      this.cbKbFunction.SuperTip = superToolTip13;
      this.cbKbFunction.TabIndex = 99;
      this.cbKbFunction.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // lKbType
      // 
      this.lKbType.AutoSize = true;
      this.lKbType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lKbType.Location = new System.Drawing.Point(20, 42);
      this.lKbType.Name = "lKbType";
      this.lKbType.Size = new System.Drawing.Size(119, 13);
      this.lKbType.TabIndex = 98;
      this.lKbType.Text = "Tipo di tastiera utilizzata";
      // 
      // cbKbType
      // 
      this.cbKbType.EditValue = "HID WIEGAND 4 BITS";
      this.cbKbType.Location = new System.Drawing.Point(180, 39);
      this.cbKbType.Name = "cbKbType";
      this.cbKbType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbKbType.Properties.Appearance.Options.UseFont = true;
      this.cbKbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbKbType.Properties.DropDownRows = 16;
      this.cbKbType.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbKbType.Properties.Items.AddRange(new object[] {
            "HID WIEGAND 4 BITS",
            "Nessuna tastiera"});
      this.cbKbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbKbType.Size = new System.Drawing.Size(188, 20);
      toolTipTitleItem27.Text = "Configurazione";
      toolTipTitleItem28.LeftIndent = 6;
      toolTipTitleItem28.Text = "\r\nUCPTreaderConfig.KbType";
      superToolTip14.Items.Add(toolTipTitleItem27);
      superToolTip14.Items.Add(toolTipSeparatorItem14);
      superToolTip14.Items.Add(toolTipTitleItem28);
      this.cbKbType.SuperTip = superToolTip14;
      this.cbKbType.TabIndex = 3;
      this.cbKbType.SelectedIndexChanged += new System.EventHandler(this.cbKbType_SelectedIndexChanged);
      this.cbKbType.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // gcDataFormat
      // 
      this.gcDataFormat.Controls.Add(this.cbDataClockFormat);
      this.gcDataFormat.Controls.Add(this.lDataFormat);
      this.gcDataFormat.Controls.Add(this.cbWiegandFormat);
      this.gcDataFormat.Location = new System.Drawing.Point(30, 144);
      this.gcDataFormat.Name = "gcDataFormat";
      this.gcDataFormat.Size = new System.Drawing.Size(823, 75);
      this.gcDataFormat.TabIndex = 1;
      this.gcDataFormat.Text = "Formato dati";
      // 
      // cbDataClockFormat
      // 
      this.cbDataClockFormat.Location = new System.Drawing.Point(404, 39);
      this.cbDataClockFormat.Name = "cbDataClockFormat";
      this.cbDataClockFormat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbDataClockFormat.Properties.Appearance.Options.UseFont = true;
      this.cbDataClockFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbDataClockFormat.Properties.DropDownRows = 16;
      this.cbDataClockFormat.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbDataClockFormat.Properties.Items.AddRange(new object[] {
            "MAGSTRIPE TRACK 2"});
      this.cbDataClockFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbDataClockFormat.Size = new System.Drawing.Size(188, 20);
      toolTipTitleItem29.Text = "Configurazione";
      toolTipTitleItem30.LeftIndent = 6;
      toolTipTitleItem30.Text = "\r\nUCPTreaderConfig.DataClockFormat";
      superToolTip15.Items.Add(toolTipTitleItem29);
      superToolTip15.Items.Add(toolTipSeparatorItem15);
      superToolTip15.Items.Add(toolTipTitleItem30);
      this.cbDataClockFormat.SuperTip = superToolTip15;
      this.cbDataClockFormat.TabIndex = 99;
      this.cbDataClockFormat.Visible = false;
      this.cbDataClockFormat.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // lDataFormat
      // 
      this.lDataFormat.AutoSize = true;
      this.lDataFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lDataFormat.Location = new System.Drawing.Point(20, 42);
      this.lDataFormat.Name = "lDataFormat";
      this.lDataFormat.Size = new System.Drawing.Size(122, 13);
      this.lDataFormat.TabIndex = 98;
      this.lDataFormat.Text = "Formato dei dati ricevuti ";
      // 
      // cbWiegandFormat
      // 
      this.cbWiegandFormat.Location = new System.Drawing.Point(180, 39);
      this.cbWiegandFormat.Name = "cbWiegandFormat";
      this.cbWiegandFormat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbWiegandFormat.Properties.Appearance.Options.UseFont = true;
      this.cbWiegandFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbWiegandFormat.Properties.DropDownRows = 16;
      this.cbWiegandFormat.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbWiegandFormat.Properties.Items.AddRange(new object[] {
            "WIEGAND 26 BITS",
            "CSN 32 BITS",
            "Tutti i formati supportati"});
      this.cbWiegandFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbWiegandFormat.Size = new System.Drawing.Size(188, 20);
      toolTipTitleItem31.Text = "Configurazione";
      toolTipTitleItem32.LeftIndent = 6;
      toolTipTitleItem32.Text = "\r\nUCPTreaderConfig.WiegandFormat";
      superToolTip16.Items.Add(toolTipTitleItem31);
      superToolTip16.Items.Add(toolTipSeparatorItem16);
      superToolTip16.Items.Add(toolTipTitleItem32);
      this.cbWiegandFormat.SuperTip = superToolTip16;
      this.cbWiegandFormat.TabIndex = 3;
      this.cbWiegandFormat.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // gcReaderType
      // 
      this.gcReaderType.Controls.Add(this.lSec_1);
      this.gcReaderType.Controls.Add(this.seFbTimeout);
      this.gcReaderType.Controls.Add(this.lFbTimeout);
      this.gcReaderType.Controls.Add(this.lReaderType);
      this.gcReaderType.Controls.Add(this.cbReaderType);
      this.gcReaderType.Location = new System.Drawing.Point(30, 11);
      this.gcReaderType.Name = "gcReaderType";
      this.gcReaderType.Size = new System.Drawing.Size(823, 116);
      this.gcReaderType.TabIndex = 0;
      this.gcReaderType.Text = "Interfaccia lettore";
      // 
      // lSec_1
      // 
      this.lSec_1.AutoSize = true;
      this.lSec_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lSec_1.Location = new System.Drawing.Point(511, 84);
      this.lSec_1.Name = "lSec_1";
      this.lSec_1.Size = new System.Drawing.Size(32, 13);
      this.lSec_1.TabIndex = 109;
      this.lSec_1.Text = "[Sec]";
      // 
      // seFbTimeout
      // 
      this.seFbTimeout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seFbTimeout.Location = new System.Drawing.Point(427, 81);
      this.seFbTimeout.Name = "seFbTimeout";
      this.seFbTimeout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seFbTimeout.Properties.Appearance.Options.UseFont = true;
      this.seFbTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seFbTimeout.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seFbTimeout.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seFbTimeout.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem33.Text = "Configurazione";
      toolTipTitleItem34.LeftIndent = 6;
      toolTipTitleItem34.Text = "\r\nUCPTreaderConfig.FeedbackTimeout";
      superToolTip17.Items.Add(toolTipTitleItem33);
      superToolTip17.Items.Add(toolTipSeparatorItem17);
      superToolTip17.Items.Add(toolTipTitleItem34);
      this.seFbTimeout.SuperTip = superToolTip17;
      this.seFbTimeout.TabIndex = 108;
      this.seFbTimeout.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // lFbTimeout
      // 
      this.lFbTimeout.AutoSize = true;
      this.lFbTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lFbTimeout.Location = new System.Drawing.Point(20, 84);
      this.lFbTimeout.Name = "lFbTimeout";
      this.lFbTimeout.Size = new System.Drawing.Size(390, 13);
      this.lFbTimeout.TabIndex = 107;
      this.lFbTimeout.Text = "Tempo massimo d\'attesa di un feedback ricevuto tramite la variabile nviFeedback";
      // 
      // lReaderType
      // 
      this.lReaderType.AutoSize = true;
      this.lReaderType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lReaderType.Location = new System.Drawing.Point(20, 42);
      this.lReaderType.Name = "lReaderType";
      this.lReaderType.Size = new System.Drawing.Size(140, 13);
      this.lReaderType.TabIndex = 98;
      this.lReaderType.Text = "Tipo di interfaccia del lettore";
      // 
      // cbReaderType
      // 
      this.cbReaderType.EditValue = "WIEGAND";
      this.cbReaderType.Location = new System.Drawing.Point(180, 39);
      this.cbReaderType.Name = "cbReaderType";
      this.cbReaderType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbReaderType.Properties.Appearance.Options.UseFont = true;
      this.cbReaderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbReaderType.Properties.DropDownRows = 16;
      this.cbReaderType.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbReaderType.Properties.Items.AddRange(new object[] {
            "WIEGAND",
            "DATA / CLOCK",
            "Interfaccia non utilizzata"});
      this.cbReaderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbReaderType.Size = new System.Drawing.Size(188, 20);
      toolTipTitleItem35.Text = "Configurazione";
      toolTipTitleItem36.LeftIndent = 6;
      toolTipTitleItem36.Text = "\r\nUCPTreaderConfig.ReaderType";
      superToolTip18.Items.Add(toolTipTitleItem35);
      superToolTip18.Items.Add(toolTipSeparatorItem18);
      superToolTip18.Items.Add(toolTipTitleItem36);
      this.cbReaderType.SuperTip = superToolTip18;
      this.cbReaderType.TabIndex = 3;
      this.cbReaderType.SelectedIndexChanged += new System.EventHandler(this.cbReaderType_SelectedIndexChanged);
      this.cbReaderType.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // tpOutput
      // 
      this.tpOutput.Controls.Add(this.btnDefaults);
      this.tpOutput.Controls.Add(this.lDurationDesc);
      this.tpOutput.Controls.Add(this.seDuration_Enable);
      this.tpOutput.Controls.Add(this.lEnable);
      this.tpOutput.Controls.Add(this.cbAction_Enable);
      this.tpOutput.Controls.Add(this.seDuration_Disable);
      this.tpOutput.Controls.Add(this.lDisable);
      this.tpOutput.Controls.Add(this.cbAction_Disable);
      this.tpOutput.Controls.Add(this.seDuration_NegativeFb);
      this.tpOutput.Controls.Add(this.lNegativeFb);
      this.tpOutput.Controls.Add(this.cbAction_NegativeFb);
      this.tpOutput.Controls.Add(this.seDuration_PositiveFb);
      this.tpOutput.Controls.Add(this.lPositiveFb);
      this.tpOutput.Controls.Add(this.cbAction_PositiveFb);
      this.tpOutput.Controls.Add(this.ceNotActiveCmdLock);
      this.tpOutput.Controls.Add(this.seDuration_NotActiveCmd);
      this.tpOutput.Controls.Add(this.lNotActiveCmd);
      this.tpOutput.Controls.Add(this.cbAction_NotActiveCmd);
      this.tpOutput.Controls.Add(this.lOverride);
      this.tpOutput.Controls.Add(this.ceActiveCmdLock);
      this.tpOutput.Controls.Add(this.seDuration_ActiveCmd);
      this.tpOutput.Controls.Add(this.lDuration);
      this.tpOutput.Controls.Add(this.lAction);
      this.tpOutput.Controls.Add(this.lActiveCmd);
      this.tpOutput.Controls.Add(this.cbAction_ActiveCmd);
      this.tpOutput.Controls.Add(this.lDefaultStateDesc);
      this.tpOutput.Controls.Add(this.lDefaultState);
      this.tpOutput.Controls.Add(this.cbDefaultState);
      this.tpOutput.Controls.Add(this.tabOutputs);
      this.tpOutput.Name = "tpOutput";
      this.tpOutput.Size = new System.Drawing.Size(870, 560);
      this.tpOutput.Text = "Uscite Open-Collector";
      // 
      // btnDefaults
      // 
      this.btnDefaults.Location = new System.Drawing.Point(623, 32);
      this.btnDefaults.Name = "btnDefaults";
      this.btnDefaults.Size = new System.Drawing.Size(189, 29);
      this.btnDefaults.TabIndex = 131;
      this.btnDefaults.Text = "Imposta funzionamento \"Standard\"";
      this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
      // 
      // lDurationDesc
      // 
      this.lDurationDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lDurationDesc.ForeColor = System.Drawing.Color.RoyalBlue;
      this.lDurationDesc.Location = new System.Drawing.Point(56, 471);
      this.lDurationDesc.Name = "lDurationDesc";
      this.lDurationDesc.Size = new System.Drawing.Size(549, 17);
      this.lDurationDesc.TabIndex = 130;
      this.lDurationDesc.Text = "Impostando a 0 la durata delle azioni, lo stato dell\'uscita viene mantenuto fino al" +
          "la ricezione del prossimo comando";
      // 
      // seDuration_Enable
      // 
      this.seDuration_Enable.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seDuration_Enable.Location = new System.Drawing.Point(534, 409);
      this.seDuration_Enable.Name = "seDuration_Enable";
      this.seDuration_Enable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seDuration_Enable.Properties.Appearance.Options.UseFont = true;
      this.seDuration_Enable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seDuration_Enable.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seDuration_Enable.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seDuration_Enable.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem37.Text = "Configuration";
      toolTipTitleItem38.LeftIndent = 6;
      toolTipTitleItem38.Text = "\r\nUCPTreaderOutput.OnEnable.Duration";
      superToolTip19.Items.Add(toolTipTitleItem37);
      superToolTip19.Items.Add(toolTipSeparatorItem19);
      superToolTip19.Items.Add(toolTipTitleItem38);
      this.seDuration_Enable.SuperTip = superToolTip19;
      this.seDuration_Enable.TabIndex = 129;
      this.seDuration_Enable.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // lEnable
      // 
      this.lEnable.AutoSize = true;
      this.lEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lEnable.Location = new System.Drawing.Point(55, 412);
      this.lEnable.Name = "lEnable";
      this.lEnable.Size = new System.Drawing.Size(251, 13);
      this.lEnable.TabIndex = 128;
      this.lEnable.Text = "Quando il lettore viene abilitato (nviDisable.sate = 0)";
      // 
      // cbAction_Enable
      // 
      this.cbAction_Enable.EditValue = "Nessuna Azione";
      this.cbAction_Enable.Location = new System.Drawing.Point(374, 409);
      this.cbAction_Enable.Name = "cbAction_Enable";
      this.cbAction_Enable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbAction_Enable.Properties.Appearance.Options.UseFont = true;
      this.cbAction_Enable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbAction_Enable.Properties.DropDownRows = 16;
      this.cbAction_Enable.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbAction_Enable.Properties.Items.AddRange(new object[] {
            "OFF",
            "ON",
            "Nessuna Azione"});
      this.cbAction_Enable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbAction_Enable.Size = new System.Drawing.Size(122, 20);
      toolTipTitleItem39.Text = "Configuration";
      toolTipTitleItem40.LeftIndent = 6;
      toolTipTitleItem40.Text = "\r\nUCPTreaderOutput.OnEnable.State";
      superToolTip20.Items.Add(toolTipTitleItem39);
      superToolTip20.Items.Add(toolTipSeparatorItem20);
      superToolTip20.Items.Add(toolTipTitleItem40);
      this.cbAction_Enable.SuperTip = superToolTip20;
      this.cbAction_Enable.TabIndex = 127;
      this.cbAction_Enable.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // seDuration_Disable
      // 
      this.seDuration_Disable.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seDuration_Disable.Location = new System.Drawing.Point(534, 383);
      this.seDuration_Disable.Name = "seDuration_Disable";
      this.seDuration_Disable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seDuration_Disable.Properties.Appearance.Options.UseFont = true;
      this.seDuration_Disable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seDuration_Disable.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seDuration_Disable.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seDuration_Disable.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem41.Text = "Configuration";
      toolTipTitleItem42.LeftIndent = 6;
      toolTipTitleItem42.Text = "\r\nUCPTreaderOutput.OnDisable.Duration";
      superToolTip21.Items.Add(toolTipTitleItem41);
      superToolTip21.Items.Add(toolTipSeparatorItem21);
      superToolTip21.Items.Add(toolTipTitleItem42);
      this.seDuration_Disable.SuperTip = superToolTip21;
      this.seDuration_Disable.TabIndex = 126;
      this.seDuration_Disable.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // lDisable
      // 
      this.lDisable.AutoSize = true;
      this.lDisable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lDisable.Location = new System.Drawing.Point(55, 386);
      this.lDisable.Name = "lDisable";
      this.lDisable.Size = new System.Drawing.Size(264, 13);
      this.lDisable.TabIndex = 125;
      this.lDisable.Text = "Quando il lettore viene disabilitato (nviDisable.sate = 1)";
      // 
      // cbAction_Disable
      // 
      this.cbAction_Disable.EditValue = "Nessuna Azione";
      this.cbAction_Disable.Location = new System.Drawing.Point(374, 383);
      this.cbAction_Disable.Name = "cbAction_Disable";
      this.cbAction_Disable.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbAction_Disable.Properties.Appearance.Options.UseFont = true;
      this.cbAction_Disable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbAction_Disable.Properties.DropDownRows = 16;
      this.cbAction_Disable.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbAction_Disable.Properties.Items.AddRange(new object[] {
            "OFF",
            "ON",
            "Nessuna Azione"});
      this.cbAction_Disable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbAction_Disable.Size = new System.Drawing.Size(122, 20);
      toolTipTitleItem43.Text = "Configuration";
      toolTipTitleItem44.LeftIndent = 6;
      toolTipTitleItem44.Text = "\r\nUCPTreaderOutput.OnDisable.State";
      superToolTip22.Items.Add(toolTipTitleItem43);
      superToolTip22.Items.Add(toolTipSeparatorItem22);
      superToolTip22.Items.Add(toolTipTitleItem44);
      this.cbAction_Disable.SuperTip = superToolTip22;
      this.cbAction_Disable.TabIndex = 124;
      this.cbAction_Disable.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // seDuration_NegativeFb
      // 
      this.seDuration_NegativeFb.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seDuration_NegativeFb.Location = new System.Drawing.Point(534, 325);
      this.seDuration_NegativeFb.Name = "seDuration_NegativeFb";
      this.seDuration_NegativeFb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seDuration_NegativeFb.Properties.Appearance.Options.UseFont = true;
      this.seDuration_NegativeFb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seDuration_NegativeFb.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seDuration_NegativeFb.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seDuration_NegativeFb.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem45.Text = "Configuration";
      toolTipTitleItem46.LeftIndent = 6;
      toolTipTitleItem46.Text = "\r\nUCPTreaderOutput.OnNegativeFb.Duration";
      superToolTip23.Items.Add(toolTipTitleItem45);
      superToolTip23.Items.Add(toolTipSeparatorItem23);
      superToolTip23.Items.Add(toolTipTitleItem46);
      this.seDuration_NegativeFb.SuperTip = superToolTip23;
      this.seDuration_NegativeFb.TabIndex = 123;
      this.seDuration_NegativeFb.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // lNegativeFb
      // 
      this.lNegativeFb.AutoSize = true;
      this.lNegativeFb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lNegativeFb.Location = new System.Drawing.Point(55, 328);
      this.lNegativeFb.Name = "lNegativeFb";
      this.lNegativeFb.Size = new System.Drawing.Size(305, 13);
      this.lNegativeFb.TabIndex = 122;
      this.lNegativeFb.Text = "Alla ricezione di un Feedback negativo (nviFeedback.state = 0)";
      // 
      // cbAction_NegativeFb
      // 
      this.cbAction_NegativeFb.EditValue = "Nessuna Azione";
      this.cbAction_NegativeFb.Location = new System.Drawing.Point(374, 325);
      this.cbAction_NegativeFb.Name = "cbAction_NegativeFb";
      this.cbAction_NegativeFb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbAction_NegativeFb.Properties.Appearance.Options.UseFont = true;
      this.cbAction_NegativeFb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbAction_NegativeFb.Properties.DropDownRows = 16;
      this.cbAction_NegativeFb.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbAction_NegativeFb.Properties.Items.AddRange(new object[] {
            "OFF",
            "ON",
            "Nessuna Azione"});
      this.cbAction_NegativeFb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbAction_NegativeFb.Size = new System.Drawing.Size(122, 20);
      toolTipTitleItem47.Text = "Configuration";
      toolTipTitleItem48.LeftIndent = 6;
      toolTipTitleItem48.Text = "\r\nUCPTreaderOutput.OnNegativeFb.State";
      superToolTip24.Items.Add(toolTipTitleItem47);
      superToolTip24.Items.Add(toolTipSeparatorItem24);
      superToolTip24.Items.Add(toolTipTitleItem48);
      this.cbAction_NegativeFb.SuperTip = superToolTip24;
      this.cbAction_NegativeFb.TabIndex = 121;
      this.cbAction_NegativeFb.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // seDuration_PositiveFb
      // 
      this.seDuration_PositiveFb.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seDuration_PositiveFb.Location = new System.Drawing.Point(534, 299);
      this.seDuration_PositiveFb.Name = "seDuration_PositiveFb";
      this.seDuration_PositiveFb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seDuration_PositiveFb.Properties.Appearance.Options.UseFont = true;
      this.seDuration_PositiveFb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seDuration_PositiveFb.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seDuration_PositiveFb.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seDuration_PositiveFb.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem49.Text = "Configuration";
      toolTipTitleItem50.LeftIndent = 6;
      toolTipTitleItem50.Text = "\r\nUCPTreaderOutput.OnPositiveFb.Duration";
      superToolTip25.Items.Add(toolTipTitleItem49);
      superToolTip25.Items.Add(toolTipSeparatorItem25);
      superToolTip25.Items.Add(toolTipTitleItem50);
      this.seDuration_PositiveFb.SuperTip = superToolTip25;
      this.seDuration_PositiveFb.TabIndex = 120;
      this.seDuration_PositiveFb.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // lPositiveFb
      // 
      this.lPositiveFb.AutoSize = true;
      this.lPositiveFb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lPositiveFb.Location = new System.Drawing.Point(55, 302);
      this.lPositiveFb.Name = "lPositiveFb";
      this.lPositiveFb.Size = new System.Drawing.Size(300, 13);
      this.lPositiveFb.TabIndex = 119;
      this.lPositiveFb.Text = "Alla ricezione di un Feedback positivo (nviFeedback.state = 1)";
      // 
      // cbAction_PositiveFb
      // 
      this.cbAction_PositiveFb.EditValue = "Nessuna Azione";
      this.cbAction_PositiveFb.Location = new System.Drawing.Point(374, 299);
      this.cbAction_PositiveFb.Name = "cbAction_PositiveFb";
      this.cbAction_PositiveFb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbAction_PositiveFb.Properties.Appearance.Options.UseFont = true;
      this.cbAction_PositiveFb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbAction_PositiveFb.Properties.DropDownRows = 16;
      this.cbAction_PositiveFb.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbAction_PositiveFb.Properties.Items.AddRange(new object[] {
            "OFF",
            "ON",
            "Nessuna Azione"});
      this.cbAction_PositiveFb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbAction_PositiveFb.Size = new System.Drawing.Size(122, 20);
      toolTipTitleItem51.Text = "Configuration";
      toolTipTitleItem52.LeftIndent = 6;
      toolTipTitleItem52.Text = "\r\nUCPTreaderOutput.OnPositiveFb.State";
      superToolTip26.Items.Add(toolTipTitleItem51);
      superToolTip26.Items.Add(toolTipSeparatorItem26);
      superToolTip26.Items.Add(toolTipTitleItem52);
      this.cbAction_PositiveFb.SuperTip = superToolTip26;
      this.cbAction_PositiveFb.TabIndex = 118;
      this.cbAction_PositiveFb.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // ceNotActiveCmdLock
      // 
      this.ceNotActiveCmdLock.Location = new System.Drawing.Point(660, 241);
      this.ceNotActiveCmdLock.Name = "ceNotActiveCmdLock";
      this.ceNotActiveCmdLock.Properties.Caption = "";
      this.ceNotActiveCmdLock.Size = new System.Drawing.Size(24, 19);
      toolTipTitleItem53.Text = "Configuration";
      toolTipTitleItem54.LeftIndent = 6;
      toolTipTitleItem54.Text = "\r\nUCPTreaderOutput.OnNotActiveCmd.Lock";
      superToolTip27.Items.Add(toolTipTitleItem53);
      superToolTip27.Items.Add(toolTipSeparatorItem27);
      superToolTip27.Items.Add(toolTipTitleItem54);
      this.ceNotActiveCmdLock.SuperTip = superToolTip27;
      this.ceNotActiveCmdLock.TabIndex = 117;
      this.ceNotActiveCmdLock.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // seDuration_NotActiveCmd
      // 
      this.seDuration_NotActiveCmd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seDuration_NotActiveCmd.Location = new System.Drawing.Point(534, 241);
      this.seDuration_NotActiveCmd.Name = "seDuration_NotActiveCmd";
      this.seDuration_NotActiveCmd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seDuration_NotActiveCmd.Properties.Appearance.Options.UseFont = true;
      this.seDuration_NotActiveCmd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seDuration_NotActiveCmd.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seDuration_NotActiveCmd.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seDuration_NotActiveCmd.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem55.Text = "Configuration";
      toolTipTitleItem56.LeftIndent = 6;
      toolTipTitleItem56.Text = "\r\nUCPTreaderOutput.OnNotActiveCmd.Duration";
      superToolTip28.Items.Add(toolTipTitleItem55);
      superToolTip28.Items.Add(toolTipSeparatorItem28);
      superToolTip28.Items.Add(toolTipTitleItem56);
      this.seDuration_NotActiveCmd.SuperTip = superToolTip28;
      this.seDuration_NotActiveCmd.TabIndex = 116;
      this.seDuration_NotActiveCmd.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // lNotActiveCmd
      // 
      this.lNotActiveCmd.AutoSize = true;
      this.lNotActiveCmd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lNotActiveCmd.Location = new System.Drawing.Point(55, 244);
      this.lNotActiveCmd.Name = "lNotActiveCmd";
      this.lNotActiveCmd.Size = new System.Drawing.Size(203, 13);
      this.lNotActiveCmd.TabIndex = 115;
      this.lNotActiveCmd.Text = "Quando la variabile nviOutput_1.state = 0";
      // 
      // cbAction_NotActiveCmd
      // 
      this.cbAction_NotActiveCmd.EditValue = "Nessuna Azione";
      this.cbAction_NotActiveCmd.Location = new System.Drawing.Point(374, 241);
      this.cbAction_NotActiveCmd.Name = "cbAction_NotActiveCmd";
      this.cbAction_NotActiveCmd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbAction_NotActiveCmd.Properties.Appearance.Options.UseFont = true;
      this.cbAction_NotActiveCmd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbAction_NotActiveCmd.Properties.DropDownRows = 16;
      this.cbAction_NotActiveCmd.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbAction_NotActiveCmd.Properties.Items.AddRange(new object[] {
            "OFF",
            "ON",
            "Nessuna Azione"});
      this.cbAction_NotActiveCmd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbAction_NotActiveCmd.Size = new System.Drawing.Size(122, 20);
      toolTipTitleItem57.Text = "Configuration";
      toolTipTitleItem58.LeftIndent = 6;
      toolTipTitleItem58.Text = "\r\nUCPTreaderOutput.OnNotActiveCmd.State";
      superToolTip29.Items.Add(toolTipTitleItem57);
      superToolTip29.Items.Add(toolTipSeparatorItem29);
      superToolTip29.Items.Add(toolTipTitleItem58);
      this.cbAction_NotActiveCmd.SuperTip = superToolTip29;
      this.cbAction_NotActiveCmd.TabIndex = 114;
      this.cbAction_NotActiveCmd.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // lOverride
      // 
      this.lOverride.AutoSize = true;
      this.lOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lOverride.Location = new System.Drawing.Point(646, 187);
      this.lOverride.Name = "lOverride";
      this.lOverride.Size = new System.Drawing.Size(55, 13);
      this.lOverride.TabIndex = 113;
      this.lOverride.Text = "Override";
      // 
      // ceActiveCmdLock
      // 
      this.ceActiveCmdLock.Location = new System.Drawing.Point(660, 215);
      this.ceActiveCmdLock.Name = "ceActiveCmdLock";
      this.ceActiveCmdLock.Properties.Caption = "";
      this.ceActiveCmdLock.Size = new System.Drawing.Size(24, 19);
      toolTipTitleItem59.Text = "Configuration";
      toolTipTitleItem60.LeftIndent = 6;
      toolTipTitleItem60.Text = "\r\nUCPTreaderOutput.OnActiveCmd.Lock";
      superToolTip30.Items.Add(toolTipTitleItem59);
      superToolTip30.Items.Add(toolTipSeparatorItem30);
      superToolTip30.Items.Add(toolTipTitleItem60);
      this.ceActiveCmdLock.SuperTip = superToolTip30;
      this.ceActiveCmdLock.TabIndex = 112;
      this.ceActiveCmdLock.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // seDuration_ActiveCmd
      // 
      this.seDuration_ActiveCmd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seDuration_ActiveCmd.Location = new System.Drawing.Point(534, 215);
      this.seDuration_ActiveCmd.Name = "seDuration_ActiveCmd";
      this.seDuration_ActiveCmd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seDuration_ActiveCmd.Properties.Appearance.Options.UseFont = true;
      this.seDuration_ActiveCmd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seDuration_ActiveCmd.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seDuration_ActiveCmd.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seDuration_ActiveCmd.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem61.Text = "Configuration";
      toolTipTitleItem62.LeftIndent = 6;
      toolTipTitleItem62.Text = "\r\nUCPTreaderOutput.OnActiveCmd.Duration";
      superToolTip31.Items.Add(toolTipTitleItem61);
      superToolTip31.Items.Add(toolTipSeparatorItem31);
      superToolTip31.Items.Add(toolTipTitleItem62);
      this.seDuration_ActiveCmd.SuperTip = superToolTip31;
      this.seDuration_ActiveCmd.TabIndex = 111;
      this.seDuration_ActiveCmd.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // lDuration
      // 
      this.lDuration.AutoSize = true;
      this.lDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lDuration.Location = new System.Drawing.Point(533, 187);
      this.lDuration.Name = "lDuration";
      this.lDuration.Size = new System.Drawing.Size(79, 13);
      this.lDuration.TabIndex = 110;
      this.lDuration.Text = "Durata [Sec]";
      // 
      // lAction
      // 
      this.lAction.AutoSize = true;
      this.lAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lAction.Location = new System.Drawing.Point(402, 187);
      this.lAction.Name = "lAction";
      this.lAction.Size = new System.Drawing.Size(45, 13);
      this.lAction.TabIndex = 109;
      this.lAction.Text = "Azione";
      // 
      // lActiveCmd
      // 
      this.lActiveCmd.AutoSize = true;
      this.lActiveCmd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lActiveCmd.Location = new System.Drawing.Point(55, 218);
      this.lActiveCmd.Name = "lActiveCmd";
      this.lActiveCmd.Size = new System.Drawing.Size(203, 13);
      this.lActiveCmd.TabIndex = 108;
      this.lActiveCmd.Text = "Quando la variabile nviOutput_1.state = 1";
      // 
      // cbAction_ActiveCmd
      // 
      this.cbAction_ActiveCmd.EditValue = "Nessuna Azione";
      this.cbAction_ActiveCmd.Location = new System.Drawing.Point(374, 215);
      this.cbAction_ActiveCmd.Name = "cbAction_ActiveCmd";
      this.cbAction_ActiveCmd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbAction_ActiveCmd.Properties.Appearance.Options.UseFont = true;
      this.cbAction_ActiveCmd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbAction_ActiveCmd.Properties.DropDownRows = 16;
      this.cbAction_ActiveCmd.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbAction_ActiveCmd.Properties.Items.AddRange(new object[] {
            "OFF",
            "ON",
            "Nessuna Azione"});
      this.cbAction_ActiveCmd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbAction_ActiveCmd.Size = new System.Drawing.Size(122, 20);
      toolTipTitleItem63.Text = "Configurazione";
      toolTipTitleItem64.LeftIndent = 6;
      toolTipTitleItem64.Text = "\r\nUCPTreaderOutput.OnActiveCmd.State";
      superToolTip32.Items.Add(toolTipTitleItem63);
      superToolTip32.Items.Add(toolTipSeparatorItem32);
      superToolTip32.Items.Add(toolTipTitleItem64);
      this.cbAction_ActiveCmd.SuperTip = superToolTip32;
      this.cbAction_ActiveCmd.TabIndex = 107;
      this.cbAction_ActiveCmd.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // lDefaultStateDesc
      // 
      this.lDefaultStateDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lDefaultStateDesc.ForeColor = System.Drawing.Color.RoyalBlue;
      this.lDefaultStateDesc.Location = new System.Drawing.Point(262, 120);
      this.lDefaultStateDesc.Name = "lDefaultStateDesc";
      this.lDefaultStateDesc.Size = new System.Drawing.Size(549, 17);
      this.lDefaultStateDesc.TabIndex = 106;
      this.lDefaultStateDesc.Text = "La stato di default viene impostato ad ogni reset del dispositivo e al termine de" +
          "lle azioni specificate di seguito";
      // 
      // lDefaultState
      // 
      this.lDefaultState.AutoSize = true;
      this.lDefaultState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lDefaultState.Location = new System.Drawing.Point(56, 120);
      this.lDefaultState.Name = "lDefaultState";
      this.lDefaultState.Size = new System.Drawing.Size(78, 13);
      this.lDefaultState.TabIndex = 105;
      this.lDefaultState.Text = "Stato di default";
      // 
      // cbDefaultState
      // 
      this.cbDefaultState.EditValue = "OFF";
      this.cbDefaultState.Location = new System.Drawing.Point(155, 117);
      this.cbDefaultState.Name = "cbDefaultState";
      this.cbDefaultState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.cbDefaultState.Properties.Appearance.Options.UseFont = true;
      this.cbDefaultState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.               EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbDefaultState.Properties.DropDownRows = 16;
      this.cbDefaultState.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
      this.cbDefaultState.Properties.Items.AddRange(new object[] {
            "OFF",
            "ON"});
      this.cbDefaultState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbDefaultState.Size = new System.Drawing.Size(85, 20);
      toolTipTitleItem65.Text = "Configurazione";
      toolTipTitleItem66.LeftIndent = 6;
      toolTipTitleItem66.Text = "\r\nUCPTreaderOutput.DefaultState";
      superToolTip33.Items.Add(toolTipTitleItem65);
      superToolTip33.Items.Add(toolTipSeparatorItem33);
      superToolTip33.Items.Add(toolTipTitleItem66);
      this.cbDefaultState.SuperTip = superToolTip33;
      this.cbDefaultState.TabIndex = 104;
      this.cbDefaultState.EditValueChanged += new System.EventHandler(this.OutputEditValueChanged);
      // 
      // tabOutputs
      // 
      this.tabOutputs.AppearancePage.Header.Options.UseTextOptions = true;
      this.tabOutputs.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.tabOutputs.Location = new System.Drawing.Point(58, 46);
      this.tabOutputs.Name = "tabOutputs";
      this.tabOutputs.SelectedTabPage = this.tpOutput1;
      this.tabOutputs.Size = new System.Drawing.Size(758, 29);
      this.tabOutputs.TabIndex = 0;
      this.tabOutputs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpOutput1,
            this.tpOutput2,
            this.tpOutput3});
      this.tabOutputs.TabPageWidth = 100;
      this.tabOutputs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabOutputs_SelectedPageChanged);
      // 
      // tpOutput1
      // 
      this.tpOutput1.Name = "tpOutput1";
      this.tpOutput1.Size = new System.Drawing.Size(752, 3);
      this.tpOutput1.Text = "Uscita #1";
      // 
      // tpOutput2
      // 
      this.tpOutput2.Name = "tpOutput2";
      this.tpOutput2.Size = new System.Drawing.Size(752, 3);
      this.tpOutput2.Text = "Uscita #2";
      // 
      // tpOutput3
      // 
      this.tpOutput3.Name = "tpOutput3";
      this.tpOutput3.Size = new System.Drawing.Size(752, 3);
      this.tpOutput3.Text = "Uscita #3";
      // 
      // tpInput
      // 
      this.tpInput.Controls.Add(this.lInputInvertedDesc);
      this.tpInput.Controls.Add(this.lInputNormalDesc);
      this.tpInput.Controls.Add(this.lSec_7);
      this.tpInput.Controls.Add(this.lSec_6);
      this.tpInput.Controls.Add(this.seInputMaxSendT);
      this.tpInput.Controls.Add(this.ceInputInverted);
      this.tpInput.Controls.Add(this.lInputMaxSendT);
      this.tpInput.Controls.Add(this.seInputOffDelay);
      this.tpInput.Controls.Add(this.lInputOffDelay);
      this.tpInput.Controls.Add(this.lSec_5);
      this.tpInput.Controls.Add(this.lInputOnDelay);
      this.tpInput.Controls.Add(this.seInputOnDelay);
      this.tpInput.Name = "tpInput";
      this.tpInput.Size = new System.Drawing.Size(870, 560);
      this.tpInput.Text = "Ingresso digitale";
      // 
      // lInputInvertedDesc
      // 
      this.lInputInvertedDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lInputInvertedDesc.ForeColor = System.Drawing.Color.RoyalBlue;
      this.lInputInvertedDesc.Location = new System.Drawing.Point(326, 87);
      this.lInputInvertedDesc.Name = "lInputInvertedDesc";
      this.lInputInvertedDesc.Size = new System.Drawing.Size(259, 64);
      this.lInputInvertedDesc.TabIndex = 132;
      this.lInputInvertedDesc.Text = "Funzionamento invertito\r\n\r\nIngresso attivo            -->  nvoInput = {0% 0}\r\nIngre" +
          "sso non attivo     -->  nvoInput = {100% 1}\r\n";
      // 
      // lInputNormalDesc
      // 
      this.lInputNormalDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lInputNormalDesc.ForeColor = System.Drawing.Color.RoyalBlue;
      this.lInputNormalDesc.Location = new System.Drawing.Point(61, 87);
      this.lInputNormalDesc.Name = "lInputNormalDesc";
      this.lInputNormalDesc.Size = new System.Drawing.Size(259, 64);
      this.lInputNormalDesc.TabIndex = 131;
      this.lInputNormalDesc.Text = "Funzionamento normale\r\n\r\nIngresso attivo            -->  nvoInput = {100% 1}\r\nIng" +
          "resso non attivo     -->  nvoInput = {0% 0}\r\n";
      // 
      // lSec_7
      // 
      this.lSec_7.AutoSize = true;
      this.lSec_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lSec_7.Location = new System.Drawing.Point(403, 309);
      this.lSec_7.Name = "lSec_7";
      this.lSec_7.Size = new System.Drawing.Size(32, 13);
      this.lSec_7.TabIndex = 106;
      this.lSec_7.Text = "[Sec]";
      // 
      // lSec_6
      // 
      this.lSec_6.AutoSize = true;
      this.lSec_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lSec_6.Location = new System.Drawing.Point(403, 237);
      this.lSec_6.Name = "lSec_6";
      this.lSec_6.Size = new System.Drawing.Size(32, 13);
      this.lSec_6.TabIndex = 109;
      this.lSec_6.Text = "[Sec]";
      // 
      // seInputMaxSendT
      // 
      this.seInputMaxSendT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seInputMaxSendT.Location = new System.Drawing.Point(319, 306);
      this.seInputMaxSendT.Name = "seInputMaxSendT";
      this.seInputMaxSendT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seInputMaxSendT.Properties.Appearance.Options.UseFont = true;
      this.seInputMaxSendT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seInputMaxSendT.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seInputMaxSendT.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seInputMaxSendT.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem67.Text = "Configuration";
      toolTipTitleItem68.LeftIndent = 6;
      toolTipTitleItem68.Text = "\r\nnvoInput - SCPTmaxSendTime";
      superToolTip34.Items.Add(toolTipTitleItem67);
      superToolTip34.Items.Add(toolTipSeparatorItem34);
      superToolTip34.Items.Add(toolTipTitleItem68);
      this.seInputMaxSendT.SuperTip = superToolTip34;
      this.seInputMaxSendT.TabIndex = 105;
      this.seInputMaxSendT.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // ceInputInverted
      // 
      this.ceInputInverted.Location = new System.Drawing.Point(44, 37);
      this.ceInputInverted.Name = "ceInputInverted";
      this.ceInputInverted.Properties.Caption = "Inverti il funzionamento ell\'ingresso digitale";
      this.ceInputInverted.Size = new System.Drawing.Size(235, 19);
      toolTipTitleItem69.Text = "Configuration";
      toolTipTitleItem70.LeftIndent = 6;
      toolTipTitleItem70.Text = "\r\nUCPTreaderConfig.Input.Inverted";
      superToolTip35.Items.Add(toolTipTitleItem69);
      superToolTip35.Items.Add(toolTipSeparatorItem35);
      superToolTip35.Items.Add(toolTipTitleItem70);
      this.ceInputInverted.SuperTip = superToolTip35;
      this.ceInputInverted.TabIndex = 113;
      this.ceInputInverted.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // lInputMaxSendT
      // 
      this.lInputMaxSendT.AutoSize = true;
      this.lInputMaxSendT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lInputMaxSendT.Location = new System.Drawing.Point(43, 309);
      this.lInputMaxSendT.Name = "lInputMaxSendT";
      this.lInputMaxSendT.Size = new System.Drawing.Size(236, 13);
      this.lInputMaxSendT.TabIndex = 104;
      this.lInputMaxSendT.Text = "Aggiornamento periodico della variabile nvoInput";
      // 
      // seInputOffDelay
      // 
      this.seInputOffDelay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seInputOffDelay.Location = new System.Drawing.Point(319, 234);
      this.seInputOffDelay.Name = "seInputOffDelay";
      this.seInputOffDelay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seInputOffDelay.Properties.Appearance.Options.UseFont = true;
      this.seInputOffDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seInputOffDelay.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seInputOffDelay.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seInputOffDelay.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem71.Text = "Configuration";
      toolTipTitleItem72.LeftIndent = 6;
      toolTipTitleItem72.Text = "\r\nUCPTreaderConfig.Input.OffDelay";
      superToolTip36.Items.Add(toolTipTitleItem71);
      superToolTip36.Items.Add(toolTipSeparatorItem36);
      superToolTip36.Items.Add(toolTipTitleItem72);
      this.seInputOffDelay.SuperTip = superToolTip36;
      this.seInputOffDelay.TabIndex = 108;
      this.seInputOffDelay.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // lInputOffDelay
      // 
      this.lInputOffDelay.AutoSize = true;
      this.lInputOffDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lInputOffDelay.Location = new System.Drawing.Point(43, 237);
      this.lInputOffDelay.Name = "lInputOffDelay";
      this.lInputOffDelay.Size = new System.Drawing.Size(225, 13);
      this.lInputOffDelay.TabIndex = 107;
      this.lInputOffDelay.Text = "Attesa prima di segnalare lo stato \"Non Attivo\"";
      // 
      // lSec_5
      // 
      this.lSec_5.AutoSize = true;
      this.lSec_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lSec_5.Location = new System.Drawing.Point(403, 206);
      this.lSec_5.Name = "lSec_5";
      this.lSec_5.Size = new System.Drawing.Size(32, 13);
      this.lSec_5.TabIndex = 106;
      this.lSec_5.Text = "[Sec]";
      // 
      // lInputOnDelay
      // 
      this.lInputOnDelay.AutoSize = true;
      this.lInputOnDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lInputOnDelay.Location = new System.Drawing.Point(43, 206);
      this.lInputOnDelay.Name = "lInputOnDelay";
      this.lInputOnDelay.Size = new System.Drawing.Size(202, 13);
      this.lInputOnDelay.TabIndex = 104;
      this.lInputOnDelay.Text = "Attesa prima di segnalare lo stato \"Attivo\"";
      // 
      // seInputOnDelay
      // 
      this.seInputOnDelay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.seInputOnDelay.Location = new System.Drawing.Point(319, 203);
      this.seInputOnDelay.Name = "seInputOnDelay";
      this.seInputOnDelay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.seInputOnDelay.Properties.Appearance.Options.UseFont = true;
      this.seInputOnDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.seInputOnDelay.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.seInputOnDelay.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
      this.seInputOnDelay.Size = new System.Drawing.Size(78, 20);
      toolTipTitleItem73.Text = "Configuration";
      toolTipTitleItem74.LeftIndent = 6;
      toolTipTitleItem74.Text = "\r\nUCPTreaderConfig.Input.OnDelay";
      superToolTip37.Items.Add(toolTipTitleItem73);
      superToolTip37.Items.Add(toolTipSeparatorItem37);
      superToolTip37.Items.Add(toolTipTitleItem74);
      this.seInputOnDelay.SuperTip = superToolTip37;
      this.seInputOnDelay.TabIndex = 105;
      this.seInputOnDelay.EditValueChanged += new System.EventHandler(this.EditValueChanged);
      // 
      // FReader
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(992, 566);
      this.Controls.Add(this.tabControl);
      this.Name = "FReader";
      this.Text = "FDigitalInput";
      ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
      this.tabControl.ResumeLayout(false);
      this.tpReader.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gcHeartbeat)).EndInit();
      this.gcHeartbeat.ResumeLayout(false);
      this.gcHeartbeat.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.seCardDataBisMaxSendT.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seCardDataMaxSendT.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcKeyboard)).EndInit();
      this.gcKeyboard.ResumeLayout(false);
      this.gcKeyboard.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.seKbTimeout.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbKbAltFunction.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbKbFunction.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbKbType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcDataFormat)).EndInit();
      this.gcDataFormat.ResumeLayout(false);
      this.gcDataFormat.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbDataClockFormat.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbWiegandFormat.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcReaderType)).EndInit();
      this.gcReaderType.ResumeLayout(false);
      this.gcReaderType.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.seFbTimeout.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbReaderType.Properties)).EndInit();
      this.tpOutput.ResumeLayout(false);
      this.tpOutput.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.seDuration_Enable.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbAction_Enable.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seDuration_Disable.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbAction_Disable.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seDuration_NegativeFb.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbAction_NegativeFb.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seDuration_PositiveFb.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbAction_PositiveFb.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceNotActiveCmdLock.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seDuration_NotActiveCmd.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbAction_NotActiveCmd.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceActiveCmdLock.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seDuration_ActiveCmd.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbAction_ActiveCmd.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbDefaultState.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabOutputs)).EndInit();
      this.tabOutputs.ResumeLayout(false);
      this.tpInput.ResumeLayout(false);
      this.tpInput.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.seInputMaxSendT.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ceInputInverted.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seInputOffDelay.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.seInputOnDelay.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraTab.XtraTabControl tabControl;
    private DevExpress.XtraTab.XtraTabPage tpReader;
    private DevExpress.XtraTab.XtraTabPage tpOutput;
    private DevExpress.XtraTab.XtraTabPage tpInput;
    private DevExpress.XtraEditors.GroupControl gcReaderType;
    private System.Windows.Forms.Label lReaderType;
    private DevExpress.XtraEditors.ComboBoxEdit cbReaderType;
    private DevExpress.XtraEditors.GroupControl gcKeyboard;
    private System.Windows.Forms.Label lSec_2;
    private DevExpress.XtraEditors.SpinEdit seKbTimeout;
    private System.Windows.Forms.Label lKbTimeout;
    private System.Windows.Forms.Label lAltKbFunctionDesc;
    private System.Windows.Forms.Label lAltKbFunction;
    private DevExpress.XtraEditors.ComboBoxEdit cbKbAltFunction;
    private System.Windows.Forms.Label lKbFunction;
    private DevExpress.XtraEditors.ComboBoxEdit cbKbFunction;
    private System.Windows.Forms.Label lKbType;
    private DevExpress.XtraEditors.ComboBoxEdit cbKbType;
    private DevExpress.XtraEditors.GroupControl gcDataFormat;
    private System.Windows.Forms.Label lDataFormat;
    private DevExpress.XtraEditors.ComboBoxEdit cbWiegandFormat;
    private DevExpress.XtraEditors.GroupControl gcHeartbeat;
    private System.Windows.Forms.Label lSec_4;
    private DevExpress.XtraEditors.SpinEdit seCardDataBisMaxSendT;
    private System.Windows.Forms.Label lCardDataBisMaxSendT;
    private System.Windows.Forms.Label lSec_3;
    private DevExpress.XtraEditors.SpinEdit seCardDataMaxSendT;
    private System.Windows.Forms.Label lCardDataMaxSendT;
    private System.Windows.Forms.Label lHeartbeatDesc;
    private System.Windows.Forms.Label lSec_1;
    private DevExpress.XtraEditors.SpinEdit seFbTimeout;
    private System.Windows.Forms.Label lFbTimeout;
    private System.Windows.Forms.Label lOverride;
    private DevExpress.XtraEditors.CheckEdit ceActiveCmdLock;
    private DevExpress.XtraEditors.SpinEdit seDuration_ActiveCmd;
    private System.Windows.Forms.Label lDuration;
    private System.Windows.Forms.Label lAction;
    private System.Windows.Forms.Label lActiveCmd;
    private DevExpress.XtraEditors.ComboBoxEdit cbAction_ActiveCmd;
    private System.Windows.Forms.Label lDefaultStateDesc;
    private System.Windows.Forms.Label lDefaultState;
    private DevExpress.XtraEditors.ComboBoxEdit cbDefaultState;
    private DevExpress.XtraTab.XtraTabControl tabOutputs;
    private DevExpress.XtraTab.XtraTabPage tpOutput1;
    private DevExpress.XtraTab.XtraTabPage tpOutput2;
    private DevExpress.XtraTab.XtraTabPage tpOutput3;
    private System.Windows.Forms.Label lDurationDesc;
    private DevExpress.XtraEditors.SpinEdit seDuration_Enable;
    private System.Windows.Forms.Label lEnable;
    private DevExpress.XtraEditors.ComboBoxEdit cbAction_Enable;
    private DevExpress.XtraEditors.SpinEdit seDuration_Disable;
    private System.Windows.Forms.Label lDisable;
    private DevExpress.XtraEditors.ComboBoxEdit cbAction_Disable;
    private DevExpress.XtraEditors.SpinEdit seDuration_NegativeFb;
    private System.Windows.Forms.Label lNegativeFb;
    private DevExpress.XtraEditors.ComboBoxEdit cbAction_NegativeFb;
    private DevExpress.XtraEditors.SpinEdit seDuration_PositiveFb;
    private System.Windows.Forms.Label lPositiveFb;
    private DevExpress.XtraEditors.ComboBoxEdit cbAction_PositiveFb;
    private DevExpress.XtraEditors.CheckEdit ceNotActiveCmdLock;
    private DevExpress.XtraEditors.SpinEdit seDuration_NotActiveCmd;
    private System.Windows.Forms.Label lNotActiveCmd;
    private DevExpress.XtraEditors.ComboBoxEdit cbAction_NotActiveCmd;
    private System.Windows.Forms.Label lSec_6;
    private DevExpress.XtraEditors.SpinEdit seInputOffDelay;
    private System.Windows.Forms.Label lInputOffDelay;
    private System.Windows.Forms.Label lSec_5;
    private DevExpress.XtraEditors.SpinEdit seInputOnDelay;
    private System.Windows.Forms.Label lInputOnDelay;
    private System.Windows.Forms.Label lSec_7;
    private DevExpress.XtraEditors.SpinEdit seInputMaxSendT;
    private System.Windows.Forms.Label lInputMaxSendT;
    private System.Windows.Forms.Label lInputInvertedDesc;
    private System.Windows.Forms.Label lInputNormalDesc;
    private DevExpress.XtraEditors.CheckEdit ceInputInverted;
    private DevExpress.XtraEditors.ComboBoxEdit cbDataClockFormat;
    private DevExpress.XtraEditors.SimpleButton btnDefaults;

  }
}
