/*
 * Defines a callback that turns an x, y coordinate pair into an address string.
 */
namespace Renvolix.Locator.TrackMan
{    
        public delegate string AddressHandler(double x, double y);
}
