/*
 * Pull resistor choice for ISync.SetIOSpecification's PSelect argument; HighImpedance is 7, the
 * last value.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum Pull : int
    {
        PullUpVo500,
        PullUpVo1k,
        PullUpVo3k,
        PullUpVo10k,
        PullDownGND500,
        PullDownGND10k,
        PullDownGND20,
        HighImpedance,
    }
}
