// Stand-in for the LNS object server's device objects: subsystems, application devices, their
// interface (LonMark objects, network variables) and configuration property data points.
using System;
using System.Linq;
using System.Xml.Linq;

namespace Echelon.LNS.Interop
{
    public class LcaSubsystems : LcaCollection<LcaSubsystem>
    {
    }

    public class LcaSubsystem : LcaItem
    {
        public LcaAppDevices AppDevices
        {
            get { return List<LcaAppDevices>("Device", Sys); }
        }

        public LcaSubsystems Subsystems
        {
            get { return List<LcaSubsystems>("Subsystem", Sys); }
        }
    }

    public class LcaAppDevices : LcaCollection<LcaAppDevice>
    {
    }

    /// <summary>A device; online="false" in the file marks a device that does not answer.</summary>
    public class LcaAppDevice : LcaItem, ILcaAppDevice
    {
        public string NeuronId
        {
            get { return Attr("neuronId"); }
        }

        public string ProgramId
        {
            get { return Attr("programId"); }
        }

        public LcaInterface Interface
        {
            get { return new LcaInterface { Db = Db, X = X, Sys = Sys, Owner = this }; }
        }
    }

    /// <summary>External interface of a device or a device template: its LonMark objects.</summary>
    public class LcaInterface : LcaItem, ILcaInterface
    {
        public object Parent
        {
            get { return Owner; }
        }

        public LcaLonMarkObjects LonMarkObjects
        {
            get { return List<LcaLonMarkObjects>("Object", Sys); }
        }
    }

    public class LcaLonMarkObjects : LcaCollection<LcaLonMarkObject>, ILcaLonMarkObjects
    {
        public LcaLonMarkObject ItemByProgrammaticName(string name)
        {
            return Wrap(Find("name", name));
        }
    }

    public class LcaLonMarkObject : LcaItem, ILcaLonMarkObject
    {
        public int Index
        {
            get { return Int("index"); }
        }

        public object Parent
        {
            get { return Owner; }
        }

        public LcaComponentApps ComponentApps
        {
            get { return List<LcaComponentApps>("App", Sys); }
        }

        public LcaNetworkVariables NetworkVariables
        {
            get { return List<LcaNetworkVariables>("Nv", Sys); }
        }

        public LcaConfigProperties ConfigProperties
        {
            get { return List<LcaConfigProperties>("Cp", Sys); }
        }
    }

    public class LcaNetworkVariables : LcaCollection<LcaNetworkVariable>
    {
        public LcaNetworkVariable ItemByProgrammaticName(string name)
        {
            return Wrap(Find("name", name));
        }
    }

    public class LcaNetworkVariable : LcaItem
    {
        public int SnvtId
        {
            get { return Int("snvt"); }
        }

        public int Length
        {
            get { return Int("length"); }
        }

        public LcaConfigProperties ConfigProperties
        {
            get { return List<LcaConfigProperties>("Cp", Sys); }
        }
    }

    /// <summary>Configuration properties of an object or network variable, by CP type index.</summary>
    public class LcaConfigProperties : LcaList
    {
        public LcaConfigProperty ItemByIndex(int index)
        {
            return new LcaConfigProperty { Db = Db, X = Find("type", index.ToString()), Sys = Sys, Owner = this };
        }
    }

    /// <summary>One property; array properties hold one Cp element per array element (attribute element).</summary>
    public class LcaConfigProperty : LcaItem
    {
        public LcaDataPoint GetDataPoint(int arrayIndex)
        {
            XElement x = X.Parent.Elements("Cp").FirstOrDefault(e => (string)e.Attribute("type") == Attr("type") && ((int?)e.Attribute("element") ?? 0) == arrayIndex);
            if (x == null)
                throw LcaDb.Fail(Sys, LcaDb.ErrNotFound, String.Format("Property {0} element {1} not found", Attr("type"), arrayIndex));
            return Db.Wrap<LcaDataPoint>(x, Sys, this);
        }
    }

    public enum LcaDataPointSourceOptions
    {
        source_default,
        source_network_only
    }

    /// <summary>Value of one property element, kept as hex bytes in the value attribute.</summary>
    public class LcaDataPoint : LcaItem
    {
        public LcaDataPointSourceOptions SourceOptions { get; set; }

        private bool Offline
        {
            get { return X.Ancestors("Device").Any(d => (string)d.Attribute("online") == "false"); }
        }

        private byte[] Bytes
        {
            get
            {
                string hex = Attr("value") ?? "";
                return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
            }
        }

        /// <summary>
        /// A byte array. A network-only read of a device that does not answer fails; a write to
        /// such a device is stored, then fails while the system propagates updates.
        /// </summary>
        public object RawValue
        {
            get
            {
                if (SourceOptions == LcaDataPointSourceOptions.source_network_only && Offline)
                    throw LcaDb.Fail(Sys, LcaDb.ErrCommunication, "The device did not respond.");
                return Bytes;
            }
            set
            {
                byte[] ba = (byte[])value;
                if (ba.Length != Bytes.Length)
                    throw LcaDb.Fail(Sys, LcaDb.ErrInvalidLength, String.Format("Invalid data length {0}, expected {1}.", ba.Length, Bytes.Length));
                Set("value", BitConverter.ToString(ba).Replace("-", ""));
                if (Offline && Sys.MgmtMode == LcaMgmtMode.lcaMgmtModePropagateConfigUpdates)
                    throw LcaDb.Fail(Sys, LcaDb.ErrCommunication, "Update stored in the database; the device did not respond.");
            }
        }

        /// <summary>1 to 4 bytes as an unsigned big-endian number, else hex bytes.</summary>
        public string FormattedValue
        {
            get
            {
                byte[] ba = (byte[])RawValue;
                if (ba.Length < 1 || ba.Length > 4)
                    return BitConverter.ToString(ba).Replace('-', ' ');
                uint value = 0;
                foreach (byte b in ba)
                    value = value << 8 | b;
                return value.ToString();
            }
        }
    }
}
