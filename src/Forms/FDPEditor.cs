/*
 * Provides a modal editor for one datapoint value of a known SNVT type, stored as raw bytes. The
 * constructor copies the bytes into m_DPValue. On load, FDPEditor_Load decodes them into the one
 * tab page that matches the type. Confirm encodes the controls back into the same array, and
 * GetNewDPValue hands it to the caller. FormatSNVT uses the same byte layouts to turn a datapoint
 * into one display line without opening the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    public partial class FDPEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Numeric codes the constructor accepts as an int. Any number not listed here falls to the
        /// raw hex editor in both Load and Confirm.
        /// </summary>
        public enum SNVTType
        {
            SNVT_count = 8,
            SNVT_lux = 79,
            SNVT_switch = 95,
            SNVT_temp_p = 105,
            SNVT_hvac_mode = 108,
            SNVT_occupancy = 109,
            SNVT_scene = 115,
            SNVT_setting = 117
        }

        /// <summary>
        /// The ordinals match the order of the list items in lbHvacMode, so a byte value is a list
        /// index. The exception is HVAC_NUL (255), which is always the last item and is mapped by
        /// hand.
        /// </summary>
        private enum hvac_t { HVAC_AUTO = 0, HVAC_HEAT, HVAC_MRNG_WRMUP, HVAC_COOL, HVAC_NIGHT_PURGE, HVAC_PRE_COOL, HVAC_OFF, HVAC_TEST, HVAC_EMERG_HEAT, HVAC_FAN_ONLY, HVAC_FREE_COOL, HVAC_ICE, HVAC_MAX_HEAT, HVAC_ECONOMY, HVAC_DEHUMID, HVAC_CALIBRATE, HVAC_EMERG_COOL, HVAC_EMERG_STEAM, HVAC_MAX_COOL, HVAC_HVC_LOAD, HVAC_NO_LOAD, HVAC_NUL = 255 };
        /// <summary>
        /// Same layout as hvac_t: values 0 to 3 are list indexes and OC_NUL (255) is the last item
        /// of lbOccupancy.
        /// </summary>
        private enum occup_t { OC_OCCUPIED = 0, OC_UNOCCUPIED, OC_BYPASS, OC_STANDBY, OC_NUL = 255 };
        private enum scene_t { SC_RECALL = 0, SC_LEARN, SC_DISPLAY, SC_GROUP_OFF, SC_GROUP_ON, SC_STATUS_OFF, SC_STATUS_ON, SC_STATUS_MIXED, SC_GROUP_STATUS, SC_FLICK, SC_TIMEOUT, SC_TIMEOUT_FLICK, SC_DELAYOFF, SC_DELAYOFF_FLICK, SC_DELAYON, SC_ENABLE_GROUP, SC_DISABLE_GROUP, SC_CLEANON, SC_CLEANOFF, SC_WINK, SC_RESET, SC_MODE1, SC_MODE2, SC_MODE3, SC_NUL = 255 };
        private enum setting_t { SET_OFF = 0, SET_ON, SET_DOWN, SET_UP, SET_STOP, SET_STATE, SET_NUL = 255 };
        private enum state_t { SW_OFF = 0, SW_ON, SW_NUL = 255 }; 

        /// <summary>
        /// Chooses the page shown in Load, the encoding used in Confirm, and the layout FormatSNVT
        /// reads.
        /// </summary>
        SNVTType m_SNVTType = SNVTType.SNVT_count;
        /// <summary>
        /// Datapoint length in bytes. The raw editor allows exactly twice this many hex characters.
        /// </summary>
        int m_DPSize = 0;
        /// <summary>
        /// Working copy of the value: decoded in Load, overwritten in Confirm, then read by
        /// GetNewDPValue.
        /// </summary>
        byte[] m_DPValue;

        public FDPEditor(int snvtType, int size, byte[] value)
        {
            InitializeComponent();
            PluginCulture.Translate(this);
            PluginCulture.TranslateMenu(this, barManager);

            m_SNVTType = (SNVTType)snvtType;
            m_DPSize = size;
            // The caller's array is copied, so edits never touch it until GetNewDPValue is called.
            m_DPValue = new byte[value.Length];
            value.CopyTo(m_DPValue, 0);

        }

        /// <summary>
        /// Fills the caller's array position by position. Positions beyond m_DPValue are set to
        /// zero, and extra bytes in m_DPValue are dropped; e.g. a 3-byte ba with a 2-byte value
        /// gives {v0, v1, 0}.
        /// </summary>
        public void GetNewDPValue(ref byte[] ba) 
        {
            for (int i=0; i<ba.Length; i++)
            {
                if (i < m_DPValue.Length)
                {
                    ba[i] = m_DPValue[i];
                }
                else
                {
                    ba[i] = 0x00;
                }
            }
        }

        private void FDPEditor_Load(object sender, EventArgs e)
        {
            try
            {
                // hide all pages and show only the selected type
                foreach (XtraTabPage page in tabControl.TabPages)
                    page.PageVisible = false;

                // Each case reads only the byte positions its type needs. A value array that is
                // too short throws and lands in the catch below.
                switch (m_SNVTType)
                {
                    #region SNVTTpes

                    // int types
                    case SNVTType.SNVT_count:
                        tpCount.PageVisible = true;
                        // Big-endian 16-bit value: bytes 0x01, 0x2C give 1*256 + 44 = 300.
                        seCount.Value = (m_DPValue[0] * 256) + m_DPValue[1];
                        break;

                    case SNVTType.SNVT_lux:
                        tpLux.PageVisible = true;
                        seLux.Value = (m_DPValue[0] * 256) + m_DPValue[1];
                        break;

                    case SNVTType.SNVT_switch:
                        tpSwitch.PageVisible = true;
                        Utility.InitComboBoxFunction(m_DPValue[1], ref cbSwitchState);
                        // The byte holds the level in half steps: 200 becomes 100.0 and 75 becomes
                        // 37.5.
                        seSwitchValue.Value = (decimal)m_DPValue[0] / 2m;
                        break;

                    case SNVTType.SNVT_setting:
                        tpSetting.PageVisible = true;

                        Utility.InitComboBoxFunction(m_DPValue[0], ref cbSettingFunction);

                        seSettingSetting.Value = (decimal)m_DPValue[1] / 2m;
                        // Bytes 2 and 3 hold the rotation; Utility.ConvertToRotation decodes them
                        // into degrees.
                        seSettingRotation.Value = Utility.ConvertToRotation( m_DPValue[2], m_DPValue[3]);

                        break;

                    case SNVTType.SNVT_scene:
                        tpScene.PageVisible = true;

                        Utility.InitComboBoxFunction(m_DPValue[0], ref cbSceneFunction);

                        seSceneNr.Value = (decimal)m_DPValue[1];
                        break;

                    case SNVTType.SNVT_temp_p:
                        tpTemp.PageVisible = true;
                        
                        seTemp.Value = Utility.ConvertToTemp(m_DPValue[0], m_DPValue[1]);

                        break;
                    
                    case SNVTType.SNVT_occupancy:
                        tpOccupancy.PageVisible = true;

                        // 255 is the NUL marker and has no list position of its own, so it selects
                        // the final item; any other byte is used directly as the index.
                        if (m_DPValue[0] == 0xFF)
                            lbOccupancy.SelectedIndex = lbOccupancy.Items.Count - 1;
                        else
                            lbOccupancy.SelectedIndex = m_DPValue[0];
                        break;

                    case SNVTType.SNVT_hvac_mode:
                        tpHvacMode.PageVisible = true;

                        if (m_DPValue[0] == 0xFF)
                            lbHvacMode.SelectedIndex = lbHvacMode.Items.Count - 1;
                        else
                            lbHvacMode.SelectedIndex = m_DPValue[0];
                        break;

                    // default: RAW Byte
                    default:
                        tpRaw.PageVisible = true;

                        // Two hex characters per byte, so a 4-byte datapoint allows 8 characters.
                        teRawByte.Properties.MaxLength = m_DPSize * 2;
                        teRawByte.Text = Utility.RawByteToString( m_DPValue );
                        teRawByte.Text = teRawByte.Text.Remove(m_DPSize * 2);
                        break;

                    #endregion
                }

                // Pages tagged "1" (raw, lux, temp, count) hold a single editor, so the form is
                // made shorter for them.
                if (Convert.ToInt32(tabControl.SelectedTabPage.Tag) == 1)
                    this.Height = 175;
            }
            catch (Exception x)
            {
                // Any decoding failure is reported here and leaves the form open with whatever was
                // set before the error.
                XtraMessageBox.Show("Si é verificato un errore inatteso.\n" + x.Message, "Errore PlugIn", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        private void biConfirm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            switch (m_SNVTType)
            {
                #region SNVTTpes

                // int types
                case SNVTType.SNVT_count:
                    {
                        // Decimal-to-byte casts truncate: 300 / 256 gives 1 as the high byte and
                        // 300 % 256 gives 44 as the low byte, the reverse of Load.
                        m_DPValue[0] = (byte)(seCount.Value / 256m);
                        m_DPValue[1] = (byte)(seCount.Value % 256m);
                        
                        break;
                    }

                case SNVTType.SNVT_lux:
                    {
                        m_DPValue[0] = (byte)(seLux.Value / 256m);
                        m_DPValue[1] = (byte)(seLux.Value % 256m);

                        break;
                    }

                case SNVTType.SNVT_switch:

                    // A null EditValue comes from the Invalid button and is stored as the 0xFF
                    // marker; otherwise the level is doubled, so 37.5 is written as 75.
                    if (seSwitchValue.EditValue != null)
                        m_DPValue[0] = (byte)(seSwitchValue.Value * 2m);
                    else
                        m_DPValue[0] = 0xFF;
                    
                    m_DPValue[1] = Utility.GetComboBoxFunction(cbSwitchState);
                    
                    break;

                case SNVTType.SNVT_setting:
                    
                    m_DPValue[0] = Utility.GetComboBoxFunction(cbSettingFunction);
                    
                    if (seSettingSetting.EditValue != null)
                        m_DPValue[1] = (byte)(seSettingSetting.Value * 2m);
                    else
                        m_DPValue[1] = 0xFF;

                    if (seSettingRotation.EditValue != null)
                    {
                        // Writes the rotation into bytes 2 and 3 of m_DPValue, starting at the
                        // given offset.
                        Utility.ConvertFromRotation( seSettingRotation.Value, ref m_DPValue, 2);
                    }
                    else
                    {
                        // A cleared rotation is written as the fixed pair 0x7F, 0xFF.
                        m_DPValue[2] = 0x7F;
                        m_DPValue[3] = 0xFF;
                    }
                    
                    break;

                case SNVTType.SNVT_scene:
                    
                    m_DPValue[0] = Utility.GetComboBoxFunction(cbSceneFunction);
                    m_DPValue[1] = (byte)seSceneNr.Value;
                    
                    break;

                case SNVTType.SNVT_occupancy:
                    
                    // The last list item is the NUL entry and is written back as 255, mirroring
                    // Load.
                    if (lbOccupancy.SelectedIndex == lbOccupancy.Items.Count - 1)
                        m_DPValue[0] = 0xFF;
                    else
                        m_DPValue[0] = (byte)lbOccupancy.SelectedIndex;
                    
                    break;

                case SNVTType.SNVT_hvac_mode:
                    
                    if (lbHvacMode.SelectedIndex == lbHvacMode.Items.Count - 1)
                        m_DPValue[0] = 0xFF;
                    else
                        m_DPValue[0] = (byte)lbHvacMode.SelectedIndex;
                    
                    break;

                case SNVTType.SNVT_temp_p:
                    
                    Utility.ConvertFromTemp(seTemp.Value, ref m_DPValue, 0);

                    break;
                    
                // default: RAW Byte
                default:
                    
                    // The text must be exactly twice m_DPSize characters and hex digits only; e.g.
                    // size 2 accepts "0A1F" and rejects "0A1" or "0G1F".
                    if (
                        teRawByte.Text.Length == m_DPSize * 2 &&
                        System.Text.RegularExpressions.Regex.IsMatch(teRawByte.Text, ("\\A\\b[0-9a-fA-F]+\\b\\Z"))
                    )
                        m_DPValue = Utility.StringToRawByte(teRawByte.Text);
                    else
                    {
                        XtraMessageBox.Show("Valore del Datapoint non valido.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Returning before DialogResult is set keeps the dialog open so the user
                        // can correct the text.
                        return;
                    }

                    break;

                #endregion
            }

            // Setting DialogResult closes a form shown modally and tells the caller to read the
            // new value.
            this.DialogResult = DialogResult.OK;
        }

        private void biCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSwitchValueInvalid_Click(object sender, EventArgs e)
        {
            // Null is what Confirm checks to write the 0xFF marker; the spin edit shows its
            // NullText "127.5" meanwhile.
            seSwitchValue.EditValue = null;
        }

        private void btnSettingSettingInvalid_Click(object sender, EventArgs e)
        {
            seSettingSetting.EditValue = null;
        }

        private void btnSettingRotationInvalid_Click(object sender, EventArgs e)
        {
            // A null rotation makes Confirm write 0x7F, 0xFF; the editor shows "655.34" meanwhile.
            seSettingRotation.EditValue = null;
        }

        /// <summary>
        /// Formats a datapoint as display text by its SNVT type number (an SNVTType value). Any
        /// exception, such as an array shorter than the type needs, is swallowed and "INVALID" is
        /// returned.
        /// </summary>
        public static string FormatSNVT(int snvtType, int size, byte[] dp)
        {

            string result = "INVALID";

            try
            {
                // switch
                if (snvtType == (int)SNVTType.SNVT_switch)
                {
                    decimal v = (decimal)dp[0] / 2m;
                    // The state comes from byte 1 and the level from byte 0. A level byte of 0xFF
                    // prints as "127.5". Enum ToString prints undefined state bytes as their
                    // number.
                    result = string.Format(" {0}   {1}" , ((state_t)dp[1]).ToString(), dp[0] == 0xFF ? "127.5" : v.ToString( "0.0" ) );
                }

                // setting
                else if (snvtType == (int)SNVTType.SNVT_setting)
                {

                    decimal v = (decimal)dp[1] / 2m;
                    decimal r = Utility.ConvertToRotation(dp[2], dp[3]);
                    // A rotation equal to Int16.MaxValue (32767) is shown as "655.34" rather than
                    // as the decoded number.
                    result = string.Format(" {0}   {1}   {2}", ((setting_t)dp[0]).ToString(), dp[1] == 0xFF ? "127.5" : v.ToString("0.0"), r == Int16.MaxValue ? "655.34" : r.ToString("0.00") );
                }

                // scene
                else if (snvtType == (int)SNVTType.SNVT_scene)
                {
                    result = string.Format(" {0}   {1}", ((scene_t)dp[0]).ToString(), dp[1].ToString() );
                }

                // occupancy
                else if (snvtType == (int)SNVTType.SNVT_occupancy)
                {
                    result = string.Format(" {0}", ((occup_t)dp[0]).ToString());
                }

                // hvac mode
                else if (snvtType == (int)SNVTType.SNVT_hvac_mode)
                {
                    result = string.Format(" {0}", ((hvac_t)dp[0]).ToString());
                }

                // lux
                else if (snvtType == (int)SNVTType.SNVT_lux)
                {
                    // Big-endian, as in Load: bytes 0x00, 0xFA print " 250".
                    int v = dp[0] * 256 + dp[1];
                    result = string.Format(" {0}", v.ToString());
                }

                // count
                else if (snvtType == (int)SNVTType.SNVT_count)
                {
                    int v = dp[0] * 256 + dp[1];
                    result = string.Format(" {0}", v.ToString());
                }

                // temperature
                else if (snvtType == (int)SNVTType.SNVT_temp_p)
                {
                    decimal v = Utility.ConvertToTemp(dp[0] , dp[1]);
                    result = string.Format(" {0}", v.ToString("0.00"));
                }

                else
                {
                    // raw
                    result = Utility.RawByteToString(dp);
                    // Keeps only the first size bytes' worth of hex text.
                    result = result.Remove(size * 2);
                }
            }
            catch
            {}

            return result;
        }

        private static byte[] HexStringToByteArray(string str)
        {

            // Returns null rather than parsing an odd-length string, which would leave a half
            // byte.
            if ((str.Length % 2) != 0)
                return null;

            byte[] byteArray = new byte[str.Length / 2];

            int length = byteArray.Length;

            string x;
            for (int i = 0; i < length; ++i)
            {
                x = str.Substring(2 * i, 2);
                // Parses each character pair as base 16: "0A1F" becomes {0x0A, 0x1F}. A non-hex
                // pair makes Convert.ToByte throw FormatException.
                byteArray[i] = Convert.ToByte(x, 16);
            }

            return byteArray;
        }



    }
}
