using System;
using System.IO;
using Echelon.LNS.Interop;

namespace FT6KGateCtrl.Tests
{
    /// <summary>
    /// Shared test access to the LNS stand-in: a fresh copy of the sample database per test, and
    /// the objects of its networks.
    /// </summary>
    internal static class Lns
    {
        private static string s_file;

        /// <summary>Copies the sample database to a new temp file and points LNS_DATABASE at it.</summary>
        public static string NewDatabase()
        {
            if (s_file != null)
                File.Delete(s_file);
            s_file = Path.GetTempFileName();
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(LcaObjectServer).Assembly.Location), "LnsDatabase.xml"), s_file, true);
            Environment.SetEnvironmentVariable("LNS_DATABASE", s_file);
            return s_file;
        }

        public static LcaObjectServer OpenServer()
        {
            LcaObjectServer server = new LcaObjectServer();
            server.Open();
            return server;
        }

        /// <summary>Opens the named network and its first system.</summary>
        public static LcaSystem OpenSystem(LcaObjectServer server, string network)
        {
            for (int i = 1; i <= server.Networks.Count; i++)
            {
                LcaNetwork net = server.Networks[i];
                if (net.Name == network)
                {
                    net.Open();
                    LcaSystem system = net.Systems[1];
                    system.Open();
                    return system;
                }
            }
            throw new ArgumentException("No network " + network);
        }

        public static LcaAppDevice Device(LcaSystem system, string name)
        {
            LcaAppDevice device = Device(system.Subsystems, name);
            if (device == null)
                throw new ArgumentException("No device " + name);
            return device;
        }

        private static LcaAppDevice Device(LcaSubsystems subsystems, string name)
        {
            for (int i = 1; i <= subsystems.Count; i++)
            {
                LcaSubsystem sub = subsystems[i];
                for (int j = 1; j <= sub.AppDevices.Count; j++)
                    if (sub.AppDevices[j].Name == name)
                        return sub.AppDevices[j];
                LcaAppDevice found = Device(sub.Subsystems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        public static LcaLonMarkObject Object(LcaAppDevice device, string name)
        {
            return device.Interface.LonMarkObjects.ItemByProgrammaticName(name);
        }

        /// <summary>
        /// Bytes of property type (array element, or of network variable nv) as stored in the
        /// database file, read through a newly opened server.
        /// </summary>
        public static byte[] RawValue(string device, string obj, int type, int element = 0, string nv = null, string network = "Edificio A")
        {
            LcaLonMarkObject o = Object(Device(OpenSystem(OpenServer(), network), device), obj);
            LcaConfigProperties cps = nv == null ? o.ConfigProperties : o.NetworkVariables.ItemByProgrammaticName(nv).ConfigProperties;
            return (byte[])cps.ItemByIndex(type).GetDataPoint(element).RawValue;
        }
    }
}
