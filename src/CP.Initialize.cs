using System;

using Echelon.LNS.Interop;

namespace FT6KGateCtrl.DevicePlugIn
{
    public abstract partial class CP
    {
        #region Inizialization
        /// <summary>
        /// Binds the property of CP type index on the LonMark object (array element arrayIndex) and
        /// loads it when load is true.
        /// </summary>
        protected void InitializeCP(LcaSystem system, LcaLonMarkObject obj, bool load, int index, int lenght, int arrayIndex)
        {
            BindCP(system, obj.ConfigProperties, load, index, lenght, arrayIndex);
        }

        /// <summary>
        /// Same, for the property that applies to the object's network variable nvName.
        /// </summary>
        protected void InitializeCP(LcaSystem system, LcaLonMarkObject obj, string nvName, bool load, int index, int lenght)
        {
            BindCP(system, obj.NetworkVariables.ItemByProgrammaticName(nvName).ConfigProperties, load, index, lenght, 0);
        }

        private void BindCP(LcaSystem system, LcaConfigProperties cps, bool load, int index, int lenght, int arrayIndex)
        {
            m_err = system.LastError;
            m_dp = cps.ItemByIndex(index).GetDataPoint(arrayIndex);
            m_cp_lenght = lenght;
            if (load)
            {
                Load(null);
            }
        }
        #endregion
    }
}
