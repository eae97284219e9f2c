/*
 * Flag values where Right, 3, equals Left | Middle, and All aliases Right.
 */
using System;

namespace Renvolix.Monitoring.Reports.Map
{
	[Flags]
	public enum SmartLocking
	{
		None = 0,
		Left = 1,
		Middle = 2,
		Right = 3,
		All = Right
	}
}
