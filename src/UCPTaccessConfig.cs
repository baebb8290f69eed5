/*
 * Maps a 15-byte access configuration block to typed properties. Load fills the fields from a
 * given buffer or from the current raw value of m_dp, the setters record changes in m_save, and
 * Save rebuilds the block at the same offsets and passes it to WriteCP. The timeout travels as a
 * two-byte count of tenths, so the property holds a decimal from 0 to 6553.5. The ten reserved
 * bytes are read by Load and written back unchanged by Save, so Load has to run first for them to
 * keep their loaded values.
 */
using System;
using System.Collections.Generic;
using Echelon.LNS.Interop;


namespace FT6KGateCtrl.DevicePlugIn
{
    // Subclass for Access Config configuration property 
    //
    // Revisions:
    // 01.10.2010 added constructor with initialisation paramter

    
    public class UCPTaccessConfig : CP      
    {
        /// <summary>
        /// Number of reserved (RFU) bytes at the end of the block.
        /// </summary>
        const int NUM_RFU = 10;
        
        // Constructor
        public UCPTaccessConfig(LcaSystem system, LcaLonMarkObject obj, Boolean load)
        {
            // Load and Save use offsets 0 to 14, which is fifteen bytes, the same count passed
            // last here.
            InitializeCP(system, obj, load, 8, 15 ); // no arraied CP
        }


        // overright abstract Load() method of CP Class
        // parse raw values in structure variables
        public override void Load(byte[] ba)
        {
            
            Array arr_save = (Array)m_dp.RawValue;
            // A null buffer reloads from the stored raw value and clears m_save, since nothing
            // differs from it. A caller-supplied buffer sets m_save, so the next Save writes it
            // out.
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
            this.m_IdMode           = ba[0];           
            // Bytes 1 and 2 are the high and low bytes of a count of tenths: 0x01 and 0x2C give
            // 300, which is read as 30.0.
            this.m_BadgePinTimeout  = Convert.ToDecimal((ba[1] * 256) + ba[2])    / 10;
            // Any nonzero byte reads as true. Save writes the flag back only as 1 or 0.
            this.m_UseReader_1      = Convert.ToBoolean(ba[3]);
            this.m_UseReader_2      = Convert.ToBoolean(ba[4]);
            for (int index = 0; index < NUM_RFU; index++)
            {
                this.m_rfu[index]   = ba[5 + index];
            }
            m_initialized = true;
        }

        // Write back values - composes raw data block and writes it
        public override bool Save()
        {
            // With no pending change, Save writes nothing and returns false. Otherwise it returns
            // the result of WriteCP.
            if (m_save == true)
            {
                byte[] ba = new byte[m_cp_lenght];
                ba[0]     = this.m_IdMode;                  
                // The tenths count is split into high and low bytes, and the decimal-to-byte casts
                // truncate. For example, 12.34 becomes 123.4 and stores 0 and 123. At the 6553.5
                // limit, 65535 gives 255 and 255.
                ba[1]     = (byte)((m_BadgePinTimeout  *10)/256);
                ba[2]     = (byte)((m_BadgePinTimeout  *10)% 256);
                ba[3]     = System.Convert.ToByte(m_UseReader_1 ? 1 : 0);
                ba[4]     = System.Convert.ToByte(m_UseReader_2 ? 1 : 0);
                for (int index = 0; index < NUM_RFU; index++)
                {
                    ba[5 + index] = this.m_rfu[index];
                }
                return WriteCP(ba);
            }
            return false;
        }


        public byte IdMode
        {
            get { return m_IdMode; }
            set 
            {
                // m_save is set only when the value differs, so assigning the value already held
                // does not mark the block for saving.
                if (m_IdMode != value)
                {
                    m_IdMode = value;
                    m_save = true;
                }
            }
        }
         public Boolean UseReader_1
        {
            get { return m_UseReader_1; }
            set 
            {
                if (m_UseReader_1 != value)
                {
                    m_UseReader_1 = value;
                    m_save = true;
                }
            }
        }
         public Boolean UseReader_2
        {
            get { return m_UseReader_2; }
            set 
            {
                if (m_UseReader_2 != value)
                {
                    m_UseReader_2 = value;
                    m_save = true;
                }
            }
        }
         public decimal BadgePinTimeout
        {
            get { return m_BadgePinTimeout; }
            set 
            {
                if (m_BadgePinTimeout != value)
                {
                    // 6553.5 is the largest tenths count two bytes hold (65535). The change test
                    // uses the unclamped value, so setting 7000 while 6553.5 is stored still sets
                    // m_save.
                    if (value > 6553.5m)
                    {
                        this.m_BadgePinTimeout = 6553.5m;
                    }
                    else if (value < 0)
                    {
                        this.m_BadgePinTimeout = 0;
                    }
                    else this.m_BadgePinTimeout = value;
                    m_save = true;
                }
            }
        }

        /* IdMode configuration property */
        private byte        m_IdMode;

        /* Badge Pin Timeout - 0.1 sec */
        private decimal     m_BadgePinTimeout;

        /* Use Reader 1 flag */
        private Boolean     m_UseReader_1;

        /* Use Reader 2 flag */
        private Boolean     m_UseReader_2;

        /* Reserved for future use */
        private byte [] m_rfu = new byte[NUM_RFU];

    }
}
