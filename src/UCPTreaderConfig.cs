/*
 * Maps a 25-byte configuration property to reader settings: six single-byte codes, four timing
 * values in tenths, an inversion flag and ten reserved bytes. Load copies the data point's bytes,
 * or a supplied array, into the fields. The setters change a field and raise m_save only when the
 * value differs. Save rebuilds the array in the same order and writes it through WriteCP. The
 * reserved bytes are read and written back unchanged, so they keep the device's values only if
 * Load ran before Save.
 */
using System;

using Echelon.LNS.Interop;

namespace FT6KGateCtrl.DevicePlugIn
{
    public class UCPTreaderConfig : CP
    {
        /// <summary>
        /// Number of reserved (RFU) bytes at the end of the block.
        /// </summary>
        const int NUM_RFU = 10;

        private byte m_ReaderType;
        private byte m_WiegandFormat;
        private byte m_DataClockFormat;
        private byte m_KbType;
        private byte m_KbFunction;
        private byte m_KbAltFunction;
        private decimal m_KbTimeout;
        private decimal m_FbTimeout;
        private decimal m_InputOnDelay;
        private decimal m_InputOffDelay;
        private bool m_InputInverted;
        /// <summary>
        /// Holds bytes 15 to 24 as read, so Save returns them as they were; before any Load they
        /// are zero.
        /// </summary>
        private byte[] m_rfu = new byte[NUM_RFU];

        #region Initialization
        public UCPTreaderConfig(LcaSystem system, LcaLonMarkObject obj, bool load)
        {
            InitializeCP(system, obj, load, 1, 25);
        }
        #endregion

        #region CP Methods
        /// <summary>
        /// Passing null reads the bound data point and leaves m_save false. Passing an array
        /// decodes it instead and sets m_save, so the next Save writes those bytes. There is no
        /// length check: an array shorter than 25 bytes throws IndexOutOfRangeException, and the
        /// fields before the failing index are already replaced.
        /// </summary>
        public override void Load(byte[] ba)
        {
            // RawValue is typed as Array, so it is copied into a byte array for the indexing
            // below.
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
            // Layout: bytes 0 to 5 are the single-byte codes, 6 to 13 four big-endian pairs in
            // tenths, 14 the inversion flag, and 15 to 24 reserved.
            m_ReaderType = ba[0];
            m_WiegandFormat = ba[1];
            m_DataClockFormat = ba[2];
            m_KbType = ba[3];
            m_KbFunction = ba[4];
            m_KbAltFunction = ba[5];
            // Each pair is ten times the value: bytes 0 and 25 give 25 / 10 = 2.5, and bytes 1 and
            // 0 give 25.6.
            m_KbTimeout = (decimal)(256 * ba[6] + ba[7]) / 10;
            m_FbTimeout = (decimal)(256 * ba[8] + ba[9]) / 10;
            m_InputOnDelay = (decimal)(256 * ba[10] + ba[11]) / 10;
            m_InputOffDelay = (decimal)(256 * ba[12] + ba[13]) / 10;
            // Any nonzero byte reads as true; Save writes it back as 1.
            m_InputInverted = Convert.ToBoolean(ba[14]);
            for (int i = 0; i < NUM_RFU; i++)
            {
                m_rfu[i] = ba[15 + i];
            }

            m_initialized = true;
        }

        /// <summary>
        /// Writes only when m_save is set and returns WriteCP's result. Otherwise it returns false
        /// without touching the device, so false does not show that anything was written.
        /// </summary>
        public override bool Save()
        {
            if (m_save)
            {
                byte[] ba = new byte[m_cp_lenght];

                ba[0] = m_ReaderType;
                ba[1] = m_WiegandFormat;
                ba[2] = m_DataClockFormat;
                ba[3] = m_KbType;
                ba[4] = m_KbFunction;
                ba[5] = m_KbAltFunction;
                // The decimal casts truncate: 2.5 gives 25, so 25 / 256 gives 0 and 25 % 256 gives
                // 25. The setters' clamp to 6553.5 keeps the high byte at most 255.
                ba[6] = (byte)(m_KbTimeout * 10 / 256);
                ba[7] = (byte)(m_KbTimeout * 10 % 256);
                ba[8] = (byte)(m_FbTimeout * 10 / 256);
                ba[9] = (byte)(m_FbTimeout * 10 % 256);
                ba[10] = (byte)(m_InputOnDelay * 10 / 256);
                ba[11] = (byte)(m_InputOnDelay * 10 % 256);
                ba[12] = (byte)(m_InputOffDelay * 10 / 256);
                ba[13] = (byte)(m_InputOffDelay * 10 % 256);
                ba[14] = (byte)(this.InputInverted ? 1 : 0);
                for (int i = 0; i < NUM_RFU; i++)
                {
                    ba[15 + i] = m_rfu[i];
                }

                return WriteCP(ba);
            }
            return false;
        }
        #endregion

