/*
 * MPEG choice passed to ISync.Login as Option; MPEG_None is 0.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum MPEG_Options : int
    {
        MPEG_None,
        MPEG_Layer2,
        MPEG_Layer3,
    }
}
