/*
 * Route and RoutePoint are plain data holders for a route report. Route keeps planned StartDate
 * and FinishDate beside nullable actual dates. Its PointAll, PointComplited and PointError
 * counters are set by callers, and nothing here keeps them in step with Points.
 */
using System;
using System.Collections.Generic;

namespace Renvolix.Monitoring.Reports.Data
{
	/// <summary>
	/// A route with its points and the counters of served and missed points.
	/// </summary>
	public class Route
	{
		public Guid Id { get; set; }
		public string Transport { get; set; }
		public string Name { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime FinishDate { get; set; }
		/// <summary>
		/// Unlike the planned dates, these may be null, so a route can have no actual start or
		/// finish.
		/// </summary>
		public DateTime? RealStartDate { get; set; }
		public DateTime? RealFinishDate { get; set; }
		public long DrivingTime { get; set; }
		public int PointAll { get; set; }
		public int PointComplited { get; set; }
		public int PointError { get; set; }
		public List<RoutePoint> Points { get; set; }
	}

	public class RoutePoint
	{
		public bool IsService { get; set; }
		public DateTime StartDate { get; set; }
		/// <summary>
		/// StartDate is required but FinishDate is nullable, so a point can have a start and no
		/// finish.
		/// </summary>
		public DateTime? FinishDate { get; set; }
		public DateTime ScheduleDate { get; set; }
		public DateTime ScheduleDateFrom { get; set; }
		public DateTime ScheduleDateTo { get; set; }
		public string Name { get; set; }
		public string Title { get; set; }
		public string Address { get; set; }
		public string Phone { get; set; }
		public string Type { get; set; }
		public string Status { get; set; }
	}
}
