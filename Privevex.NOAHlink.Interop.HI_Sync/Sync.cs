namespace Privevex.NOAHlink.Interop.HI_Sync
{
    using System.Runtime.InteropServices;
    /// <summary>
    /// Coclass interface: new Sync() creates a SyncClass through COM.
    /// </summary>
    [ComImport, Guid("DC68ED4C-2A72-11D5-9D21-00D0B76688DD"), CoClass(typeof(SyncClass))]
    public interface Sync : ISync, _ISyncEvents_Event
    {
    }
}
