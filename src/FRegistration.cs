/*
 * Shows a menu form for installing, removing or running the plug-in. Install and remove each start
 * this same executable again with a command-line switch. The full removal also calls PluginObject
 * to remove the plug-in's registrations from all networks. Running the plug-in hides this menu and
 * opens FDeviceSelection as a modal dialog. The mouse-enter and mouse-leave handlers use each
 * button's Tag to highlight the button together with its description label.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Echelon.LNS.Plugin;
using Echelon.LNS.Interop;

namespace FT6KGateCtrl.DevicePlugIn
{
	public class FRegistration : XtraForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnRegister;
		private DevExpress.XtraEditors.SimpleButton btnUnregister;
		private DevExpress.XtraEditors.SimpleButton btnUnregisterComplete;
		private DevExpress.XtraEditors.SimpleButton btnLaunchPlugin;
		private DevExpress.XtraEditors.SimpleButton btnInfo;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraEditors.LabelControl lRegister;
		private DevExpress.XtraEditors.LabelControl lUnregister;
		private DevExpress.XtraEditors.LabelControl lUnregisterComplete;
		private DevExpress.XtraEditors.LabelControl lLaunchPlugin;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;

		public FRegistration()
		{
			// InitializeComponent must run first because it creates defaultLookAndFeel, sets its
			// skin to "Black" and builds the controls that Translate works on.
			InitializeComponent();
			Properties.Settings Settings = new Properties.Settings();
			// Replaces the designer's "Black" skin with the skin saved in the settings.
			this.defaultLookAndFeel.LookAndFeel.SkinName = Settings.Skin;
			PluginCulture.Translate(this);
		}

		/// <summary>
		/// The designer sets Tag to the strings "0" to "3" on the four action buttons, and
		/// Convert.ToInt32 parses them. For example, the Tag "2" turns both btnUnregisterComplete
		/// and lUnregisterComplete blue. A Tag that matches no case changes nothing.
		/// </summary>
		private void Btn_MouseEnter(object sender, EventArgs e)
		{
			if (sender is DevExpress.XtraEditors.SimpleButton)
				switch (Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)sender).Tag))
				{
					case 0:
						lRegister.ForeColor = System.Drawing.Color.Blue;
						btnRegister.ForeColor = System.Drawing.Color.Blue;
						break;
					case 1:
						lUnregister.ForeColor = System.Drawing.Color.Blue;
						btnUnregister.ForeColor = System.Drawing.Color.Blue;
						break;
					case 2:
						lUnregisterComplete.ForeColor = System.Drawing.Color.Blue;
						btnUnregisterComplete.ForeColor = System.Drawing.Color.Blue;
						break;
					case 3:
						lLaunchPlugin.ForeColor = System.Drawing.Color.Blue;
						btnLaunchPlugin.ForeColor = System.Drawing.Color.Blue;
						break;
				}
		}

		/// <summary>
		/// Mirrors Btn_MouseEnter with the same Tag mapping and sets the pair back to black.
		/// </summary>
		private void Btn_MouseLeave(object sender, EventArgs e)
		{
			if (sender is DevExpress.XtraEditors.SimpleButton)
				switch (Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)sender).Tag))
				{
					case 0:
						lRegister.ForeColor = System.Drawing.Color.Black;
						btnRegister.ForeColor = System.Drawing.Color.Black;
						break;
					case 1:
						lUnregister.ForeColor = System.Drawing.Color.Black;
						btnUnregister.ForeColor = System.Drawing.Color.Black;
						break;
					case 2:
						lUnregisterComplete.ForeColor = System.Drawing.Color.Black;
						btnUnregisterComplete.ForeColor = System.Drawing.Color.Black;
						break;
					case 3:
						lLaunchPlugin.ForeColor = System.Drawing.Color.Black;
						btnLaunchPlugin.ForeColor = System.Drawing.Color.Black;
						break;
				}
		}

		private void btnRegister_Click(object sender, EventArgs e)
		{
			// Installazione del PlugIn nel sistema LNS
			try
			{
				// Process.Start returns once the child process is launched and does not wait for
				// registration to finish. The catch therefore only reports a failure to start the
				// process, not a failed registration. The localized default text ends with a
				// newline, so the exception message appears on its own line.
				System.Diagnostics.Process.Start(System.Windows.Forms.Application.ExecutablePath, " /regplugin");
			}
			catch (System.Exception ex)
			{
				XtraMessageBox.Show(PluginCulture.GetString("Msg.PluginInstallError", "Errore durante l'installazione del PlugIn.\n") + ex.Message,
					PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnUnregister_Click(object sender, System.EventArgs e)
		{
			// Rimozione del PlugIn dal sistema LNS
			try
			{
				System.Diagnostics.Process.Start(System.Windows.Forms.Application.ExecutablePath, " /unregplugin");
			}
			catch (System.Exception ex)
			{
				XtraMessageBox.Show(PluginCulture.GetString("Msg.PluginUninstallError", "Errore durante la disinstallazione del PlugIn.\n") + ex.Message,
					PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnUnregisterComplete_Click(object sender, System.EventArgs e)
		{
			// Rimozione del PlugIn dal sistema LNS e dalle registrazioni
			try
			{
				// The child process is not awaited, so the network unregistration below runs while
				// that process may still be working. If Process.Start throws, the network
				// unregistration is skipped.
				System.Diagnostics.Process.Start(System.Windows.Forms.Application.ExecutablePath, " /unregplugin");
				PluginObject.UnregisterComponentAppsFromAllNetworks();
			}
			catch (System.Exception ex)
			{
				XtraMessageBox.Show(PluginCulture.GetString("Msg.PluginUninstallError", "Errore durante la disinstallazione del PlugIn.\n") + ex.Message,
					PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnLaunchPlugIn_Click(object sender, System.EventArgs e)
		{
			// Hides the menu while the device selection dialog is open, then closes it, so
			// launching the plug-in ends this form.
			this.Hide();
			FDeviceSelection fSelection = new FDeviceSelection();
			fSelection.ShowDialog();
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			// explicitly.
			fSelection.Dispose();
			this.Close();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnInfo_Click(object sender, System.EventArgs e)
		{
			FAbout fInfo = new FAbout();
			fInfo.ShowDialog();
			fInfo.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			// components holds defaultLookAndFeel, which is created with this container in
			// InitializeComponent.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione Windows Form
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRegistration));
			this.btnRegister = new DevExpress.XtraEditors.SimpleButton();
			this.btnUnregister = new DevExpress.XtraEditors.SimpleButton();
			this.btnUnregisterComplete = new DevExpress.XtraEditors.SimpleButton();
			this.btnLaunchPlugin = new DevExpress.XtraEditors.SimpleButton();
			this.btnInfo = new DevExpress.XtraEditors.SimpleButton();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.lRegister = new DevExpress.XtraEditors.LabelControl();
			this.lUnregister = new DevExpress.XtraEditors.LabelControl();
			this.lUnregisterComplete = new DevExpress.XtraEditors.LabelControl();
			this.lLaunchPlugin = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.SuspendLayout();
			// 
			// btnRegister
			// 
			this.btnRegister.Location = new System.Drawing.Point(26, 23);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new System.Drawing.Size(165, 36);
			this.btnRegister.TabIndex = 25;
			this.btnRegister.Tag = "0";
			this.btnRegister.Text = "Installa Plug-in";
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			this.btnRegister.MouseEnter += new System.EventHandler(this.Btn_MouseEnter);
			this.btnRegister.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
			// 
			// btnUnregister
			// 
			this.btnUnregister.Location = new System.Drawing.Point(25, 76);
			this.btnUnregister.Name = "btnUnregister";
			this.btnUnregister.Size = new System.Drawing.Size(165, 36);
			this.btnUnregister.TabIndex = 26;
			this.btnUnregister.Tag = "1";
			this.btnUnregister.Text = "Rimuovi Plug-in";
			this.btnUnregister.Click += new System.EventHandler(this.btnUnregister_Click);
			this.btnUnregister.MouseEnter += new System.EventHandler(this.Btn_MouseEnter);
			this.btnUnregister.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
			// 
			// btnUnregisterComplete
			// 
			this.btnUnregisterComplete.Location = new System.Drawing.Point(25, 132);
			this.btnUnregisterComplete.Name = "btnUnregisterComplete";
			this.btnUnregisterComplete.Size = new System.Drawing.Size(165, 36);
			this.btnUnregisterComplete.TabIndex = 27;
			this.btnUnregisterComplete.Tag = "2";
			this.btnUnregisterComplete.Text = "Rimuovi Plug-in\r\n(de-registrazione LNS)";
			this.btnUnregisterComplete.Click += new System.EventHandler(this.btnUnregisterComplete_Click);
			this.btnUnregisterComplete.MouseEnter += new System.EventHandler(this.Btn_MouseEnter);
			this.btnUnregisterComplete.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
			// 
			// btnLaunchPlugin
			// 
			this.btnLaunchPlugin.Location = new System.Drawing.Point(25, 206);
			this.btnLaunchPlugin.Name = "btnLaunchPlugin";
			this.btnLaunchPlugin.Size = new System.Drawing.Size(165, 36);
			this.btnLaunchPlugin.TabIndex = 28;
			this.btnLaunchPlugin.Tag = "3";
			this.btnLaunchPlugin.Text = "Esegui PlugIn";
			this.btnLaunchPlugin.Click += new System.EventHandler(this.btnLaunchPlugIn_Click);
			this.btnLaunchPlugin.MouseEnter += new System.EventHandler(this.Btn_MouseEnter);
			this.btnLaunchPlugin.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
			// 
			// btnInfo
			// 
			this.btnInfo.Location = new System.Drawing.Point(314, 269);
			this.btnInfo.Name = "btnInfo";
			this.btnInfo.Size = new System.Drawing.Size(100, 30);
			this.btnInfo.TabIndex = 29;
			this.btnInfo.Text = "Informazioni";
			this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(420, 269);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(100, 30);
			this.btnClose.TabIndex = 30;
			this.btnClose.Text = "Chiudi";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lRegister
			// 
			this.lRegister.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lRegister.Location = new System.Drawing.Point(208, 18);
			this.lRegister.Name = "lRegister";
			this.lRegister.Size = new System.Drawing.Size(312, 45);
			this.lRegister.TabIndex = 31;
			this.lRegister.Text = "Installa il Plug-in nel sistema LonWorks in modo che \r\npossa essere registrato ne" +
				"i vari progetti LNS.";
			// 
			// lUnregister
			// 
			this.lUnregister.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lUnregister.Location = new System.Drawing.Point(208, 73);
			this.lUnregister.Name = "lUnregister";
			this.lUnregister.Size = new System.Drawing.Size(312, 45);
			this.lUnregister.TabIndex = 32;
			this.lUnregister.Text = "Rimuove il Plug-in dal sistema LonWorks.\r\nLe registrazioni del Plug-in nei vari p" +
				"rogetti LNS \r\nnon vengono rimosse.";
			// 
			// lUnregisterComplete
			// 
			this.lUnregisterComplete.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lUnregisterComplete.Location = new System.Drawing.Point(208, 129);
			this.lUnregisterComplete.Name = "lUnregisterComplete";
			this.lUnregisterComplete.Size = new System.Drawing.Size(312, 45);
			this.lUnregisterComplete.TabIndex = 33;
			this.lUnregisterComplete.Text = "Rimuove il Plug-in dal sistema LonWorks.\r\nLe registrazioni del Plug-in nei vari p" +
				"rogetti LNS vengono rimosse\r\n(questa operazione può richiedere diverso tempo).";
			// 
			// lLaunchPlugin
			// 
			this.lLaunchPlugin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lLaunchPlugin.Location = new System.Drawing.Point(208, 203);
			this.lLaunchPlugin.Name = "lLaunchPlugin";
			this.lLaunchPlugin.Size = new System.Drawing.Size(312, 45);
			this.lLaunchPlugin.TabIndex = 34;
			this.lLaunchPlugin.Text = "Esegue il PlugIn in modalità Stand-Alone";
			// 
			// panelControl1
			// 
			this.panelControl1.Location = new System.Drawing.Point(25, 187);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(500, 4);
			this.panelControl1.TabIndex = 35;
			// 
			// panelControl2
			// 
			this.panelControl2.Location = new System.Drawing.Point(25, 259);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(500, 4);
			this.panelControl2.TabIndex = 36;
			// 
			// defaultLookAndFeel
			// 
			this.defaultLookAndFeel.LookAndFeel.SkinName = "Black";
			// 
			// FRegistration
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(538, 308);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.lLaunchPlugin);
			this.Controls.Add(this.lUnregisterComplete);
			this.Controls.Add(this.lUnregister);
			this.Controls.Add(this.lRegister);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnInfo);
			this.Controls.Add(this.btnLaunchPlugin);
			this.Controls.Add(this.btnUnregisterComplete);
			this.Controls.Add(this.btnUnregister);
			this.Controls.Add(this.btnRegister);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FRegistration";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FT6KGateCtrl PlugIn";
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
