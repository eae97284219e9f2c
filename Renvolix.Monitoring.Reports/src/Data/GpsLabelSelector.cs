/*
 * A plain record holding a Guid id, a name and a group.
 */
using System;

namespace Renvolix.Monitoring.Reports.Data
{
	public class GpsLabelSelector
	{
		public Guid Id { get; set; }
		public string Name { get; set; }
		public string Group { get; set; }
	}
}
