/*
 * Defines a callback that returns an integer time offset for a location passed as an untyped
 * object.
 */
namespace Renvolix.Locator.TrackMan
{
    public delegate int GetTimeOffsetCoordinateDelegate(object location);
}
