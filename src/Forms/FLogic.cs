/*
 * Edits the settings of one logic block of the device and writes them into the parent form's
 * per-logic configuration arrays. InitControls finds the logic object and its user output network
 * variable by index, then loads the stored record and send times into check boxes, spin editors
 * and captions. EditValueChanged then rebuilds the whole record from the controls after each user
 * edit. The four click handlers each open an FDPEditor dialog for one on or off output value,
 * store the returned bytes and refresh the caption. InitControls must run before the user output
 * handlers, because they read user_nv.
 */
using System;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using Echelon.LNS;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;

namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    public partial class FLogic : FT6KGateCtrl.DevicePlugIn.Forms.FTemplate
    {
        /// <summary>
        /// Network variable of the current logic's user output, set by InitControls; its SnvtId and
        /// Length give the type and size used to edit and show the user on and off values.
        /// </summary>
        private LcaNetworkVariable user_nv;

        #region Constructor

        public FLogic(MainForm mf)
        {
			InitializeComponent();
            // Every other method reaches the device interface and the cpLogic and max send time
            // arrays through m_Parent.
            m_Parent = mf;

            this.Translate();
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Fills both tabs from the properties of logic id. m_Init stays set while the controls are
        /// loaded, so EditValueChanged writes nothing back.
        /// </summary>
        public override void InitControls(int id)
        {
            // The base call runs before m_Init is raised, so only the loads below are shielded
            // from EditValueChanged.
            base.InitControls(id);
            m_Init = true;
            // Lookups combine a zero-based object index with a one-based variable suffix: id 0
            // gives object "Logic[0]" and variable "nvoLogicUser_1".
            LcaLonMarkObject lonMarkObj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_Parent.m_device.Interface).LonMarkObjects).ItemByProgrammaticName(String.Format("Logic[{0}]", id));
            user_nv = (LcaNetworkVariable)lonMarkObj.NetworkVariables.ItemByProgrammaticName(String.Format("nvoLogicUser_{0}", id + 1));
            UCPTlogic logic = m_Parent.cpLogic[id];

            Utility.InitComboBoxFunction(logic.Function, ref cbFunction);
            // The inputs group is enabled unless the function code is 255, the same test
            // EditValueChanged applies when the combo changes.
            gcLogicInputs.Enabled = (logic.Function != 255);
            SetBits(logic.LogicInputMask, ceMaskLogic1, ceMaskLogic2, ceMaskLogic3, ceMaskLogic4, ceMaskLogic5, ceMaskLogic6, ceMaskLogic7, ceMaskLogic8);
            SetBits(logic.DIMask, ceMaskDI1, ceMaskDI2, ceMaskDI3, ceMaskDI4, ceMaskDI5);
            SetBits(logic.DOMask, ceMaskDO1, ceMaskDO2);
            SetBits(logic.InvertLogicInput, ceInvertLogic1, ceInvertLogic2, ceInvertLogic3, ceInvertLogic4, ceInvertLogic5, ceInvertLogic6, ceInvertLogic7, ceInvertLogic8);
            SetBits(logic.InvertDI, ceInvertDI1, ceInvertDI2, ceInvertDI3, ceInvertDI4, ceInvertDI5);
            SetBits(logic.InvertDO, ceInvertDO1, ceInvertDO2);
            ceAlwaysUpdate.Checked = logic.AlwaysUpdate;
            seOnDelay.Value = logic.OnDelay;
            seOffDelay.Value = logic.OffDelay;
            // The two max send times are kept in separate per-logic arrays rather than in the
            // UCPTlogic record; EditValueChanged writes them back to the same arrays.
            seSwitchMaxSendT.Value = m_Parent.cpLogicValueMaxSendT[id].Value;
            seUserMaxSendT.Value = m_Parent.cpLogicUserMaxSendT[id].Value;
            // Switch values are always formatted as SNVT_switch of SWITCH_SIZE bytes, while the
            // user values below use the type and length the device declares for user_nv.
            editSwitchOn.Text = FDPEditor.FormatSNVT((int)FDPEditor.SNVTType.SNVT_switch, UCPTlogic.SWITCH_SIZE, logic.SwitchOutput.TrueValue);
            editSwitchOff.Text = FDPEditor.FormatSNVT((int)FDPEditor.SNVTType.SNVT_switch, UCPTlogic.SWITCH_SIZE, logic.SwitchOutput.FalseValue);
            editUserOn.Text = FDPEditor.FormatSNVT(user_nv.SnvtId, (int)user_nv.Length, logic.UserOutput.TrueValue);
            editUserOff.Text = FDPEditor.FormatSNVT(user_nv.SnvtId, (int)user_nv.Length, logic.UserOutput.FalseValue);

            m_Init = false;
        }

        /// <summary>
        /// Checks box i when bit i of mask is set; the first box is bit 0x01.
        /// </summary>
        private static void SetBits(byte mask, params DevExpress.XtraEditors.CheckEdit[] boxes)
        {
            // Box i mirrors bit 1 << i, so a mask of 0x05 over five boxes checks the first and
            // third; bits above the last box are ignored.
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Checked = (mask & (1 << i)) != 0;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Shared change handler for the editors: any change rewrites every field of the record
        /// from the controls, not only the field that changed.
        /// </summary>
        void EditValueChanged(object sender, EventArgs e)
        {
			// se durante l'apertura del Form, ogni controllo setta il suo valore nella variabile di memoria
			if (m_Init == true)
				return;
				
            // The function is read first so the inputs group enable state follows the new
            // selection.
            m_Parent.cpLogic[m_id].Function = Utility.GetComboBoxFunction(cbFunction);

            if (m_Parent.cpLogic[m_id].Function == 255)
                gcLogicInputs.Enabled = false;
            else
                gcLogicInputs.Enabled = true;

            
            // Each mask is cleared and then rebuilt by OR-ing one bit per checked box, so
            // unchecked boxes also clear their bits; checking boxes 1 and 4 gives 0x01 | 0x08 =
            // 0x09, which SetBits reads back the same way.
            m_Parent.cpLogic[m_id].LogicInputMask = 0;

            if (ceMaskLogic1.Checked == true)
                m_Parent.cpLogic[m_id].LogicInputMask |= 0x1;
            if (ceMaskLogic2.Checked == true)
                m_Parent.cpLogic[m_id].LogicInputMask |= 0x2;
            if (ceMaskLogic3.Checked == true)
                m_Parent.cpLogic[m_id].LogicInputMask |= 0x4;
            if (ceMaskLogic4.Checked == true)
                m_Parent.cpLogic[m_id].LogicInputMask |= 0x8;
            if (ceMaskLogic5.Checked == true)
                m_Parent.cpLogic[m_id].LogicInputMask |= 0x10;
            if (ceMaskLogic6.Checked == true)
                m_Parent.cpLogic[m_id].LogicInputMask |= 0x20;
            if (ceMaskLogic7.Checked == true)
                m_Parent.cpLogic[m_id].LogicInputMask |= 0x40;
            if (ceMaskLogic8.Checked == true)
                m_Parent.cpLogic[m_id].LogicInputMask |= 0x80;
            
            m_Parent.cpLogic[m_id].DIMask = 0;

            if (ceMaskDI1.Checked == true)
                m_Parent.cpLogic[m_id].DIMask |= 0x1;
            if (ceMaskDI2.Checked == true)
                m_Parent.cpLogic[m_id].DIMask |= 0x2;
            if (ceMaskDI3.Checked == true)
                m_Parent.cpLogic[m_id].DIMask |= 0x4;
            if (ceMaskDI4.Checked == true)
                m_Parent.cpLogic[m_id].DIMask |= 0x8;
            if (ceMaskDI5.Checked == true)
                m_Parent.cpLogic[m_id].DIMask |= 0x10;


            m_Parent.cpLogic[m_id].DOMask = 0;

            if (ceMaskDO1.Checked == true)
                m_Parent.cpLogic[m_id].DOMask |= 0x1;
            if (ceMaskDO2.Checked == true)
                m_Parent.cpLogic[m_id].DOMask |= 0x2;


            m_Parent.cpLogic[m_id].InvertLogicInput = 0;

            if (ceInvertLogic1.Checked == true)
                m_Parent.cpLogic[m_id].InvertLogicInput |= 0x1;
            if (ceInvertLogic2.Checked == true)
                m_Parent.cpLogic[m_id].InvertLogicInput |= 0x2;
            if (ceInvertLogic3.Checked == true)
                m_Parent.cpLogic[m_id].InvertLogicInput |= 0x4;
            if (ceInvertLogic4.Checked == true)
                m_Parent.cpLogic[m_id].InvertLogicInput |= 0x8;
            if (ceInvertLogic5.Checked == true)
                m_Parent.cpLogic[m_id].InvertLogicInput |= 0x10;
            if (ceInvertLogic6.Checked == true)
                m_Parent.cpLogic[m_id].InvertLogicInput |= 0x20;
            if (ceInvertLogic7.Checked == true)
                m_Parent.cpLogic[m_id].InvertLogicInput |= 0x40;
            if (ceInvertLogic8.Checked == true)
                m_Parent.cpLogic[m_id].InvertLogicInput |= 0x80;
            
            m_Parent.cpLogic[m_id].InvertDI = 0;

            if (ceInvertDI1.Checked == true)
                m_Parent.cpLogic[m_id].InvertDI |= 0x1;
            if (ceInvertDI2.Checked == true)
                m_Parent.cpLogic[m_id].InvertDI |= 0x2;
            if (ceInvertDI3.Checked == true)
                m_Parent.cpLogic[m_id].InvertDI |= 0x4;
            if (ceInvertDI4.Checked == true)
                m_Parent.cpLogic[m_id].InvertDI |= 0x8;
            if (ceInvertDI5.Checked == true)
                m_Parent.cpLogic[m_id].InvertDI |= 0x10;

            m_Parent.cpLogic[m_id].InvertDO = 0;

            if (ceInvertDO1.Checked == true)
                m_Parent.cpLogic[m_id].InvertDO |= 0x1;
            if (ceInvertDO2.Checked == true)
                m_Parent.cpLogic[m_id].InvertDO |= 0x2;

            // Flags, delays and send times are copied straight from their editors with no range
            // checks here.
            m_Parent.cpLogic[m_id].AlwaysUpdate = ceAlwaysUpdate.Checked;

            m_Parent.cpLogic[m_id].OnDelay = seOnDelay.Value;
            m_Parent.cpLogic[m_id].OffDelay = seOffDelay.Value;

            m_Parent.cpLogicValueMaxSendT[m_id].Value = seSwitchMaxSendT.Value;
            m_Parent.cpLogicUserMaxSendT[m_id].Value = seUserMaxSendT.Value;
        }

        #endregion

        /// <summary>
        /// The dialog opens on the stored on value; on cancel nothing in the record or caption
        /// changes.
        /// </summary>
        private void editSwitchOn_Click(object sender, EventArgs e)
        {
            UCPTlogic.SwitchOut sw = m_Parent.cpLogic[m_id].SwitchOutput;

            // SNVT_switch with a length of SWITCH_SIZE is used for both switch values. The formatting
            // call in the caption must use the same pair.
            FDPEditor fdp = new FDPEditor((int)FDPEditor.SNVTType.SNVT_switch, UCPTlogic.SWITCH_SIZE, sw.TrueValue);

            if (fdp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A fresh SWITCH_SIZE buffer is handed to GetNewDPValue, so the new value is
                // written into a new array and the previous array is not filled in place.
                sw.TrueValue = new byte[UCPTlogic.SWITCH_SIZE];
                fdp.GetNewDPValue(ref sw.TrueValue);

                // Assigning the edited local back through SwitchOutput stores the new array in the
                // logic record; the caption is then built from the stored value.
                m_Parent.cpLogic[m_id].SwitchOutput = sw;

                editSwitchOn.Text = FDPEditor.FormatSNVT((int)FDPEditor.SNVTType.SNVT_switch, UCPTlogic.SWITCH_SIZE, m_Parent.cpLogic[m_id].SwitchOutput.TrueValue);
            }
            fdp.Dispose();
        }

        /// <summary>
        /// Same steps as editSwitchOn_Click, applied to the switch off value.
        /// </summary>
        private void editSwitchOff_Click(object sender, EventArgs e)
        {
            UCPTlogic.SwitchOut sw = m_Parent.cpLogic[m_id].SwitchOutput;

            FDPEditor fdp = new FDPEditor((int)FDPEditor.SNVTType.SNVT_switch, UCPTlogic.SWITCH_SIZE, sw.FalseValue);

            if (fdp.ShowDialog() == DialogResult.OK)
            {
                sw.FalseValue = new byte[UCPTlogic.SWITCH_SIZE];
                fdp.GetNewDPValue(ref sw.FalseValue);

                m_Parent.cpLogic[m_id].SwitchOutput = sw;

                editSwitchOff.Text = FDPEditor.FormatSNVT((int)FDPEditor.SNVTType.SNVT_switch, UCPTlogic.SWITCH_SIZE, m_Parent.cpLogic[m_id].SwitchOutput.FalseValue);
            }
            fdp.Dispose();
        }

        /// <summary>
        /// The user on value is edited with the type and length of user_nv, so the dialog matches
        /// the device's declared user output.
        /// </summary>
        private void editUserOn_Click(object sender, EventArgs e)
        {
            UCPTlogic.UserOut us = m_Parent.cpLogic[m_id].UserOutput;

            FDPEditor fdp = new FDPEditor(user_nv.SnvtId, (int)user_nv.Length, us.TrueValue);

            if (fdp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The receiving buffer is USER_SIZE bytes, while the dialog and caption use
                // user_nv.Length.
                us.TrueValue = new byte[UCPTlogic.USER_SIZE];
                fdp.GetNewDPValue(ref us.TrueValue);

                // Writing us back through UserOutput stores the edited value in the logic record
                // before the caption is refreshed from it.
                m_Parent.cpLogic[m_id].UserOutput = us;

                editUserOn.Text = FDPEditor.FormatSNVT(user_nv.SnvtId, (int)user_nv.Length, m_Parent.cpLogic[m_id].UserOutput.TrueValue);
            }
            fdp.Dispose();
        }

        /// <summary>
        /// Same steps as editUserOn_Click, applied to the user off value.
        /// </summary>
        private void editUserOff_Click(object sender, EventArgs e)
        {
            UCPTlogic.UserOut us = m_Parent.cpLogic[m_id].UserOutput;

            FDPEditor fdp = new FDPEditor(user_nv.SnvtId, (int)user_nv.Length, us.FalseValue);

            if (fdp.ShowDialog() == DialogResult.OK)
            {
                us.FalseValue = new byte[UCPTlogic.USER_SIZE];
                fdp.GetNewDPValue(ref us.FalseValue);

                m_Parent.cpLogic[m_id].UserOutput = us;

                editUserOff.Text = FDPEditor.FormatSNVT(user_nv.SnvtId, (int)user_nv.Length, m_Parent.cpLogic[m_id].UserOutput.FalseValue);
            }
            fdp.Dispose();
        }
    }
}
