// Stand-in for the LNS object server's COM interfaces: the members the plug-in reaches through
// them; each is implemented by the Lca class of the same name.
namespace Echelon.LNS.Interop
{
    /// <summary>
    /// Only the listed members are declared, whereas the LNS type library's interfaces carry more,
    /// so calls beyond these do not compile against this stub.
    /// </summary>
    public interface ILcaNetworks
    {
        int Count { get; }
        LcaNetwork this[int index] { get; }
    }

    public interface ILcaNetwork
    {
        string Name { get; }
        LcaSystems Systems { get; }
        void Open();
        void Close();
    }

    public interface ILcaSystems
    {
        LcaSystem this[int index] { get; }
    }

    public interface ILcaSystem
    {
        LcaTemplateLibrary TemplateLibrary { get; }
        LcaComponentApps ComponentApps { get; }
        void Open();
        void Close();
    }

    public interface ILcaAppDevice
    {
        LcaInterface Interface { get; }
    }

    public interface ILcaInterface
    {
        LcaLonMarkObjects LonMarkObjects { get; }
    }

    public interface ILcaLonMarkObjects
    {
        int Count { get; }
        LcaLonMarkObject this[int index] { get; }
    }

    public interface ILcaLonMarkObject
    {
        LcaComponentApps ComponentApps { get; }
    }

    public interface ILcaDeviceTemplates
    {
        LcaDeviceTemplate ItemByProgramId(string programId);
        LcaDeviceTemplate Add(string name, int options);
        void Remove(string name);
    }

    public interface ILcaDeviceTemplate
    {
        string Name { get; }
        int ManufacturerId { get; }
        LcaInterface Interface { get; }
        LcaComponentApps ComponentApps { get; }
        LcaAppDevices AppDevices { get; }
        void Import(string path);
    }

    public interface ILcaComponentApps
    {
        int Count { get; }
        LcaComponentApp this[int index] { get; }
        LcaComponentApp Add(string name, string registeredServer, short componentClassId);
        void Remove(int index);
    }

    public interface ILcaComponentApp
    {
        string Name { get; }
        string RegisteredServer { get; }
        int ComponentClassId { get; }
        int CommandId { get; set; }
        string Description { get; set; }
        string VersionNumber { get; set; }
        int ManufacturerId { get; set; }
    }
}
