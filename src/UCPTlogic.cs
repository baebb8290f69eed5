/*
 * Maps a 34-byte logic configuration block. It holds a function byte, three mask bytes, three
 * invert bytes, the AlwaysUpdate flag, on and off delays as two-byte counts of tenths, true and
 * false values for a switch output and a user output, and ten reserved bytes. Load parses a given
 * buffer or the current raw value of m_dp into the fields. The setters and the nested Compare
 * methods set m_save only when the assigned value differs from the stored one, and Save packs the
 * fields back at the same offsets before calling WriteCP. The constructor allocates the output
 * arrays that Load fills in place, and the struct getters hand out copies of them.
 */
using System;
using System.Collections.Generic;
using Echelon.LNS.Interop;


namespace FT6KGateCtrl.DevicePlugIn
{
    // Subclass for logic configuration property 
    //
    // Revisions:
    // 29.09.2010 added constructor with initialisation paramter
    // 12.10.2011 Swpadded Member loading order in Load() Member

    
    public class UCPTlogic : CP      
    {
        /// <summary>
        /// Number of reserved (RFU) bytes at the end of the block.
        /// </summary>
        const int NUM_RFU = 10;
        /// <summary>
        /// Length of each switch value array. SwitchOut.Compare, Load and Save loop over this
        /// count.
        /// </summary>
        public const int SWITCH_SIZE = 2;
        /// <summary>
        /// Length of each user value array. UserOut.Compare, Load and Save loop over this count.
        /// </summary>
        public const int USER_SIZE = 4;

        /// <summary>
        /// Switch output values. The arrays are allocated by the constructor of the enclosing
        /// class.
        /// </summary>
        public struct SwitchOut
        {
            public byte[] TrueValue ;
            public byte[] FalseValue;

