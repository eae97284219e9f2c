/*
 * A plain record: a timestamp plus name, address and object text.
 */
using System;

namespace Renvolix.Monitoring.Reports.Data
{
	public class Violation
	{
		public DateTime DateTime { get; set; }
		public string Name { get; set; }
		public string Address { get; set; }
		public string Object { get; set; }
	}
}
