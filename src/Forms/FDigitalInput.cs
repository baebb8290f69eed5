/*
 * Edits the configuration of one digital input of the device. The constructor fills cbUserIndex
 * with the names of the DI[i] LonMark objects. InitControls(id) then loads m_Parent.cpDIConfig[id]
 * and the two max-send-time arrays into the controls under the m_Init guard. After that, each
 * EditValueChanged writes every combo and spin value straight back into those shared parent arrays
 * and redraws the on/off pictures from DIType. The four button edits open an FDPEditor dialog for
 * one byte value. The handlers index with m_id and use user_nv, so InitControls must run before
 * any of them.
 */
namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    using System.Windows.Forms;
    using FT6KGateCtrl.DevicePlugIn.Properties;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Echelon.LNS.Interop;

    public class FDigitalInput : FTemplate
    {
        /// <summary>
        /// The user output network variable of the current input. Its SnvtId and Length decide how
        /// the user on/off bytes are formatted and edited; InitControls sets it.
        /// </summary>
        private LcaNetworkVariable user_nv;
        private IContainer components;
        private GroupControl gcDIType;
        private PictureEdit peDIOff;
        private PictureEdit peDIOn;
        private Label lDIOff;
        private Label lDIOn;
        private Label lDIType;
        private ComboBoxEdit cbDIType;
        private GroupControl gcUser;
        private GroupControl gcSwitch;
        private Label lOffValue_Switch;
        private Label lOnValue_Switch;
        private Label lFunction_Switch;
        private ComboBoxEdit cbFunction_Switch;
        private Label lOffValue_User;
        private Label lOnValue_User;
        private Label lFunction_User;
        private ComboBoxEdit cbFunction_User;
        private ComboBoxEdit cbUserIndex;
        private LabelControl lIndexUser;
        private GroupControl gcFilter;
        private Label lSec_2;
        private Label lOffDelay;
        private SpinEdit seOffDelay;
        private Label lSec_1;
        private Label lOnDelay;
        private SpinEdit seOnDelay;
        private ButtonEdit editUserOff;
        private ButtonEdit editUserOn;
        private ButtonEdit editSwitchOff;
        private ButtonEdit editSwitchOn;
        private Label lSec_4;
        private Label lMaxSendT_User;
        private SpinEdit seUserMaxSendT;
        private Label lSec_3;
        private Label lMaxSendT_Value;
        private SpinEdit seValueMaxSendT;

        /// <summary>
        /// Adds one entry per input, from 0 to NUM_DI-1, so a combo position equals an input
        /// number. EditValueChanged relies on this when it stores SelectedIndex as the index byte.
        /// </summary>
        public FDigitalInput(MainForm mf)
        {
            this.InitializeComponent();
            this.m_Parent = mf;
            this.Translate();
            this.cbUserIndex.Properties.Items.Clear();
            for (int i = 0; i < MainForm.NUM_DI; i++)
            {
                // Looks each object up by programmatic name "DI[i]" but lists its Name.
                LcaLonMarkObject lonMarkObject = (LcaLonMarkObject) ((ILcaInterface) ((ILcaAppDevice) this.m_Parent.m_device).Interface).LonMarkObjects.ItemByProgrammaticName(string.Format("DI[{0}]", i));
                this.cbUserIndex.Properties.Items.Add(lonMarkObject.Name);
            }
        }

        /// <summary>
        /// Fills the page from the properties of input id. m_Init stays set while the controls are
        /// loaded, so EditValueChanged only refreshes the pictures.
        /// </summary>
        public override void InitControls(int id)
        {
            base.InitControls(id);
            this.m_Init = true;
            LcaLonMarkObject lonMarkObject = (LcaLonMarkObject) ((ILcaInterface) ((ILcaAppDevice) this.m_Parent.m_device).Interface).LonMarkObjects.ItemByProgrammaticName(string.Format("DI[{0}]", id));
            // The variable name is numbered from 1, so input 0 uses nvoDIUserValue_1.
            this.user_nv = (LcaNetworkVariable) lonMarkObject.NetworkVariables.ItemByProgrammaticName(string.Format("nvoDIUserValue_{0}", id + 1));
            UCPTdiConfig config = this.m_Parent.cpDIConfig[id];
            Utility.InitComboBoxFunction(config.DIType, ref this.cbDIType);
            this.seOnDelay.Value = config.OnDelay;
            this.seOffDelay.Value = config.OffDelay;
            Utility.InitComboBoxFunction(config.SwitchOutput.Function, ref this.cbFunction_Switch);
            // Switch values are always formatted as SNVT_switch with SWITCH_SIZE bytes, whatever
            // type the user variable has.
            this.editSwitchOn.Text = FDPEditor.FormatSNVT((int)FDPEditor.SNVTType.SNVT_switch, UCPTdiConfig.SWITCH_SIZE, config.SwitchOutput.OnValue);
            this.editSwitchOff.Text = FDPEditor.FormatSNVT((int)FDPEditor.SNVTType.SNVT_switch, UCPTdiConfig.SWITCH_SIZE, config.SwitchOutput.OffValue);
            Utility.InitComboBoxFunction(config.UserOutput.Function, ref this.cbFunction_User);
            // 0xff stands for this input itself, the entry EditValueChanged turns back into 0xff.
            if (config.UserOutput.Index == 0xff)
            {
                this.cbUserIndex.SelectedIndex = id;
            }
            else
            {
                // Any index other than 0xff goes through Utility.InitComboBox to select the
                // matching entry.
                Utility.InitComboBox(config.UserOutput.Index, ref this.cbUserIndex);
            }
            this.editUserOn.Text = FDPEditor.FormatSNVT(this.user_nv.SnvtId, this.user_nv.Length, config.UserOutput.OnValue);
            this.editUserOff.Text = FDPEditor.FormatSNVT(this.user_nv.SnvtId, this.user_nv.Length, config.UserOutput.OffValue);
            this.seValueMaxSendT.Value = this.m_Parent.cpDIValueMaxSendT[id].Value;
            this.seUserMaxSendT.Value = this.m_Parent.cpDIUserMaxSendT[id].Value;
            // Runs once while m_Init is still set, so only the pictures follow the loaded DIType
            // and nothing is written back.
            this.EditValueChanged(this, EventArgs.Empty);
            this.m_Init = false;
        }

        /// <summary>
        /// Shared handler for every combo and spin edit. It copies all of them back, not only the
        /// one that changed. SwitchOutput and UserOutput are read into a local, changed and
        /// assigned back, so their OnValue and OffValue bytes are kept unchanged.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            if (!this.m_Init)
            {
                this.m_Parent.cpDIConfig[this.m_id].DIType = Utility.GetComboBoxFunction(this.cbDIType);
                this.m_Parent.cpDIConfig[this.m_id].OnDelay = this.seOnDelay.Value;
                this.m_Parent.cpDIConfig[this.m_id].OffDelay = this.seOffDelay.Value;
                UCPTdiConfig.SwitchOut switchOutput = this.m_Parent.cpDIConfig[this.m_id].SwitchOutput;
                switchOutput.Function = Utility.GetComboBoxFunction(this.cbFunction_Switch);
                this.m_Parent.cpDIConfig[this.m_id].SwitchOutput = switchOutput;
                UCPTdiConfig.UserOut userOutput = this.m_Parent.cpDIConfig[this.m_id].UserOutput;
                userOutput.Function = Utility.GetComboBoxFunction(this.cbFunction_User);
                // For example, on input 2, picking entry 2 stores 0xff, while picking entry 5
                // stores 5.
                if (this.cbUserIndex.SelectedIndex == this.m_id)
                {
                    userOutput.Index = 0xff;
                }
                else
                {
                    userOutput.Index = (byte)this.cbUserIndex.SelectedIndex;
                }
                this.m_Parent.cpDIConfig[this.m_id].UserOutput = userOutput;
                this.m_Parent.cpDIValueMaxSendT[this.m_id].Value = this.seValueMaxSendT.Value;
                this.m_Parent.cpDIUserMaxSendT[this.m_id].Value = this.seUserMaxSendT.Value;
            }
            // DIType 0 shows the pictures as drawn, 1 swaps them, and any other value, such as the
            // third cbDIType entry, shows the unused picture in both places.
            if (this.m_Parent.cpDIConfig[this.m_id].DIType == 0)
            {
                this.peDIOn.Image = Resources.DI_ON;
                this.peDIOff.Image = Resources.DI_OFF;
            }
            else if (this.m_Parent.cpDIConfig[this.m_id].DIType == 1)
            {
                this.peDIOn.Image = Resources.DI_OFF;
                this.peDIOff.Image = Resources.DI_ON;
            }
            else
            {
                this.peDIOn.Image = Resources.di_unused;
                this.peDIOff.Image = Resources.di_unused;
            }
        }

        /// <summary>
        /// Opens the editor on the current on value. Only on OK is a fresh SWITCH_SIZE buffer
        /// filled and stored, so Cancel leaves the configuration as it was. The editor is disposed
        /// after either result.
        /// </summary>
        private void editSwitchOn_Click(object sender, EventArgs e)
        {
            UCPTdiConfig.SwitchOut currVal = this.m_Parent.cpDIConfig[this.m_id].SwitchOutput;
            FDPEditor editor = new FDPEditor((int)FDPEditor.SNVTType.SNVT_switch, UCPTdiConfig.SWITCH_SIZE, currVal.OnValue);
            if (editor.ShowDialog() == DialogResult.OK)
            {
                currVal.OnValue = new byte[UCPTdiConfig.SWITCH_SIZE];
                editor.GetNewDPValue(ref currVal.OnValue);
                // The changed copy must be assigned back to the array, or the new bytes would not
                // reach cpDIConfig.
                this.m_Parent.cpDIConfig[this.m_id].SwitchOutput = currVal;
                // The text is rebuilt from the stored configuration rather than from the local
                // copy.
                this.editSwitchOn.Text = FDPEditor.FormatSNVT((int)FDPEditor.SNVTType.SNVT_switch, UCPTdiConfig.SWITCH_SIZE, this.m_Parent.cpDIConfig[this.m_id].SwitchOutput.OnValue);
            }
            editor.Dispose();
        }

        /// <summary>
        /// Same flow as editSwitchOn_Click, but for the off value.
        /// </summary>
        private void editSwitchOff_Click(object sender, EventArgs e)
        {
            UCPTdiConfig.SwitchOut currVal = this.m_Parent.cpDIConfig[this.m_id].SwitchOutput;
            FDPEditor editor = new FDPEditor((int)FDPEditor.SNVTType.SNVT_switch, UCPTdiConfig.SWITCH_SIZE, currVal.OffValue);
            if (editor.ShowDialog() == DialogResult.OK)
            {
                currVal.OffValue = new byte[UCPTdiConfig.SWITCH_SIZE];
                editor.GetNewDPValue(ref currVal.OffValue);
                this.m_Parent.cpDIConfig[this.m_id].SwitchOutput = currVal;
                this.editSwitchOff.Text = FDPEditor.FormatSNVT((int)FDPEditor.SNVTType.SNVT_switch, UCPTdiConfig.SWITCH_SIZE, this.m_Parent.cpDIConfig[this.m_id].SwitchOutput.OffValue);
            }
            editor.Dispose();
        }

        /// <summary>
        /// Same flow as the switch handlers, but the editor takes its type and length from user_nv.
        /// </summary>
        private void editUserOn_Click(object sender, EventArgs e)
        {
            UCPTdiConfig.UserOut currVal = this.m_Parent.cpDIConfig[this.m_id].UserOutput;
            FDPEditor editor = new FDPEditor(this.user_nv.SnvtId, this.user_nv.Length, currVal.OnValue);
            if (editor.ShowDialog() == DialogResult.OK)
            {
                // The user values get a USER_SIZE buffer while the editor works with user_nv.Length.
                // The switch values always use SWITCH_SIZE bytes and SNVT_switch. user_nv must be set
                // before these handlers run, or they throw.
                currVal.OnValue = new byte[UCPTdiConfig.USER_SIZE];
                editor.GetNewDPValue(ref currVal.OnValue);
                this.m_Parent.cpDIConfig[this.m_id].UserOutput = currVal;
                this.editUserOn.Text = FDPEditor.FormatSNVT(this.user_nv.SnvtId, this.user_nv.Length, this.m_Parent.cpDIConfig[this.m_id].UserOutput.OnValue);
            }
            editor.Dispose();
        }

        /// <summary>
        /// Off counterpart of editUserOn_Click, with the same buffer size and type rules.
        /// </summary>
        private void editUserOff_Click(object sender, EventArgs e)
        {
            UCPTdiConfig.UserOut currVal = this.m_Parent.cpDIConfig[this.m_id].UserOutput;
            FDPEditor editor = new FDPEditor(this.user_nv.SnvtId, this.user_nv.Length, currVal.OffValue);
            if (editor.ShowDialog() == DialogResult.OK)
            {
                currVal.OffValue = new byte[UCPTdiConfig.USER_SIZE];
                editor.GetNewDPValue(ref currVal.OffValue);
                this.m_Parent.cpDIConfig[this.m_id].UserOutput = currVal;
                this.editUserOff.Text = FDPEditor.FormatSNVT(this.user_nv.SnvtId, this.user_nv.Length, this.m_Parent.cpDIConfig[this.m_id].UserOutput.OffValue);
            }
            editor.Dispose();
        }

        /// <summary>
        /// Disposes the designer components container, if one was created, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four group boxes: contact type, filters, the switch output and the user output.
        /// Each editing control gets a tooltip naming the config field it maps to. Combos and spin
        /// edits are wired to EditValueChanged, and button edits' Click to the editor handlers. The
        /// spin edits step by 0.1 up to 6553.5, since the decimal scale bits 0x10000 give one
        /// decimal place.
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
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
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
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            this.lSec_2 = new Label();
            this.lOffDelay = new Label();
            this.seOffDelay = new SpinEdit();
            this.gcFilter = new GroupControl();
            this.lSec_1 = new Label();
            this.lOnDelay = new Label();
            this.seOnDelay = new SpinEdit();
            this.gcDIType = new GroupControl();
            this.peDIOff = new PictureEdit();
            this.peDIOn = new PictureEdit();
            this.lDIOff = new Label();
            this.lDIOn = new Label();
            this.lDIType = new Label();
            this.cbDIType = new ComboBoxEdit();
            this.gcUser = new GroupControl();
            this.lSec_4 = new Label();
            this.lMaxSendT_User = new Label();
            this.seUserMaxSendT = new SpinEdit();
            this.editUserOff = new ButtonEdit();
            this.editUserOn = new ButtonEdit();
            this.cbUserIndex = new ComboBoxEdit();
            this.lIndexUser = new LabelControl();
            this.lOffValue_User = new Label();
            this.lOnValue_User = new Label();
            this.lFunction_User = new Label();
            this.cbFunction_User = new ComboBoxEdit();
            this.gcSwitch = new GroupControl();
            this.lSec_3 = new Label();
            this.lMaxSendT_Value = new Label();
            this.seValueMaxSendT = new SpinEdit();
            this.editSwitchOff = new ButtonEdit();
            this.editSwitchOn = new ButtonEdit();
            this.lOffValue_Switch = new Label();
            this.lOnValue_Switch = new Label();
            this.lFunction_Switch = new Label();
            this.cbFunction_Switch = new ComboBoxEdit();
            ((ISupportInitialize)this.seOffDelay.Properties).BeginInit();
            ((ISupportInitialize)this.gcFilter).BeginInit();
            this.gcFilter.SuspendLayout();
            ((ISupportInitialize)this.seOnDelay.Properties).BeginInit();
            ((ISupportInitialize)this.gcDIType).BeginInit();
            this.gcDIType.SuspendLayout();
            ((ISupportInitialize)this.peDIOff.Properties).BeginInit();
            ((ISupportInitialize)this.peDIOn.Properties).BeginInit();
            ((ISupportInitialize)this.cbDIType.Properties).BeginInit();
            ((ISupportInitialize)this.gcUser).BeginInit();
            this.gcUser.SuspendLayout();
            ((ISupportInitialize)this.seUserMaxSendT.Properties).BeginInit();
            ((ISupportInitialize)this.editUserOff.Properties).BeginInit();
            ((ISupportInitialize)this.editUserOn.Properties).BeginInit();
            ((ISupportInitialize)this.cbUserIndex.Properties).BeginInit();
            ((ISupportInitialize)this.cbFunction_User.Properties).BeginInit();
            ((ISupportInitialize)this.gcSwitch).BeginInit();
            this.gcSwitch.SuspendLayout();
            ((ISupportInitialize)this.seValueMaxSendT.Properties).BeginInit();
            ((ISupportInitialize)this.editSwitchOff.Properties).BeginInit();
            ((ISupportInitialize)this.editSwitchOn.Properties).BeginInit();
            ((ISupportInitialize)this.cbFunction_Switch.Properties).BeginInit();
            base.SuspendLayout();
            this.lSec_2.AutoSize = true;
            this.lSec_2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lSec_2.Location = new Point(0x2c9, 0x26);
            this.lSec_2.Name = "lSec_2";
            this.lSec_2.Size = new Size(0x20, 13);
            this.lSec_2.TabIndex = 102;
            this.lSec_2.Text = "[Sec]";
            this.lOffDelay.AutoSize = true;
            this.lOffDelay.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lOffDelay.Location = new Point(0x192, 0x26);
            this.lOffDelay.Name = "lOffDelay";
            this.lOffDelay.Size = new Size(0xae, 13);
            this.lOffDelay.TabIndex = 0x65;
            this.lOffDelay.Text = "Attesa prima di attivare lo stato OFF";
            this.seOffDelay.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seOffDelay.Location = new Point(0x278, 0x23);
            this.seOffDelay.Name = "seOffDelay";
            this.seOffDelay.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.seOffDelay.Properties.Appearance.Options.UseFont = true;
            this.seOffDelay.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.seOffDelay.Properties.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.seOffDelay.Properties.MaxValue = new decimal(new int[] { 0xffff, 0, 0, 0x10000 });
            this.seOffDelay.Size = new Size(0x4b, 20);
            toolTipTitleItem1.Text = "Configurazione";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "\r\n\r\nUCPTdiConfig.OffDelay";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.seOffDelay.SuperTip = superToolTip1;
            this.seOffDelay.TabIndex = 7;
            this.seOffDelay.EditValueChanged += new EventHandler(this.EditValueChanged);
            this.gcFilter.Controls.Add(this.lSec_1);
            this.gcFilter.Controls.Add(this.lSec_2);
            this.gcFilter.Controls.Add(this.lOnDelay);
            this.gcFilter.Controls.Add(this.lOffDelay);
            this.gcFilter.Controls.Add(this.seOnDelay);
            this.gcFilter.Controls.Add(this.seOffDelay);
            this.gcFilter.Location = new Point(0x19, 0x76);
            this.gcFilter.Name = "gcFilter";
            this.gcFilter.Size = new Size(780, 0x45);
            this.gcFilter.TabIndex = 1;
            this.gcFilter.Text = "Filtri";
            this.lSec_1.AutoSize = true;
            this.lSec_1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lSec_1.Location = new Point(0x148, 0x26);
            this.lSec_1.Name = "lSec_1";
            this.lSec_1.Size = new Size(0x20, 13);
            this.lSec_1.TabIndex = 0x61;
            this.lSec_1.Text = "[Sec]";
            this.lOnDelay.AutoSize = true;
            this.lOnDelay.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lOnDelay.Location = new Point(20, 0x26);
            this.lOnDelay.Name = "lOnDelay";
            this.lOnDelay.Size = new Size(170, 13);
            this.lOnDelay.TabIndex = 0x60;
            this.lOnDelay.Text = "Attesa prima di attivare lo stato ON";
            this.seOnDelay.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seOnDelay.Location = new Point(0xf7, 0x23);
            this.seOnDelay.Name = "seOnDelay";
            this.seOnDelay.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.seOnDelay.Properties.Appearance.Options.UseFont = true;
            this.seOnDelay.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.seOnDelay.Properties.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.seOnDelay.Properties.MaxValue = new decimal(new int[] { 0xffff, 0, 0, 0x10000 });
            this.seOnDelay.Size = new Size(0x4b, 20);
            toolTipTitleItem3.Text = "Configurazione";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "\r\nUCPTdiConfig.OnDelay";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.seOnDelay.SuperTip = superToolTip2;
            this.seOnDelay.TabIndex = 4;
            this.seOnDelay.EditValueChanged += new EventHandler(this.EditValueChanged);
            this.gcDIType.Controls.Add(this.peDIOff);
            this.gcDIType.Controls.Add(this.peDIOn);
            this.gcDIType.Controls.Add(this.lDIOff);
            this.gcDIType.Controls.Add(this.lDIOn);
            this.gcDIType.Controls.Add(this.lDIType);
            this.gcDIType.Controls.Add(this.cbDIType);
            this.gcDIType.Location = new Point(0x19, 12);
            this.gcDIType.Name = "gcDIType";
            this.gcDIType.Size = new Size(780, 94);
            this.gcDIType.TabIndex = 0;
            this.gcDIType.Text = "Tipo di contatto";
            this.peDIOff.EditValue = Resources.DI_OFF;
            this.peDIOff.Location = new Point(0x293, 0x1d);
            this.peDIOff.Name = "peDIOff";
            this.peDIOff.Properties.Appearance.BackColor = Color.Transparent;
            this.peDIOff.Properties.Appearance.Options.UseBackColor = true;
            this.peDIOff.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDIOff.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peDIOff.Size = new Size(90, 60);
            this.peDIOff.TabIndex = 0x66;
            this.peDIOn.EditValue = Resources.DI_ON;
            this.peDIOn.Location = new Point(0x195, 0x1d);
            this.peDIOn.Name = "peDIOn";
            this.peDIOn.Properties.Appearance.BackColor = Color.Transparent;
            this.peDIOn.Properties.Appearance.Options.UseBackColor = true;
            this.peDIOn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peDIOn.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peDIOn.Size = new Size(90, 60);
            this.peDIOn.TabIndex = 0x65;
            this.lDIOff.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lDIOff.Location = new Point(0x20b, 0x1d);
            this.lDIOff.Name = "lDIOff";
            this.lDIOff.Size = new Size(130, 50);
            this.lDIOff.TabIndex = 100;
            this.lDIOff.Text = "Stato OFF";
            this.lDIOff.TextAlign = ContentAlignment.MiddleCenter;
            this.lDIOn.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lDIOn.Location = new Point(0x10b, 0x1d);
            this.lDIOn.Name = "lDIOn";
            this.lDIOn.Size = new Size(130, 50);
            this.lDIOn.TabIndex = 0x63;
            this.lDIOn.Text = "Stato ON";
            this.lDIOn.TextAlign = ContentAlignment.MiddleCenter;
            this.lDIType.AutoSize = true;
            this.lDIType.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lDIType.Location = new Point(20, 0x24);
            this.lDIType.Name = "lDIType";
            this.lDIType.Size = new Size(0xd9, 13);
            this.lDIType.TabIndex = 0x62;
            this.lDIType.Text = "Tipo di contatto collagato all'ingresso digitale";
            this.cbDIType.EditValue = "Normalmente APERTO";
            this.cbDIType.Location = new Point(0x17, 0x3d);
            this.cbDIType.Name = "cbDIType";
            this.cbDIType.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.cbDIType.Properties.Appearance.Options.UseFont = true;
            this.cbDIType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbDIType.Properties.DropDownRows = 0x10;
            this.cbDIType.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cbDIType.Properties.Items.AddRange(new object[] { "Normalmente APERTO", "Normalmente CHIUSO", "Ingresso DISABILITATO" });
            this.cbDIType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDIType.Size = new Size(0xbc, 20);
            toolTipTitleItem5.Text = "Configurazione";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "\r\nUCPTdiConfig.DIType";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.cbDIType.SuperTip = superToolTip3;
            this.cbDIType.TabIndex = 3;
            this.cbDIType.EditValueChanged += new EventHandler(this.EditValueChanged);
            this.gcUser.Controls.Add(this.lSec_4);
            this.gcUser.Controls.Add(this.lMaxSendT_User);
            this.gcUser.Controls.Add(this.seUserMaxSendT);
            this.gcUser.Controls.Add(this.editUserOff);
            this.gcUser.Controls.Add(this.editUserOn);
            this.gcUser.Controls.Add(this.cbUserIndex);
            this.gcUser.Controls.Add(this.lIndexUser);
            this.gcUser.Controls.Add(this.lOffValue_User);
            this.gcUser.Controls.Add(this.lOnValue_User);
            this.gcUser.Controls.Add(this.lFunction_User);
            this.gcUser.Controls.Add(this.cbFunction_User);
            this.gcUser.Location = new Point(0x19, 0x170);
            this.gcUser.Name = "gcUser";
            this.gcUser.Size = new Size(780, 0xc3);
            this.gcUser.TabIndex = 1;
            this.gcUser.Text = "Uscita nvoDiUserValue";
            this.lSec_4.AutoSize = true;
            this.lSec_4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lSec_4.Location = new Point(0x1a7, 0xa7);
            this.lSec_4.Name = "lSec_4";
            this.lSec_4.Size = new Size(0x20, 13);
            this.lSec_4.TabIndex = 0x74;
            this.lSec_4.Text = "[Sec]";
            this.lMaxSendT_User.AutoSize = true;
            this.lMaxSendT_User.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lMaxSendT_User.Location = new Point(0x1c, 0xa7);
            this.lMaxSendT_User.Name = "lMaxSendT_User";
            this.lMaxSendT_User.Size = new Size(214, 13);
            this.lMaxSendT_User.TabIndex = 0x73;
            this.lMaxSendT_User.Text = "Aggiornamento periodico della variabile ogni";
            this.seUserMaxSendT.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seUserMaxSendT.Location = new Point(0x155, 0xa4);
            this.seUserMaxSendT.Name = "seUserMaxSendT";
            this.seUserMaxSendT.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.seUserMaxSendT.Properties.Appearance.Options.UseFont = true;
            this.seUserMaxSendT.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.seUserMaxSendT.Properties.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.seUserMaxSendT.Properties.MaxValue = new decimal(new int[] { 0xffff, 0, 0, 0x10000 });
            this.seUserMaxSendT.Size = new Size(0x4b, 20);
            toolTipTitleItem7.Text = "Configurazione";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "\r\nnvoDiUserValue - SCPTmaxSendTime";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            this.seUserMaxSendT.SuperTip = superToolTip4;
            this.seUserMaxSendT.TabIndex = 14;
            this.seUserMaxSendT.EditValueChanged += new EventHandler(this.EditValueChanged);
            this.editUserOff.Location = new Point(0x155, 0x81);
            this.editUserOff.Name = "editUserOff";
            this.editUserOff.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.editUserOff.Properties.Appearance.Options.UseFont = true;
            this.editUserOff.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.editUserOff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.editUserOff.Size = new Size(0xea, 20);
            toolTipTitleItem9.Text = "Configurazione";
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "\r\nUCPTdiConfig.UserOutput.OffValue";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.editUserOff.SuperTip = superToolTip5;
            this.editUserOff.TabIndex = 11;
            this.editUserOff.Click += new EventHandler(this.editUserOff_Click);
            this.editUserOn.Location = new Point(0x155, 0x69);
            this.editUserOn.Name = "editUserOn";
            this.editUserOn.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.editUserOn.Properties.Appearance.Options.UseFont = true;
            this.editUserOn.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.editUserOn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.editUserOn.Size = new Size(0xea, 20);
            toolTipTitleItem11.Text = "Configurazione";
            toolTipTitleItem12.LeftIndent = 6;
            toolTipTitleItem12.Text = "\r\nUCPTdiConfig.UserOutput.OnValue";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipTitleItem12);
            this.editUserOn.SuperTip = superToolTip6;
            this.editUserOn.TabIndex = 10;
            this.editUserOn.Click += new EventHandler(this.editUserOn_Click);
            this.cbUserIndex.Location = new Point(0x155, 0x23);
            this.cbUserIndex.Name = "cbUserIndex";
            this.cbUserIndex.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.cbUserIndex.Properties.Appearance.Options.UseFont = true;
            this.cbUserIndex.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbUserIndex.Properties.DropDownRows = 0x10;
            this.cbUserIndex.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cbUserIndex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUserIndex.Size = new Size(0xea, 20);
            toolTipTitleItem13.Text = "Configurazione";
            toolTipTitleItem14.LeftIndent = 6;
            toolTipTitleItem14.Text = "\r\nUCPTdiConfig.UserOutput.Index";
            superToolTip7.Items.Add(toolTipTitleItem13);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipTitleItem14);
            this.cbUserIndex.SuperTip = superToolTip7;
            this.cbUserIndex.TabIndex = 8;
            this.cbUserIndex.EditValueChanged += new EventHandler(this.EditValueChanged);
            this.lIndexUser.Location = new Point(0x1f, 0x26);
            this.lIndexUser.Name = "lIndexUser";
            this.lIndexUser.Size = new Size(0xe3, 13);
            this.lIndexUser.TabIndex = 0x70;
            this.lIndexUser.Text = "Utilizza la variabile nvoDiUserValue dell'oggetto ";
            this.lOffValue_User.AutoSize = true;
            this.lOffValue_User.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lOffValue_User.Location = new Point(0x1a, 0x84);
            this.lOffValue_User.Name = "lOffValue_User";
            this.lOffValue_User.Size = new Size(300, 13);
            this.lOffValue_User.TabIndex = 0x6d;
            this.lOffValue_User.Text = "Valore della variabile quando l'ingresso si trova nello stato OFF";
            this.lOnValue_User.AutoSize = true;
            this.lOnValue_User.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lOnValue_User.Location = new Point(0x1a, 0x6c);
            this.lOnValue_User.Name = "lOnValue_User";
            this.lOnValue_User.Size = new Size(0x128, 13);
            this.lOnValue_User.TabIndex = 0x6c;
            this.lOnValue_User.Text = "Valore della variabile quando l'ingresso si trova nello stato ON";
            this.lFunction_User.AutoSize = true;
            this.lFunction_User.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lFunction_User.Location = new Point(0x1a, 0x49);
            this.lFunction_User.Name = "lFunction_User";
            this.lFunction_User.Size = new Size(0xc5, 13);
            this.lFunction_User.TabIndex = 0x6b;
            this.lFunction_User.Text = "Modalità di funzionamento della variabile";
            this.cbFunction_User.Location = new Point(0x155, 0x46);
            this.cbFunction_User.Name = "cbFunction_User";
            this.cbFunction_User.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.cbFunction_User.Properties.Appearance.Options.UseFont = true;
            this.cbFunction_User.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbFunction_User.Properties.DropDownRows = 0x10;
            this.cbFunction_User.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cbFunction_User.Properties.Items.AddRange(new object[] { "Aggiorna valore (ON-OFF)", "Inverte valore (TOGGLE)", "Inverte valore con FB (TOGGLE FB)", "Uscita non utilizzata" });
            this.cbFunction_User.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbFunction_User.Size = new Size(0xea, 20);
            toolTipTitleItem15.Text = "Configurazione";
            toolTipTitleItem16.LeftIndent = 6;
            toolTipTitleItem16.Text = "\r\nUCPTdiConfig.UserOutput.Function";
            superToolTip8.Items.Add(toolTipTitleItem15);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipTitleItem16);
            this.cbFunction_User.SuperTip = superToolTip8;
            this.cbFunction_User.TabIndex = 9;
            this.cbFunction_User.EditValueChanged += new EventHandler(this.EditValueChanged);
            this.gcSwitch.Controls.Add(this.lSec_3);
            this.gcSwitch.Controls.Add(this.lMaxSendT_Value);
            this.gcSwitch.Controls.Add(this.seValueMaxSendT);
            this.gcSwitch.Controls.Add(this.editSwitchOff);
            this.gcSwitch.Controls.Add(this.editSwitchOn);
            this.gcSwitch.Controls.Add(this.lOffValue_Switch);
            this.gcSwitch.Controls.Add(this.lOnValue_Switch);
            this.gcSwitch.Controls.Add(this.lFunction_Switch);
            this.gcSwitch.Controls.Add(this.cbFunction_Switch);
            this.gcSwitch.Location = new Point(0x19, 0xc7);
            this.gcSwitch.Name = "gcSwitch";
            this.gcSwitch.Size = new Size(780, 160);
            this.gcSwitch.TabIndex = 0;
            this.gcSwitch.Text = "Uscita nvoDiValue (SNVT_switch)";
            this.lSec_3.AutoSize = true;
            this.lSec_3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lSec_3.Location = new Point(0x1a7, 0x84);
            this.lSec_3.Name = "lSec_3";
            this.lSec_3.Size = new Size(0x20, 13);
            this.lSec_3.TabIndex = 0x6f;
            this.lSec_3.Text = "[Sec]";
            this.lMaxSendT_Value.AutoSize = true;
            this.lMaxSendT_Value.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lMaxSendT_Value.Location = new Point(0x1c, 0x84);
            this.lMaxSendT_Value.Name = "lMaxSendT_Value";
            this.lMaxSendT_Value.Size = new Size(214, 13);
            this.lMaxSendT_Value.TabIndex = 110;
            this.lMaxSendT_Value.Text = "Aggiornamento periodico della variabile ogni";
            this.seValueMaxSendT.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seValueMaxSendT.Location = new Point(0x155, 0x81);
            this.seValueMaxSendT.Name = "seValueMaxSendT";
            this.seValueMaxSendT.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.seValueMaxSendT.Properties.Appearance.Options.UseFont = true;
            this.seValueMaxSendT.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.seValueMaxSendT.Properties.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.seValueMaxSendT.Properties.MaxValue = new decimal(new int[] { 0xffff, 0, 0, 0x10000 });
            this.seValueMaxSendT.Size = new Size(0x4b, 20);
            toolTipTitleItem17.Text = "Configurazione";
            toolTipTitleItem18.LeftIndent = 6;
            toolTipTitleItem18.Text = "\r\nnvoDiValue - SCPTmaxSendTime";
            superToolTip9.Items.Add(toolTipTitleItem17);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipTitleItem18);
            this.seValueMaxSendT.SuperTip = superToolTip9;
            this.seValueMaxSendT.TabIndex = 7;
            this.seValueMaxSendT.EditValueChanged += new EventHandler(this.EditValueChanged);
            this.editSwitchOff.Location = new Point(0x155, 0x5f);
            this.editSwitchOff.Name = "editSwitchOff";
            this.editSwitchOff.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.editSwitchOff.Properties.Appearance.Options.UseFont = true;
            this.editSwitchOff.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.editSwitchOff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.editSwitchOff.Size = new Size(0xea, 20);
            toolTipTitleItem19.Text = "Configurazione";
            toolTipTitleItem20.LeftIndent = 6;
            toolTipTitleItem20.Text = "\r\nUCPTdiConfig.SwitchOutput.OffValue";
            superToolTip10.Items.Add(toolTipTitleItem19);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipTitleItem20);
            this.editSwitchOff.SuperTip = superToolTip10;
            this.editSwitchOff.TabIndex = 4;
            this.editSwitchOff.Click += new EventHandler(this.editSwitchOff_Click);
            this.editSwitchOn.Location = new Point(0x155, 70);
            this.editSwitchOn.Name = "editSwitchOn";
            this.editSwitchOn.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.editSwitchOn.Properties.Appearance.Options.UseFont = true;
            this.editSwitchOn.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.editSwitchOn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.editSwitchOn.Size = new Size(0xea, 20);
            toolTipTitleItem21.Text = "Configurazione";
            toolTipTitleItem22.LeftIndent = 6;
            toolTipTitleItem22.Text = "\r\nUCPTdiConfig.SwitchOutput.OnValue";
            superToolTip11.Items.Add(toolTipTitleItem21);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipTitleItem22);
            this.editSwitchOn.SuperTip = superToolTip11;
            this.editSwitchOn.TabIndex = 3;
            this.editSwitchOn.Click += new EventHandler(this.editSwitchOn_Click);
            this.lOffValue_Switch.AutoSize = true;
            this.lOffValue_Switch.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lOffValue_Switch.Location = new Point(0x1a, 0x62);
            this.lOffValue_Switch.Name = "lOffValue_Switch";
            this.lOffValue_Switch.Size = new Size(300, 13);
            this.lOffValue_Switch.TabIndex = 0x6b;
            this.lOffValue_Switch.Text = "Valore della variabile quando l'ingresso si trova nello stato OFF";
            this.lOnValue_Switch.AutoSize = true;
            this.lOnValue_Switch.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lOnValue_Switch.Location = new Point(0x1a, 0x49);
            this.lOnValue_Switch.Name = "lOnValue_Switch";
            this.lOnValue_Switch.Size = new Size(0x128, 13);
            this.lOnValue_Switch.TabIndex = 0x6a;
            this.lOnValue_Switch.Text = "Valore della variabile quando l'ingresso si trova nello stato ON";
            this.lFunction_Switch.AutoSize = true;
            this.lFunction_Switch.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lFunction_Switch.Location = new Point(0x1a, 0x26);
            this.lFunction_Switch.Name = "lFunction_Switch";
            this.lFunction_Switch.Size = new Size(0xc5, 13);
            this.lFunction_Switch.TabIndex = 0x69;
            this.lFunction_Switch.Text = "Modalità di funzionamento della variabile";
            this.cbFunction_Switch.Location = new Point(0x155, 0x23);
            this.cbFunction_Switch.Name = "cbFunction_Switch";
            this.cbFunction_Switch.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.cbFunction_Switch.Properties.Appearance.Options.UseFont = true;
            this.cbFunction_Switch.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbFunction_Switch.Properties.DropDownRows = 0x10;
            this.cbFunction_Switch.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cbFunction_Switch.Properties.Items.AddRange(new object[] { "Aggiorna valore (ON-OFF)", "Inverte valore (TOGGLE)", "Inverte valore con FB (TOGGLE FB)", "Uscita non utilizzata" });
            this.cbFunction_Switch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbFunction_Switch.Size = new Size(0xea, 20);
            toolTipTitleItem23.Text = "Configurazione";
            toolTipTitleItem24.LeftIndent = 6;
            toolTipTitleItem24.Text = "\r\nUCPTdiConfig.SwitchOutput.Function";
            superToolTip12.Items.Add(toolTipTitleItem23);
            superToolTip12.Items.Add(toolTipSeparatorItem12);
            superToolTip12.Items.Add(toolTipTitleItem24);
            this.cbFunction_Switch.SuperTip = superToolTip12;
            this.cbFunction_Switch.TabIndex = 2;
            this.cbFunction_Switch.EditValueChanged += new EventHandler(this.EditValueChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3e0, 0x23c);
            base.Controls.Add(this.gcUser);
            base.Controls.Add(this.gcFilter);
            base.Controls.Add(this.gcSwitch);
            base.Controls.Add(this.gcDIType);
            base.Name = "FDigitalInput";
            this.Text = "FDigitalInput";
            ((ISupportInitialize)this.seOffDelay.Properties).EndInit();
            ((ISupportInitialize)this.gcFilter).EndInit();
            this.gcFilter.ResumeLayout(false);
            this.gcFilter.PerformLayout();
            ((ISupportInitialize)this.seOnDelay.Properties).EndInit();
            ((ISupportInitialize)this.gcDIType).EndInit();
            this.gcDIType.ResumeLayout(false);
            this.gcDIType.PerformLayout();
            ((ISupportInitialize)this.peDIOff.Properties).EndInit();
            ((ISupportInitialize)this.peDIOn.Properties).EndInit();
            ((ISupportInitialize)this.cbDIType.Properties).EndInit();
            ((ISupportInitialize)this.gcUser).EndInit();
            this.gcUser.ResumeLayout(false);
            this.gcUser.PerformLayout();
            ((ISupportInitialize)this.seUserMaxSendT.Properties).EndInit();
            ((ISupportInitialize)this.editUserOff.Properties).EndInit();
            ((ISupportInitialize)this.editUserOn.Properties).EndInit();
            ((ISupportInitialize)this.cbUserIndex.Properties).EndInit();
            ((ISupportInitialize)this.cbFunction_User.Properties).EndInit();
            ((ISupportInitialize)this.gcSwitch).EndInit();
            this.gcSwitch.ResumeLayout(false);
            this.gcSwitch.PerformLayout();
            ((ISupportInitialize)this.seValueMaxSendT.Properties).EndInit();
            ((ISupportInitialize)this.editSwitchOff.Properties).EndInit();
            ((ISupportInitialize)this.editSwitchOn.Properties).EndInit();
            ((ISupportInitialize)this.cbFunction_Switch.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