            /// <summary>
            /// Returns true when any TrueValue or FalseValue byte differs, and false when all
            /// match. Both structs need arrays of at least SWITCH_SIZE entries.
            /// </summary>
            public Boolean Compare(SwitchOut obj)
            {
                for (int index = 0; index < SWITCH_SIZE; index++)
                {
                    if ((TrueValue[index] != obj.TrueValue[index]) || (FalseValue[index] != obj.FalseValue[index]))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public struct UserOut
        {
            public byte[] TrueValue;
            public byte[] FalseValue;

            /// <summary>
            /// Gives the same inverted result as SwitchOut.Compare, over USER_SIZE bytes of each
            /// array.
            /// </summary>
            public Boolean Compare(UserOut obj)
            {
                for (int index = 0; index < USER_SIZE; index++)
                {
                    if ((TrueValue[index] != obj.TrueValue[index]) || (FalseValue[index] != obj.FalseValue[index]))
                    {
                        return true;
                    }
                }
                return false;
            }
        }



        // Constructor
        public UCPTlogic(LcaSystem system, LcaLonMarkObject obj, Boolean load)
        {
            // Load writes into these arrays element by element, so they must exist before any Load
            // runs.
            this.m_SwitchOutput.TrueValue =  new byte[SWITCH_SIZE];
            this.m_SwitchOutput.FalseValue = new byte[SWITCH_SIZE];
            this.m_UserOutput.TrueValue    = new byte[USER_SIZE];
            this.m_UserOutput.FalseValue   = new byte[USER_SIZE];
            // Offsets 0 to 33, as used by Load and Save, make up the 34 bytes passed last.
            InitializeCP(system, obj, load, 6, 34); // no arraied CP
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
            // Bytes 0 to 6 are single bytes copied as they are: the function, the three masks and
            // the three invert bytes.
            this.m_Function         = ba[0];
            this.m_LogicInputMask   = ba[1];
            this.m_DIMask           = ba[2]; 
            this.m_DOMask           = ba[3];
            this.m_InvertLogicInput = ba[4];
            this.m_InvertDI         = ba[5];
            this.m_InvertDO         = ba[6];
            // Any nonzero byte reads as true, and Save writes the flag back as 1 or 0.
            this.m_AlwaysUpdate     = Convert.ToBoolean(ba[7]);
            // Each delay is the high byte times 256 plus the low byte, in tenths: 0x01 and 0xF4
            // give 500, which is read as 50.0.
            this.m_OnDelay          = Convert.ToDecimal((ba[8] * 256) + ba[9])     / 10    ;
            this.m_OffDelay         = Convert.ToDecimal((ba[10] * 256) + ba[11])   / 10   ;
            
            // The switch true values sit at 12 and 13 and the false values at 14 and 15. The user
            // true values follow at 16 to 19 and the false values at 20 to 23, with the reserved
            // bytes at 24 to 33.
            for (int index = 0; index < SWITCH_SIZE; index++)
            {
                this.m_SwitchOutput.TrueValue[index]    = ba[12 + index];
                this.m_SwitchOutput.FalseValue[index]   = ba[14 + index];
            }
            for (int index = 0; index < USER_SIZE; index++)
            {
                this.m_UserOutput.TrueValue[index]      = ba[16 + index];
                this.m_UserOutput.FalseValue[index]     = ba[20 + index];
            }
            for (int index = 0; index < NUM_RFU; index++)
            {
                this.m_rfu[index] = ba[24 + index];
            }
            m_initialized = true;
        }

        // Write back values - composes raw data block and writes it
        public override bool Save()
        {
            if (m_save == true)
            {
                byte[] ba = new byte[m_cp_lenght];
                ba[0]  = this.m_Function;
                ba[1]  = this.m_LogicInputMask;
                ba[2]  = this.m_DIMask;
                ba[3]  = this.m_DOMask;
                ba[4]  = this.m_InvertLogicInput;
                ba[5]  = this.m_InvertDI;
                ba[6]  = this.m_InvertDO;
                ba[7]  = System.Convert.ToByte(m_AlwaysUpdate ? 1 : 0);
                // Truncating casts split the tenths count. For example, 50.0 becomes 500, giving 1
                // and 244.
                ba[8]  = (byte)((m_OnDelay  *10) / 256 );
                ba[9]  = (byte)((m_OnDelay  *10) % 256 );
                ba[10] = (byte)((this.m_OffDelay *10) / 256);
                ba[11] = (byte)((this.m_OffDelay *10) % 256);
                for (int index = 0; index < SWITCH_SIZE; index++)
                {
                    ba[12 + index]  = this.m_SwitchOutput.TrueValue[index];
                    ba[14 + index]  = this.m_SwitchOutput.FalseValue[index];
                }
                for (int index = 0; index < USER_SIZE; index++)
                {
                    ba[16 + index]  = this.m_UserOutput.TrueValue[index];
                    ba[20 + index]  = this.m_UserOutput.FalseValue[index];
                }
                for (int index = 0; index < NUM_RFU; index++)
                {
                    ba[24 + index] = this.m_rfu[index];
                }

                return WriteCP(ba);
            }
            return false;
        }


        public byte Function
        {
            get { return m_Function; }
            set 
            {
                // Like every byte property here, m_save is set only when the value differs from
                // the stored one.
                if (m_Function != value)
                {
                    m_Function = value;
                    m_save = true;
                }
            }
        }
        public byte LogicInputMask
        {
            get { return m_LogicInputMask; }
            set 
            {
                if (m_LogicInputMask != value)
                {
                    m_LogicInputMask = value;
                    m_save = true;
                }
            }
        }
        public byte DIMask
        {
            get { return m_DIMask; }
            set 
            {
                if (m_DIMask != value)
                {
                    m_DIMask = value;
                    m_save = true;
                }
            }
        }
        public byte DOMask
        {
            get { return m_DOMask; }
            set 
            {
                if (m_DOMask != value)
                {
                    m_DOMask = value;
                    m_save = true;
                }
            }
        }
        public byte InvertLogicInput
        {
            get { return m_InvertLogicInput; }
            set 
            {
                if (m_InvertLogicInput != value)
                {
                    m_InvertLogicInput = value;
                    m_save = true;
                }
            }
        }
        public byte InvertDI
        {
            get { return m_InvertDI; }
            set 
            {
                if (m_InvertDI != value)
                {
                    m_InvertDI = value;
                    m_save = true;
                }
            }
        }
        public byte InvertDO
        {
            get { return m_InvertDO; }
            set 
            {
                if (m_InvertDO != value)
                {
                    m_InvertDO = value;
                    m_save = true;
                }
            }
        }
        public Boolean AlwaysUpdate
        {
            get { return m_AlwaysUpdate; }
            set 
            {
                if (m_AlwaysUpdate != value)
                {
                    m_AlwaysUpdate = value;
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
                    // The change test uses the unclamped value, so out-of-range input sets m_save
                    // even when the clamped result is already stored.
                    if (value > 6553.5m)
                    {
                        this.m_OnDelay = 6553.5m;
                    }
                    else if (value < 0)
                    {
                        this.m_OnDelay = 0;
                    }
                    else this.m_OnDelay = value;
                    m_save = true;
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
         public SwitchOut SwitchOutput
        {
            // The arrays are copied, so an edit made in them shows as a change when it is set back.
            get { SwitchOut v = m_SwitchOutput; v.TrueValue = (byte[])v.TrueValue.Clone(); v.FalseValue = (byte[])v.FalseValue.Clone(); return v; }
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
            get { UserOut v = m_UserOutput; v.TrueValue = (byte[])v.TrueValue.Clone(); v.FalseValue = (byte[])v.FalseValue.Clone(); return v; }
            set 
            {
                // Follows the same rule as SwitchOutput, over USER_SIZE bytes of each array.
                if (m_UserOutput.Compare(value) == true )
                {
                    m_UserOutput = value;
                    m_save = true;
                }
            }
        }

        /* Function configuration property */
        private byte m_Function;

        /* Logic inputs mask */
        private byte m_LogicInputMask;

        /* DI Mask */
        private byte m_DIMask;

        /* DO Mask */
        private byte m_DOMask;

        /* Invert Logic Input */
        private byte m_InvertLogicInput;

        /* Invert DI */
        private byte m_InvertDI;

        /* Invert DO */
        private byte m_InvertDO;

        /* Always update flag */
        private bool m_AlwaysUpdate;

        /* On Delay Time*/
        private decimal m_OnDelay;

        /* Off Delay Time*/
        private decimal m_OffDelay;

        /* Switch output */
        private SwitchOut m_SwitchOutput;

        /* User output */
        private UserOut m_UserOutput;

        /* Reserved for future use */
        private byte [] m_rfu = new byte[NUM_RFU];

    }
}
