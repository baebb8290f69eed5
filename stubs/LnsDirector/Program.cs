// Stand-in for an LNS director (the network tool that hosts LNS plug-ins), reduced to the host's
// part: it creates the installed plug-in by its ProgId, registers it in a network, runs
// "Configure Device" / "Configure Object" on a device or LonMark object, and unregisters it.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using Echelon.LNS.Plugin;
using Microsoft.Win32;

static class LnsDirector
{
    const string ProgId = "FT6KGateCtrl.DevicePlugIn";
    const string Usage = "LnsDirector register|unregister <network>\n" +
                         "LnsDirector configure <network> <device> [<LonMark object>]";

    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length < 2 || (args[0] == "configure" && args.Length < 3))
        {
            Console.Error.WriteLine(Usage);
            return 2;
        }
        string path = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\LonWorks\Plugins\" + ProgId, "Path", null) as string;
        if (path == null)
            throw new InvalidOperationException("Plug-in " + ProgId + " is not installed (run it with /regplugin).");
        // The plug-in runs in a domain of its own folder and configuration, as a COM server would.
        if (AppDomain.CurrentDomain.FriendlyName != ProgId)
        {
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(path), ConfigurationFile = path + ".config" };
            return AppDomain.CreateDomain(ProgId, null, setup).ExecuteAssembly(Assembly.GetExecutingAssembly().Location, args);
        }
        return Run(args, path);
    }

    static int Run(string[] args, string path)
    {
        PluginObjectBase plugin = CreatePlugin(path);
        switch (args[0])
        {
            case "register":
                plugin.RegisterInNetwork(args[1]);
                break;
            case "unregister":
                plugin.UnregisterFromNetwork(args[1]);
                break;
            case "configure":
                plugin.OpenNetwork(args[1]);
                LcaAppDevice device = FindDevice(plugin.Lca.System.Subsystems, args[2]);
                object target = args.Length > 3 ? (object)device.Interface.LonMarkObjects.ItemByProgrammaticName(args[3]) : device;
                plugin.Activate(target, EnumCommandIds.ConfigureDevice);
                // The plug-in hides its form to end the session (it is not closed).
                plugin.PluginForm.VisibleChanged += (s, e) => { if (!plugin.PluginForm.Visible) Application.ExitThread(); };
                Application.Run(plugin.PluginForm);
                break;
            default:
                Console.Error.WriteLine(Usage);
                return 2;
        }
        plugin.Lca.Close();
        return 0;
    }

    /// <summary>Creates the class of the plug-in's assembly (recorded by /regplugin) with the ProgId.</summary>
    static PluginObjectBase CreatePlugin(string path)
    {
        foreach (Type type in Assembly.LoadFrom(path).GetTypes())
        {
            ProgIdAttribute id = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute));
            if (id != null && id.Value == ProgId)
                return (PluginObjectBase)Activator.CreateInstance(type);
        }
        throw new InvalidOperationException("No class with ProgId " + ProgId + " in " + path);
    }

    static LcaAppDevice FindDevice(LcaSubsystems subsystems, string name)
    {
        for (int s = 1; s <= subsystems.Count; s++)
        {
            LcaAppDevices devices = subsystems[s].AppDevices;
            for (int d = 1; d <= devices.Count; d++)
            {
                if (devices[d].Name == name)
                    return devices[d];
            }
        }
        throw new ArgumentException("No device named " + name);
    }
}
