/*
 * Maps a 19-byte digital-output configuration block. It holds a default state byte, on, off and
 * auto-off delays as two-byte counts of tenths, a restart flag, an override restore mode byte and
 * ten reserved bytes. Load fills the fields from a given buffer or from the current raw value of
 * m_dp, each setter sets m_save only when the assigned value differs from the stored one, and Save
 * rebuilds the bytes at the same offsets and returns the result of WriteCP. While m_save is false,
 * Save writes nothing and returns false.
 */
using System;
using System.Collections.Generic;
using Echelon.LNS.Interop;

namespace FT6KGateCtrl.DevicePlugIn
{
    // Subclass for DO config type configuration property 
    //
    // Revisions:
    // 29.11.2010 Created
    
    public class UCPTdoConfig : CP
    {
        /// <summary>
        /// Number of reserved (RFU) bytes at the end of the block.
        /// </summary>
        const int NUM_RFU = 10;
        
        public UCPTdoConfig(LcaSystem system, LcaLonMarkObject obj, Boolean load)
        {
            // Offsets 0 to 18, as handled by Load and Save, give the 19 bytes passed last.
            InitializeCP(system, obj, load, 4, 19); // no arraied CP
        }


        // overright abstract Load() method of CP Class
        // parse raw values in structure variables
        // unit is in 0.1 ms
        public override void Load(byte[] ba)
        {
            
            Array arr_save = (Array)m_dp.RawValue;
            // A null buffer copies the stored raw value and clears m_save. A supplied buffer
            // leaves the block pending for Save.
            if (ba == null)
            {
                ba = new byte[arr_save.Length];
                arr_save.CopyTo(ba, 0);
                m_save = false;
            }
            else
            {
                m_save = true;
            }
            this.m_DefState                 = ba[0];
            // Each delay is the high byte times 256 plus the low byte, in tenths: 0x07 and 0xD0
            // give 2000, which is read as 200.0.
            this.m_OnDelay                  = Convert.ToDecimal((ba[1] * 256) + ba[2]) /10;
            this.m_OffDelay                 = Convert.ToDecimal((ba[3] * 256) + ba[4]) /10;
            this.m_AutoOffDelay             = Convert.ToDecimal((ba[5] * 256) + ba[6]) /10;
            // Any nonzero byte reads as true, and Save writes the flag back as 1 or 0.
            this.m_RestartAutoOffDelay      = Convert.ToBoolean(ba[7]);
            this.m_OverrideRestoreMode      = ba[8];
            // Offsets 9 to 18 are kept so that Save can write them back unchanged.
            for (int i = 0; i < NUM_RFU; i++)
            {
                this.m_rfu[i]               = ba[9 + i];
            }
            m_initialized = true;

        }

        // Write back values - composes raw data block and writes it
        public override bool Save()
        {
            if (m_save == true)
            {
                byte[] ba                   = new byte[m_cp_lenght];
                ba[0]                       = this.m_DefState;
                // Truncating casts split the tenths count. For example, 200.0 becomes 2000, giving
                // 7 and 208.
                ba[1]                       = (byte)((m_OnDelay  *10) / 256 );
                ba[2]                       = (byte)((m_OnDelay  *10) % 256 );
                ba[3]                       = (byte)((m_OffDelay *10) / 256);
                ba[4]                       = (byte)((m_OffDelay *10) % 256);
                ba[5]                       = (byte)((m_AutoOffDelay  *10) / 256 );
                ba[6]                       = (byte)((m_AutoOffDelay  *10) % 256 );
                ba[7]                       = System.Convert.ToByte((m_RestartAutoOffDelay) ? 1 : 0);
                ba[8]                       = this.m_OverrideRestoreMode;
                for (int i = 0; i < NUM_RFU; i++)
                {
                    ba[9 + i]               = this.m_rfu[i];
                }

                return WriteCP(ba);
            }
            return false;
        }


        public byte DefaultState
        {
            get { return m_DefState; }
            set 
            {
                if (m_DefState != value)
                {
                    m_DefState = value;
                    m_save = true;
                }
            }
        }
         public decimal OnDelay
        {
            get { return m_OnDelay; }
            set 
            {
                if (m_OnDelay != value)
                {
                    // The delay is clamped to 0..6553.5 so that its tenths count fits two bytes.
                    // The change test runs before clamping, so an out-of-range value sets m_save
                    // even when the clamped result equals the stored one.
                    if (value > 6553.5m)
                    {
                        this.m_OnDelay = 6553.5m;
                    }
                    else if (value < 0)
                    {
                        this.m_OnDelay = 0;
                    }
                    else this.m_OnDelay = value;
                    m_save  = true; 
                }
            }
        }
        public decimal OffDelay
        {
            get { return m_OffDelay; }
            set 
            {
                if (m_OffDelay != value)
                {
                    // Uses the same clamp and change test as OnDelay.
                    if (value > 6553.5m)
                    {
                        this.m_OffDelay = 6553.5m;
                    }
                    else if (value < 0)
                    {
                        this.m_OffDelay = 0;
                    }
                    else this.m_OffDelay = value;
                    m_save = true;                   
                }
            }
        }
        public decimal AutoOffDelay
        {
            get { return m_AutoOffDelay; }
            set 
            {
                if (m_AutoOffDelay != value)
                {
                    // Uses the same clamp and change test as OnDelay, for the delay stored at
                    // offsets 5 and 6.
                    if (value > 6553.5m)
                    {
                        this.m_AutoOffDelay = 6553.5m;
                    }
                    else if (value < 0)
                    {
                        this.m_AutoOffDelay = 0;
                    }
                    else this.m_AutoOffDelay = value;
                    m_save = true;                   
                }
            }
        }
        public Boolean RestartAutoOffDelay
        {
            get { return m_RestartAutoOffDelay; }
            set 
            {
                if (m_RestartAutoOffDelay != value)
                {
                    m_RestartAutoOffDelay = value;
                    m_save = true;
                }
            }
        }
        public byte OverrideRestoreMode 
        {
            get { return m_OverrideRestoreMode; }
            set 
            {
                if (m_OverrideRestoreMode != value)
                {
                    m_OverrideRestoreMode = value;
                    m_save = true;
                }
            }
        }        
        #region Members
        /* DefaultState configuration property */
        byte m_DefState;
        
        /* On Delay Time */
        decimal m_OnDelay;

        /* Off Delay Time */
        decimal m_OffDelay;

        /* Auto Off Delay Time */
        decimal m_AutoOffDelay;

        /* Restart Auto Off Delay - NV value */
        Boolean m_RestartAutoOffDelay; 

        /* Override Restore Mode */
        byte m_OverrideRestoreMode;

        /* Reserved for future use */
        byte[] m_rfu = new byte[NUM_RFU];    
        #endregion
    }
}
