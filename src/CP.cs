/*
 * Base for classes that each bind one configuration property data point and hold its decoded
 * value. A subclass constructor calls InitializeCP. Its Load decodes raw bytes into fields, and
 * its setters raise m_save on change. Its Save encodes the fields into a buffer of m_cp_lenght
 * bytes and passes it to WriteCP, which writes the data point and clears m_save.
 */
using System;

using Echelon.LNS.Interop;

namespace FT6KGateCtrl.DevicePlugIn
{
    public abstract partial class CP
    {
        protected LcaError m_err;
        protected LcaDataPoint m_dp;
        protected bool  m_save;
        protected bool m_initialized;
        protected int m_cp_lenght;

        #region Inizialization
        public abstract void Load(byte[] ba);
        public abstract bool Save();
        /// <summary>
        /// Passes 0 as the sixth argument of the other InitializeCP overload; a subclass with an
        /// array element passes its own index instead.
        /// </summary>
        protected void InitializeCP(LcaSystem system, LcaLonMarkObject obj, bool load,int index, int lenght)
        {
            InitializeCP(system, obj, load, index, lenght, 0);
        }

        /// <summary>
        /// Returns true only when the write threw and m_err's number equals LCA_UPDATE_COMM_ERR.
        /// Any other failure is thrown as a new Exception with m_err's description, and m_save is
        /// then left as it was.
        /// </summary>
        protected bool WriteCP(byte[] ba)
        {
            bool comm_err = false;
            try
            {
                m_dp.RawValue = ba;
            }
            catch
            {
                if (m_err.Number != Constants.LCA_UPDATE_COMM_ERR)
                {
                    throw new Exception(m_err.Description);
                }
                comm_err = true;
            }

            m_save = false;

            return comm_err;
        }


        #endregion

        #region CP Methods

        /// <summary>
        /// Reads with the source forced to the network only, then restores the default source. If
        /// that read throws, it restores the default and reads again, so an error from the second
        /// Load reaches the caller.
        /// </summary>
        public void LoadFromDevice()
        {
            try
            {
                m_dp.SourceOptions = LcaDataPointSourceOptions.source_network_only;
                this.Load(null);
                m_dp.SourceOptions = LcaDataPointSourceOptions.source_default;
            }
            catch
            {
                m_dp.SourceOptions = LcaDataPointSourceOptions.source_default;
                this.Load(null);
            }
        }

        public virtual byte[] GetRowBytes()
        {
            Array tmp = (Array)m_dp.RawValue;
            byte[] ba = new byte[tmp.Length];
            tmp.CopyTo(ba, 0);
            return ba;
        }
        #endregion

        #region CP Fields
        public virtual int CPLength 
        {
            get
            {
                return m_cp_lenght;
            }
            // Setter ignores the value; the length is set when the property is bound (InitializeCP).
            set
            {
            }
        }

        public virtual bool HasBeenInitialized()
        {
            return m_initialized;
        }

        public virtual bool NeedToSave()
        {
            return m_save;
        }

        #endregion
    }
}
