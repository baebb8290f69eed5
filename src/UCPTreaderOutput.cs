/*
 * Maps a 31-byte configuration property, with array_index passed on to InitializeCP, to a default
 * state, two command-with-lock entries, four command entries and ten reserved bytes. Load decodes
 * the bytes into the fields. The setters replace an entry and raise m_save only when Compare
 * reports a difference. Save re-encodes everything in the same order for WriteCP. Reserved bytes
 * round-trip unchanged.
 */
using System;

using Echelon.LNS.Interop;

namespace FT6KGateCtrl.DevicePlugIn
{
    public class UCPTreaderOutput : CP
    { 
        /// <summary>
        /// Number of reserved (RFU) bytes at the end of the block.
        /// </summary>
        const int NUM_RFU = 10;

        private byte m_DefaultState;

        private CmdLock m_OnActiveCmd;
        private CmdLock m_OnNotActiveCmd;
        private Cmd m_OnPositiveFb;
        private Cmd m_OnNegativeFb;
        private Cmd m_OnEnable;
        private Cmd m_OnDisable;

        /// <summary>
        /// Bytes 21 to 30, kept from Load for Save; they are zero until Load runs.
        /// </summary>
        private byte[] m_rfu = new byte[NUM_RFU];

        #region Initialization
        public UCPTreaderOutput(LcaSystem system, LcaLonMarkObject obj, int array_index, bool load)
        {
            InitializeCP(system, obj, load, 2, 31, array_index);
        }
        #endregion

        #region CP Methods
        /// <summary>
        /// Null reads the data point and clears m_save; a supplied array is decoded and sets
        /// m_save. The struct members are assigned one by one, which compiles because the structs
        /// are held in fields, not reached through properties.
        /// </summary>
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
            // Layout: byte 0 is the default state. Bytes 1 to 4 and 5 to 8 are the two CmdLock
            // entries, each as state, duration high, duration low and lock. Three-byte
            // state-and-duration entries follow at 9, 12, 15 and 18, with OnDisable before
            // OnEnable. Bytes 21 to 30 are reserved.
            m_DefaultState = ba[0];

            m_OnActiveCmd.State = ba[1];
            // Durations are tenths: bytes 0 and 50 give 5.0.
            m_OnActiveCmd.Duration = (decimal)(256 * ba[2] + ba[3]) / 10;
            // Any nonzero lock byte reads as true and is saved back as 1.
            m_OnActiveCmd.Lock = Convert.ToBoolean(ba[4]);

            m_OnNotActiveCmd.State = ba[5];
            m_OnNotActiveCmd.Duration = (decimal)(256 * ba[6] + ba[7]) / 10;
            m_OnNotActiveCmd.Lock = Convert.ToBoolean(ba[8]);

            m_OnPositiveFb.State = ba[9];
            m_OnPositiveFb.Duration = (decimal)(256 * ba[10] + ba[11]) / 10;

            m_OnNegativeFb.State = ba[12];
            m_OnNegativeFb.Duration = (decimal)(256 * ba[13] + ba[14]) / 10;

            m_OnDisable.State = ba[15];
            m_OnDisable.Duration = (decimal)(256 * ba[16] + ba[17]) / 10;

            m_OnEnable.State = ba[18];
            m_OnEnable.Duration = (decimal)(256 * ba[19] + ba[20]) / 10;

            for (int i = 0; i < NUM_RFU; i++)
            {
                m_rfu[i] = ba[21 + i];
            }

            m_initialized = true;
        }

