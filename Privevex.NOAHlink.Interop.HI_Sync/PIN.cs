/*
 * Selects pin 3 (0) or pin 4 (1) for clock and output-line calls.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum PIN : int
    {
        PIN3,
        PIN4,
    }
}
