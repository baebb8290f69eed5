/*
 * Main window of a configuration plug-in for one LNS device: it resolves the target device from
 * the LCA object it is given and shows one page per LonMark object kind inside a panel. The
 * configuration-property objects loaded by the Load…CP methods live in public arrays on this form,
 * which is passed to each page, and are also appended to one shared list. Properties are created
 * lazily when a page opens, and all of them are created again by a forced init before export and
 * import. Saving walks the shared list inside one LCA transaction, and export and import stream
 * the same list, in list order, after a plug-in signature. Loading is deferred through
 * BeginInvoke, and hiding the window afterwards offers to save and, outside stand-alone mode, ends
 * the process.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Reflection;
using System.IO;
using System.Text;
using System.Diagnostics;
using Echelon.LNS.Interop;
using Echelon.LNS.Plugin;


namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    #region Main Form Class >>>> MainForm ---------------------------------------------------------

    public class MainForm : PluginFormBase
    {
        #region ---------------- Constants ------------------------------------------------------------

        //  Documentation file names
        private const string DOC_FILE = "FT6KGateCtrl.pdf";
        /// <summary>
        /// Used instead of DOC_FILE only when the Language setting is 1 and this file exists in the
        /// application start-up folder; see btnDoc_Click.
        /// </summary>
        private const string DOC_FILE_EN = "FT6KGateCtrl.pdf";

        //  Number of LonMark objects. These counts size the property arrays and the menus; they
        //  must match the objects the device actually exposes.
        public const int NUM_READER = 2;
        /// <summary>
        /// Each reader has this many output properties, so cpReaderOutput holds NUM_READER ×
        /// NUM_READER_OUT = 2 × 3 = 6 objects, and LoadReaderCP passes output numbers 0..2 to them.
        /// </summary>
        public const int NUM_READER_OUT = 3;
        public const int NUM_DI = 5;
        public const int NUM_DO = 2;
        /// <summary>
        /// AsyncHandlerLoadPlugin maps LonMark Index 10..17 onto these eight logic objects, 0..7.
        /// </summary>
        public const int NUM_LOGIC = 8;
        public const int NUM_AC = 2;
        /// <summary>
        /// Entries per access-control object; LoadAccessControlCP creates one UCPTaccessEntry per
        /// entry number, so the two objects give 100 entry properties plus two UCPTaccessConfig.
        /// </summary>
        public const int NUM_AC_ENTRIES = 50;

        //  Constants for the progress bar
        private const int increase = 5;


        #endregion

        #region ---------------- Variables ------------------------------------------------------------

        //  Public variables to identify the device information
        private object m_LcaObject;
        public LcaObjectServer m_Server;
        /// <summary>
        /// Set at load; UpdateMgmtMode reads its management mode, SaveConfig runs its transaction
        /// on it, and every property object is constructed with it.
        /// </summary>
        public LcaSystem m_LcaSystem;
        /// <summary>
        /// The device whose interface supplies every LonMark object looked up by programmatic name;
        /// it is assigned only in AsyncHandlerLoadPlugin, either directly or by walking up from a
        /// LonMark object.
        /// </summary>
        public LcaAppDevice m_device;

        //  Object to manage the device's node object configuration properties

        public SCPTVersion cpVersion;
        /// <summary>
        /// Node Object properties created by LoadNodeObjCP. cpVersion, above, is read only at load
        /// for the version check and the status bar and is never put in cpList, so it is not saved,
        /// exported or imported.
        /// </summary>
        public SCPTlocation cpLocation;
        public SCPTinstallDate cpInstallDate;
        public SCPTmaxSendTime cpStatusMaxSendT;

        //  Objects to manage the device's reader objects configuration properties
        public UCPTreaderConfig[] cpReaderConfig = new UCPTreaderConfig[NUM_READER];
        /// <summary>
        /// Indexed [reader, output]; LoadReaderCP fills row id with outputs 0..2.
        /// </summary>
        public UCPTreaderOutput[,] cpReaderOutput = new UCPTreaderOutput[NUM_READER, NUM_READER_OUT];
        /// <summary>
        /// The three send-time arrays of a reader are bound to network variables numbered from 1,
        /// e.g. reader 0 uses nvoInput_1, nvoCardData_1 and nvoCardDataBis_1.
        /// </summary>
        public SCPTmaxSendTime[] cpReaderInputMaxSendT = new SCPTmaxSendTime[NUM_READER];
        public SCPTmaxSendTime[] cpReaderDataMaxSendT = new SCPTmaxSendTime[NUM_READER];
        public SCPTmaxSendTime[] cpReaderDataBisMaxSendT = new SCPTmaxSendTime[NUM_READER];

        //  Objects to manage the device's digital input objects configuration properties
        public SCPTmaxSendTime[] cpDIValueMaxSendT = new SCPTmaxSendTime[NUM_DI];
        public SCPTmaxSendTime[] cpDIUserMaxSendT = new SCPTmaxSendTime[NUM_DI];
        public UCPTdiConfig[] cpDIConfig = new UCPTdiConfig[NUM_DI];

        //  Objects to manage the device's digital output objects configuration properties
        public SCPTmaxSendTime[] cpDOValueMaxSendT = new SCPTmaxSendTime[NUM_DO];
        public SCPTmaxSendTime[] cpDOOvrdMaxSendT = new SCPTmaxSendTime[NUM_DO];
        public SCPTmaxRcvTime[] cpDOValueMaxRcvT = new SCPTmaxRcvTime[NUM_DO];
        public SCPTmaxRcvTime[] cpDOOvrdMaxRcvT = new SCPTmaxRcvTime[NUM_DO];
        public UCPTdoConfig[] cpDOConfig = new UCPTdoConfig[NUM_DO];
        public UCPTdoScene[] cpDOScene = new UCPTdoScene[NUM_DO];

        //  Objects to manage the device's logic objects configuration properties
        public SCPTmaxSendTime[] cpLogicValueMaxSendT = new SCPTmaxSendTime[NUM_LOGIC];
        public SCPTmaxSendTime[] cpLogicUserMaxSendT = new SCPTmaxSendTime[NUM_LOGIC];
        public UCPTlogic[] cpLogic = new UCPTlogic[NUM_LOGIC];

        //  Objects to manage the device's Access Control objects configuration properties
        public UCPTaccessConfig[] cpAccessConfig = new UCPTaccessConfig[NUM_AC];
        /// <summary>
        /// Indexed [object, entry] with entries 0..49. These two arrays are filled only when an
        /// access-control page is opened and after an export, never by InitializeAllCP.
        /// </summary>
        public UCPTaccessEntry[,] cpAccessEntry = new UCPTaccessEntry[NUM_AC, NUM_AC_ENTRIES];

        //  Forms to show the single LonMark objects
        private FTemplate m_ActiveForm = null;
        /// <summary>
        /// Each page is created on first use by its Show…Form method and then reused; one instance
        /// serves every index of its kind, re-bound through InitControls(id).
        /// </summary>
        private FNodeObj m_FNodeObj = null;
        private FDigitalInput m_FDI = null;
        private FDigitalOutput m_FDO = null;
        private FLogic m_FLogic = null;
        private FReader m_FReader = null;
        private FAccessControl m_FAccessControl = null;
        

        //  ArrayList containing the configuration properties of the device
        private ArrayList cpList = new ArrayList();

        //  Settings object
        private Properties.Settings m_setting;

        //  Flags
        private bool init = true;
        /// <summary>
        /// True only for the four-argument constructor; when false, hiding the loaded form ends the
        /// whole process in MainForm_VisibleChanged.
        /// </summary>
        private bool m_StandAlone;


        #endregion

        #region ---------------- Object construction and destruction ------------------------------------------

        #region Constructor(s) >>>> MainForm etc. -------------------------------------------------

        /// <summary>
        /// Builds the designer controls only: m_setting stays null, no skin or translation is
        /// applied and no device is loaded.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Constructor of the main form class. Used to create the form for use with the LNS Device Resource File (DRF) editor.
        /// </summary>
        public MainForm(string caption)
        {
            // No device is loaded here; the ribbon stays disabled until LoadPlugin has been called
            // and its deferred handler finishes.
            m_StandAlone = false;

            InitClass(caption);
        }


        /// <summary>
        /// Constructor of the main form class. Used to create a stand-alone version of the form.
        /// </summary>
        public MainForm(string caption, object lca_object, LcaSystem lca_system, LcaObjectServer lca_server)
        {
            // Set before anything else so MainForm_VisibleChanged never ends the host process for
            // this instance.
            m_StandAlone = true;

            InitClass(caption);
            // Queues the device load, so this constructor returns before the device is read.
            LoadPlugin(lca_object, lca_system, lca_server);
        }


        /// <summary>
        /// Order matters: the controls must exist before the skin, the disabled menu and the
        /// translation are applied to them, and m_setting must be created before the skin name is
        /// taken from it. The ribbon is enabled again only at the end of a successful
        /// AsyncHandlerLoadPlugin.
        /// </summary>
        private void InitClass(string caption)
        {
            InitializeComponent();

            //  Get current settings
            m_setting = new Properties.Settings();

            //  Set skin for style
            defaultLookAndFeel.LookAndFeel.SkinName = m_setting.Skin;

            //  Disable all menus before initialization
            MainMenu.Enabled = false;

            //  Translate the form
            PluginCulture.Translate(this);

            //  Set the caption bar text of the form.   
            Text = caption;

            // Repaints now so the skin and caption appear before the deferred load starts.
            Update();
        }


        #endregion

        #region Destructor >>>> ~MainForm etc. -------------------------------------------------

        ~MainForm()
        {
        }


        #endregion

        #region Dispose >>>> Dispose etc. -------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        #region Windows Form Designer generated code



        /// <summary>
        /// Builds the ribbon with its three groups, the status bar with name, version, mode, action
        /// and progress items, the popup menus, the file dialogs and the pContainer panel; the skin
        /// set here is replaced by the saved one in InitClass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Status = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tsDeviceName = new DevExpress.XtraBars.BarStaticItem();
            this.tsDeviceVersion = new DevExpress.XtraBars.BarStaticItem();
            this.tsMode = new DevExpress.XtraBars.BarStaticItem();
            this.tsAction = new DevExpress.XtraBars.BarStaticItem();
            this.tsProgress = new DevExpress.XtraBars.BarEditItem();
            this.riProgress = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.MainMenu = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnOption = new DevExpress.XtraBars.BarButtonItem();
            this.btnInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnDoc = new DevExpress.XtraBars.BarButtonItem();
            this.btnNodeObj = new DevExpress.XtraBars.BarButtonItem();
            this.btnDOObj = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnDIObj = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogicObj = new DevExpress.XtraBars.BarButtonItem();
            this.btnFwUpgrade = new DevExpress.XtraBars.BarButtonItem();
            this.btnReaderObj = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgConfig = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgObjects = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgPlugin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pmDIObj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.pContainer = new System.Windows.Forms.Panel();
            this.pmLogicObj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pmDOObj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.pmReaderObj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pmAccessControlObj = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAccessControlObj = new DevExpress.XtraBars.BarButtonItem();

            ((System.ComponentModel.ISupportInitialize)(this.riProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmDIObj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmLogicObj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmDOObj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmReaderObj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmAccessControlObj)).BeginInit();
            this.SuspendLayout();
            // 
            // Status
            // 
            this.Status.ItemLinks.Add(this.tsDeviceName);
            this.Status.ItemLinks.Add(this.tsDeviceVersion, true);
            this.Status.ItemLinks.Add(this.tsMode, true);
            this.Status.ItemLinks.Add(this.tsAction, true);
            this.Status.ItemLinks.Add(this.tsProgress, true);
            this.Status.Location = new System.Drawing.Point(0, 678);
            this.Status.Name = "Status";
            this.Status.Ribbon = this.MainMenu;
            this.Status.Size = new System.Drawing.Size(1093, 24);
            // 
            // tsDeviceName
            // 
            this.tsDeviceName.Caption = "Device Name";
            this.tsDeviceName.Id = 1;
            this.tsDeviceName.Name = "tsDeviceName";
            this.tsDeviceName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tsDeviceVersion
            // 
            this.tsDeviceVersion.Caption = "Version";
            this.tsDeviceVersion.Id = 2;
            this.tsDeviceVersion.Name = "tsDeviceVersion";
            this.tsDeviceVersion.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tsMode
            // 
            this.tsMode.Caption = "Mode";
            this.tsMode.Id = 3;
            this.tsMode.Name = "tsMode";
            this.tsMode.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tsAction
            // 
            this.tsAction.Caption = "Action";
            this.tsAction.Id = 4;
            this.tsAction.Name = "tsAction";
            this.tsAction.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tsProgress
            // 
            this.tsProgress.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tsProgress.Edit = this.riProgress;
            this.tsProgress.Id = 5;
            this.tsProgress.Name = "tsProgress";
            this.tsProgress.Width = 150;
            // 
            // riProgress
            // 
            this.riProgress.Name = "riProgress";
            this.riProgress.PercentView = false;
            this.riProgress.Step = 1;
            // 
            // MainMenu
            // 
            this.MainMenu.ApplicationButtonText = null;
            this.MainMenu.ExpandCollapseItem.Id = 0;
            this.MainMenu.ExpandCollapseItem.Name = "";
            this.MainMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenu.ExpandCollapseItem,
            this.tsDeviceName,
            this.tsDeviceVersion,
            this.tsMode,
            this.tsAction,
            this.tsProgress,
            this.btnSave,
            this.btnOption,
            this.btnInfo,
            this.btnDoc,
            this.btnNodeObj,
            this.btnDOObj,
            this.btnExport,
            this.btnImport,
            this.btnClose,
            this.btnDIObj,
            this.btnLogicObj,
            this.btnFwUpgrade,
            this.btnReaderObj,
            this.btnAccessControlObj});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.MaxItemId = 68;
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.MainMenu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riProgress});
            this.MainMenu.SelectedPage = this.ribbonPage1;
            this.MainMenu.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.MainMenu.ShowToolbarCustomizeItem = false;
            this.MainMenu.Size = new System.Drawing.Size(1093, 96);
            this.MainMenu.StatusBar = this.Status;
            this.MainMenu.Toolbar.ShowCustomizeItem = false;
            this.MainMenu.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.MainMenu.MouseEnter += new System.EventHandler(this.MainMenu_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSave.Caption = "Salva";
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 6;
            this.btnSave.LargeWidth = 80;
            this.btnSave.Name = "btnSave";
            this.btnSave.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_Click);
            // 
            // btnOption
            // 
            this.btnOption.Appearance.Options.UseTextOptions = true;
            this.btnOption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOption.Caption = "Opzioni";
            this.btnOption.Glyph = ((System.Drawing.Image)(resources.GetObject("btnOption.Glyph")));
            this.btnOption.Id = 9;
            this.btnOption.LargeWidth = 80;
            this.btnOption.Name = "btnOption";
            this.btnOption.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOptions_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.Appearance.Options.UseTextOptions = true;
            this.btnInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnInfo.Caption = "Informazioni";
            this.btnInfo.Glyph = ((System.Drawing.Image)(resources.GetObject("btnInfo.Glyph")));
            this.btnInfo.Id = 10;
            this.btnInfo.LargeWidth = 80;
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInfo_Click);
            // 
            // btnDoc
            // 
            this.btnDoc.Appearance.Options.UseTextOptions = true;
            this.btnDoc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDoc.Caption = "Manuale Utente";
            this.btnDoc.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDoc.Glyph")));
            this.btnDoc.Id = 11;
            this.btnDoc.LargeWidth = 80;
            this.btnDoc.Name = "btnDoc";
            this.btnDoc.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDoc_Click);
            // 
            // btnNodeObj
            // 
            this.btnNodeObj.AllowAllUp = true;
            this.btnNodeObj.Appearance.Options.UseTextOptions = true;
            this.btnNodeObj.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNodeObj.AppearanceDisabled.Options.UseTextOptions = true;
            this.btnNodeObj.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNodeObj.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnNodeObj.Caption = "Node\r\nObject";
            this.btnNodeObj.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNodeObj.Glyph")));
            this.btnNodeObj.GroupIndex = 1;
            this.btnNodeObj.Id = 12;
            this.btnNodeObj.LargeWidth = 80;
            this.btnNodeObj.Name = "btnNodeObj";
            this.btnNodeObj.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnNodeObj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNodeObj_ItemClick);
            // 
            // btnDOObj
            // 
            this.btnDOObj.AllowAllUp = true;
            this.btnDOObj.Appearance.Options.UseTextOptions = true;
            this.btnDOObj.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDOObj.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDOObj.Caption = "Uscite digitali";
            this.btnDOObj.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDOObj.Glyph")));
            this.btnDOObj.GroupIndex = 1;
            this.btnDOObj.Id = 13;
            this.btnDOObj.LargeWidth = 80;
            this.btnDOObj.Name = "btnDOObj";
            this.btnDOObj.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDOObj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDOObj_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Appearance.Options.UseTextOptions = true;
            this.btnExport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExport.Caption = "Esporta";
            this.btnExport.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExport.Glyph")));
            this.btnExport.Id = 17;
            this.btnExport.LargeWidth = 80;
            this.btnExport.Name = "btnExport";
            this.btnExport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Appearance.Options.UseTextOptions = true;
            this.btnImport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnImport.Caption = "Importa";
            this.btnImport.Glyph = ((System.Drawing.Image)(resources.GetObject("btnImport.Glyph")));
            this.btnImport.Id = 18;
            this.btnImport.LargeWidth = 80;
            this.btnImport.Name = "btnImport";
            this.btnImport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Options.UseTextOptions = true;
            this.btnClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnClose.Caption = "Chiudi";
            this.btnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClose.Glyph")));
            this.btnClose.Id = 26;
            this.btnClose.LargeWidth = 80;
            this.btnClose.Name = "btnClose";
            this.btnClose.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnDIObj
            // 
            this.btnDIObj.AllowAllUp = true;
            this.btnDIObj.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnDIObj.Caption = "Ingressi digitali";
            this.btnDIObj.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDIObj.Glyph")));
            this.btnDIObj.GroupIndex = 1;
            this.btnDIObj.Id = 32;
            this.btnDIObj.LargeWidth = 80;
            this.btnDIObj.Name = "btnDIObj";
            this.btnDIObj.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDIObj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDIObj_ItemClick);
            // 
            // btnLogicObj
            // 
            this.btnLogicObj.Appearance.Options.UseTextOptions = true;
            this.btnLogicObj.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLogicObj.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnLogicObj.Caption = "Logiche";
            this.btnLogicObj.Glyph = ((System.Drawing.Image)(resources.GetObject("btnLogicObj.Glyph")));
            this.btnLogicObj.GroupIndex = 1;
            this.btnLogicObj.Id = 59;
            this.btnLogicObj.LargeWidth = 80;
            this.btnLogicObj.Name = "btnLogicObj";
            this.btnLogicObj.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnLogicObj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogicObj_ItemClick);
            // 
            // btnFwUpgrade
            // 
            this.btnFwUpgrade.Caption = "Aggiornamento firmware";
            this.btnFwUpgrade.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFwUpgrade.Glyph")));
            this.btnFwUpgrade.Id = 64;
            this.btnFwUpgrade.LargeWidth = 100;
            this.btnFwUpgrade.Name = "btnFwUpgrade";
            this.btnFwUpgrade.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnReaderObj
            // 
            this.btnReaderObj.AllowAllUp = true;
            this.btnReaderObj.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnReaderObj.Caption = "Lettori badge";
            this.btnReaderObj.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReaderObj.Glyph")));
            this.btnReaderObj.GroupIndex = 1;
            this.btnReaderObj.Id = 66;
            this.btnReaderObj.LargeWidth = 80;
            this.btnReaderObj.Name = "btnReaderObj";
            this.btnReaderObj.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnReaderObj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReaderObj_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgConfig,
            this.rpgObjects,
            this.rpgPlugin});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // rpgConfig
            // 
            this.rpgConfig.ItemLinks.Add(this.btnSave);
            this.rpgConfig.ItemLinks.Add(this.btnExport, true);
            this.rpgConfig.ItemLinks.Add(this.btnImport);
            this.rpgConfig.Name = "rpgConfig";
            this.rpgConfig.ShowCaptionButton = false;
            this.rpgConfig.Text = "Configurazioni";
            // 
            // rpgObjects
            // 
            this.rpgObjects.ItemLinks.Add(this.btnNodeObj);
            this.rpgObjects.ItemLinks.Add(this.btnReaderObj);
            this.rpgObjects.ItemLinks.Add(this.btnDIObj);
            this.rpgObjects.ItemLinks.Add(this.btnDOObj);
            this.rpgObjects.ItemLinks.Add(this.btnLogicObj);
            this.rpgObjects.ItemLinks.Add(this.btnAccessControlObj);
            this.rpgObjects.Name = "rpgObjects";
            this.rpgObjects.ShowCaptionButton = false;
            this.rpgObjects.Text = "Oggetti LonMark";
            // 
            // rpgPlugin
            // 
            this.rpgPlugin.ItemLinks.Add(this.btnOption);
            this.rpgPlugin.ItemLinks.Add(this.btnInfo);
            this.rpgPlugin.ItemLinks.Add(this.btnDoc);
            this.rpgPlugin.ItemLinks.Add(this.btnClose, true);
            this.rpgPlugin.Name = "rpgPlugin";
            this.rpgPlugin.ShowCaptionButton = false;
            this.rpgPlugin.Text = "Plugin";
            // 
            // pmDIObj
            // 
            this.pmDIObj.Name = "pmDIObj";
            this.pmDIObj.Ribbon = this.MainMenu;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Config File  (*.dat)|*.dat|Tutti i files (*.*)|*.*";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Config File  (*.dat)|*.dat|Tutti i files (*.*)|*.*";
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Black";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Appearance.Options.UseTextOptions = true;
            this.barSubItem1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem1.Caption = "Light Group";
            this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
            this.barSubItem1.Id = 20;
            this.barSubItem1.LargeWidth = 80;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // pContainer
            // 
            this.defaultToolTipController.SetAllowHtmlText(this.pContainer, DevExpress.Utils.DefaultBoolean.Default);
            this.pContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContainer.Location = new System.Drawing.Point(0, 96);
            this.pContainer.Name = "pContainer";
            this.pContainer.Size = new System.Drawing.Size(1093, 582);
            this.pContainer.TabIndex = 2;
            // 
            // pmLogicObj
            // 
            this.pmLogicObj.Name = "pmLogicObj";
            this.pmLogicObj.Ribbon = this.MainMenu;
            // 
            // pmDOObj
            // 
            this.pmDOObj.Name = "pmDOObj";
            this.pmDOObj.Ribbon = this.MainMenu;
            // 
            // defaultToolTipController.DefaultController
            // 
            this.defaultToolTipController.DefaultController.AutoPopDelay = 10000;
            this.defaultToolTipController.DefaultController.InitialDelay = 1000;
            this.defaultToolTipController.DefaultController.Rounded = true;
            this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // pmReaderObj
            // 
            this.pmReaderObj.Name = "pmReaderObj";
            this.pmReaderObj.Ribbon = this.MainMenu;
            // 
            // pmAccessControlObj
            // 
            this.pmAccessControlObj.Name = "pmAccessControlObj";
            this.pmAccessControlObj.Ribbon = this.MainMenu;
            // 
            // btnAccessControlObj
            // 
            this.btnAccessControlObj.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnAccessControlObj.Caption = "Controllo Accessi";
            this.btnAccessControlObj.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAccessControlObj.Glyph")));
            this.btnAccessControlObj.GroupIndex = 1;
            this.btnAccessControlObj.Id = 67;
            this.btnAccessControlObj.LargeWidth = 80;
            this.btnAccessControlObj.Name = "btnAccessControlObj";
            this.btnAccessControlObj.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAccessControlObj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessControlObj_ItemClick);
            // 
            // MainForm
            // 
            this.defaultToolTipController.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 702);
            this.Controls.Add(this.pContainer);
            this.Controls.Add(this.MainMenu);
            this.Controls.Add(this.Status);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FMain";
            this.VisibleChanged += new System.EventHandler(this.MainForm_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.riProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmDIObj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmLogicObj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmDOObj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmReaderObj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmAccessControlObj)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        #endregion

        #region ---------------- Public methods -------------------------------------------------------

        #region LoadPlugin >>>> LoadPlugin etc. -----------------------------------------------

        /// <summary>
        /// Posts AsyncHandlerLoadPlugin through BeginInvoke, so it runs later on the thread that
        /// owns the form's window rather than inside the caller. Load errors are caught and shown
        /// by the handler itself and are never returned here.
        /// </summary>
        public void LoadPlugin(object lca_object, LcaSystem lca_system, LcaObjectServer lca_server)
        {
            AsyncDelegateLoadPlugin handler = new AsyncDelegateLoadPlugin(AsyncHandlerLoadPlugin);
            object[] args = new object[]{lca_object, lca_system, lca_server};
            BeginInvoke(handler, args);
        }


        private void AsyncHandlerLoadPlugin(object lca_object, LcaSystem lca_system, LcaObjectServer lca_server)
        {
            try
            {
                // init stays true for the whole load, so MainForm_VisibleChanged neither asks to
                // save nor ends the process meanwhile. It is cleared only on the last line of a
                // successful load, so a failed or declined load leaves it true.
                init = true;

                m_LcaSystem = lca_system;
                m_LcaObject = lca_object;
                m_Server = lca_server;

                // A device passed directly is used as it is; a LonMark object is walked up its
                // parents: object, object collection, interface, device. Any other type leaves
                // m_device unchanged, which on a first load means null, so reading its Name below
                // throws into the outer catch.
                if (m_LcaObject is LcaAppDevice)
                {
                    m_device = (LcaAppDevice)m_LcaObject;
                }
                else if (m_LcaObject is LcaLonMarkObject)
                {
                    LcaLonMarkObjects lon_mark_objects;
                    LcaInterface interf;

                    LcaLonMarkObject lon_mark_obj = (LcaLonMarkObject)m_LcaObject;
                    lon_mark_objects = (LcaLonMarkObjects)lon_mark_obj.Parent;
                    interf = (LcaInterface)lon_mark_objects.Parent;
                    m_device = (LcaAppDevice)interf.Parent;
                }

                //  Display caption with programmable status
                UpdateMgmtMode(false);

                //  Set device name
                tsDeviceName.Caption = PluginCulture.GetString("MainForm.tsDeviceName", " Dispositivo: ") + m_device.Name + "  ";
                // Repaints so the device name is visible before the version is read.
                Update();

                // A failure here affects only the version caption: the catch sets a fixed text,
                // the version check is skipped entirely and loading goes on.
                try
                {
                    cpVersion = new SCPTVersion((LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName("Node Object"));
                    tsDeviceVersion.Caption = PluginCulture.GetString("MainForm.tsDeviceVersion", " Versione: ") + cpVersion.VersionString + "  ";
                    // Defaults to Yes so equal major versions, or a disabled CheckVersion setting,
                    // continue without a prompt.
                    DialogResult result = DialogResult.Yes;
                    if (m_setting.CheckVersion)
                    {
                      // Only the major parts are compared with the plug-in assembly version: a
                      // lower device major warns of missing device features, a higher one of
                      // features this plug-in does not handle. For example device 2.x against
                      // assembly 3.y prompts, while 3.1 against 3.7 does not.
                      if (cpVersion.Major < Assembly.GetExecutingAssembly().GetName().Version.Major)
                        result = DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.VersionWarning1", "La versione dell'applicazione presente nel device <") + m_device.Name + PluginCulture.GetString("Msg.VersionWarning2", "> non implementa alcune funzionalità gestite da questa versione di PlugIn.\nSi desidera continuare ?"),
                          PluginCulture.GetString("Msg.Warning", "Avverimento"),
                          MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                      else if (cpVersion.Major > Assembly.GetExecutingAssembly().GetName().Version.Major)
                        result = DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.VersionWarning1", "La versione dell'applicazione presente nel device <") + m_device.Name + PluginCulture.GetString("Msg.VersionWarning3", "> implementa delle funzionalità non gestite da questa versione di PlugIn.\nSi desidera continuare ?"),
                          PluginCulture.GetString("Msg.Warning", "Avverimento"),
                          MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                  
                      // Declining hides the form while init is still true, so
                      // MainForm_VisibleChanged skips both the save prompt and the process kill,
                      // and the ribbon stays disabled.
                      if (result != DialogResult.Yes)
                      {
                        this.Visible = false;
                        return;
                      }
                      
                    }

                }
                catch
                {
                    tsDeviceVersion.Caption = " Versione: ???";
                }

                // Opening from a LonMark object selects the page by its Index; opening from the
                // whole device shows no page until the user picks one.
                if (m_LcaObject is LcaLonMarkObject)
                {
                    // Index ranges map to zero-based page indexes: 0 node, 1..2 readers, 3..7
                    // inputs, 8..9 outputs, 10..17 logic, 20..21 access control. For example Index
                    // 5 gives input 2 and Index 12 gives logic 2; Index 18, 19 or above 21 shows
                    // no page.
                    LcaLonMarkObject lon_mark_obj = (LcaLonMarkObject)m_LcaObject;

                    //  Node Object
                    if (lon_mark_obj.Index == 0)
                    {
                        ShowNodeObjectForm();
                    }
                    //  Reader Object
                    else if (lon_mark_obj.Index <= 2)
                    {
                        ShowReaderObjectForm(lon_mark_obj.Index - 1);
                    }
                    //  DI Object
                    else if (lon_mark_obj.Index <= 7)
                    {
                        ShowDIObjectForm(lon_mark_obj.Index - 3);
                    }
                    //  DO Object
                    else if (lon_mark_obj.Index <= 9)
                    {
                        ShowDOObjectForm(lon_mark_obj.Index - 8);
                    }
                    //  Logic Object
                    else if (lon_mark_obj.Index <= 17)
                    {
                        ShowLogicObjectForm(lon_mark_obj.Index - 10);
                    }
                    //  Access Control Object
                    else if (lon_mark_obj.Index == 20 || lon_mark_obj.Index == 21)
                    {
                        ShowAccessControlObjectForm(lon_mark_obj.Index - 20);
                    }
                }
                // Reached only when nothing above threw and the version prompt was not declined.
                MainMenu.Enabled = true;
                tsAction.Caption = "";
                tsProgress.Visibility = BarItemVisibility.Never;
                Update();
                init = false;
            }
            catch (Exception exc)
            {
                // Any load failure is reported here; the ribbon stays disabled and init stays
                // true.
                DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.ReadConfigError", "Si é verificato un errore durante la lettura dei parametri di configurazione.\n") + exc.Message,
                          PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"),
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion

        #region UpdateMgmtMode >>>> UpdateMgmtMode etc. -----------------------------------------------

        /// <summary>
        /// Shows ON-LINE when LCA propagates configuration updates, OFF-LINE otherwise. With
        /// warning set, as SaveConfig passes it, an off-line state also raises a message box.
        /// Nothing changes while no LCA system has been loaded.
        /// </summary>
        private void UpdateMgmtMode(bool warning)
        {

            if (m_LcaSystem != null)
            {
                if (m_LcaSystem.MgmtMode == LcaMgmtMode.lcaMgmtModePropagateConfigUpdates)
                {
                    tsMode.Glyph = Properties.Resources.flag_green;
                    tsMode.Caption = " ON-LINE ";
                }
                else
                {
                    tsMode.Glyph = Properties.Resources.flag_red;
                    tsMode.Caption = " OFF-LINE ";
                    if (warning)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.MgmtModeWarning", "Modalità OFF-LINE.\nLe modifiche verranno memorizzate unicamente nel DB LNS!"),
                            PluginCulture.GetString("Msg.Warning", "Avverimento"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
        }


        #endregion

        #region MainForm form events things >>>> MainForm_VisibleChanged etc. etc. -----------------------------------------------

        /// <summary>
        /// Override the form closing behavior.
        /// </summary>
        /// <param name="sender">This sender.</param>
        /// <param name="e">The EventArgs instance containing the event data.</param>
        private void MainForm_VisibleChanged(object sender, EventArgs e)
        {
            // Acts only when the form becomes hidden after a completed load; showing it, or hiding
            // it during or after a failed load, does nothing.
            if (!Visible && !init)
            {
                // Only a Yes saves; No drops the pending changes and hiding continues.
                if(NeedToSave())

                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.AskSave", "Alcune modifiche non sono state salvate.\nSalvare le modifiche ?"),
                            PluginCulture.GetString("Msg.Confirm", "Conferma"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            SaveConfig();
                        }
                }
                if (!m_StandAlone)
                {
                    //	Exit the process to ensure that the plug-in is clean unloaded (no memory leaks).
                    Process currentProcess = Process.GetCurrentProcess();
                    currentProcess.Kill();
                }
            }
        }


        #endregion


        #region Control Property methods >>>> InitializeAllCP etc. etc. -----------------------------------------------

        /// <summary>
        /// Loads every Node, Reader, DI, DO and Logic property in that order, raising the progress
        /// bar by increase after the node object and after each object: 5, then 15 after both
        /// readers, 40 after the five inputs, 50 after the two outputs, 90 after the eight logic
        /// objects, then 100. Access-control properties are not in this set. With force_init the
        /// list is emptied first and then holds 3 + 14 + 15 + 12 + 24 = 68 properties, in the order
        /// export and import rely on.
        /// </summary>
        public void InitializeAllCP(bool force_init)
        {
            try
            {
                //  Remove the old properties
                if (force_init)
                { cpList.Clear(); }

                //  Node Object 
                LoadNodeObjCP(force_init);
                tsProgress.EditValue = increase;
                Update();

                //  Reader Objects
                for (int i = 0; i < NUM_READER; i++)
                {
                    LoadReaderCP(i, force_init);
                    tsProgress.EditValue = Convert.ToInt32(tsProgress.EditValue) + increase;
                    Update();
                }

                //  Digital Input Objects
                for (int i = 0; i < NUM_DI; i++)
                {
                    LoadDICP(i, force_init);
                    tsProgress.EditValue = Convert.ToInt32(tsProgress.EditValue) + increase;
                    Update();
                }

                //  Digital Output Objects
                for (int i = 0; i < NUM_DO; i++)
                {
                    LoadDOCP(i, force_init);
                    tsProgress.EditValue = Convert.ToInt32(tsProgress.EditValue) + increase;
                    Update();
                }

                //  Logic Objects
                for (int i = 0; i < NUM_LOGIC; i++)
                {
                    LoadLogicCP(i, force_init);
                    tsProgress.EditValue = Convert.ToInt32(tsProgress.EditValue) + increase;
                    Update();
                }

                tsProgress.EditValue = 100;
                Update();
            }
            catch (Exception exc)
            {
                // A partial rebuild is discarded so cpList is not left with a half set; the arrays
                // keep whatever was created before the failure.
                cpList.Clear();
                throw exc;
            }
        }


        /// <summary>
        /// Every Load…CP method uses this rule per property: create it and append it to cpList when
        /// missing or when force_init is set, otherwise call Load(null) on it only if it reports
        /// not initialized. A caller passing true must clear cpList first, as InitializeAllCP does,
        /// or the list keeps the old object next to the new one.
        /// </summary>
        public void LoadNodeObjCP(bool force_init)
        {
            LcaLonMarkObject lonMarkObj;

            lonMarkObj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName("Node Object");

            if (cpLocation == null || force_init)
            {
                cpList.Add(cpLocation = new SCPTlocation(m_LcaSystem, lonMarkObj, true));
            }
            else if (!cpLocation.HasBeenInitialized())
            {
                cpLocation.Load(null);
            }

            if (cpInstallDate == null || force_init)
            {
                cpList.Add(cpInstallDate = new SCPTinstallDate(m_LcaSystem, lonMarkObj, true));
            }
            else if (!cpInstallDate.HasBeenInitialized())
            {
                cpInstallDate.Load(null);
            }

            if (cpStatusMaxSendT == null || force_init)
            {
                cpList.Add(cpStatusMaxSendT = new SCPTmaxSendTime(m_LcaSystem, lonMarkObj, "nvoStatus", true));
            }
            else if (!cpStatusMaxSendT.HasBeenInitialized())
            {
                cpStatusMaxSendT.Load(null);
            }
        }


        /// <summary>
        /// Appends seven properties per reader when creating from scratch: the configuration,
        /// outputs 0..2 and three send-time properties. id indexes the arrays directly, so only
        /// 0..1 are valid.
        /// </summary>
        public void LoadReaderCP(int id, bool force_init)
        {
            LcaLonMarkObject lonMarkObj;

            // Objects are looked up by zero-based programmatic names such as Reader[0], while
            // their network variable names below count from 1.
            lonMarkObj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName(String.Format("Reader[{0}]", id));

            if (cpReaderConfig[id] == null || force_init)
            {
                cpList.Add(cpReaderConfig[id] = new UCPTreaderConfig(m_LcaSystem, lonMarkObj, true));
            }
            else if (!cpReaderConfig[id].HasBeenInitialized())
            {
                cpReaderConfig[id].Load(null);
            }

            for (int i = 0; i < NUM_READER_OUT; i++)
            {
                if (cpReaderOutput[id, i] == null || force_init)
                {
                    cpList.Add(cpReaderOutput[id, i] = new UCPTreaderOutput(m_LcaSystem, lonMarkObj, i, true));
                }
                else if (!cpReaderOutput[id, i].HasBeenInitialized())
                {
                    cpReaderOutput[id, i].Load(null);
                }
            }

            if (cpReaderInputMaxSendT[id] == null || force_init)
            {
                // Reader id 0 uses nvoInput_1 and id 1 uses nvoInput_2.
                cpList.Add(cpReaderInputMaxSendT[id] = new SCPTmaxSendTime(m_LcaSystem, lonMarkObj, String.Format("nvoInput_{0}", (id + 1)), true));
            }
            else if (!cpReaderInputMaxSendT[id].HasBeenInitialized())
            {
                cpReaderInputMaxSendT[id].Load(null);
            }

            if (cpReaderDataMaxSendT[id] == null || force_init)
            {
                cpList.Add(cpReaderDataMaxSendT[id] = new SCPTmaxSendTime(m_LcaSystem, lonMarkObj, String.Format("nvoCardData_{0}", (id + 1)), true));
            }
            else if (!cpReaderDataMaxSendT[id].HasBeenInitialized())
            {
                cpReaderDataMaxSendT[id].Load(null);
            }

            if (cpReaderDataBisMaxSendT[id] == null || force_init)
            {
                cpList.Add(cpReaderDataBisMaxSendT[id] = new SCPTmaxSendTime(m_LcaSystem, lonMarkObj, String.Format("nvoCardDataBis_{0}", (id + 1)), true));
            }
            else if (!cpReaderDataBisMaxSendT[id].HasBeenInitialized())
            {
                cpReaderDataBisMaxSendT[id].Load(null);
            }
        }


        /// <summary>
        /// Three properties per input; id 0..4 maps to network variables suffixed _1.._5, e.g. id 2
        /// uses nvoDIValue_3 and nvoDIUserValue_3.
        /// </summary>
        public void LoadDICP(int id, bool force_init)
        {
            LcaLonMarkObject lonMarkObj;

            lonMarkObj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName(String.Format("DI[{0}]", id));

            if (cpDIConfig[id] == null || force_init)
            {
                cpList.Add(cpDIConfig[id] = new UCPTdiConfig(m_LcaSystem, lonMarkObj, true));
            }
            else if (!cpDIConfig[id].HasBeenInitialized())
            {
                cpDIConfig[id].Load(null);
            }

            if (cpDIValueMaxSendT[id] == null || force_init)
            {
                cpList.Add(cpDIValueMaxSendT[id] = new SCPTmaxSendTime(m_LcaSystem, lonMarkObj, String.Format("nvoDIValue_{0}", (id + 1)), true));
            }
            else if (!cpDIValueMaxSendT[id].HasBeenInitialized())
            {
                cpDIValueMaxSendT[id].Load(null);
            }

            if (cpDIUserMaxSendT[id] == null || force_init)
            {
                cpList.Add(cpDIUserMaxSendT[id] = new SCPTmaxSendTime(m_LcaSystem, lonMarkObj, String.Format("nvoDIUserValue_{0}", (id + 1)), true));
            }
            else if (!cpDIUserMaxSendT[id].HasBeenInitialized())
            {
                cpDIUserMaxSendT[id].Load(null);
            }
        }


        /// <summary>
        /// Six properties per output: configuration, scene, two send times on the nvo…Fb variables
        /// and two receive times on the nvi… inputs, all suffixed id + 1.
        /// </summary>
        public void LoadDOCP(int id, bool force_init)
        {
            LcaLonMarkObject lonMarkObj;

            lonMarkObj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName(String.Format("DO[{0}]", id));

            if (cpDOConfig[id] == null || force_init)
            {
                cpList.Add(cpDOConfig[id] = new UCPTdoConfig(m_LcaSystem, lonMarkObj, true));
            }
            else if (!cpDOConfig[id].HasBeenInitialized())
            {
                cpDOConfig[id].Load(null);
            }

            if (cpDOScene[id] == null || force_init)
            {
                cpList.Add(cpDOScene[id] = new UCPTdoScene(m_LcaSystem, lonMarkObj, true));
            }
            else if (!cpDOScene[id].HasBeenInitialized())
            {
                cpDOScene[id].Load(null);
            }

            if (cpDOValueMaxSendT[id] == null || force_init)
            {
                cpList.Add(cpDOValueMaxSendT[id] = new SCPTmaxSendTime(m_LcaSystem, lonMarkObj, String.Format("nvoDOValueFb_{0}", (id + 1)), true));
            }
            else if (!cpDOValueMaxSendT[id].HasBeenInitialized())
            {
                cpDOValueMaxSendT[id].Load(null);
            }

            if (cpDOOvrdMaxSendT[id] == null || force_init)
            {
                cpList.Add(cpDOOvrdMaxSendT[id] = new SCPTmaxSendTime(m_LcaSystem, lonMarkObj, String.Format("nvoDOOverrideFb_{0}", (id + 1)), true));
            }
            else if (!cpDOOvrdMaxSendT[id].HasBeenInitialized())
            {
                cpDOOvrdMaxSendT[id].Load(null);
            }

            if (cpDOValueMaxRcvT[id] == null || force_init)
            {
                cpList.Add(cpDOValueMaxRcvT[id] = new SCPTmaxRcvTime(m_LcaSystem, lonMarkObj, String.Format("nviDOValue_{0}", (id + 1)), true));
            }
            else if (!cpDOValueMaxRcvT[id].HasBeenInitialized())
            {
                cpDOValueMaxRcvT[id].Load(null);
            }

            if (cpDOOvrdMaxRcvT[id] == null || force_init)
            {
                cpList.Add(cpDOOvrdMaxRcvT[id] = new SCPTmaxRcvTime(m_LcaSystem, lonMarkObj, String.Format("nviDOOverride_{0}", (id + 1)), true));
            }
            else if (!cpDOOvrdMaxRcvT[id].HasBeenInitialized())
            {
                cpDOOvrdMaxRcvT[id].Load(null);
            }
        }


        /// <summary>
        /// Three properties per logic object; id 7 uses Logic[7] with nvoLogic_8 and
        /// nvoLogicUser_8.
        /// </summary>
        public void LoadLogicCP(int id, bool force_init)
        {
            LcaLonMarkObject lonMarkObj;

            lonMarkObj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName(String.Format("Logic[{0}]", id));

            if (cpLogic[id] == null || force_init)
            {
                cpList.Add(cpLogic[id] = new UCPTlogic(m_LcaSystem, lonMarkObj, true));
            }
            else if (!cpLogic[id].HasBeenInitialized())
            {
                cpLogic[id].Load(null);
            }

            if (cpLogicValueMaxSendT[id] == null || force_init)
            {
                cpList.Add(cpLogicValueMaxSendT[id] = new SCPTmaxSendTime(m_LcaSystem, lonMarkObj, String.Format("nvoLogic_{0}", (id + 1)), true));
            }
            else if (!cpLogicValueMaxSendT[id].HasBeenInitialized())
            {
                cpLogicValueMaxSendT[id].Load(null);
            }

            if (cpLogicUserMaxSendT[id] == null || force_init)
            {
                cpList.Add(cpLogicUserMaxSendT[id] = new SCPTmaxSendTime(m_LcaSystem, lonMarkObj, String.Format("nvoLogicUser_{0}", (id + 1)), true));
            }
            else if (!cpLogicUserMaxSendT[id].HasBeenInitialized())
            {
                cpLogicUserMaxSendT[id].Load(null);
            }
        }


        /// <summary>
        /// Called only by ShowAccessControlObjectForm and after an export. Per object it handles 51
        /// properties, the configuration plus entries 0..49, each entry given its number.
        /// </summary>
        public void LoadAccessControlCP(int id, bool force_init)
        {
            LcaLonMarkObject lonMarkObj;

            lonMarkObj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName(String.Format("Access Control[{0}]", id));

            // A forced init of the other objects drops these properties from cpList, so they are
            // then created again and added back.
            if (cpAccessConfig[id] == null || force_init || !cpList.Contains(cpAccessConfig[id]))
            {
                cpList.Add(cpAccessConfig[id] = new UCPTaccessConfig(m_LcaSystem, lonMarkObj, true));
            }
            else if (!cpAccessConfig[id].HasBeenInitialized())
            {
                cpAccessConfig[id].Load(null);
            }

            for (int i = 0; i < NUM_AC_ENTRIES; i++)
            {
                if (cpAccessEntry[id, i] == null || force_init || !cpList.Contains(cpAccessEntry[id, i]))
                {
                    cpList.Add(cpAccessEntry[id, i] = new UCPTaccessEntry(m_LcaSystem, lonMarkObj, i, true));
                }
                else if (!cpAccessEntry[id, i].HasBeenInitialized())
                {
                    cpAccessEntry[id, i].Load(null);
                }
            }
        }


        #endregion

        #region Input/Output methods >>>> NeedToSave etc. etc. -----------------------------------------------

        /// <summary>
        /// True as soon as any listed property reports unsaved changes. An empty list, as before
        /// any page was opened, gives false, so the Save button does nothing and hiding asks
        /// nothing.
        /// </summary>
        private bool NeedToSave()
        {
            foreach (object obj in cpList)
            {
                if (obj != null && ((CP)obj).NeedToSave())
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Writes every changed property in cpList inside one LCA transaction. Save results are
        /// ORed into isErr, so a true from any property marks the batch as partly failed while the
        /// rest are still written; that only adds a warning after the commit. An exception from
        /// StartTransaction or a property skips to the outer catch, which cancels the transaction.
        /// </summary>
        private void SaveConfig()
        {
            bool isErr = false;

            try
            {
                //  Set Transaction Mode
                m_LcaSystem.StartTransaction();
                // Passing true warns before writing when the system is off-line.
                UpdateMgmtMode(true);
                this.Cursor = Cursors.WaitCursor;
                // Moving focus to the ribbon takes it away from the editor on the shown page
                // before values are read.
                MainMenu.Focus();
                tsAction.Caption = PluginCulture.GetString("Msg.SaveConfig", "Scrittura parametri di configurazione ...");
                tsProgress.Visibility = BarItemVisibility.Always;
                tsProgress.EditValue = 0;
                Update();

                int index = 0;
                foreach (object obj in cpList)
                {
                    if (((CP)obj).NeedToSave())
                    {
                        isErr |= ((CP)obj).Save();
                    }

                    index++;
                    // Integer percentage of properties visited, changed or not; e.g. the 3rd of 68
                    // gives 300 / 68 = 4. On an empty list the loop never runs, so the division
                    // never sees a zero count.
                    tsProgress.EditValue = index * 100 / cpList.Count;
                    Update();
                }

                // A commit failure with the LCA update-communication error code is reported as a
                // warning and the save counts as done; any other commit failure is rethrown as a
                // plain exception so the outer catch cancels the transaction.
                try
                {
                    m_LcaSystem.CommitTransaction();

                    // Reported after a successful commit when some property returned true from
                    // Save; the text comes from the LCA system's last error.
                    if (isErr)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.SaveConfigError", "Si é verificato un errore durante la scrittura dei parametri di configurazione.\n") + m_LcaSystem.LastError.Description,
                            PluginCulture.GetString("Msg.Warning", "Avvertimento"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch
                {
                    //  Some parameter is transaction-safe.
                    if (m_LcaSystem.LastError.Number == Constants.LCA_UPDATE_COMM_ERR)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.SaveConfigError", "Si é verificato un errore durante la scrittura dei parametri di configurazione.\n") + m_LcaSystem.LastError.Description,
                            PluginCulture.GetString("Msg.Warning", "Avvertimento"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        throw new Exception(m_LcaSystem.LastError.Description);
                    }

                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                m_LcaSystem.CancelTransaction();
                this.Cursor = Cursors.Default;
                DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.SaveConfigError", "Si é verificato un errore durante la scrittura dei parametri di configurazione.\n") + exc.Message,
                            PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Cursor and status bar are restored on every path, including the rethrown commit
                // error.
                this.Cursor = Cursors.Default;
                tsAction.Caption = "";
                tsProgress.Visibility = BarItemVisibility.Never;
                Update();
            }
        }


        #endregion

        #region Main menu things >>>> MainMenu_MouseEnter etc. etc. -----------------------------------------------

        /// <summary>
        /// Focusing the ribbon as the mouse enters it takes focus from the editor on the shown page
        /// before any ribbon command is clicked.
        /// </summary>
        private void MainMenu_MouseEnter(object sender, EventArgs e)
        {
            MainMenu.Focus();
        }

        #endregion


        #region Control Property buttons event handlers >>>> btnSave_Click etc. etc. -----------------------------------------------

        /// <summary>
        /// Skipped entirely when nothing reports changes, so no empty transaction is started.
        /// </summary>
        private void btnSave_Click(object sender, ItemClickEventArgs e)
        {
            if (NeedToSave())
            {
                SaveConfig();
            }
        }

        private void btnExport_Click(object sender, ItemClickEventArgs e)
        {
            ExportConfigToFile();
        }


        private void btnImport_Click(object sender, ItemClickEventArgs e)
        {
            // Pages are hidden even if the file dialog is then cancelled, and neither path shows
            // one again.
            HideAllForms();
            ImportConfigFromFile();
        }


        private void btnInfo_Click(object sender, ItemClickEventArgs e)
        {
            //  Show the Plugin information form
            FAbout infoForm = new FAbout();
            infoForm.ShowDialog();
            infoForm.Dispose();
        }

        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only OK reloads the settings and re-applies skin, language and captions, including the
        /// active page's own translation; the mode flag is refreshed either way.
        /// </summary>
        private void btnOptions_Click(object sender, ItemClickEventArgs e)
        {
            FOptions frm = new FOptions();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_setting.Reload();
                defaultLookAndFeel.LookAndFeel.SkinName = m_setting.Skin;
                PluginCulture.Translate(this);
                // Captions are rebuilt in the new language; a failed version read shows ??? here.
                tsDeviceVersion.Caption = PluginCulture.GetString("MainForm.tsDeviceVersion", " Versione: ") + (cpVersion != null ? cpVersion.VersionString : "???") + "  ";
                tsDeviceName.Caption = PluginCulture.GetString("MainForm.tsDeviceName", " Dispositivo: ") + m_device.Name + "  ";  
                if (m_ActiveForm != null)
                {
                    m_ActiveForm.Translate();
                }
            }
            UpdateMgmtMode(false);
        }

        private void btnDoc_Click(object sender, ItemClickEventArgs e)
        {
          Process process = null;
            //Open the help file for the Plug-In with the shell
            try
            {
                process = new Process();

                // Language 1 picks DOC_FILE_EN when it exists in the start-up folder and falls
                // back to DOC_FILE; 0 and every other value use DOC_FILE. The start-up folder is
                // also set as working directory.
                switch (m_setting.Language)
                {
                    case 0:              //  Italiano
                        process.StartInfo.FileName = DOC_FILE;
                        break;
                    case 1:     //  Inglese
                        if (File.Exists(Application.StartupPath + "\\" + DOC_FILE_EN))
                        {
                            process.StartInfo.FileName = DOC_FILE_EN;
                        }
                        else
                        {
                            process.StartInfo.FileName = DOC_FILE;
                        }
                        break;
                    default: //  Italiano
                        process.StartInfo.FileName = DOC_FILE;
                        break;
                }

                process.StartInfo.WorkingDirectory = Application.StartupPath;
                process.Start();
            }
            catch (Exception e1)
            {
                // Start failures, such as a missing file or no program for its type, are shown
                // with the chosen file name.
                DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.OpenDocError", "Si é verificato un errore durate l'apertura del documento <")
                    + process.StartInfo.FileName + " >.\n" + e1.Message,
                    PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            UpdateMgmtMode(false);
        }

        #endregion

        #region Device OBJECTS buttons event handlers >>>> btnNodeObj_ItemClick etc. etc. -----------------------------------------------

        private void btnNodeObj_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowNodeObjectForm();
        }

        /// <summary>
        /// Presses the check button matching the active page; the buttons share GroupIndex 1, so
        /// pressing one releases the others. Any other active page, of those here only the
        /// access-control page, releases the five listed buttons, and btnAccessControlObj is never
        /// set from here. With no active page nothing changes.
        /// </summary>
        private void HighlightMenuButton()
        {
            if (m_ActiveForm != null)
            {
                if (m_ActiveForm == m_FNodeObj)
                {
                    btnNodeObj.Down = true;
                }
                else if (m_ActiveForm == m_FReader)
                {
                    btnReaderObj.Down = true;
                }
                else if (m_ActiveForm == m_FDI)
                {
                    btnDIObj.Down = true;
                }
                else if (m_ActiveForm == m_FDO)
                {
                    btnDOObj.Down = true;
                }
                else if (m_ActiveForm == m_FLogic)
                {
                    btnLogicObj.Down = true;
                }
                else
                {
                    btnNodeObj.Down = false;
                    btnReaderObj.Down = false;
                    btnDIObj.Down = false;
                    btnDOObj.Down = false;
                    btnLogicObj.Down = false;
                }
            }
        }



        /// <summary>
        /// Clicking a check button toggles it, so HighlightMenuButton first restores the state of
        /// the shown page; the popup then lets the user pick a reader. Any failure, such as an
        /// unloaded device, is swallowed and no popup appears.
        /// </summary>
        private void btnReaderObj_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarButtonItem item;

            try
            {
                HighlightMenuButton();

                LcaLonMarkObjects lonMarkObjs = (LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects;

                // Items are built once, tagged with their index, so later clicks only refresh
                // their captions from the current object names.
                if (pmReaderObj.ItemLinks.Count == 0)
                {
                    for (int i = 0; i < NUM_READER; i++)
                    {
                        item = new BarButtonItem();
                        item.Name = "Reader" + i.ToString();
                        item.Tag = i;
                        item.ItemClick += new ItemClickEventHandler(btnReaderObjSubItem_ItemClick);
                        pmReaderObj.ItemLinks.Add(item);
                    }
                }

                for (int i = 0; i < NUM_READER; i++)
                {
                    // Reader i sits at collection position i + 2, one above the Index i + 1 that
                    // AsyncHandlerLoadPlugin maps to reader i; every popup here uses the same
                    // offset of one.
                    pmReaderObj.ItemLinks[i].Caption = String.Format("{0} - {1}", i, ((LcaLonMarkObject)lonMarkObjs[i + 2]).Name);
                }

                // The popup opens under the clicked button, at the left edge and bottom of its
                // screen rectangle.
                Rectangle rect = e.Link.ScreenBounds;
                Point loc;
                loc = new Point(rect.Location.X, rect.Location.Y + rect.Size.Height);
                pmReaderObj.ShowPopup(loc);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The Tag set when the item was built is the zero-based reader index.
        /// </summary>
        private void btnReaderObjSubItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowReaderObjectForm(Convert.ToInt32(((BarButtonItem)e.Item).Tag));
        }


        /// <summary>
        /// Same pattern as btnReaderObj_ItemClick, for the five inputs.
        /// </summary>
        private void btnDIObj_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarButtonItem item;

            try
            {
                HighlightMenuButton();

                LcaLonMarkObjects lonMarkObjs = (LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects;

                if (pmDIObj.ItemLinks.Count == 0)
                {
                    for (int i = 0; i < NUM_DI; i++)
                    {
                        item = new BarButtonItem();
                        item.Name = "DI" + i.ToString();
                        item.Tag = i;
                        item.ItemClick += new ItemClickEventHandler(btnDIObjSubItem_ItemClick);
                        pmDIObj.ItemLinks.Add(item);
                    }
                }

                for (int i = 0; i < NUM_DI; i++)
                {
                    // Input i sits at position i + 4, matching Index i + 3; e.g. input 0 at
                    // position 4.
                    pmDIObj.ItemLinks[i].Caption = String.Format("{0} - {1}", i, ((LcaLonMarkObject)lonMarkObjs[i + 4]).Name);
                }

                Rectangle rect = e.Link.ScreenBounds;
                Point loc;
                loc = new Point(rect.Location.X, rect.Location.Y + rect.Size.Height);
                pmDIObj.ShowPopup(loc);
            }
            catch
            {
            }
        }


        private void btnDIObjSubItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDIObjectForm(Convert.ToInt32(((BarButtonItem)e.Item).Tag));
        }


        /// <summary>
        /// Same pattern as btnReaderObj_ItemClick, for the two outputs.
        /// </summary>
        private void btnDOObj_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarButtonItem item;

            try
            {
                HighlightMenuButton();

                LcaLonMarkObjects lonMarkObjs = (LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects;

                if (pmDOObj.ItemLinks.Count == 0)
                {
                    for (int i = 0; i < NUM_DO; i++)
                    {
                        item = new BarButtonItem();
                        item.Name = "DO" + i.ToString();
                        item.Tag = i;
                        item.ItemClick += new ItemClickEventHandler(btnDOObjSubItem_ItemClick);
                        pmDOObj.ItemLinks.Add(item);
                    }
                }

                for (int i = 0; i < NUM_DO; i++)
                {
                    // Output i sits at position i + 9, matching Index i + 8.
                    pmDOObj.ItemLinks[i].Caption = String.Format("{0} - {1}", i, ((LcaLonMarkObject)lonMarkObjs[i + 9]).Name);
                }

                Rectangle rect = e.Link.ScreenBounds;
                Point loc;
                loc = new Point(rect.Location.X, rect.Location.Y + rect.Size.Height);
                pmDOObj.ShowPopup(loc);
            }
            catch
            {
            }
        }


        private void btnDOObjSubItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDOObjectForm(Convert.ToInt32(((BarButtonItem)e.Item).Tag));
        }


        /// <summary>
        /// Same pattern as btnReaderObj_ItemClick, for the eight logic objects.
        /// </summary>
        private void btnLogicObj_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarButtonItem item;

            try
            {
                HighlightMenuButton();

                LcaLonMarkObjects lonMarkObjs = (LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects;

                if (pmLogicObj.ItemLinks.Count == 0)
                {
                    for (int i = 0; i < NUM_LOGIC; i++)
                    {
                        item = new BarButtonItem();
                        item.Name = "Logic" + i.ToString();
                        item.Tag = i;
                        item.ItemClick += new ItemClickEventHandler(btnLogicObjSubItem_ItemClick);
                        pmLogicObj.ItemLinks.Add(item);
                    }
                }

                for (int i = 0; i < NUM_LOGIC; i++)
                {
                    // Logic object i sits at position i + 11, matching Index i + 10; logic 7 is at
                    // 18.
                    pmLogicObj.ItemLinks[i].Caption = String.Format("{0} - {1}", i, ((LcaLonMarkObject)lonMarkObjs[i + 11]).Name);
                }

                Rectangle rect = e.Link.ScreenBounds;
                Point loc;
                loc = new Point(rect.Location.X, rect.Location.Y + rect.Size.Height);
                pmLogicObj.ShowPopup(loc);
            }
            catch
            {
            }
        }

        private void btnLogicObjSubItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowLogicObjectForm(Convert.ToInt32(((BarButtonItem)e.Item).Tag));
        }


        /// <summary>
        /// Same pattern as btnReaderObj_ItemClick, for the two access-control objects.
        /// </summary>
        private void btnAccessControlObj_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarButtonItem item;

            try
            {
                HighlightMenuButton();

                LcaLonMarkObjects lonMarkObjs = (LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects;

                if (pmAccessControlObj.ItemLinks.Count == 0)
                {
                    for (int i = 0; i < NUM_AC; i++)
                    {
                        item = new BarButtonItem();
                        item.Name = "AccessControl" + i.ToString();
                        item.Tag = i;
                        item.ItemClick += new ItemClickEventHandler(btnAccessControlObjSubItem_ItemClick);
                        pmAccessControlObj.ItemLinks.Add(item);
                    }
                }

                for (int i = 0; i < NUM_AC; i++)
                {
                    // Access-control object i sits at position i + 21, matching Index i + 20.
                    pmAccessControlObj.ItemLinks[i].Caption = String.Format("{0} - {1}", i, ((LcaLonMarkObject)lonMarkObjs[i + 21]).Name);
                }

                Rectangle rect = e.Link.ScreenBounds;
                Point loc;
                loc = new Point(rect.Location.X, rect.Location.Y + rect.Size.Height);
                pmAccessControlObj.ShowPopup(loc);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Tag holds 0 or 1, the access-control object index.
        /// </summary>
        private void btnAccessControlObjSubItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowAccessControlObjectForm(Convert.ToInt32(((BarButtonItem)e.Item).Tag));
        }

        #endregion


        #endregion

        #region ---------------- Device object forms handling -----------------------------------------------

        /// <summary>
        /// Hides each page that has been created; pages never opened are still null and are
        /// skipped, and hidden pages stay alive for reuse.
        /// </summary>
        private void HideAllForms()
        {
            if (m_FNodeObj != null)
            {
                m_FNodeObj.Hide();
            }
            if (m_FReader != null)
            {
                m_FReader.Hide();
            }
            if (m_FDI != null)
            {
                m_FDI.Hide();
            }
            if (m_FDO != null)
            {
                m_FDO.Hide();
            }
            if (m_FLogic != null)
            {
                m_FLogic.Hide();
            }
            if (m_FAccessControl != null)
            {
                m_FAccessControl.Hide();
            }
        }



        /// <summary>
        /// Every Show…Form method follows this order: create the page once as a child filling
        /// pContainer, hide the others, load that object's properties without forcing, let the page
        /// fill its controls, show it, put the object's name in the title, then record it as active
        /// and update the buttons. Any exception is swallowed, leaving pages hidden and the
        /// previous active page recorded.
        /// </summary>
        private void ShowNodeObjectForm()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Update();
                if (m_FNodeObj == null)
                {
                    m_FNodeObj = new FNodeObj(this);
                    // TopLevel must be false before the form is parented to the panel, since a
                    // top-level form cannot be a child control.
                    m_FNodeObj.TopLevel = false;
                    m_FNodeObj.Parent = pContainer;
                    m_FNodeObj.Dock = DockStyle.Fill;
                }
                HideAllForms();
                // false reuses property objects already created, so reopening the page does not
                // recreate them.
                LoadNodeObjCP(false);
                m_FNodeObj.InitControls();
                m_FNodeObj.Show();
                LcaLonMarkObject lon_obj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName("Node Object");
                Text = String.Format("{0} - {1}", PluginObject.ProgramName, lon_obj.Name);
                m_ActiveForm = m_FNodeObj;
                HighlightMenuButton();
            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        private void ShowReaderObjectForm(int id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Update();
                if (m_FReader == null)
                {
                    m_FReader = new FReader(this);
                    m_FReader.TopLevel = false;
                    m_FReader.Parent = pContainer;
                    m_FReader.Dock = DockStyle.Fill;
                }
                HideAllForms();
                LoadReaderCP(id, false);
                // The single reader page is re-bound to index id on each call.
                m_FReader.InitControls(id);
                m_FReader.Show();
                LcaLonMarkObject lon_obj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName(String.Format("Reader[{0}]", id));
                Text = String.Format("{0} - {1}", PluginObject.ProgramName, lon_obj.Name);
                m_ActiveForm = m_FReader;
                HighlightMenuButton();
            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        private void ShowDIObjectForm(int id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Update();
                if (m_FDI == null)
                {
                    m_FDI = new FDigitalInput(this);
                    m_FDI.TopLevel = false;
                    m_FDI.Parent = pContainer;
                    m_FDI.Dock = DockStyle.Fill;
                }
                HideAllForms();
                LoadDICP(id, false);
                m_FDI.InitControls(id);
                m_FDI.Show();
                LcaLonMarkObject lon_obj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName(String.Format("DI[{0}]", id));
                Text = String.Format("{0} - {1}", PluginObject.ProgramName, lon_obj.Name);
                m_ActiveForm = m_FDI;
                HighlightMenuButton();
            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        private void ShowDOObjectForm(int id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Update();
                if (m_FDO == null)
                {
                    m_FDO = new FDigitalOutput(this);
                    m_FDO.TopLevel = false;
                    m_FDO.Parent = pContainer;
                    m_FDO.Dock = DockStyle.Fill;
                }
                HideAllForms();
                LoadDOCP(id, false);
                m_FDO.InitControls(id);
                m_FDO.Show();
                LcaLonMarkObject lon_obj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName(String.Format("DO[{0}]", id));
                Text = String.Format("{0} - {1}", PluginObject.ProgramName, lon_obj.Name);
                m_ActiveForm = m_FDO;
                HighlightMenuButton();
            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        private void ShowLogicObjectForm(int id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Update();
                if (m_FLogic == null)
                {
                    m_FLogic = new FLogic(this);
                    m_FLogic.TopLevel = false;
                    m_FLogic.Parent = pContainer;
                    m_FLogic.Dock = DockStyle.Fill;
                }
                HideAllForms();
                LoadLogicCP(id, false);
                m_FLogic.InitControls(id);
                m_FLogic.Show();
                LcaLonMarkObject lon_obj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName(String.Format("Logic[{0}]", id));
                Text = String.Format("{0} - {1}", PluginObject.ProgramName, lon_obj.Name);
                m_ActiveForm = m_FLogic;
                HighlightMenuButton();
            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        private void ShowAccessControlObjectForm(int id)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Update();
                if (m_FAccessControl == null)
                {
                    m_FAccessControl = new FAccessControl(this);
                    m_FAccessControl.TopLevel = false;
                    m_FAccessControl.Parent = pContainer;
                    m_FAccessControl.Dock = DockStyle.Fill;
                }
                HideAllForms();
                // The first opening of either access-control object adds its 51 properties to
                // cpList, so from then on they are checked and written by saving.
                LoadAccessControlCP(id, false);
                m_FAccessControl.InitControls(id);
                m_FAccessControl.Show();
                LcaLonMarkObject lon_obj = (LcaLonMarkObject)((LcaLonMarkObjects)((LcaInterface)m_device.Interface).LonMarkObjects).ItemByProgrammaticName(String.Format("Access Control[{0}]", id));
                Text = String.Format("{0} - {1}", PluginObject.ProgramName, lon_obj.Name);
                m_ActiveForm = m_FAccessControl;
                HighlightMenuButton();
            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }



        #endregion

        #region ---------------- Export-Import configuration methods -----------------------------------------------

        /// <summary>
        /// Unsaved changes must be saved first: declining cancels the export, while accepting saves
        /// and then exports even if that save reported an error. The file is the plug-in signature
        /// followed by GetRowBytes of each property in cpList order after a forced init, the layout
        /// ImportConfigFromFile reads back.
        /// </summary>
        private void ExportConfigToFile()
        {
            if (NeedToSave())
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.ExportConfirm", "Prima di esportare i dati é necessario salvare le modifiche.\nProcedere ?"),
                            PluginCulture.GetString("Msg.Confirm", "Conferma"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                    return;

                SaveConfig();
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileStream fileStream = null;
                try
                {
                    byte[] bytes;
                    this.Cursor = Cursors.WaitCursor;

                    // FileMode.Create replaces an existing file of that name.
                    fileStream = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write);
                    UTF8Encoding encoding = new UTF8Encoding();

                    //  Write the signature of the plugin to recognize the file type
                    bytes = encoding.GetBytes(PluginObject.ProgramID);
                    // The import reads back ProgramID.Length bytes and compares them with the
                    // signature.
                    fileStream.Write(bytes, 0, PluginObject.ProgramID.Length);

                    tsAction.Caption = PluginCulture.GetString("Msg.PrepareExportConfig", "Preparazione del sistema per l'esportazione dei parametri di configurazione ...");
                    tsProgress.Visibility = BarItemVisibility.Always;
                    tsProgress.EditValue = 0;

                    // Runs after the optional save, so the file is written from freshly created
                    // property objects.
                    InitializeAllCP(true); // Force init!

                    tsAction.Caption = PluginCulture.GetString("Msg.ExportConfig", "Esportazione parametri di configurazione ...");
                    tsProgress.Visibility = BarItemVisibility.Always;
                    tsProgress.EditValue = 0;
                    Update();

                    int index = 0;
                    foreach (object obj in cpList)
                    {
                        bytes = ((CP)obj).GetRowBytes();
                        fileStream.Write(bytes, 0, bytes.Length);
                        index++;
                        tsProgress.EditValue = index * 100 / cpList.Count;
                        Update();
                    }

                    // Closing before the access-control reload means the file is complete even if
                    // that reload fails; the finally closes it again, which a closed FileStream
                    // ignores.
                    fileStream.Close();

                    // The access-control page may still be shown: its properties, dropped by the
                    // forced init and left out of the file, are added back.
                    for (int i = 0; i < NUM_AC; i++)
                        if (cpAccessConfig[i] != null) LoadAccessControlCP(i, false);
                }
                catch (Exception exc)
                {
                    this.Cursor = Cursors.Default;
                    DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.ExportError", "Si é verificato un errore durante l'esportazione dei dati.\n") + exc.Message,
                            PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (fileStream != null)
                        fileStream.Close();
                    this.Cursor = Cursors.Default;
                    tsAction.Caption = "";
                    tsProgress.Visibility = BarItemVisibility.Never;
                    Update();
                }
            }
        }


        /// <summary>
        /// Reads the file in the order export wrote it: the signature, then exactly CPLength bytes
        /// for each property in cpList after a forced init, each passed to Load. The file must
        /// match this plug-in's property list; a short read stops with an error, and bytes after
        /// the last property are ignored.
        /// </summary>
        private void ImportConfigFromFile()
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileStream fileStream = null;
                try
                {
                    // Starts at the signature length and is only ever enlarged, so one array
                    // serves every property and Load may receive a buffer longer than CPLength.
                    byte[] bytes = new byte[PluginObject.ProgramID.Length];
                    this.Cursor = Cursors.WaitCursor;

                    fileStream = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read);

                    //  Check the signature of the plugin to verify if the file type is valid
                    fileStream.Read(bytes, 0, PluginObject.ProgramID.Length);
                    UTF8Encoding encoding = new UTF8Encoding();
                    // A file with a different leading text is rejected before any property is
                    // touched.
                    if (encoding.GetString(bytes) != PluginObject.ProgramID)
                    {
                        fileStream.Close();
                        DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.ImportFileError", "Formato del file non valido."),
                        PluginCulture.GetString("Msg.Warning", "Avvertimento"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }


                    tsAction.Caption = PluginCulture.GetString("Msg.PrepareImportConfig", "Preparazione del sistema per l'importazione dei parametri di configurazione ...");
                    tsProgress.Visibility = BarItemVisibility.Always;
                    tsProgress.EditValue = 0;

                    HideAllForms();
                    // Rebuilds cpList so its order and lengths match what export produced.
                    InitializeAllCP(true); // Force init!

                    tsAction.Caption = PluginCulture.GetString("Msg.ImportConfig", "Importazione parametri di configurazione ...");
                    tsProgress.Visibility = BarItemVisibility.Always;
                    tsProgress.EditValue = 0;
                    Update();

                    int index = 0;
                    foreach (object obj in cpList)
                    {
                        // E.g. a buffer sized for the signature grows to 40 the first time a
                        // 40-byte property is read and stays 40 for later shorter ones.
                        if (bytes.Length < ((CP)obj).CPLength)
                        {
                            bytes = new byte[((CP)obj).CPLength];
                        }

                        int n = fileStream.Read(bytes, 0, ((CP)obj).CPLength);

                        // A short read means the file ended early; properties before it already
                        // hold imported values until the catch rebuilds them.
                        if (n == ((CP)obj).CPLength)
                        {
                            ((CP)obj).Load(bytes);
                        }
                        else
                        {
                            fileStream.Close();
                            throw new Exception("Invalid Data");
                        }

                        index++;
                        tsProgress.EditValue = index * 100 / cpList.Count;
                        Update();
                    }

                    fileStream.Close();
                }
                catch (Exception exc)
                {
                    // Re-creating every property replaces the values loaded from the file before
                    // the failure, before the error is reported.
                    InitializeAllCP(true); // Force init in order to rewrite the contents on the screen!

                    this.Cursor = Cursors.Default;
                    DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.ImportError", "Si é verificato un errore durante l'importazione dei dati.\n") + exc.Message,
                            PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (fileStream != null)
                        fileStream.Close();
                    this.Cursor = Cursors.Default;
                    tsAction.Caption = "";
                    tsProgress.Visibility = BarItemVisibility.Never;
                    Update();
                }
            }
        }


        #endregion



        #region ---------------- Private delegate methods ------------------------------------------

        //  Delegate structure
        delegate void AsyncDelegateLoadPlugin(object lca_object, LcaSystem lca_system, LcaObjectServer lca_server);

        #endregion

        #region ---------------- Private Properties ------------------------------------------

        //  Declare the controls that will be managed from the main form but defined in the design.
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar Status;
        private DevExpress.XtraBars.BarStaticItem tsDeviceName;
        /// <summary>
        /// Disabled by InitClass until a load completes.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenu;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgConfig;
        private DevExpress.XtraBars.BarStaticItem tsDeviceVersion;
        private DevExpress.XtraBars.BarStaticItem tsMode;
        private DevExpress.XtraBars.BarStaticItem tsAction;
        /// <summary>
        /// Shown during saving, exporting and importing, and hidden again in each method's finally
        /// and at the end of a load.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem tsProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar riProgress;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgObjects;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPlugin;
        private DevExpress.XtraBars.BarButtonItem btnOption;
        private DevExpress.XtraBars.BarButtonItem btnInfo;
        private DevExpress.XtraBars.BarButtonItem btnDoc;
        private DevExpress.XtraBars.BarButtonItem btnNodeObj;
        private DevExpress.XtraBars.BarButtonItem btnDOObj;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnDIObj;
        /// <summary>
        /// Hosts the object pages as docked child forms; HideAllForms keeps only one visible at a
        /// time.
        /// </summary>
        private System.Windows.Forms.Panel pContainer;
        private DevExpress.XtraBars.PopupMenu pmDIObj;
        private DevExpress.XtraBars.BarButtonItem btnLogicObj;
        private DevExpress.XtraBars.PopupMenu pmLogicObj;
        private DevExpress.XtraBars.PopupMenu pmDOObj;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController;
        private DevExpress.XtraBars.BarButtonItem btnFwUpgrade;
        private DevExpress.XtraBars.BarButtonItem btnReaderObj;
        private DevExpress.XtraBars.PopupMenu pmReaderObj;
        private DevExpress.XtraBars.PopupMenu pmAccessControlObj;
        private DevExpress.XtraBars.BarButtonItem btnAccessControlObj;

        #endregion
    }
    #endregion

}
