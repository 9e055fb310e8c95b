/*
 * Values passed as the Termination argument of DigitalAudioClass.SetClockSpecification.
 */
namespace Privevex.NOAHlink.Interop.HI_DigitalAudio
{
  public enum CLOCK_TERMINATION
  {
    EVEN = 0,
    ODD = 1
  }
}
