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
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LnsDatabase.xml"), s_file, true);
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
                if (net.Name != network)
                    continue;
                net.Open();
                net.Systems[1].Open();
                return net.Systems[1];
            }
            throw new ArgumentException("No network " + network);
        }

        public static LcaAppDevice Device(LcaSystem system, string name)
        {
            return Device(system.Subsystems, name) ?? throw new ArgumentException("No device " + name);
        }

        private static LcaAppDevice Device(LcaSubsystems subsystems, string name)
        {
            LcaAppDevice found = null;
            for (int i = 1; i <= subsystems.Count && found == null; i++)
            {
                LcaAppDevices devices = subsystems[i].AppDevices;
                for (int j = 1; j <= devices.Count && found == null; j++)
                    found = devices[j].Name == name ? devices[j] : null;
                found = found ?? Device(subsystems[i].Subsystems, name);
            }
            return found;
        }

        public static LcaLonMarkObject Object(LcaAppDevice device, string name)
        {
            return device.Interface.LonMarkObjects.ItemByProgrammaticName(name);
        }

        /// <summary>
        /// Bytes of CP type (array element, or of the network variable nv) as stored in the database
        /// file, read through a newly opened server.
        /// </summary>
        public static byte[] RawValue(string device, string obj, int type, int element = 0, string nv = null, string network = "Edificio A")
        {
            LcaLonMarkObject o = Object(Device(OpenSystem(OpenServer(), network), device), obj);
            LcaConfigProperties cps = nv == null ? o.ConfigProperties : o.NetworkVariables.ItemByProgrammaticName(nv).ConfigProperties;
            return (byte[])cps.ItemByIndex(type).GetDataPoint(element).RawValue;
        }
    }
}
