/*
 * Memory region selector for ISync.AllocateMemory and DownloadMemory, values 0–3.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum MemoryType: int
    {
        P_MEMORY,
        X_MEMORY,
        Y_MEMORY,
        Flash_MEMORY,
    }
}
