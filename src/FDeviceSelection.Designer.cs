namespace FT6KGateCtrl.DevicePlugIn
{
    partial class FDeviceSelection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip cmTreeView;
        private System.Windows.Forms.ToolStripMenuItem miUpdateTree;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.GroupControl gcLNSServer;
        private DevExpress.XtraEditors.CheckEdit rbLNSRemote;
        private DevExpress.XtraEditors.CheckEdit rbLNSLocal;
        private DevExpress.XtraEditors.GroupControl gcDevice;
        private DevExpress.XtraEditors.SimpleButton btnConfigure;
        private DevExpress.XtraEditors.TextEdit teNID;
        private DevExpress.XtraEditors.TextEdit teDeviceName;
        private DevExpress.XtraEditors.LabelControl lNID;
        private DevExpress.XtraEditors.LabelControl lDeviceName;
        private DevExpress.XtraEditors.GroupControl gcProject;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl lNetworkInterface;
        private DevExpress.XtraEditors.LabelControl lProject;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.ComboBoxEdit cbNetworkInterface;
        private DevExpress.XtraEditors.ComboBoxEdit cbNetwork;
        private DevExpress.XtraEditors.PanelControl pCmds;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDeviceSelection));
            this.gcProject = new DevExpress.XtraEditors.GroupControl();
            this.cbNetworkInterface = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbNetwork = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lNetworkInterface = new DevExpress.XtraEditors.LabelControl();
            this.lProject = new DevExpress.XtraEditors.LabelControl();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.gcDevice = new DevExpress.XtraEditors.GroupControl();
            this.teNID = new DevExpress.XtraEditors.TextEdit();
            this.teDeviceName = new DevExpress.XtraEditors.TextEdit();
            this.lNID = new DevExpress.XtraEditors.LabelControl();
            this.lDeviceName = new DevExpress.XtraEditors.LabelControl();
            this.btnConfigure = new DevExpress.XtraEditors.SimpleButton();
            this.gcLNSServer = new DevExpress.XtraEditors.GroupControl();
            this.rbLNSRemote = new DevExpress.XtraEditors.CheckEdit();
            this.rbLNSLocal = new DevExpress.XtraEditors.CheckEdit();
            this.cmTreeView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miUpdateTree = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.pCmds = new DevExpress.XtraEditors.PanelControl();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcProject)).BeginInit();
            this.gcProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbNetworkInterface.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNetwork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDevice)).BeginInit();
            this.gcDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeviceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLNSServer)).BeginInit();
            this.gcLNSServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbLNSRemote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbLNSLocal.Properties)).BeginInit();
            this.cmTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pCmds)).BeginInit();
            this.pCmds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            this.SuspendLayout();
            // 
            // gcProject
            // 
            this.gcProject.Controls.Add(this.cbNetworkInterface);
            this.gcProject.Controls.Add(this.cbNetwork);
            this.gcProject.Controls.Add(this.btnClose);
            this.gcProject.Controls.Add(this.lNetworkInterface);
            this.gcProject.Controls.Add(this.lProject);
            this.gcProject.Controls.Add(this.btnOpen);
            this.gcProject.Location = new System.Drawing.Point(10, 100);
            this.gcProject.Name = "gcProject";
            this.gcProject.Size = new System.Drawing.Size(228, 181);
            this.gcProject.TabIndex = 7;
            this.gcProject.Text = "Selezione progetto ";
            // 
            // cbNetworkInterface
            // 
            this.cbNetworkInterface.Location = new System.Drawing.Point(16, 106);
            this.cbNetworkInterface.Name = "cbNetworkInterface";
            this.cbNetworkInterface.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbNetworkInterface.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbNetworkInterface.Size = new System.Drawing.Size(192, 20);
            this.cbNetworkInterface.TabIndex = 46;
            // 
            // cbNetwork
            // 
            this.cbNetwork.Location = new System.Drawing.Point(16, 57);
            this.cbNetwork.Name = "cbNetwork";
            this.cbNetwork.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbNetwork.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbNetwork.Size = new System.Drawing.Size(192, 20);
            this.cbNetwork.TabIndex = 8;
            // 
            // btnClose
            // 
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(118, 142);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 30);
            this.btnClose.TabIndex = 44;
            this.btnClose.Text = "Chiudi";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lNetworkInterface
            // 
            this.lNetworkInterface.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNetworkInterface.Location = new System.Drawing.Point(18, 87);
            this.lNetworkInterface.Name = "lNetworkInterface";
            this.lNetworkInterface.Size = new System.Drawing.Size(86, 13);
            this.lNetworkInterface.TabIndex = 41;
            this.lNetworkInterface.Text = "Interfaccia di rete";
            // 
            // lProject
            // 
            this.lProject.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lProject.Location = new System.Drawing.Point(18, 38);
            this.lProject.Name = "lProject";
            this.lProject.Size = new System.Drawing.Size(42, 13);
            this.lProject.TabIndex = 40;
            this.lProject.Text = "Progetto";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(18, 142);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(90, 30);
            this.btnOpen.TabIndex = 38;
            this.btnOpen.Text = "Apri";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // gcDevice
            // 
            this.gcDevice.Controls.Add(this.teNID);
            this.gcDevice.Controls.Add(this.teDeviceName);
            this.gcDevice.Controls.Add(this.lNID);
            this.gcDevice.Controls.Add(this.lDeviceName);
            this.gcDevice.Controls.Add(this.btnConfigure);
            this.gcDevice.Location = new System.Drawing.Point(10, 300);
            this.gcDevice.Name = "gcDevice";
            this.gcDevice.Size = new System.Drawing.Size(228, 181);
            this.gcDevice.TabIndex = 6;
            this.gcDevice.Text = "Dispositivo";
            // 
            // teNID
            // 
            this.teNID.Location = new System.Drawing.Point(18, 106);
            this.teNID.Name = "teNID";
            this.teNID.Properties.ReadOnly = true;
            this.teNID.Size = new System.Drawing.Size(192, 20);
            this.teNID.TabIndex = 43;
            // 
            // teDeviceName
            // 
            this.teDeviceName.Location = new System.Drawing.Point(18, 57);
            this.teDeviceName.Name = "teDeviceName";
            this.teDeviceName.Properties.ReadOnly = true;
            this.teDeviceName.Size = new System.Drawing.Size(192, 20);
            this.teDeviceName.TabIndex = 42;
            // 
            // lNID
            // 
            this.lNID.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNID.Location = new System.Drawing.Point(18, 87);
            this.lNID.Name = "lNID";
            this.lNID.Size = new System.Drawing.Size(49, 13);
            this.lNID.TabIndex = 41;
            this.lNID.Text = "Neuron ID";
            // 
            // lDeviceName
            // 
            this.lDeviceName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDeviceName.Location = new System.Drawing.Point(18, 38);
            this.lDeviceName.Name = "lDeviceName";
            this.lDeviceName.Size = new System.Drawing.Size(27, 13);
            this.lDeviceName.TabIndex = 40;
            this.lDeviceName.Text = "Nome";
            // 
            // btnConfigure
            // 
            this.btnConfigure.Enabled = false;
            this.btnConfigure.Location = new System.Drawing.Point(18, 140);
            this.btnConfigure.Name = "btnConfigure";
            this.btnConfigure.Size = new System.Drawing.Size(190, 30);
            this.btnConfigure.TabIndex = 38;
            this.btnConfigure.Text = "Configura";
            this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
            // 
            // gcLNSServer
            // 
            this.gcLNSServer.Controls.Add(this.rbLNSRemote);
            this.gcLNSServer.Controls.Add(this.rbLNSLocal);
            this.gcLNSServer.Location = new System.Drawing.Point(10, 10);
            this.gcLNSServer.Name = "gcLNSServer";
            this.gcLNSServer.Size = new System.Drawing.Size(228, 71);
            this.gcLNSServer.TabIndex = 5;
            this.gcLNSServer.Text = "LNS Server";
            // 
            // rbLNSRemote
            // 
            this.rbLNSRemote.Location = new System.Drawing.Point(115, 35);
            this.rbLNSRemote.Name = "rbLNSRemote";
            this.rbLNSRemote.Properties.Caption = "Server remoto";
            this.rbLNSRemote.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbLNSRemote.Properties.RadioGroupIndex = 0;
            this.rbLNSRemote.Size = new System.Drawing.Size(93, 19);
            this.rbLNSRemote.TabIndex = 1;
            this.rbLNSRemote.TabStop = false;
            // 
            // rbLNSLocal
            // 
            this.rbLNSLocal.EditValue = true;
            this.rbLNSLocal.Location = new System.Drawing.Point(16, 35);
            this.rbLNSLocal.Name = "rbLNSLocal";
            this.rbLNSLocal.Properties.Caption = "Server locale";
            this.rbLNSLocal.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbLNSLocal.Properties.RadioGroupIndex = 0;
            this.rbLNSLocal.Size = new System.Drawing.Size(93, 19);
            this.rbLNSLocal.TabIndex = 0;
            this.rbLNSLocal.CheckedChanged += new System.EventHandler(this.rbLNSLocal_CheckedChanged);
            // 
            // cmTreeView
            // 
            this.cmTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miUpdateTree});
            this.cmTreeView.Name = "cmTreeView";
            this.cmTreeView.Size = new System.Drawing.Size(200, 26);
            // 
            // miUpdateTree
            // 
            this.miUpdateTree.Image = ((System.Drawing.Image)(resources.GetObject("miUpdateTree.Image")));
            this.miUpdateTree.Name = "miUpdateTree";
            this.miUpdateTree.Size = new System.Drawing.Size(199, 22);
            this.miUpdateTree.Text = "Aggiorna lista dispositivi";
            this.miUpdateTree.Click += new System.EventHandler(this.miUpdateTree_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "office-building.png");
            this.imageList.Images.SetKeyName(1, "cpu.png");
            this.imageList.Images.SetKeyName(2, "cpu_ok.png");
            this.imageList.Images.SetKeyName(3, "cpu_warning.png");
            this.imageList.Images.SetKeyName(4, "cpu_error.png");
            // 
            // pCmds
            // 
            this.pCmds.Controls.Add(this.gcDevice);
            this.pCmds.Controls.Add(this.gcProject);
            this.pCmds.Controls.Add(this.gcLNSServer);
            this.pCmds.Dock = System.Windows.Forms.DockStyle.Right;
            this.pCmds.Location = new System.Drawing.Point(314, 0);
            this.pCmds.Name = "pCmds";
            this.pCmds.Size = new System.Drawing.Size(248, 496);
            this.pCmds.TabIndex = 2;
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn});
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsMenu.EnableColumnMenu = false;
            this.treeList.OptionsMenu.EnableFooterMenu = false;
            this.treeList.OptionsView.ShowHorzLines = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.SelectImageList = this.imageList;
            this.treeList.Size = new System.Drawing.Size(314, 496);
            this.treeList.TabIndex = 3;
            this.treeList.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_AfterExpand);
            this.treeList.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_AfterFocusNode);
            // 
            // treeListColumn
            // 
            this.treeListColumn.Caption = " ";
            this.treeListColumn.FieldName = "treeListColumn";
            this.treeListColumn.MinWidth = 73;
            this.treeListColumn.Name = "treeListColumn";
            this.treeListColumn.OptionsColumn.AllowEdit = false;
            this.treeListColumn.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn.OptionsColumn.AllowSize = false;
            this.treeListColumn.OptionsColumn.AllowSort = false;
            this.treeListColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn.Visible = true;
            this.treeListColumn.VisibleIndex = 0;
            this.treeListColumn.Width = 92;
            // 
            // FDeviceSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 496);
            this.Controls.Add(this.treeList);
            this.Controls.Add(this.pCmds);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(570, 530);
            this.Name = "FDeviceSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FDeviceSelection";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDeviceSelection_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.FDeviceSelection_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gcProject)).EndInit();
            this.gcProject.ResumeLayout(false);
            this.gcProject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbNetworkInterface.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNetwork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDevice)).EndInit();
            this.gcDevice.ResumeLayout(false);
            this.gcDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDeviceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLNSServer)).EndInit();
            this.gcLNSServer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbLNSRemote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbLNSLocal.Properties)).EndInit();
            this.cmTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pCmds)).EndInit();
            this.pCmds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
