namespace Renvolix.TELRILIX.Monitoring.Controls.Object
{
    /// <summary>An object's point in a base route, edited from the object: the route is picked, the rest as for any base route point.</summary>
    public class ObjectRoutePointEdit : Renvolix.TELRILIX.Monitoring.Controls.Route.RoutePointEditBase
    {
        public ObjectRoutePointEdit() : base(true)
        {
        }
    }
}
