/*
 * Lets the user pick a local or remote LNS server, open a network project through an optional
 * network interface, browse its subsystems and devices in a tree, and start configuration of a
 * device whose program ID matches the plugin's. The constructor opens the object server through
 * UpdateLNSControls, which reopens it whenever the local or remote choice changes and refills the
 * project and interface combos. UpdateNetwork opens or closes the network and its system together,
 * then rebuilds the tree, whose nodes carry their subsystem or device object in Tag. Focusing a
 * device node fills the read-only fields and stores a matching device in btnConfigure.Tag for the
 * configuration dialog. Closing the form closes the network before the server.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using Echelon.LNS.Interop;

namespace FT6KGateCtrl.DevicePlugIn
{
    public partial class FDeviceSelection : DevExpress.XtraEditors.XtraForm
    {
        // Lca plugin. 
        LcaSystem m_system;
		LcaObjectServer m_server;
		/// <summary>
		/// m_network and m_system are set and cleared together by UpdateNetwork, and m_network ==
		/// null is the test that decides which controls are enabled.
		/// </summary>
		LcaNetwork m_network;
		LcaError m_lca_error;

        public FDeviceSelection()
        {
            InitializeComponent();

            this.Text = PluginObject.PluginInfo.Name;

            // Create new lns object server
            m_server = new LcaObjectServerClass();

            // The server is opened here, in the default local mode, so the project and interface
            // combos are already filled when the form first appears.
            UpdateLNSControls();
        }

        private void FDeviceSelection_VisibleChanged(object sender, EventArgs e)
        {
            // Translation runs on every show, including when the form reappears after the
            // configuration dialog in btnConfigure_Click.
            if (this.Visible)
            {
                // Localize forms
                PluginCulture.Translate(this);
                PluginCulture.TranslateMenu(this, cmTreeView);
            }
        }

        #region Private Events

        private void rbLNSLocal_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios share radio group 0, so switching to remote also unchecks local and
            // fires this; the server is then reopened in the new mode. The group box is disabled
            // while a network is open, so this cannot run with one open.
            UpdateLNSControls();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            UpdateNetwork(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            UpdateNetwork(false);
        }

        private void FDeviceSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The network and system are closed before the server they were opened from.
            UpdateNetwork(false);
            if (m_server.IsOpen)
                m_server.Close();
        }

        #endregion




        #region Private methods

        private void UpdateLNSControls()
        {
            // Closing first means the mode below is applied before Open, and any earlier
            // connection is dropped.
            if (m_server.IsOpen)
                m_server.Close();

            // Server remoto o locale
            m_server.RemoteFlag = rbLNSRemote.Checked;

            // Multi user
            m_server.SingleUserMode = false;

            // Open lns
            m_server.Open();

            // Aggiorno la combo delle network
            LcaNetworks networks = (LcaNetworks) m_server.Networks;

            // Project
            cbNetwork.Properties.Items.Clear();
            cbNetwork.Text = "";

            if (networks.Count > 0)
            {            
                // LNS collections are indexed from 1, so network i lands at combo index i - 1,
                // which UpdateNetwork undoes with + 1.
                for (int i = 1; i <= networks.Count; i++)
                {
                    cbNetwork.Properties.Items.Add(networks[i].Name);
                }

                cbNetwork.SelectedIndex = 0;
            }

            // Network interface
            cbNetworkInterface.Properties.Items.Clear();
            cbNetworkInterface.Text = "";

            // Interfaces are listed only for a local server; in remote mode the combo stays empty
            // and disabled.
            if (!m_server.RemoteFlag)
            {
                cbNetworkInterface.Enabled = true;

                // "None" takes index 0, so interface i of the 1-based collection sits at combo
                // index i; with two interfaces the combo reads None, first, second, and index 1
                // preselects the first.
                cbNetworkInterface.Properties.Items.Add("None");
                LcaNetworkInterfaces netints = (LcaNetworkInterfaces) m_server.NetworkInterfaces;
                for (int i = 1; i <= netints.Count; i++)
                {
                    cbNetworkInterface.Properties.Items.Add(netints[i].Name);
                }

                if (netints.Count > 0)
                    cbNetworkInterface.SelectedIndex = 1;
                else
                    cbNetworkInterface.SelectedIndex = 0;
            }
            else
                cbNetworkInterface.Enabled = false;
        }

        /// <summary>
        /// Opening opens the network chosen in cbNetwork through the interface chosen in
        /// cbNetworkInterface ("None" opens it without one), then its system, and fills the tree.
        /// Closing closes both and empties the tree.
        /// </summary>
        private void UpdateNetwork(bool open)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // A second Open while a network is open does nothing, and nothing opens without a
                // selected project.
                if (open && m_network == null && cbNetwork.SelectedIndex >= 0)
                {
                    // Because "None" is index 0, any index above 0 maps straight to the 1-based
                    // interface collection; a remote server or "None" clears the active interface.
                    if (!m_server.RemoteFlag && cbNetworkInterface.SelectedIndex > 0)
                        m_server.ActiveNetworkInterface = ((LcaNetworkInterfaces) m_server.NetworkInterfaces)[cbNetworkInterface.SelectedIndex];
                    else
                        m_server.ActiveNetworkInterface = null;

                    // The combo lists the networks in collection order, which is 1-based.
                    m_network = (LcaNetwork) ((LcaNetworks) m_server.Networks)[cbNetwork.SelectedIndex + 1];
                    m_network.Open();
                    // Only the first system of the network is opened, and the tree and
                    // configuration dialog use that one.
                    m_system = (LcaSystem) ((LcaSystems) m_network.Systems)[1];
                    m_system.Open();
                }
                else if (!open && m_network != null)
                {
                    // The system is closed before its network, and the configure button is reset
                    // because its tagged device belonged to the closed system.
                    if (m_system.IsOpen)
                        m_system.Close();
                    m_network.Close();
                    m_system = null;
                    m_network = null;
                    btnConfigure.Enabled = false;
                    btnConfigure.Tag = null;
                }
            }
            catch (Exception ex)
            {
                // After any failure both fields are nulled, so the controls below unlock as if no
                // network were open.
                m_system = null;
                m_network = null;
                XtraMessageBox.Show(PluginCulture.GetString("Msg.UnexpectedError", "Si é verificato un errore inatteso.\n\n ") + ex.Message, PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // While a network is open the server and network choices are locked.
            gcLNSServer.Enabled = cbNetwork.Enabled = btnOpen.Enabled = (m_network == null);
            // The interface combo stays disabled in remote mode even with no network open,
            // matching UpdateLNSControls.
            cbNetworkInterface.Enabled = (m_network == null && !m_server.RemoteFlag);
            btnClose.Enabled = (m_network != null);

            // The tree is rebuilt after both opening and closing, so closing leaves it empty.
            UpdateDeviceTree();
        }

        /// <summary>
        /// Lists the devices of the subsystem under its node, each node tagged with its device.
        /// With clear set the old children go first, so a node expanded again gets no copies.
        /// </summary>
        private void FillSubsystem(LcaSubsystem subsystem, TreeListNode node, bool clear)
        {
            if (clear)
                node.Nodes.Clear();

            LcaAppDevices devices = (LcaAppDevices) subsystem.AppDevices;
            // Devices are read from the 1-based collection in order; AppendNode with the subsystem
            // node as parent makes each one a child of it.
            for (int i = 1; i <= devices.Count; i++)
            {
                LcaAppDevice device = (LcaAppDevice) devices[i];
                TreeListNode newNode = treeList.AppendNode(new object[] { device.Name }, node);
                newNode.Tag = device;
                // Image 1 is the device (cpu) icon.
                newNode.ImageIndex = 1;
                newNode.SelectImageIndex = newNode.ImageIndex;
            }
        }

        private void UpdateDeviceTree()
        {
            // Rebuilds the whole tree from m_system; with no system open it only clears it. The
            // context-menu refresh also calls this.
            try
            {
                // Change cursor
                Cursor = Cursors.WaitCursor;

                // Clear tree
                treeList.Nodes.Clear();

                // Adding subsystem
                if (m_system != null)
                {
                    LcaSubsystems subsystems = (LcaSubsystems) m_system.Subsystems;
                    

                    for (int i = 1; i <= subsystems.Count; i++)
                    {
                        LcaSubsystem subsystem = (LcaSubsystem) subsystems[i];

                        // Ignore subsystems named ALL and Discovered
                        if (subsystem.Name != "ALL" && subsystem.Name != "Discovered")
                        {
                            TreeListNode newNode = treeList.AppendNode(new object[] { subsystem.Name }, null);
                            newNode.Tag = subsystem;
                            newNode.ImageIndex = 0;
                            newNode.SelectImageIndex = newNode.ImageIndex;

                            // Populate subsystem
                            FillSubsystem(subsystem, newNode, true);
                        }
                    }
                }

                // Focus on the treen
                treeList.Focus();
            }
            catch (Exception ex)
            {
                // Restore cursor
                Cursor = Cursors.Default;
                
                XtraMessageBox.Show(PluginCulture.GetString("Msg.UnexpectedError", "Si é verificato un errore inatteso.\n\n ") + ex.Message, PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restore cursor
                Cursor = Cursors.Default;
            }
        }

        #endregion

        private void treeList_AfterExpand(object sender, NodeEventArgs e)
        {
            // Each expansion re-reads the subsystem's devices from LNS, so changes made after the
            // tree was built appear.
            if (e.Node.Tag is LcaSubsystem)
            {
                try
                {
                    // Change cursor
                    Cursor = Cursors.WaitCursor;

                    // Populate subsystem
                    FillSubsystem((LcaSubsystem) e.Node.Tag, e.Node, true);
                }
                catch (Exception ex)
                {
                    // Restore cursor
                    Cursor = Cursors.Default;

                    XtraMessageBox.Show(PluginCulture.GetString("Msg.UnexpectedError", "Si é verificato un errore inatteso.\n\n ") + ex.Message, PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Restore cursor
                    Cursor = Cursors.Default;
                }
            }
        }

        private void treeList_AfterFocusNode(object sender, NodeEventArgs e)
        {
            // Clear tags
            btnConfigure.Enabled = false;
            // Configuration is switched off first, so any node that is not a matching device
            // leaves it disabled.
            btnConfigure.Tag = null;

            // Check type of tag
            if (e.Node.Tag is LcaAppDevice)
            {
                LcaAppDevice device = (LcaAppDevice) e.Node.Tag;
                // Name and Neuron ID are shown for every device, but the button is armed only when
                // its ProgramId equals the plugin's.
                teDeviceName.Text = device.Name;
                teNID.Text = device.NeuronId;

                // Se il device è della nostra famiglia abilita configurazione
                if (device.ProgramId == PluginObject.ProgramID)
                {
                    btnConfigure.Tag = device;
                    btnConfigure.Enabled = true;
                }
            }
            else
            {
                teDeviceName.Text = "";
                teNID.Text = "";
            }
        }

        private void btnConfigure_Click(object sender, EventArgs e)
        {
            if (btnConfigure.Tag != null)
            {
                // This form hides while the modal dialog runs and shows again when it returns. The
                // dialog gets the open system and server, so they stay open for its whole run.
                this.Hide();
                Forms.MainForm f = new Forms.MainForm(PluginObject.PluginInfo.Name, (LcaAppDevice) btnConfigure.Tag, m_system, m_server);
                f.ShowDialog();
                f.Dispose();
                this.Show();
            }
        }

        private void miUpdateTree_Click(object sender, EventArgs e)
        {
            UpdateDeviceTree();
        }


    }
}