        #region CP Fields
        /// <summary>
        /// The byte settings accept any value from 0 to 255 without checks; assigning the current
        /// value leaves m_save as it was.
        /// </summary>
        public byte ReaderType
        {
            get
            {
                return m_ReaderType;
            }
            set
            {
                if (m_ReaderType != value)
                {
                    m_ReaderType = value;
                    m_save = true;
                }
            }
        }

        public byte WiegandFormat
        {
            get
            {
                return m_WiegandFormat;
            }
            set
            {
                if (m_WiegandFormat != value)
                {
                    m_WiegandFormat = value;
                    m_save = true;
                }
            }
        }

        public byte DataClockFormat
        {
            get
            {
                return m_DataClockFormat;
            }
            set
            {
                if (m_DataClockFormat != value)
                {
                    m_DataClockFormat = value;
                    m_save = true;
                }
            }
        }

        public byte KbType
        {
            get
            {
                return m_KbType;
            }
            set
            {
                if (m_KbType != value)
                {
                    m_KbType = value;
                    m_save = true;
                }
            }
        }

        public byte KbFunction
        {
            get
            {
                return m_KbFunction;
            }
            set
            {
                if (m_KbFunction != value)
                {
                    m_KbFunction = value;
                    m_save = true;
                }
            }
        }

        public byte KbAltFunction
        {
            get
            {
                return m_KbAltFunction;
            }
            set
            {
                if (m_KbAltFunction != value)
                {
                    m_KbAltFunction = value;
                    m_save = true;
                }
            }
        }

        /// <summary>
        /// Clamped to 0 to 6553.5, the range of a two-byte count of tenths. 7000 is stored as
        /// 6553.5 and -1 as 0, and either sets m_save because the input differed.
        /// </summary>
        public decimal KbTimeout
        {
            get
            {
                return m_KbTimeout;
            }
            set
            {
                if (m_KbTimeout != value)
                {
                    if (value > 6553.5m)
                    {
                        m_KbTimeout = 6553.5m;
                    }
                    else if (value < 0)
                    {
                        m_KbTimeout = 0;
                    }
                    else
                    {
                        m_KbTimeout = value;
                    }
                    m_save = true;
                }
            }
        }

        /// <summary>
        /// Same clamp and change rule as KbTimeout.
        /// </summary>
        public decimal FbTimeout
        {
            get
            {
                return m_FbTimeout;
            }
            set
            {
                if (m_FbTimeout != value)
                {
                    if (value > 6553.5m)
                    {
                        m_FbTimeout = 6553.5m;
                    }
                    else if (value < 0)
                    {
                        m_FbTimeout = 0;
                    }
                    else
                    {
                        m_FbTimeout = value;
                    }
                    m_save = true;
                }
            }
        }

        /// <summary>
        /// Same clamp to 0 to 6553.5 as KbTimeout.
        /// </summary>
        public decimal InputOnDelay
        {
            get
            {
                return m_InputOnDelay;
            }
            set
            {
                if (m_InputOnDelay != value)
                {
                    if (value > 6553.5m)
                    {
                        m_InputOnDelay = 6553.5m;
                    }
                    else if (value < 0)
                    {
                        m_InputOnDelay = 0;
                    }
                    else
                    {
                        m_InputOnDelay = value;
                    }
                    m_save = true;
                }
            }
        }

        public decimal InputOffDelay
        {
            get
            {
                return m_InputOffDelay;
            }
            set
            {
                if (m_InputOffDelay != value)
                {
                    if (value > 6553.5m)
                    {
                        m_InputOffDelay = 6553.5m;
                    }
                    else if (value < 0)
                    {
                        m_InputOffDelay = 0;
                    }
                    else
                    {
                        m_InputOffDelay = value;
                    }
                    m_save = true;
                }
            }
        }

        /// <summary>
        /// Save encodes this as byte 14: 1 for true and 0 for false.
        /// </summary>
        public bool InputInverted
        {
            get
            {
                return m_InputInverted;
            }
            set
            {
                if (m_InputInverted != value)
                {
                    m_InputInverted = value;
                    m_save = true;
                }
            }
        }
        #endregion
    }
}
