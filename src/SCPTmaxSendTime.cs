/*
 * Holds a two-byte configuration property as a decimal with one decimal place, stored as ten times
 * the value with the high byte first. Load decodes it, the Value setter clamps into what two bytes
 * can carry, and Save encodes it back the same way.
 */
using System;

using Echelon.LNS.Interop;

namespace FT6KGateCtrl.DevicePlugIn
{
    public class SCPTmaxSendTime : CP
    {
        private decimal m_value;

        #region Initialization

        public SCPTmaxSendTime(LcaSystem system, LcaLonMarkObject obj, bool load)
        {
            InitializeCP(system, obj, load, 49, 2);
        }

        public SCPTmaxSendTime(LcaSystem system, LcaLonMarkObject obj, string nv_name, bool load)
        {
            InitializeCP(system, obj, nv_name, load, 49, 2);
        }

        #endregion

        #region CP Methods

        public override void Load(byte[] ba)
        {

            Array tmp = (Array)m_dp.RawValue;
            if (ba == null)
            {
                ba = new byte[tmp.Length];
                tmp.CopyTo(ba, 0);
                m_save = false;
            }
            else
            {
                m_save = true;
            }

            // Bytes 0 and 150 decode to 150 / 10 = 15.0; bytes 255 and 255 decode to 6553.5.
            m_value = (decimal)(256 * ba[0] + ba[1]) / 10;

            m_initialized = true;
        }

        public override bool Save()
        {
            if (m_save)
            {
                byte[] ba = new byte[m_cp_lenght];

                // Anything finer than a tenth is lost by the byte casts: 15.07 becomes 150.7,
                // giving 0 and 150, which reads back as 15.0.
                ba[0] = (byte)(m_value * 10 / 256);
                ba[1] = (byte)(m_value * 10 % 256);

                return WriteCP(ba);
            }
            return false;
        }
        #endregion

        #region CP Fields
        public decimal Value
        {
            get
            {
                return m_value;
            }
            set
            {
                if (m_value != value)
                {
                    // Values above 65535 / 10 = 6553.5 or below 0 are clamped, so Save's high byte
                    // stays within 0 to 255. m_save is set even when clamping yields the old
                    // value.
                    if (value > 6553.5m)
                    {
                        m_value = 6553.5m;
                    }
                    else if (value < 0)
                    {
                        m_value = 0;
                    }
                    else
                    {
                        m_value = value;
                    }
                    m_save = true;
                }
            }
        }
        #endregion
    }
}
