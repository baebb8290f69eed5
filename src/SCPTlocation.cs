/*
 * Keeps a fixed-length configuration property as UTF-8 text. Load decodes the bytes and drops
 * trailing zero bytes. The Value setter accepts only text whose encoded form is shorter than the
 * property. Save copies the text into a zero-filled buffer, so shorter text goes out padded with
 * zeros.
 */
using System;

using Echelon.LNS.Interop;

namespace FT6KGateCtrl.DevicePlugIn
{
    public class SCPTlocation : CP
    {
        private string m_value = "";

        #region Initialization
        public SCPTlocation(LcaSystem system, LcaLonMarkObject obj, bool load)
        {
            InitializeCP(system, obj, load, 17, 31);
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

            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            // Unused trailing zero bytes are not part of the text.
            m_value = encoding.GetString(ba).TrimEnd('\0');

            m_initialized = true;
        }

        public override bool Save()
        {
            if (m_save)
            {
                // With the length of 31, text of 30 encoded bytes fills bytes 0 to 29 and leaves
                // byte 30 zero; Load trims such padding again.
                byte[] ba = new byte[m_cp_lenght];
                new System.Text.UTF8Encoding().GetBytes(m_value).CopyTo(ba, 0);

                return WriteCP(ba);
            }
            return false;
        }
        #endregion

        #region CP Fields

        public string Value
        {
            get
            {
                return m_value;
            }
            // A null value passes the compare and then makes GetByteCount throw
            // ArgumentNullException.
            set
            {
                if (String.Compare(m_value, value) != 0)
                {
                    // Longer values are dropped silently; the check counts UTF-8 bytes, as stored.
                    if(new System.Text.UTF8Encoding().GetByteCount(value) < m_cp_lenght) {
                        m_value = value;
                        m_save = true;
                    }
                }
            }
        }
        #endregion
    }
}
