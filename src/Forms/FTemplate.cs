using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    public partial class FTemplate : DevExpress.XtraEditors.XtraForm
    {
        #region Members

        /// <summary>
        /// The main form controls
        /// </summary>
        protected MainForm m_Parent;
        /// <summary>
        /// Gets or sets the index in the main form control list
        /// </summary>
		protected int m_id;
        /// <summary>
        /// The main form will set this to true after setting up the controls
        /// so that we do not run into events where we get trippped up
        /// </summary>
        protected bool m_Init;

        #endregion

        #region Constructors

        public FTemplate()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// Method need to be overrided so we can set the controls
        /// </summary>
        public virtual void InitControls()
        {
            //override
        }
        /// <summary>
        /// Method needs to be overrided so we can set individual properties and
        /// set the id and mode.
        /// </summary>
        /// <param name="id">Array id</param>
        public virtual void InitControls(int id)
        {
            // Derived forms that override this must call the base so the index is stored.
            m_id = id;
        }
        /// <summary>
        /// Translate the form controls
        /// </summary>
        public virtual void Translate()
        {
            // Derived forms can override this to translate extra text, calling the base to keep
            // control translation.
            PluginCulture.Translate(this);
        }

        #endregion

        #endregion

        #region Event Handlers

		/// <summary>
		/// Translation reruns each time the form becomes visible, so a language change made while
		/// it was hidden shows on its next display.
		/// </summary>
		private void FTemplate_VisibleChanged(object sender, System.EventArgs e) 
		{
			if (this.Visible)
			{
				Translate();
			}
		}
        /// <summary>
        /// Removes focus from any controls that currently have it.
        /// </summary>
        public void CloseEditors()
        {
            // Moving focus to the form makes any active editor leave edit mode, committing its
            // pending value.
            this.Focus();
        }
        #endregion
    }
}
