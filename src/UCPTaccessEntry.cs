/*
 * Maps one 12-byte access entry, a four-byte badge number followed by an eight-byte pin, to two
 * properties. The constructor passes array_index, so each instance addresses one element of an
 * arrayed property. Load fills the fields from a given buffer or the current raw value of m_dp,
 * the setters mark changes in m_save, and Save packs both fields back in the same order and hands
 * them to WriteCP.
 */
using System;
using System.Collections.Generic;
using Echelon.LNS.Interop;


namespace FT6KGateCtrl.DevicePlugIn
{
    // Subclass for access entry configuration property 
    //
    // Revisions:
    // 29.09.2010 added constructor with initialisation paramter

    
    public class UCPTaccessEntry : CP      
    {
        /// <summary>
        /// This is a public field rather than a constant, and Load and Save both take the pin
        /// length from it. With 8, the pin occupies offsets 4 to 11.
        /// </summary>
        public int PIN_LEN = 8;
      
        
        
        // Constructor
        public UCPTaccessEntry(LcaSystem system, LcaLonMarkObject obj, int array_index, Boolean load)
        {
            // Four badge bytes plus eight pin bytes make the 12 passed here.
            InitializeCP(system, obj, load, 7, 12, array_index); // arraied CP with repeated config
        }


        // overright abstract Load() method of CP Class
        // parse raw values in structure variables
        public override void Load(byte[] ba)
        {
            
            Array arr_save = (Array)m_dp.RawValue;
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
            // Bytes 0 to 3 form the badge with the most significant byte first: 0x00, 0x01, 0xE2,
            // 0x40 give 123456.
            this.m_Badge = ((UInt32)ba[0] << 24) | ((UInt32)ba[1] << 16) | ((UInt32)ba[2] << 8) | (UInt32)ba[3];
            this.m_Pin = "";
            for (int index = 0; index < PIN_LEN; index++)
            {
                // Each byte becomes one char with the same code.
                this.m_Pin += (char)ba[4 + index];
            }
            // Only a zero first byte empties the pin. Zero bytes that follow a nonzero first
            // character stay in the string.
            if (this.m_Pin[0] == 0)
            {
                this.m_Pin = "";
            }
            m_initialized = true;

        }

        // Write back values - composes raw data block and writes it
        public override bool Save()
        {
            if (m_save == true)
            {
                byte[] ba    = new byte[m_cp_lenght];
                ba[0]        = (byte)((this.m_Badge >> 24) & 0xff);
                ba[1]        = (byte)((this.m_Badge >> 16) & 0xff);
                ba[2]        = (byte)((this.m_Badge >> 8 ) & 0xff);
                ba[3]        = (byte)((this.m_Badge      ) & 0xff);
                for (int  i = 0; i < PIN_LEN; i++)
                {
                    // Shorter pins are padded with zero bytes, and characters past PIN_LEN are
                    // dropped. Each char is cast to a byte, keeping its low eight bits, so "42"
                    // gives '4', '2' and six zeros.
                    if (i < m_Pin.Length)
                    {
                        ba[4 + i]= (byte)this.m_Pin[i];
                    }
                    else
                    {
                        ba[4 + i]= (byte)0;
                    }
                }                
                return WriteCP(ba);
            }
            return false;
        }


        public UInt32 Badge
        {
            get { return m_Badge; }
            set 
            {
                if (m_Badge != value)
                {
                    m_Badge = value;
                    m_save = true;
                }
            }
        }
       
        public string Pin
        {
            get { return m_Pin; }
            set 
            {
                if (m_Pin != value)
                {
                    m_Pin = value;
                    m_save = true;
                }
            }
        }
  
        /* Badge number */
        private UInt32 m_Badge;

        /* Pin */
        private string m_Pin;


    }
}
