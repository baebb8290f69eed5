// Stand-in for the LNS object server's template library (device templates, external interface
// import) and component applications (plug-in registrations).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Echelon.LNS.Interop
{
    public class LcaTemplateLibrary : LcaItem
    {
        public LcaDeviceTemplates DeviceTemplates
        {
            get { return List<LcaDeviceTemplates>("Template", Sys); }
        }
    }

    public class LcaDeviceTemplates : LcaCollection<LcaDeviceTemplate>, ILcaDeviceTemplates
    {
        public LcaDeviceTemplate ItemByProgramId(string programId)
        {
            return Wrap(Find("programId", programId));
        }

        /// <summary>New empty template; its program ID and objects come from Import.</summary>
        public LcaDeviceTemplate Add(string name, int options)
        {
            XElement x = new XElement("Template", new XAttribute("name", name));
            Db.Add(X, x);
            return Wrap(x);
        }

        public void Remove(string name)
        {
            Db.Remove(Find("name", name));
        }
    }

    public class LcaDeviceTemplate : LcaItem, ILcaDeviceTemplate
    {
        /// <summary>The 20-bit manufacturer ID held in digits 2-6 of the program ID.</summary>
        public int ManufacturerId
        {
            get
            {
                string pid = Attr("programId");
                return pid != null && pid.Length >= 6 ? Convert.ToInt32(pid.Substring(1, 5), 16) : 0;
            }
        }

        public LcaInterface Interface
        {
            get { return new LcaInterface { Db = Db, X = X, Sys = Sys, Owner = this }; }
        }

        public LcaComponentApps ComponentApps
        {
            get { return List<LcaComponentApps>("App", Sys); }
        }

        /// <summary>Devices of the system with this template's program ID.</summary>
        public LcaAppDevices AppDevices
        {
            get
            {
                LcaAppDevices devices = List<LcaAppDevices>("Device", Sys);
                devices.Source = () => X.Parent.Descendants("Device").Where(d => (string)d.Attribute("programId") == Attr("programId"));
                return devices;
            }
        }

        /// <summary>
        /// Reads an external interface file: lines "ProgramId &lt;hex&gt;" and
        /// "Object &lt;index&gt; &lt;name&gt;"; blank lines and lines starting with # are skipped.
        /// </summary>
        public void Import(string path)
        {
            string programId = null;
            List<XElement> objects = new List<XElement>();
            foreach (string line in File.ReadAllLines(path))
            {
                string[] f = line.Trim().Split(new char[] { ' ' }, 3);
                if (f[0] == "ProgramId" && f.Length == 2)
                    programId = f[1];
                else if (f[0] == "Object" && f.Length == 3)
                    objects.Add(new XElement("Object", new XAttribute("name", f[2]), new XAttribute("index", Int32.Parse(f[1]))));
                else if (f[0] != "" && !f[0].StartsWith("#"))
                    throw LcaDb.Fail(Sys, LcaDb.ErrBadFile, "Invalid external interface file line: " + line);
            }
            if (programId == null)
                throw LcaDb.Fail(Sys, LcaDb.ErrBadFile, "No program ID in external interface file " + path);
            Set("programId", programId);
            foreach (XElement x in objects)
                Db.Add(X, x);
        }
    }

    public class LcaComponentApps : LcaCollection<LcaComponentApp>, ILcaComponentApps
    {
        public LcaComponentApp Add(string name, string registeredServer, short componentClassId)
        {
            XElement x = new XElement("App", new XAttribute("name", name), new XAttribute("progId", registeredServer), new XAttribute("classId", componentClassId));
            Db.Add(X, x);
            return Wrap(x);
        }

        public void Remove(int index)
        {
            Db.Remove(At(index));
        }
    }

    public class LcaComponentApp : LcaItem, ILcaComponentApp
    {
        public string RegisteredServer
        {
            get { return Attr("progId"); }
        }

        public int ComponentClassId
        {
            get { return Int("classId"); }
        }

        public int CommandId
        {
            get { return Int("commandId"); }
            set { Set("commandId", value); }
        }

        public string Description
        {
            get { return Attr("description"); }
            set { Set("description", value); }
        }

        public string VersionNumber
        {
            get { return Attr("version"); }
            set { Set("version", value); }
        }

        public int ManufacturerId
        {
            get { return Int("manufacturerId"); }
            set { Set("manufacturerId", value); }
        }
    }
}
