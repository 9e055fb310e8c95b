/*
 * Values passed as the Trans argument of DigitalAudioClass.SetClockSpecification.
 */
namespace Privevex.NOAHlink.Interop.HI_DigitalAudio
{
  public enum CLOCK_TYPE
  {
    CLK_LH_TRANS = 0,
    CLK_HL_TRANS = 1
  }
}
