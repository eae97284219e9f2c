/*
 * Declares four void delegate types, each taking a single MapMarker argument.
 */
namespace GMap.NET
{
    public delegate void MarkerClick(MapMarker item);
    public delegate void MarkerDoubleClick(MapMarker item);
    public delegate void MarkerEnter(MapMarker item);
    public delegate void MarkerLeave(MapMarker item);
}
