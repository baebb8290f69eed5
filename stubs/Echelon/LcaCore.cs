// Stand-in for the LNS object server (network database server of LonWorks networks): the
// database lives in an XML file (see LnsDatabase.xml), loaded at Open and written back on change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Microsoft.Win32;

namespace Echelon.LNS.Interop
{
    /// <summary>
    /// The XML document of one open object server. Outside a transaction every change is saved at
    /// once; inside one, undo steps are kept until commit (save) or cancel (undo).
    /// </summary>
    internal sealed class LcaDb
    {
        internal const int ErrNotOpen = 4006, ErrInvalidLength = 4012, ErrNotFound = 4015, ErrBadFile = 4021, ErrDbWrite = 4030, ErrCommunication = 5030;

        internal readonly XDocument Doc;
        private readonly string m_file;
        private List<Action> m_undo;
        private readonly Dictionary<XElement, object> m_items = new Dictionary<XElement, object>();

        internal LcaDb(string file)
        {
            m_file = file;
            Doc = XDocument.Load(file);
        }

        /// <summary>One wrapper per element, so every path to an object reaches the same instance.</summary>
        internal T Wrap<T>(XElement x, LcaSystem sys, object parent) where T : LcaItem, new()
        {
            object item;
            if (!m_items.TryGetValue(x, out item))
            {
                m_items[x] = item = new T { Db = this, X = x, Sys = sys, Owner = parent };
            }
            return (T)item;
        }

        internal void Set(XElement x, string name, object value)
        {
            string old = (string)x.Attribute(name);
            x.SetAttributeValue(name, value);
            Changed(() => x.SetAttributeValue(name, old));
        }

        internal void Add(XElement parent, XElement x)
        {
            parent.Add(x);
            Changed(() => x.Remove());
        }

        internal void Remove(XElement x)
        {
            XElement parent = x.Parent;
            XNode prev = x.PreviousNode;
            x.Remove();
            Changed(() => { if (prev == null) parent.AddFirst(x); else prev.AddAfterSelf(x); });
        }

        private void Changed(Action undo)
        {
            if (m_undo != null)
                m_undo.Add(undo);
            else
                Save(null);
        }

        internal void StartTransaction()
        {
            if (m_undo == null)
                m_undo = new List<Action>();
        }

        internal void CommitTransaction(LcaSystem sys)
        {
            m_undo = null;
            Save(sys);
        }

        internal void CancelTransaction()
        {
            if (m_undo != null)
            {
                for (int i = m_undo.Count - 1; i >= 0; i--)
                    m_undo[i]();
            }
            m_undo = null;
        }

        private void Save(LcaSystem sys)
        {
            try
            {
                Doc.Save(m_file);
            }
            catch (Exception e)
            {
                throw Fail(sys, ErrDbWrite, "LNS database write failed: " + e.Message);
            }
        }

        /// <summary>Sets the system's LastError and returns the exception to throw.</summary>
        internal static COMException Fail(LcaSystem sys, int number, string description)
        {
            if (sys != null)
            {
                sys.LastError.Number = number;
                sys.LastError.Description = description;
            }
            return new COMException(description, number);
        }

        /// <summary>
        /// Stands in for the LonWorks installation: points "LonWorks Path" at the LonWorks folder
        /// beside the program when the value is missing or names no folder.
        /// </summary>
        internal static void EnsureLonWorksPath()
        {
            const string key = @"HKEY_LOCAL_MACHINE\Software\LonWorks";
            try
            {
                string path = Registry.GetValue(key, "LonWorks Path", null) as string;
                if (path == null || !Directory.Exists(path))
                    Registry.SetValue(key, "LonWorks Path", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LonWorks"));
            }
            catch
            {
                // No writable registry: the program reports the missing folder itself.
            }
        }
    }

    /// <summary>Wrapper of one database element.</summary>
    public abstract class LcaItem
    {
        internal LcaDb Db;
        internal XElement X;
        internal LcaSystem Sys;
        internal object Owner;

        public string Name
        {
            get { return Attr("name"); }
        }

        internal string Attr(string name)
        {
            return (string)X.Attribute(name);
        }

        internal int Int(string name)
        {
            return (int?)X.Attribute(name) ?? 0;
        }

        internal void Set(string name, object value)
        {
            Db.Set(X, name, value);
        }

        internal C List<C>(string tag, LcaSystem sys) where C : LcaList, new()
        {
            return LcaList.Make<C>(Db, X, tag, sys, this);
        }
    }

    /// <summary>Live 1-based collection of the child elements with one tag (or of a custom source).</summary>
    public abstract class LcaList
    {
        internal LcaDb Db;
        internal XElement X;
        internal string Tag;
        internal LcaSystem Sys;
        internal object Owner;
        internal Func<IEnumerable<XElement>> Source;

        internal static C Make<C>(LcaDb db, XElement x, string tag, LcaSystem sys, object owner) where C : LcaList, new()
        {
            return new C { Db = db, X = x, Tag = tag, Sys = sys, Owner = owner };
        }

        internal IEnumerable<XElement> Elements
        {
            get { return Source != null ? Source() : X.Elements(Tag); }
        }

        public int Count
        {
            get { return Elements.Count(); }
        }

        public object Parent
        {
            get { return Owner; }
        }

