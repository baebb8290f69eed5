/*
 * Plain holder pairing a badge number with a PIN string; the constructor and both setters store
 * values without checks, so a null PIN is kept as given.
 */
using System;

namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    public class ACEntry
    {
        private UInt32 m_Badge;
        private string m_Pin;

        public ACEntry(UInt32 badge, string pin)
            : base()
        {
            m_Badge = badge;
            m_Pin = pin;
        }

        #region ACEntry Members
        public UInt32 Badge
        {
            get
            {
                return m_Badge;
            }
            set
            {
                m_Badge = value;
            }
        }

        public string Pin
        {
            get
            {
                return m_Pin;
            }
            set
            {
                m_Pin = value;
            }
        }

        #endregion
    }
}
