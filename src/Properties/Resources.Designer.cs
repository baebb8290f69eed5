// Accesso tipizzato alle immagini di Resources.resx.
namespace FT6KGateCtrl.DevicePlugIn.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("FT6KGateCtrl.DevicePlugIn.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(name)));
        }

        internal static global::System.Drawing.Bitmap flag_green { get { return GetBitmap("flag_green"); } }
        internal static global::System.Drawing.Bitmap flag_red { get { return GetBitmap("flag_red"); } }
        internal static global::System.Drawing.Bitmap DI_ON { get { return GetBitmap("DI_ON"); } }
        internal static global::System.Drawing.Bitmap DI_OFF { get { return GetBitmap("DI_OFF"); } }
        internal static global::System.Drawing.Bitmap di_unused { get { return GetBitmap("di_unused"); } }
    }
}
