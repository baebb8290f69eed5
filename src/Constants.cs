namespace FT6KGateCtrl.DevicePlugIn
{
    /// <summary>
    /// Error number compared in WriteCP to treat a communication failure as a reportable result
    /// instead of an exception.
    /// </summary>
    internal static class Constants
    {
        // From LcaError.h  (LNS Plugin defines are not defined by default )
        public static int LCA_UPDATE_COMM_ERR = 5030;

    }
}
