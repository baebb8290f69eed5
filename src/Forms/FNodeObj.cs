/*
 * Edits three configuration values held by the parent MainForm: InitControls copies them into the
 * editors, and any editor change copies all three back. m_Init blocks that write-back while
 * loading.
 */
using System;
using System.Windows.Forms;

namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    public partial class FNodeObj : FTemplate
    {
        #region Init
        public FNodeObj(MainForm mf)
        {
            InitializeComponent();

            m_Parent = mf;

            Translate();

        }//FNodeObj
        public override void InitControls()
        {
            // Each assignment below raises EditValueChanged; m_Init stops it writing half-loaded
            // values back.
            m_Init = true;

            teLocation.Text = m_Parent.cpLocation.Value;
            deInstallDate.DateTime = m_Parent.cpInstallDate.Value;
            seStatusMaxSendT.Value = m_Parent.cpStatusMaxSendT.Value;

            m_Init = false;

        }//InitControls
        #endregion

        #region Changed
        private void EditValueChanged(object sender, EventArgs e)
        {
            if (!m_Init)
            {
                // Every change copies all three values, not just the edited one.
                m_Parent.cpLocation.Value = teLocation.Text;
                m_Parent.cpInstallDate.Value = deInstallDate.DateTime;
                m_Parent.cpStatusMaxSendT.Value = seStatusMaxSendT.Value;
            }

        }//EditValueChanged
        #endregion

    }//FNodeObj
}//FT6KGateCtrl.DevicePlugIn.Forms
