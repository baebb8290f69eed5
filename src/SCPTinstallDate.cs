/*
 * Keeps a seven-byte configuration property as a DateTime: a two-byte big-endian year followed by
 * month, day, hour, minute and second bytes. Load turns the bytes into m_value and falls back to a
 * default date when they do not form a valid date. Save writes m_value back in the same layout.
 */
using System;

using Echelon.LNS.Interop;

namespace FT6KGateCtrl.DevicePlugIn
{
    public class SCPTinstallDate : CP
    {
        private DateTime m_value;

        #region Initialization

        public SCPTinstallDate(LcaSystem system, LcaLonMarkObject obj, bool load)
        {
            InitializeCP(system, obj, load, 146, 7);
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
            try
            {
                // Bytes 7 and 228 give year 7 * 256 + 228 = 2020. A month or day of 0, a time
                // field out of range, or fewer than seven bytes makes this throw. The default is
                // then used, and m_save is set so that the next Save writes it.
                m_value = new DateTime(256 * ba[0] + ba[1], ba[2], ba[3], ba[4], ba[5], ba[6]);
            }
            catch
            {
                /* Default value */
                m_value = new DateTime(2002, 1, 1, 0, 0, 0);
                m_save = true;
            }
            m_initialized = true;
        }

        public override bool Save()
        {
            if (m_save)
            {
                byte[] ba = new byte[m_cp_lenght];

                // Inverse of Load's year decoding: 2020 gives 2020 / 256 = 7 and 2020 % 256 = 228.
                ba[0] = (byte)(m_value.Year / 256);
                ba[1] = (byte)(m_value.Year % 256);
                ba[2] = (byte)m_value.Month;
                ba[3] = (byte)m_value.Day;
                ba[4] = (byte)m_value.Hour;
                ba[5] = (byte)m_value.Minute;
                ba[6] = (byte)m_value.Second;

                return WriteCP(ba);
            }
            return false;
        }
        #endregion

        #region CP Fields
        public DateTime Value
        {
            get
            {
                return m_value;
            }
            set
            {
                if (m_value != value)
                {
                    m_value = value;
                    m_save = true;
                }
            }
        }
        #endregion
    }
}