        internal XElement At(int index)
        {
            XElement x = index >= 1 ? Elements.ElementAtOrDefault(index - 1) : null;
            if (x == null)
                throw LcaDb.Fail(Sys, LcaDb.ErrNotFound, String.Format("{0} {1} not found", Tag, index));
            return x;
        }

        internal XElement Find(string attr, string value)
        {
            XElement x = Elements.FirstOrDefault(e => (string)e.Attribute(attr) == value);
            if (x == null)
                throw LcaDb.Fail(Sys, LcaDb.ErrNotFound, String.Format("{0} '{1}' not found", Tag, value));
            return x;
        }
    }

    public abstract class LcaCollection<T> : LcaList where T : LcaItem, new()
    {
        public T this[int index]
        {
            get { return Wrap(At(index)); }
        }

        internal T Wrap(XElement x)
        {
            return Db.Wrap<T>(x, Sys, this);
        }
    }

    public class LcaError
    {
        public int Number { get; internal set; }
        public string Description { get; internal set; }
    }

    public class LcaObjectServer
    {
        private LcaDb m_db;

        public LcaObjectServer()
        {
            LcaDb.EnsureLonWorksPath();
        }

        /// <summary>
        /// RemoteFlag, SingleUserMode and ActiveNetworkInterface are stored but never read here,
        /// whereas in LNS they choose remote or local access, single-user mode and the interface
        /// that reaches the devices.
        /// </summary>
        public bool RemoteFlag { get; set; }
        public bool SingleUserMode { get; set; }

        /// <summary>Interface networks are opened through; null opens them without one.</summary>
        public LcaNetworkInterface ActiveNetworkInterface { get; set; }

        public bool IsOpen
        {
            get { return m_db != null; }
        }

        /// <summary>
        /// Loads the database named by the LNS_DATABASE environment variable, else LnsDatabase.xml
        /// beside this assembly.
        /// </summary>
        public void Open()
        {
            // LNS opens its installed network database server, but this stub only reads one XML
            // file, and XDocument.Load throws when that file is missing or malformed.
            string file = Environment.GetEnvironmentVariable("LNS_DATABASE");
            if (String.IsNullOrEmpty(file))
                file = Path.Combine(Path.GetDirectoryName(typeof(LcaObjectServer).Assembly.Location), "LnsDatabase.xml");
            m_db = new LcaDb(file);
        }

        public void Close()
        {
            m_db = null;
        }

        private LcaDb Db
        {
            get { return m_db ?? throw LcaDb.Fail(null, LcaDb.ErrNotOpen, "Object server not open"); }
        }

        public LcaNetworks Networks
        {
            get { return LcaList.Make<LcaNetworks>(Db, Db.Doc.Root, "Network", null, this); }
        }

        public LcaNetworkInterfaces NetworkInterfaces
        {
            get { return LcaList.Make<LcaNetworkInterfaces>(Db, Db.Doc.Root, "NetworkInterface", null, this); }
        }
    }

    public class LcaObjectServerClass : LcaObjectServer
    {
    }

    public class LcaNetworkInterfaces : LcaCollection<LcaNetworkInterface>
    {
    }

    public class LcaNetworkInterface : LcaItem
    {
    }

    public class LcaNetworks : LcaCollection<LcaNetwork>, ILcaNetworks
    {
    }

    public class LcaNetwork : LcaItem, ILcaNetwork
    {
        public bool IsOpen { get; private set; }

        public void Open()
        {
            // This only sets IsOpen, and Systems never checks it, whereas in LNS Open attaches to
            // the network's database.
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }

        public LcaSystems Systems
        {
            get { return List<LcaSystems>("System", null); }
        }
    }

    public class LcaSystems : LcaCollection<LcaSystem>, ILcaSystems
    {
    }

    public enum LcaMgmtMode
    {
        lcaMgmtModePropagateConfigUpdates,
        lcaMgmtModeDeferConfigUpdates
    }

    /// <summary>
    /// A network's system: mgmtMode="defer" in the file keeps changes in the database only.
    /// </summary>
    public class LcaSystem : LcaItem, ILcaSystem
    {
        public LcaError LastError { get; } = new LcaError();

        public bool IsOpen { get; private set; }

        public void Open()
        {
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }

        public LcaMgmtMode MgmtMode
        {
            // The mode is read-only here and comes from the file's mgmtMode attribute, whereas LNS
            // lets the application set it.
            get { return Attr("mgmtMode") == "defer" ? LcaMgmtMode.lcaMgmtModeDeferConfigUpdates : LcaMgmtMode.lcaMgmtModePropagateConfigUpdates; }
        }

        public void StartTransaction()
        {
            Db.StartTransaction();
        }

        public void CommitTransaction()
        {
            Db.CommitTransaction(this);
        }

        public void CancelTransaction()
        {
            Db.CancelTransaction();
        }

        private LcaSystem Opened
        {
            get { return IsOpen ? this : throw LcaDb.Fail(this, LcaDb.ErrNotOpen, "System not open"); }
        }

        public LcaSubsystems Subsystems
        {
            get { return List<LcaSubsystems>("Subsystem", Opened); }
        }

        public LcaTemplateLibrary TemplateLibrary
        {
            get { return new LcaTemplateLibrary { Db = Db, X = X, Sys = Opened, Owner = this }; }
        }

        public LcaComponentApps ComponentApps
        {
            get { return List<LcaComponentApps>("App", Opened); }
        }
    }
}
