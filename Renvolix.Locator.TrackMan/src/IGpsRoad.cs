/*
 * Settable, nullable road speed and road type values for a location.
 */
namespace Renvolix.Locator.TrackMan
{
    public interface IGpsRoad
    {
        int? RoadSpeed { get; set; }
        int? RoadType { get; set; }
    }
}
