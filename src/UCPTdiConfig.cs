/*
 * Maps a 30-byte digital-input configuration block. It holds a type byte, on and off delays as
 * two-byte counts of tenths, a switch output and a user output each with a function code and on
 * and off value arrays, and ten reserved bytes. Load parses a given buffer or the current raw
 * value of m_dp into these fields. The setters, with the Compare methods of the nested structs,
 * decide whether m_save is set, and Save repacks the fields at the same offsets and calls WriteCP.
 * The constructor allocates the arrays that Load fills in place, and the struct getters hand out
 * copies of them.
 */
using System;
using System.Collections.Generic;
using Echelon.LNS.Interop;


namespace FT6KGateCtrl.DevicePlugIn
{
    // Subclass for DI config type configuration property 
    //
    // Revisions:
    // 29.09.2010 added constructor with initialisation paramter
    // 10.10.2011 added order of member Load
    // 10.11.2011 added checks for delays

    
    public class UCPTdiConfig : CP      
    {
        /// <summary>
        /// Number of reserved (RFU) bytes at the end of the block.
        /// </summary>
        const int NUM_RFU = 10;
        /// <summary>
        /// Length of each user output value array. UserOut.Compare, Load and Save all loop over
        /// this count.
        /// </summary>
        public const int USER_SIZE = 4;
        /// <summary>
        /// Length of each switch output value array, used by SwitchOut.Compare, Load and Save.
        /// </summary>
        public const int SWITCH_SIZE = 2;
        /// <summary>
        /// Switch output settings. The arrays are allocated by the constructor of the enclosing
        /// class, not by the struct.
        /// </summary>
        public struct SwitchOut
        {
            public byte Function;
            public byte[] OnValue ;
            public byte[] OffValue;

