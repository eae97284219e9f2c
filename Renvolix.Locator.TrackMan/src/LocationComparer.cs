/*
 * Orders locations by PositionDate, then by MsgNum, so GetFuel's sort orders simultaneous messages
 * by number.
 */
using System;
using System.Collections.Generic;

namespace Renvolix.Locator.TrackMan
{
	public class LocationComparer : IComparer<IGpsLocation>
	{
		public int Compare(IGpsLocation o1, IGpsLocation o2)
		{
			int result = o1.PositionDate.CompareTo(o2.PositionDate);
			if (result == 0)
			{
				result = o1.MsgNum.CompareTo(o2.MsgNum);
			}
			return result;
		}
	}
}