        /// <summary>
        /// Writes only when m_save is set; otherwise it returns false and writes nothing.
        /// </summary>
        public override bool Save()
        {
            if (m_save)
            {
                byte[] ba = new byte[m_cp_lenght];

                ba[0] = m_DefaultState;

                ba[1] = m_OnActiveCmd.State;
                // The setters do not clamp durations. A duration above 6553.5, or a negative one
                // of at least a tenth, takes a byte out of range, and the decimal cast then throws
                // OverflowException.
                ba[2] = (byte)(m_OnActiveCmd.Duration * 10 / 256);
                ba[3] = (byte)(m_OnActiveCmd.Duration * 10 % 256);
                ba[4] = (byte)(m_OnActiveCmd.Lock ? 1 : 0);

                ba[5] = m_OnNotActiveCmd.State;
                ba[6] = (byte)(m_OnNotActiveCmd.Duration * 10 / 256);
                ba[7] = (byte)(m_OnNotActiveCmd.Duration * 10 % 256);
                ba[8] = (byte)(m_OnNotActiveCmd.Lock ? 1 : 0);

                ba[9] = m_OnPositiveFb.State;
                ba[10] = (byte)(m_OnPositiveFb.Duration * 10 / 256);
                ba[11] = (byte)(m_OnPositiveFb.Duration * 10 % 256);

                ba[12] = m_OnNegativeFb.State;
                ba[13] = (byte)(m_OnNegativeFb.Duration * 10 / 256);
                ba[14] = (byte)(m_OnNegativeFb.Duration * 10 % 256);

                ba[15] = m_OnDisable.State;
                ba[16] = (byte)(m_OnDisable.Duration * 10 / 256);
                ba[17] = (byte)(m_OnDisable.Duration * 10 % 256);

                ba[18] = m_OnEnable.State;
                ba[19] = (byte)(m_OnEnable.Duration * 10 / 256);
                ba[20] = (byte)(m_OnEnable.Duration * 10 % 256);

                for (int i = 0; i < NUM_RFU; i++)
                {
                    ba[21 + i] = m_rfu[i];
                }

                return WriteCP(ba);
            }
            return false;
        }
        #endregion

        #region CP Fields
        public byte DefaultState
        {
            get
            {
                return m_DefaultState;
            }
            set
            {
                if (m_DefaultState != value)
                {
                    m_DefaultState = value;
                    m_save = true;
                }
            }
        }

        /// <summary>
        /// The getter returns a copy of the struct, so a caller changes an entry by reading it,
        /// editing the copy and assigning it back. The setter then stores it and sets m_save only
        /// if Compare finds a difference.
        /// </summary>
        public CmdLock OnActiveCmd
        {
            get
            {
                return m_OnActiveCmd;
            }
            set
            {
                if (m_OnActiveCmd.Compare(value))
                {
                    m_OnActiveCmd = value;
                    m_save = true;
                }
            }
        }

        public CmdLock OnNotActiveCmd
        {
            get
            {
                return m_OnNotActiveCmd;
            }
            set
            {
                if (m_OnNotActiveCmd.Compare(value))
                {
                    m_OnNotActiveCmd = value;
                    m_save = true;
                }
            }
        }

        /// <summary>
        /// Same copy-and-assign rule as OnActiveCmd, for an entry with a state and duration but no
        /// lock flag.
        /// </summary>
        public Cmd OnPositiveFb
        {
            get
            {
                return m_OnPositiveFb;
            }
            set
            {
                if (m_OnPositiveFb.Compare(value))
                {
                    m_OnPositiveFb = value;
                    m_save = true;
                }
            }
        }

        public Cmd OnNegativeFb
        {
            get
            {
                return m_OnNegativeFb;
            }
            set
            {
                if (m_OnNegativeFb.Compare(value))
                {
                    m_OnNegativeFb = value;
                    m_save = true;
                }
            }
        }

        public Cmd OnDisable
        {
            get
            {
                return m_OnDisable;
            }
            set
            {
                if (m_OnDisable.Compare(value))
                {
                    m_OnDisable = value;
                    m_save = true;
                }
            }
        }

        public Cmd OnEnable
        {
            get
            {
                return m_OnEnable;
            }
            set
            {
                if (m_OnEnable.Compare(value))
                {
                    m_OnEnable = value;
                    m_save = true;
                }
            }
        }

        /// <summary>
        /// Compare checks State, then Duration, then Lock. It returns true at the first difference
        /// and false when all three match, so it reports change, not equality.
        /// </summary>
        public struct CmdLock
        {
            public byte State;
            public decimal Duration;
            public bool Lock;
            public bool Compare(CmdLock obj)
            {
                if (this.State != obj.State)
                { 
                    return true;
                }
                if (this.Duration != obj.Duration)
                {
                    return true;
                }
                if (this.Lock != obj.Lock)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Like CmdLock without the lock flag: Compare is true when State or Duration differs.
        /// </summary>
        public struct Cmd
        {
            public byte State;
            public decimal Duration;
            public bool Compare(Cmd obj)
            {
                if (this.State != obj.State)
                {
                    return true;
                }
                if (this.Duration != obj.Duration)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion
    }
}