            /// <summary>
            /// Returns true when the two differ, not when they match: a different Function, or any
            /// differing OnValue or OffValue byte, gives true. Both structs need arrays of at least
            /// SWITCH_SIZE entries.
            /// </summary>
            public Boolean Compare(SwitchOut obj)
            {
                if (Function != obj.Function)
                {
                    return true;
                }
                for (int index = 0; index < SWITCH_SIZE; index++)
                {
                    if ((OnValue[index] != obj.OnValue[index]) ||(OffValue[index] != obj.OffValue[index]))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public struct UserOut
        {
            public byte Index;
            public byte Function;
            public byte[] OnValue;
            public byte[] OffValue;

            /// <summary>
            /// Gives the same inverted result as SwitchOut.Compare. It also checks Index and
            /// compares USER_SIZE bytes of each array.
            /// </summary>
            public Boolean Compare( UserOut obj)
            {
                if (Index != obj.Index)
                {
                    return true;
                }
                if (Function != obj.Function)
                {
                    return true;
                }
                for (int index = 0; index < USER_SIZE; index++)
                {
                    if ((OnValue[index] != obj.OnValue[index]) || (OffValue[index] != obj.OffValue[index]))
                    {
                        return true;
                    }
                }
                return false;
            }
        }



        // Constructor
        public UCPTdiConfig(LcaSystem system, LcaLonMarkObject obj, Boolean load)
        {
            // Load writes into these arrays element by element, so they must exist before any Load
            // runs.
            this.m_SwitchOutput.OnValue = new byte[SWITCH_SIZE];
            this.m_SwitchOutput.OffValue = new byte[SWITCH_SIZE];
            this.m_UserOutput.OnValue = new byte[USER_SIZE];
            this.m_UserOutput.OffValue = new byte[USER_SIZE];
            // Offsets 0 to 29, as used by Load and Save, make up the 30 bytes passed last.
            InitializeCP(system, obj, load, 3, 30); // no arraied CP
        }


        // overright abstract Load() method of CP Class
        // parse raw values in structure variables
        // unit is in 0.1 ms
        public override void Load(byte[] ba)
        {
            
            Array arr_save = (Array)m_dp.RawValue;
            // A null buffer copies the stored raw value and clears m_save. A supplied buffer marks
            // the block as pending.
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
            this.m_DIType           = ba[0];
            // Each delay is the high byte times 256 plus the low byte, in tenths: 0x00 and 0x64
            // give 100, which is read as 10.0.
            this.m_OnDelay          = Convert.ToDecimal((ba[1] * 256) + ba[2]) / 10;
            this.m_OffDelay         = Convert.ToDecimal((ba[3] * 256) + ba[4]) / 10;
            // Layout from here: 5 is the switch function, 6 and 7 the switch on values, 8 and 9
            // the switch off values, 10 the user index, 11 the user function, 12 to 15 the user on
            // values, 16 to 19 the user off values, and 20 to 29 reserved.
            this.m_SwitchOutput.Function = ba[5];
            for (int index = 0; index < SWITCH_SIZE; index++)
            {
                this.m_SwitchOutput.OnValue[index] = ba[6 + index];
                this.m_SwitchOutput.OffValue[index] = ba[8 + index];
            }
            this.m_UserOutput.Index    = ba[10];
            this.m_UserOutput.Function = ba[11];
            for (int index = 0; index < USER_SIZE; index++)
            {
                
                this.m_UserOutput.OnValue[index] = ba[12 + index];
                this.m_UserOutput.OffValue[index] = ba[16 + index];
            }
            for (int index = 0; index < NUM_RFU; index++)
            {
                this.m_rfu[index] = ba[20 + index];
            }
            m_initialized = true;
        }

        // Write back values - composes raw data block and writes it
        public override bool Save()
        {
            if (m_save == true)
            {
                byte[] ba = new byte[m_cp_lenght];
                ba[0] = this.m_DIType;
                // The setters keep the delays within 0 to 6553.5, so the tenths count fits two
                // bytes. The casts truncate finer fractions.
                ba[1] = (byte)((m_OnDelay  *10) / 256 );
                ba[2] = (byte)((m_OnDelay  *10) % 256 );
                ba[3] = (byte)((m_OffDelay *10) / 256);
                ba[4] = (byte)((m_OffDelay *10) % 256);
                ba[5] = this.m_SwitchOutput.Function;
                for (int index = 0; index < SWITCH_SIZE; index++)
                {
                    ba[6 + index] = this.m_SwitchOutput.OnValue[index];
                    ba[8 + index] = this.m_SwitchOutput.OffValue[index];
                }
                ba[10] = this.m_UserOutput.Index;
                ba[11] = this.m_UserOutput.Function;
                for (int index = 0; index < USER_SIZE; index++)
                {
                    ba[12 + index] = this.m_UserOutput.OnValue[index];
                    ba[16 + index] = this.m_UserOutput.OffValue[index];
                }
                for (int index = 0; index < NUM_RFU; index++)
                {
                    ba[20 + index] = this.m_rfu[index];
                }

                return WriteCP(ba);
            }
            return false;
        }


        public byte DIType
        {
            get { return m_DIType; }
            set 
            {
                if (m_DIType != value)
                {
                    m_DIType = value;
                    m_save = true;
                }
            }
        }
        public decimal OnDelay
        {
            get { return m_OnDelay; }
            set 
            {
                if (m_OnDelay  != value )
                {
                    // The delay is clamped to 0..6553.5, the range of a two-byte tenths count. The
                    // change test uses the unclamped value, so assigning 9000 while 6553.5 is held
                    // still sets m_save.
                    if (value > 6553.5m){
                        this.m_OnDelay = 6553.5m;
                        }
                    else if (value < 0 ) {
                        this.m_OnDelay = 0;
                    } 
                    else this.m_OnDelay  = value;
                    m_save = true; 
                }
            }
        }
         public decimal OffDelay
        {
            get { return m_OffDelay; }
            set 
            {
                if (m_OffDelay  != value )
                {
                    if (value > 6553.5m){
                        this.m_OffDelay = 6553.5m;
                        }
                    else if (value < 0) {
                        this.m_OffDelay = 0;
                    } 
                    else this.m_OffDelay = value;
                    m_save = true; 
                }
            }
        }
         public SwitchOut SwitchOutput
        {
            // The arrays are copied, so an edit made in them shows as a change when it is set back.
            get { SwitchOut v = m_SwitchOutput; v.OnValue = (byte[])v.OnValue.Clone(); v.OffValue = (byte[])v.OffValue.Clone(); return v; }
            // The assignment happens only when Compare reports a difference, and the stored struct
            // then refers to the arrays inside value.
            set 
            {
                if (m_SwitchOutput.Compare(value)==true)
                {
                    m_SwitchOutput = value;
                    m_save = true;
                }
            }
        }
         public UserOut UserOutput
        {
            // The arrays are copied, so an edit made in them shows as a change when it is set back.
            get { UserOut v = m_UserOutput; v.OnValue = (byte[])v.OnValue.Clone(); v.OffValue = (byte[])v.OffValue.Clone(); return v; }
            set 
            {
                // Follows the same rule as SwitchOutput, with Index also taking part in the
                // comparison.
                if (m_UserOutput.Compare(value) == true )
                {
                    m_UserOutput = value;
                    m_save = true;
                }
            }
        }

          /* DIType configuration property */
        private byte m_DIType;

        /* On Delay Time */
        private decimal m_OnDelay;

        /* Off Delay Time */
        private decimal m_OffDelay;

        /* Switch type output */
        private SwitchOut m_SwitchOutput;

        /* User type output */
        private UserOut m_UserOutput;

        /* Reserved for future use */
        private byte [] m_rfu = new byte[NUM_RFU];

    }
}
