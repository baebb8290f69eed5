/*
 * A COM-visible configuration plugin ties a device template, identified by a fixed program ID, to
 * its own commands inside a LonWorks host. When COM registers the class, it runs the base
 * registration, sets up the culture and adds the plugin's resource-file folder to the LonWorks
 * resource catalog. When the host registers the device-class command, the template is found or
 * imported from an interface file, and matching component apps are attached to the template and to
 * each of its LonMark objects. Unregistration removes those apps in the same two levels, and can
 * do so for every network through a separately opened object server. The constructor builds the
 * hidden main form, which every instance shares through a static field, and ActivatePlugin hands
 * it the target object of each ConfigureDevice action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Echelon.LNS.Plugin;
using Echelon.LNS.Interop;
using LCADRF32Lib;
using FT6KGateCtrl;

namespace FT6KGateCtrl.DevicePlugIn
{
	/// <summary>
	/// ClassInterfaceType.None gives COM clients no generated class interface, the Guid is the
	/// class ID written at registration, and the ProgId attribute registers the class under
	/// PLUGIN_PROGID, which is also the server name stored on every component app this class
	/// creates or matches.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("9C024CD0-267E-4CED-B3D4-A7F81F973417")]
	[ComVisible(true)]
  [ProgId(PLUGIN_PROGID)]
  public class PluginObject : PluginObjectBase
  { 
    // Class members
    private const string PLUGIN_PROGID = "FT6KGateCtrl.DevicePlugIn";           // PlugIn ProgID
    private const string PLUGIN_REGISTRY_NAME = "Northwind FT6KGateCtrl";       // PlugIn Registry Name
    private const string PLUGIN_DESC = "Configuration PlugIn for FT6KGateCtrl Application"; // PlugIn Description
    public const string PLUGIN_NAME = "Northwind FT6KGateCtrl Plugin";          // PlugIn Name
    private static readonly PluginInfo _PluginInfo = new PluginInfo(PLUGIN_REGISTRY_NAME, // PlugIn Registry Name
                                                                  PLUGIN_DESC,      // PlugIn Description
                                                                  LCA_MIN_VER,      // PlugIn Compatible Version
                                                                  "Northwind Controls", // PlugIn Vendor Name
                                                                  PLUGIN_NAME,      // PlugIn Name
                                                                  ComponentAppScope.OperatingSystem, // Scope
                                                                  System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(3), // Version
                                                                  Feature.DeviceManager,            // DeviceManager
                                                                  Feature.ObjectManager,            // LonMark object node
                                                                  Feature.NetworkManager);          // Network manager

    public static PluginInfo PluginInfo
    {
      get { return _PluginInfo; }
    }

    /// <summary>
    /// Returns the device template program ID, not the COM ProgID held in PLUGIN_PROGID.
    /// </summary>
    public static string ProgramID
    {
      get { return TEMPLATE_PROGID; }
    }

    public static string ProgramName
    {
      get { return PluginInfo.Name; }
    }

    private const string TEMPLATE_NAME = "FT6KGateCtrl";    // Registered Template Name
    /// <summary>
    /// Used both to look up the device template and as the template ID on both plugin commands, so
    /// these must stay the same value.
    /// </summary>
    private const string TEMPLATE_PROGID = "9FFFB13200840405";      // Template ProgID
    /// <summary>
    /// The LonWorks value under this key holds the installation root, and the relative paths below
    /// all start with a backslash so they can be appended to it directly.
    /// </summary>
    private const string LONWORKS_REG_KEY = @"HKEY_LOCAL_MACHINE\Software\LonWorks"; // LonWorks Registry Path
    private const string LONWORKS_REG_NAME = "LonWorks Path";                         // LonWorks Registry Value Name
    private const string DEVICE_FILES_PATH = @"\Import\Northwind\FT6KGateCtrl"; // Device files path
    private const string RES_CATALOG_PATH = @"\types";                        // Resource Files Catalog Path
    private const string RES_FILES_PATH = @"\types\user\Northwind\FT6KGateCtrl"; // Resource Files file path
    private const string LCA_MIN_VER   = "3.23";               // LCA Minimum Version Required for running plugin                   

    /// <summary>
    /// Per-instance flag, set when registration is refused in remote mode or the user cancels the
    /// file dialog; once set, later RegisterComponentApps calls on the same instance return without
    /// doing anything.
    /// </summary>
    private bool reg_aborted = false;
    /// <summary>
    /// Static, so every new PluginObject overwrites it with its own form, and ActivatePlugin always
    /// works on the most recently constructed form.
    /// </summary>
    private static PluginFormBase m_MainForm = null;

    /// <summary>
    /// PlugIn Constructor
    /// </summary>
    public PluginObject() 
    {
      // The language setting is applied before the form is built, so the form's text comes out in
      // the chosen culture; Initialize must run before SetLanguage.
      DevicePlugIn.Properties.Settings _PluginSettings = new DevicePlugIn.Properties.Settings();
      
      PluginCulture.Initialize();
      PluginCulture.SetLanguage(_PluginSettings.Language);
      PluginForm = new Forms.MainForm(PluginInfo.Name);
      PluginForm.Visible = false;
      // Centers the form in the working area using only its width and height, e.g. an area of
      // 1920x1040 and a form of 800x600 give (560, 220).
      PluginForm.Location = new Point(SystemInformation.WorkingArea.Width / 2 - PluginForm.Size.Width / 2, SystemInformation.WorkingArea.Height / 2 - PluginForm.Size.Height / 2);
      m_MainForm = PluginForm;
      reg_aborted = false;
    }

    public static PluginFormBase MainForm
    {
      get
      {
        return m_MainForm;
      }
    }

    // Plugin commands
    private static readonly PluginCommand[] _PluginCommands =
      new PluginCommand[] {
                            new PluginCommand("Configure Device", 
                                              "Configure the selected device", 
                                              EnumCommandIds.ConfigureDevice,
                                              EnumClassIds.DeviceClass, 
                                              false,
                                              ComponentAppScope.StandardConfiguration,
                                              TEMPLATE_PROGID,
                                              TEMPLATE_NAME),
                            new PluginCommand("Configure Object", 
                                              "Configure the selected Object", 
                                              EnumCommandIds.ConfigureDevice, 
                                              EnumClassIds.ObjectMgrClass,  
                                              false,
                                              ComponentAppScope.StandardConfiguration,
                                              TEMPLATE_PROGID,
                                              TEMPLATE_NAME)
                          };


    /// <summary>
    /// Returns a list of PlugIn commands
    /// </summary>
    public override PluginCommand[] PluginCommands
    {
      get
      {
        return _PluginCommands;
      }
    }

    /// <summary>
    /// PlugIn Destructor
	  /// </summary>
    ~PluginObject()
    {
      PluginForm = null;
    }

    /// <summary>
    /// Called whenever the LCA Form is activated
    /// </summary>
    public override void ActivatePlugin()
    {
      // Each action with the ConfigureDevice ID, which covers both the device and the object
      // command, loads the shared main form with that action's object, the current system and the
      // host object.
      if (PluginForm != null)
      {
        foreach (PluginAction action in PluginForm.Plugin.Actions)
        {
          if (action.CommandId == EnumCommandIds.ConfigureDevice)
            (m_MainForm as Forms.MainForm).LoadPlugin (action.LcaObject, Lca.System, Lca);
				}
      }
    }

    public override string NetworkInterfaceName
    {
      set
      {
        // A new interface name is accepted only while neither the system nor the network is open;
        // otherwise a message box is shown and the value is dropped.
        if (!Lca.System.IsOpen && !Lca.Network.IsOpen)
          base.NetworkInterfaceName = value;
        else
          DevExpress.XtraEditors.XtraMessageBox.Show("Set ptoperty NetworkInterfaceName error : System is open !");
      }
      get
      {
          return base.NetworkInterfaceName;
      }
    }
	
	/// <summary>
    /// COM Register Function. Called during COM Registration.
    /// </summary>
    /// <param name="tClass">Type</param> 
    [ComRegisterFunction()]
    public static void RegisterClass(Type tClass)
    {
      // Base registration runs first, then the culture is set so that any messages from
      // RegisterResourceFiles appear in the configured language.
      PluginObjectBase.RegisterClass(tClass);
      DevicePlugIn.Properties.Settings _PluginSettings = new DevicePlugIn.Properties.Settings();
      
      PluginCulture.Initialize();
      PluginCulture.SetLanguage(_PluginSettings.Language);
      RegisterResourceFiles();
    }

    /// <summary>
    /// COM Unregister Function. Called during COM Unregistration.
    /// </summary>
    /// <param name="tClass">Type</param>
    [ComUnregisterFunction()]
    public static void UnregisterClass(Type tClass)
    {
      PluginObjectBase.UnregisterClass(tClass);
    }
  
    protected override LcaComponentApps PreUnregisterPluginCommand(PluginCommand command)
    {
      // This always returns null; the apps are removed directly by UnregisterComponentApps rather
      // than through the returned collection.
      try
      {
        // Only the device-class command triggers removal, because UnregisterComponentApps clears
        // both the template-level and the object-level apps in one pass; other exceptions than
        // PluginException propagate to the caller.
        if (command.ComponentClassId == EnumClassIds.DeviceClass)
          UnregisterComponentApps(Lca.System.TemplateLibrary.DeviceTemplates as ILcaDeviceTemplates);
      }
      catch (PluginException e)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.PluginUninstallError", "Errore durante la disinstallazione del PlugIn.\n") + e.Message, PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"), MessageBoxButtons.OK, MessageBoxIcon.Error );
      }
      // The form reference is released whether or not removal succeeded.
      PluginForm = null;
      return null;
    }

    protected override LcaComponentApps PreRegisterPluginCommand(PluginCommand command)
    {
      // Only the device-class command triggers registration, since RegisterComponentApps handles
      // both levels; the object-class command adds nothing here.
      if (command.ComponentClassId == EnumClassIds.DeviceClass)
        RegisterComponentApps ();
      return null;
    }

    public static void RegisterResourceFiles()
    {
      // Every exception is caught and shown, so this method never throws into the COM registration
      // that calls it.
      try
      {
        int  catNum;
         
        // If the key is absent, GetValue returns null, and concatenation treats null as empty, so
        // the checks below then use the bare relative paths.
        string LonWorksPath = Registry.GetValue (LONWORKS_REG_KEY, LONWORKS_REG_NAME, "") as string;
        LdrfCatalog catalog = new LCADRF32Lib.LdrfCatalogClass();

        if (System.IO.Directory.Exists(LonWorksPath + RES_FILES_PATH))
        {
          // catNum is the handle that the add, refresh and close calls must all use.
          int errorCode = catalog.OpenCatalog(LonWorksPath + RES_CATALOG_PATH, 0, out catNum);
          if (errorCode == 0)	//ldrfNoErr
          {
            errorCode = catalog.CatalogAddDir(catNum, LonWorksPath + RES_FILES_PATH);
            if (errorCode == 15) //psNoChange
              errorCode = 0; //ldrfNoErr
            // Refresh and close run whenever the open succeeded, even if adding the folder failed.
            catalog.CatalogRefresh(catNum);
            catalog.CloseCatalog(catNum);
          }
          // Covers both a failed open and a failed add, since errorCode holds whichever result
          // came last.
          if (errorCode != 0)
            DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.DRFInstallCatalogError", "Non é stato possibile installare i Resource Files.\nSi é verificato un errore durante l'accesso al catalogo."), PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
          DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.DRFInstallDirNotFound1", "Non é stato possibile installare i Resource Files.\nLa cartella <") + LonWorksPath + RES_FILES_PATH + PluginCulture.GetString("Msg.DRFInstallDirNotFound2", "> non é stata trovata."), PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception e)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.DRFInstallError", "Non é stato possibile installare i Resource Files.\n") + e.Message + PluginCulture.GetString("Msg.DRFContinue", "\nContinuare con l'installazione del plugin ?"), PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    // registers the Component Apps
    private void RegisterComponentApps()
    {
      // Finds or creates the device template, then adds one component app to the template and one
      // to each of its LonMark objects unless an app with the same command ID, class ID and server
      // already exists, so repeated registration adds no duplicates.
      ILcaDeviceTemplates templates;
      ILcaDeviceTemplate template = null;
      ILcaComponentApps appcoll;
      ILcaComponentApp app;
      ILcaLonMarkObjects objectcoll;
      ILcaLonMarkObject obj;
      bool bfound = false;
      string registryImportFilesPath;
      // The progress form is created before the remote-mode check and is shown only when
      // registration proceeds.
      FProgress frm = new FProgress();

      if (Lca.RemoteFlag)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.RemoteModeNotAllowed","Operazione non supportata in Remote Mode !"), PluginCulture.GetString("Msg.Information", "Informazione"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        reg_aborted = true;
        return;
      }

      if (!reg_aborted)
      {
        frm.Show();
        frm.BringToFront();
        frm.UpdateProgress(0);
        frm.UpdateAction(PluginCulture.GetString("Msg.PluginInstall", "Installazione Plugin ..."));
        Cursor.Current = Cursors.WaitCursor;

        templates = Lca.System.TemplateLibrary.DeviceTemplates as ILcaDeviceTemplates;
        frm.UpdateProgress(10);
        try
        {
          // Any failure of the lookup, including a template that does not exist, is treated as no
          // template.
          template = templates.ItemByProgramId(TEMPLATE_PROGID) as ILcaDeviceTemplate; 
        }
        catch { template = null; }
        try
        {
          frm.UpdateProgress(20);
          if (template == null)
          {
            // Registry.GetValue returns an object, which is concatenated as text; a missing key
            // leaves only the relative device-files path.
            registryImportFilesPath = Registry.GetValue(LONWORKS_REG_KEY, LONWORKS_REG_NAME, "") + DEVICE_FILES_PATH;

            // The import folder is checked for one fixed file name; if it is not there, the user
            // is asked to pick an interface file instead.
            if (System.IO.File.Exists(registryImportFilesPath + @"\" + "FT6KGateCtrl.xif"))
            {
                   template = templates.Add(TEMPLATE_NAME, 1) as ILcaDeviceTemplate;
                   template.Import(registryImportFilesPath + @"\" + "FT6KGateCtrl.xif");
                   frm.UpdateProgress(40);
            }

            else // cerca dove
            {
              OpenFileDialog openFile = new OpenFileDialog();
              openFile.Title = PluginCulture.GetString("Msg.SelectXIF", "Selezione External Interface File");
              openFile.Filter = "External Interface Files (*.xif; *.xfb)|*.xif;*.xfb";
              openFile.ShowHelp = true;
              // The dialog result is ignored and an empty FileName is taken as cancellation, which
              // aborts registration, restores the cursor and closes the progress form.
              openFile.ShowDialog();
              if (openFile.FileName != "")
              {
                template = templates.Add(TEMPLATE_NAME, 1) as ILcaDeviceTemplate;
                template.Import(openFile.FileName);
                frm.UpdateProgress(40);
              }
              else
              {
                reg_aborted = true;
                Cursor.Current = Cursors.Default;
                frm.Dispose();
                return;
              }
            }
          }

          // These COM collections are indexed from 1 through Count.
          appcoll = template.ComponentApps as ILcaComponentApps;
          for (int i = 1; i <= appcoll.Count; i++)
          {
            if ((appcoll[i] as ILcaComponentApp).CommandId == (int)_PluginCommands[0].CommandId && 
                (appcoll[i] as ILcaComponentApp).ComponentClassId == (int)_PluginCommands[0].ComponentClassId &&
                (appcoll[i] as ILcaComponentApp).RegisteredServer == PLUGIN_PROGID)
            {
              bfound = true;
              break;
            }
          }
          if (!bfound)
          {
            app = appcoll.Add(_PluginCommands[0].Name,
                              PLUGIN_PROGID,
                              (short)_PluginCommands[0].ComponentClassId) as ILcaComponentApp;
            app.CommandId = (int)_PluginCommands[0].CommandId;
            app.Description = _PluginCommands[0].Description;
            app.VersionNumber = PluginInfo.Version; // get version from plugin
            // The new app takes its manufacturer ID from the template it is attached to.
            app.ManufacturerId = template.ManufacturerId;
          }
          frm.UpdateProgress(60); 

          objectcoll = template.Interface.LonMarkObjects as ILcaLonMarkObjects;
          for (int o = 1; o <= objectcoll.Count; o++)
          {
            // Reset for each object so that a match on one object does not stop the app from being
            // added to the next.
            bfound = false;
            obj = objectcoll[o] as ILcaLonMarkObject;
            appcoll = obj.ComponentApps as ILcaComponentApps;
            for (int i = 1; i <= appcoll.Count; i++)
            {
              if ((appcoll[i] as ILcaComponentApp).CommandId == (int)_PluginCommands[1].CommandId && 
                  (appcoll[i] as ILcaComponentApp).ComponentClassId == (int)_PluginCommands[1].ComponentClassId &&
                  (appcoll[i] as ILcaComponentApp).RegisteredServer == PLUGIN_PROGID)
              {
                bfound = true;
                break;
              }
            }
            if (!bfound)
            {
              app = appcoll.Add(_PluginCommands[1].Name,
                                PLUGIN_PROGID,
                                (short)_PluginCommands[1].ComponentClassId) as ILcaComponentApp;
              app.CommandId = (int)_PluginCommands[1].CommandId;
              app.Description = _PluginCommands[1].Description;
              app.VersionNumber = PluginInfo.Version; // get version from plugin
              app.ManufacturerId = template.ManufacturerId;
            }
          }
          frm.UpdateProgress(80); 
        }
        catch (Exception e)
        {
          try 
          {
            // The template is non-null whether it was found or newly created, so any failure after
            // the lookup removes a template that already existed as well.
            if (template != null)
              templates.Remove(TEMPLATE_NAME); 
          }
          catch {}
          DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.PluginInstallError", "Errore durante l\'installazione del PlugIn.\n") + e.Message, PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"), MessageBoxButtons.OK, MessageBoxIcon.Error );
        }
        frm.UpdateProgress(100); 
        Cursor.Current = Cursors.Default;
        // Leaves the finished bar on screen for half a second before the progress form is
        // disposed.
        System.Threading.Thread.Sleep(500);
        frm.Dispose();
      }
    } 

    // unregisters the Component Apps
    private void UnregisterComponentApps(ILcaDeviceTemplates templates)
    {
      // Removes the first matching app from the template and from each LonMark object, then
      // removes the template itself once it has no component apps and no devices left; a failed
      // lookup removes nothing, and any other exception is rethrown as a PluginException carrying
      // only the message.
      ILcaDeviceTemplate template = null;

      try 
      {
        template = templates.ItemByProgramId(TEMPLATE_PROGID) as ILcaDeviceTemplate; 
      }
      catch { template = null; }   
      try
      {
        if (template != null)
        {
          ILcaComponentApps appscoll = template.ComponentApps as ILcaComponentApps;
          for (int i = 1; i <= appscoll.Count; i++)
          {
            if ((appscoll[i] as ILcaComponentApp).CommandId == (int)_PluginCommands[0].CommandId &&
                (appscoll[i] as ILcaComponentApp).ComponentClassId == (int)_PluginCommands[0].ComponentClassId &&
                (appscoll[i] as ILcaComponentApp).RegisteredServer == PLUGIN_PROGID)
            {   
              // Removing an item shifts later indices down, so the loop stops after the first
              // match rather than continuing over a changed collection.
              appscoll.Remove(i);
              break;			
            }
          }
          ILcaLonMarkObjects objectColl = template.Interface.LonMarkObjects as ILcaLonMarkObjects;
          for (int o = 1; o <= objectColl.Count; o++)
          {
            ILcaLonMarkObject obj = objectColl[o] as ILcaLonMarkObject;
            appscoll = obj.ComponentApps as ILcaComponentApps;
            for (int i = 1; i <= appscoll.Count; i++)
            {
              if ((appscoll[i] as ILcaComponentApp).CommandId == (int)_PluginCommands[1].CommandId &&
                  (appscoll[i] as ILcaComponentApp).ComponentClassId == (int)_PluginCommands[1].ComponentClassId &&
                  (appscoll[i] as ILcaComponentApp).RegisteredServer == PLUGIN_PROGID)
              {   
                appscoll.Remove(i);
                break;			
              }
            }
          }
          // Both counts must be zero, so a template still used by devices or carrying other apps
          // stays in the library.
          if (((template.ComponentApps as ILcaComponentApps).Count == 0) && (template.AppDevices.Count == 0))
            templates.Remove(template.Name);
        }
      }
        
      catch(Exception e)
      {
        throw new PluginException(e.Message);
      }
    }

    public static void UnregisterComponentAppsFromAllNetworks()
    {
      // Static cleanup that opens its own object server in local mode and, for each network, opens
      // the first system, removes the template-level and object-level apps through a fresh
      // PluginObject, then removes the system-level app matching the plugin name and server.
      LcaObjectServer lonmakerserver = null;
      PluginObject plugin = null;
      FProgress frm = null;

      try
      {
        lonmakerserver = new LcaObjectServer();
        try
        {
          // Constructing the instance also builds a hidden main form and overwrites the static
          // m_MainForm.
          plugin = new PluginObject();
          frm = new FProgress();
          frm.Show();
          frm.BringToFront();
          frm.UpdateAction(PluginCulture.GetString("Msg.PluginUninstall", "Rimozione Plugin ..."));
          frm.UpdateProgress(0);
          lonmakerserver.RemoteFlag = false;
          lonmakerserver.Open();
          ILcaNetworks nets = lonmakerserver.Networks as ILcaNetworks;
          for (int i=1; i <= nets.Count; i++)
          {
            // Errors for one network are swallowed so that the remaining networks are still
            // processed; the progress bar only moves for networks that finish without error.
            try
            {
              ILcaNetwork net = nets[i] as ILcaNetwork;
              net.Open();
              ILcaSystems syss = net.Systems as ILcaSystems;
              // Only the first system of each network is opened and cleaned.
              ILcaSystem sys = syss[1] as ILcaSystem;
              sys.Open();
              plugin.UnregisterComponentApps(sys.TemplateLibrary.DeviceTemplates as ILcaDeviceTemplates);
              
              ILcaComponentApps appscoll = sys.ComponentApps as ILcaComponentApps;
              for (int c = 1; c<= appscoll.Count;c++)
              {
                if ((appscoll[c] as ILcaComponentApp).Name == PluginInfo.PluginName &&
                    (appscoll[c] as ILcaComponentApp).RegisteredServer == PLUGIN_PROGID)
                { 
                  appscoll.Remove(c);
                  break;
                }
              }
                
              sys.Close();
              net.Close();
              // Integer progress per completed network, e.g. with 3 networks it reads 33, 66 and
              // then 100.
              frm.UpdateProgress(i*100 / nets.Count);
            }
            catch {} // not registered plugin results in exception leave catch empty
          } 
        }
        catch (Exception e)
        {
          DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.PluginUninstallError", "Errore durante la disinstallazione del PlugIn.\n") + e.Message, PluginCulture.GetString("Msg.PluginError", "Errore PlugIn"), MessageBoxButtons.OK, MessageBoxIcon.Error );
        }
        finally
        {
          try
          {
            // A failure to close the server is ignored, and the inner finally still completes the
            // progress bar, pauses for one second and disposes the form.
            if (lonmakerserver != null)
              lonmakerserver.Close();
          }
          catch {} 
          finally
          {
            frm.UpdateProgress (100);
            System.Threading.Thread.Sleep(1000);
            frm.Dispose();
          }
        }
      }
      catch {} // this exception may occur when plugin is unregistering
    }
  }
}
