using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FT6KGateCtrl.DevicePlugIn
{
	/// <summary>
	/// Finestra di avanzamento delle operazioni lunghe (registrazione e rimozione del PlugIn).
	/// </summary>
	public class FProgress : XtraForm
	{
		private DevExpress.XtraEditors.LabelControl lAction;
		private System.Windows.Forms.ProgressBar pbProgress;

		public FProgress()
		{
			InitializeComponent();
			PluginCulture.Translate(this);
		}

		/// <summary>
		/// Pending window messages are handled at once, so the change is painted even though the
		/// caller keeps the UI thread busy (a plain Refresh paints nothing under Mono before the window is mapped).
		/// </summary>
		public void UpdateProgress(int percent)
		{
			pbProgress.Value = Math.Max(pbProgress.Minimum, Math.Min(pbProgress.Maximum, percent));
			Application.DoEvents();
		}

		public void UpdateAction(string action)
		{
			lAction.Text = action;
			Application.DoEvents();
		}

		#region Codice generato da Progettazione Windows Form
		private void InitializeComponent()
		{
			this.lAction = new DevExpress.XtraEditors.LabelControl();
			this.pbProgress = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// lAction
			// 
			this.lAction.Location = new System.Drawing.Point(15, 15);
			this.lAction.Name = "lAction";
			this.lAction.Size = new System.Drawing.Size(330, 13);
			this.lAction.TabIndex = 0;
			this.lAction.Text = "Attendere ...";
			// 
			// pbProgress
			// 
			this.pbProgress.Location = new System.Drawing.Point(15, 45);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(330, 20);
			this.pbProgress.TabIndex = 1;
			// 
			// FProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(360, 90);
			this.ControlBox = false;
			this.Controls.Add(this.pbProgress);
			this.Controls.Add(this.lAction);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FProgress";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FT6KGateCtrl PlugIn";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
