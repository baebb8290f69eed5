/*
 * Holds ten scene records in a 60-byte block, six bytes per scene: a learn flag, a reset flag, a
 * scene number, an output state and a two-byte delay in tenths. Load parses every record from a
 * given buffer or the current raw value of m_dp into m_Scene. GetScene and SetScene give
 * per-record access, and Save repacks all ten records and passes them to WriteCP when m_save is
 * set.
 */
using System;
using System.Collections.Generic;
using Echelon.LNS.Interop;


namespace FT6KGateCtrl.DevicePlugIn
{
    // Subclass for DO scene configuration property 
    //
    // Revisions:
    // 29.09.2010 added constructor with initialisation paramter
    
    public class UCPTdoScene : CP
    {
        public struct Scene
        {
            public Boolean LearnEnabled;
            public Boolean ResetEnabled;
            public byte SceneNr;
            public byte OutputState;
            public decimal Delay;

            /// <summary>
            /// Returns true when any field differs, so SetScene stores and marks only a changed
            /// record.
            /// </summary>
            public Boolean Compare(Scene obj)
            {
                if (LearnEnabled != obj.LearnEnabled)
                {
                    return true;
                }
                if (ResetEnabled != obj.ResetEnabled)
                {
                    return true;
                }
                if (SceneNr != obj.SceneNr)
                {
                    return true;
                }
                if (OutputState != obj.OutputState)
                {
                    return true;
                }
                if (Delay != obj.Delay)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Ten records of six bytes match the 60 passed to InitializeCP.
        /// </summary>
        public const int NUM_SCENE = 10;    // Number of Scene stations in this plugin

        private Scene[] m_Scene = new Scene[NUM_SCENE];       
      
        
        

        // Constructor
        public UCPTdoScene(LcaSystem system, LcaLonMarkObject obj, Boolean load)
        {
            InitializeCP(system, obj, load, 5, 60); // one time CP. So command as 5
        }


        // overright abstract Load() method of CP Class
        // parse raw values in structure variables
        public override void Load( byte[] ba)
        {
            
            Array arr_save = (Array)m_dp.RawValue;
            if (ba == null)
            {
                ba = new byte[arr_save.Length];
                arr_save.CopyTo(ba, 0);
                // A null buffer copies the stored raw value and clears m_save. A supplied buffer
                // marks the records as pending.
                m_save = false;
            }
            else
            {
                m_save = true;
            }
            for (int index = 0; index < NUM_SCENE; index++)
            {
                // Each scene starts at index * 6. Scene 2 uses offsets 12 to 17, with its delay in
                // 16 and 17.
                this.m_Scene[index].LearnEnabled = Convert.ToBoolean(ba[index * 6 + 0]);
                this.m_Scene[index].ResetEnabled = Convert.ToBoolean(ba[index * 6 + 1]);
                this.m_Scene[index].SceneNr = ba[index * 6 + 2];
                this.m_Scene[index].OutputState = ba[index * 6 + 3];
                // 0x00 and 0x0F give 15 tenths, which is 1.5.
                this.m_Scene[index].Delay = Convert.ToDecimal((ba[index * 6 + 4] * 256) + ba[index * 6 + 5]) / 10;
            }
            m_initialized = true;
        }

        // Write back values - composes raw data block and writes it
        public override bool Save()
        {
            if (m_save == true)
            {
                byte[] ba = new byte[m_cp_lenght];
                for (int index = 0; index < NUM_SCENE; index++)
                {
                    ba[index * 6 + 0] = (byte)((this.m_Scene[index].LearnEnabled == true) ? 1 : 0);
                    ba[index * 6 + 1] = (byte)((this.m_Scene[index].ResetEnabled == true) ? 1 : 0);
                    ba[index * 6 + 2] = this.m_Scene[index].SceneNr;
                    ba[index * 6 + 3] = this.m_Scene[index].OutputState;
                    // Delay times 10 is split into high and low bytes. For the byte casts to
                    // succeed, it must lie between 0 and 6553.5, and SetScene stores it as given.
                    ba[index * 6 + 4] = (byte)((this.m_Scene[index].Delay * 10) / 256);
                    ba[index * 6 + 5] = (byte)((this.m_Scene[index].Delay * 10) % 256);
                }
               
                return WriteCP(ba);
            }
            return false;
        }
        /// <summary>
        /// Scene holds only value fields, so the caller gets a copy, and edits take effect only
        /// through SetScene. Indices of NUM_SCENE or more throw.
        /// </summary>
        public Scene GetScene( int index )
        {
            if (index < NUM_SCENE)
            {
                return m_Scene[index];
            }
            else
            {
                throw new Exception("UCPTdoScene - Invalid Scene Index");
            }
        }
        /// <summary>
        /// Indices of NUM_SCENE or more throw. An unchanged record leaves m_save as it is.
        /// </summary>
        public void SetScene(int index, Scene value)
        {
            if (index < NUM_SCENE)
            {
                if (m_Scene[index].Compare(value) == true)
                {
                    m_Scene[index] = value;
                    m_save = true;
                }
            }
            else
            {
                throw new Exception("UCPTdoScene - Invalid Scene Index");
            }
        }
    }
}
