/*
 * Read-only pairing of a mark and a value for one numbered fuel tank.
 */
namespace Renvolix.Locator.TrackMan
{    
    public interface IFuelMark
    {
        double Mark { get; }
        double Value { get; }
        int TankNumber { get; }
    }
    
}
