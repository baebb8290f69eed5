// Stand-in for the LNS plug-in framework: plug-in server start (standalone or COM registration),
// plug-in object and form base classes, and the few entry points an LNS director uses to
// register a plug-in in a network and to run one of its commands.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using Microsoft.Win32;

namespace Echelon.LNS.Plugin
{
    public enum EnumCommandIds
    {
        ConfigureDevice = 1
    }

    public enum EnumClassIds
    {
        DeviceClass = 1,
        ObjectMgrClass = 2
    }

    public enum ComponentAppScope
    {
        OperatingSystem,
        StandardConfiguration
    }

    public enum Feature
    {
        DeviceManager,
        ObjectManager,
        NetworkManager
    }

    public class PluginException : Exception
    {
        public PluginException(string message) : base(message)
        {
        }
    }

    public class PluginInfo
    {
        public PluginInfo(string name, string description, string compatibleVersion, string vendor, string pluginName, ComponentAppScope scope, string version, Feature deviceFeature, Feature objectFeature, Feature networkFeature)
        {
            Name = name;
            VendorName = vendor;
            PluginName = pluginName;
            Version = version;
        }

        public string Name { get; private set; }
        public string VendorName { get; private set; }
        public string PluginName { get; private set; }
        public string Version { get; private set; }
    }

    public class PluginCommand
    {
        public PluginCommand(string name, string description, EnumCommandIds commandId, EnumClassIds componentClassId, bool shared, ComponentAppScope scope, string programId, string templateName)
        {
            Name = name;
            Description = description;
            CommandId = commandId;
            ComponentClassId = componentClassId;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }
        public EnumCommandIds CommandId { get; private set; }
        public EnumClassIds ComponentClassId { get; private set; }
    }

    /// <summary>A command the director asks the plug-in to run on an LNS object.</summary>
    public class PluginAction
    {
        public PluginAction(EnumCommandIds commandId, object lcaObject)
        {
            CommandId = commandId;
            LcaObject = lcaObject;
        }

        public EnumCommandIds CommandId { get; private set; }
        public object LcaObject { get; private set; }
    }

    /// <summary>The plug-in's object server, with the network and system it works in.</summary>
    public class PluginLca : LcaObjectServer
    {
        public LcaNetwork Network { get; internal set; }
        public LcaSystem System { get; internal set; }
    }

    public class PluginFormBase : Form
    {
        /// <summary>The window exists from the start, so the plug-in may BeginInvoke at once.</summary>
        public PluginFormBase()
        {
            CreateHandle();
        }

        public PluginObjectBase Plugin { get; internal set; }

        /// <summary>
        /// The plug-in object's form outlives a close, as the framework's does: the user's close
        /// only hides it, so the plug-in's VisibleChanged handler decides what follows.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && Plugin != null && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }

    public abstract class PluginServerBase
    {
        protected abstract void RunStandalone();

        /// <summary>
        /// No argument (or an unknown one) runs standalone; /regplugin and /unregplugin call the
        /// types' COM register / unregister functions, as COM registration does.
        /// </summary>
        public void StartPluginServer(string[] args, Type[] types)
        {
            string command = args.Length > 0 ? args[0].Trim().ToLowerInvariant() : "";
            Type attribute = command == "/regplugin" ? typeof(ComRegisterFunctionAttribute) : command == "/unregplugin" ? typeof(ComUnregisterFunctionAttribute) : null;
            if (attribute == null)
            {
                RunStandalone();
                return;
            }
            foreach (Type type in types)
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                {
                    if (method.IsDefined(attribute, false))
                        method.Invoke(null, new object[] { type });
                }
            }
        }
    }

    public abstract class PluginObjectBase
    {
        private const string PLUGINS_KEY = @"Software\LonWorks\Plugins\";
        private PluginFormBase m_form;

        public PluginLca Lca { get; } = new PluginLca();

        /// <summary>Pending commands, read by ActivatePlugin through PluginForm.Plugin.Actions.</summary>
        public List<PluginAction> Actions { get; } = new List<PluginAction>();

        public PluginFormBase PluginForm
        {
            get { return m_form; }
            set
            {
                m_form = value;
                if (value != null)
                    value.Plugin = this;
            }
        }

        public virtual string NetworkInterfaceName { get; set; }

        public abstract PluginCommand[] PluginCommands { get; }

        protected virtual LcaComponentApps PreRegisterPluginCommand(PluginCommand command)
        {
            return null;
        }

        protected virtual LcaComponentApps PreUnregisterPluginCommand(PluginCommand command)
        {
            return null;
        }

        public virtual void ActivatePlugin()
        {
        }

        private static string ProgId(Type type)
        {
            ProgIdAttribute progId = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute));
            return progId != null ? progId.Value : type.FullName;
        }

        /// <summary>Records the plug-in under HKLM\Software\LonWorks\Plugins\&lt;ProgId&gt;.</summary>
        public static void RegisterClass(Type type)
        {
            LcaDb.EnsureLonWorksPath();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(PLUGINS_KEY + ProgId(type)))
            {
                key.SetValue("", type.FullName);
                key.SetValue("Path", type.Assembly.Location);
            }
        }

        public static void UnregisterClass(Type type)
        {
            Registry.LocalMachine.DeleteSubKeyTree(PLUGINS_KEY + ProgId(type), false);
        }

        private PluginInfo Info
        {
            get { return (PluginInfo)GetType().GetProperties(BindingFlags.Public | BindingFlags.Static).First(p => p.PropertyType == typeof(PluginInfo)).GetValue(null, null); }
        }

        /// <summary>Opens the object server, the named network and its first system in Lca.</summary>
        public void OpenNetwork(string networkName)
        {
            if (!Lca.IsOpen)
                Lca.Open();
            LcaNetworks networks = Lca.Networks;
            Lca.Network = networks.Wrap(networks.Find("name", networkName));
            Lca.Network.Open();
            Lca.System = Lca.Network.Systems[1];
            Lca.System.Open();
        }

        private int FindSystemApp()
        {
            LcaComponentApps apps = Lca.System.ComponentApps;
            for (int i = 1; i <= apps.Count; i++)
            {
                if (apps[i].Name == Info.PluginName && apps[i].RegisteredServer == ProgId(GetType()))
                    return i;
            }
            return 0;
        }

        /// <summary>Registers the plug-in's commands and the system-level component app in a network.</summary>
        public void RegisterInNetwork(string networkName)
        {
            OpenNetwork(networkName);
            foreach (PluginCommand command in PluginCommands)
                PreRegisterPluginCommand(command);
            if (FindSystemApp() == 0)
                Lca.System.ComponentApps.Add(Info.PluginName, ProgId(GetType()), 0);
        }

        public void UnregisterFromNetwork(string networkName)
        {
            OpenNetwork(networkName);
            foreach (PluginCommand command in PluginCommands)
                PreUnregisterPluginCommand(command);
            int index = FindSystemApp();
            if (index > 0)
                Lca.System.ComponentApps.Remove(index);
        }

        /// <summary>
        /// Runs a command on an object of the open network (a device or LonMark object reached
        /// through Lca.System): shows the plug-in form and calls ActivatePlugin. The host then runs
        /// the message loop, e.g. Application.Run(PluginForm).
        /// </summary>
        public void Activate(object lcaObject, EnumCommandIds command)
        {
            Actions.Clear();
            Actions.Add(new PluginAction(command, lcaObject));
            if (PluginForm != null)
                PluginForm.Show();
            ActivatePlugin();
        }
    }
}
