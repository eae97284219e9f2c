/*
 * Declares the callback signatures that report code uses to fetch lists of transport, objects, GPS
 * labels, routes, locations, violations and fuel marks. They also resolve addresses, pass back a
 * transport selection and check user permissions.
 */
using System;
using System.Collections.Generic;
using Renvolix.Monitoring.Core.b2b;
using Renvolix.Monitoring.Core.b2b_report;

namespace Renvolix.Monitoring.Reports.Data
{
	public delegate List<TransportSelector> TransportDelegate();

	public delegate List<ObjectSelector> ObjectDelegate();

	public delegate List<GpsLabelSelector> GpsLabelDelegate();

	public delegate List<Route> RouteDelegate(DateTime from, DateTime to, int type);

	/// <summary>
	/// The id is typed as object, so any key type fits and implementations must cast it themselves.
	/// </summary>
	public delegate List<RoutePoint> RoutePointDelegate(object id);

	public delegate List<Location> LocationDelegate(object id, DateTime from, DateTime to, bool asreport);

	public delegate List<Violation> ViolationDelegate(object id, int type);

	public delegate List<FuelMark> FuelDelegate(Guid id);

	public delegate string AddressDelegate(string address, double x, double y);

	public delegate void SetTransportDelegate(List<TransportSelector> list);

	public delegate bool UserPermissionDelegate(EntityType type, bool edit);
}
