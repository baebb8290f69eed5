/*
 * Reads the node object's major and minor version properties once at construction and keeps them
 * as bytes. Unlike the CP subclasses it only reads: there is no Save, and the cached bytes change
 * only when Load is called again.
 */
using System;

using Echelon.LNS.Interop;

namespace FT6KGateCtrl.DevicePlugIn
{
    public class SCPTVersion
    {
        private LcaDataPoint m_dp_MajorVer;
        private LcaDataPoint m_dp_MinorVer;
        private byte m_MajorVer;
        private byte m_MinorVer;

        #region Initialization

        /// <summary>
        /// The version is held by the node object's major and minor version properties (CP index
        /// 165 and 166).
        /// </summary>
        public SCPTVersion(LcaLonMarkObject nodeObject)
        {
            m_dp_MajorVer = nodeObject.ConfigProperties.ItemByIndex(165).GetDataPoint(0);
            m_dp_MinorVer = nodeObject.ConfigProperties.ItemByIndex(166).GetDataPoint(0);
            Load();
        }

        #endregion

        #region CP Methods

        /// <summary>
        /// Each formatted value must parse as a whole number from 0 to 255, or Convert.ToByte
        /// throws; the major byte is stored before the minor one is read.
        /// </summary>
        public void Load()
        {
            m_MajorVer = Convert.ToByte(m_dp_MajorVer.FormattedValue);
            m_MinorVer = Convert.ToByte(m_dp_MinorVer.FormattedValue);
        }
        #endregion

        #region CP Fields
        public byte Major
        {
            get
            {
                return m_MajorVer;
            }
        }

        public byte Minor
        {
            get
            {
                return m_MinorVer;
            }
        }

        /// <summary>
        /// Major 2 and minor 10 give "2.10".
        /// </summary>
        public string VersionString
        {
            get
            {
                return m_MajorVer.ToString() + "." + m_MinorVer.ToString();
            }
        }

        #endregion
    }
}
