/*
 * Exposes a settable angle together with four integer counters that a calibration step can update.
 */
namespace Renvolix.Locator.TrackMan
{
    public interface ICalibrateAngle
    {
        int Angle { get; set; }
        int Count { get; set; }
        int CountBreak { get; set; }
        int CountPos { get; set; }
        int CountNeg { get; set; }
    }
}
