/*
 * Splits a time-ordered stream of GPS points into trips and scores each one. GetTracks first
 * filters and sorts the points with PrepareLocation and fills each point's DistanceDiff in metres.
 * It then cuts trips at parking stops, long gaps and, optionally, local midnight. A second pass
 * marks trips that are too short as empty and sets the parking time between the trips that remain.
 * It also computes per-trip statistics: harsh acceleration and braking events, night and
 * speed-band distances, speeding against road limits, a smoothness value and a 1–10 score built
 * from the public settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace Renvolix.Locator.TrackMan
{
	public class TrackAlgorithm
	{
		/// <summary>
		/// Seconds a stop must last before the point counts as a parking start.
		/// </summary>
		public long ProperTimeDeltaForInterval { get; set; } = 180;
		/// <summary>
		/// Seconds of silence between consecutive points that split off a new trip flagged Broked.
		/// </summary>
		public long BreakTimeDeltaForInterval { get; set; } = 300;
		/// <summary>
		/// Metres; parking requires the next point to be closer than this, and a farther one marks
		/// PossibleStart.
		/// </summary>
		public double ProperGeoDistance { get; set; } = 500;
		/// <summary>
		/// Metres; a trip this short whose endpoints lie within SignificalGeoDistance metres is
		/// treated as empty.
		/// </summary>
		public long SignificalDistance { get; set; } = 200;
		public double SignificalGeoDistance { get; set; } = 50;
		/// <summary>
		/// Minimum seconds between two server-detected events of the same kind; it has no
		/// initializer and gets 15 only in the constructor.
		/// </summary>
		public double FilterAccelerometr { get; set; }

		/// <summary>
		/// Thresholds in g for the acceleration computed from GPS speed changes; deceleration fires
		/// below minus its threshold.
		/// </summary>
		public double AccelerometrGpsThreshold { get; set; } = 0.28;
		public double DecelerometrGpsThreshold { get; set; } = 0.3;
		public double AccelerometrGpsAmount { get; set; } = 10;
		public double DecelerometrGpsAmount { get; set; } = 10;
		public double AccelerometrThreshold { get; set; } = 0.3;
		public double DecelerometrThreshold { get; set; } = 0.4;
		/// <summary>
		/// The score formula divides event counts by these amounts, so smaller values mean a
		/// heavier penalty per event.
		/// </summary>
		public double AccelerometrAmount { get; set; } = 10;
		public double DecelerometrAmount { get; set; } = 10;

		public double DecelerationGpsWeight { get; set; } = 1;
		public double AccelerationGpsWeight { get; set; } = 1;
		public double DecelerationAccWeight { get; set; } = 1;
		public double AccelerationAccWeight { get; set; } = 1;

		/// <summary>
		/// The window wraps midnight, so night test uses OR: time &gt;= 22:00 or time &lt;= 06:00.
		/// </summary>
		public TimeSpan NightModeStart { get; set; } = new TimeSpan(22, 0, 0);
		public TimeSpan NightModeEnd { get; set; } = new TimeSpan(6, 0, 0);
		public double NightModeWeight { get; set; } = 1;
		public int NightModeSpecAmount { get; set; } = 40000;

		/// <summary>
		/// Speed bands in km/h, half-open [Start, End); LowUpSpeedWeight of 0 keeps the low band
		/// out of Score by default.
		/// </summary>
		public int LowUpSpeedStart { get; set; } = 80;
		public int LowUpSpeedEnd { get; set; } = 110;
		public double LowUpSpeedWeight { get; set; } = 0;
		public int LowUpSpeedSpecAmount { get; set; } = 80000;
		public int MidUpSpeedStart { get; set; } = 110;
		public int MidUpSpeedEnd { get; set; } = 130;
		public double MidUpSpeedWeight { get; set; } = 1;
		public int MidUpSpeedSpecAmount { get; set; } = 10000;
		public int HighUpSpeedStart { get; set; } = 130;
		public int HighUpSpeedEnd { get; set; } = 300;
		public double HighUpSpeedWeight { get; set; } = 1;
		public int HighUpSpeedSpecAmount { get; set; } = 500;
		public bool ShowEmptyTrack { get; set; }
        public const double EarthRadiusKm = 6378.137; // Radius of the Earth in KM

		public TrackAlgorithm()
		{
			ProperTimeDeltaForInterval = 180;
			BreakTimeDeltaForInterval = 300;
			ProperGeoDistance = 500;
			SignificalDistance = 200;
			SignificalGeoDistance = 50;
			ShowEmptyTrack = false;

			AccelerometrGpsThreshold = 0.28;
			AccelerometrGpsAmount = 10;
			AccelerationGpsWeight = 1;

			AccelerometrThreshold = 0.3;
			AccelerometrAmount = 10;
			AccelerationAccWeight = 1;

			DecelerometrGpsThreshold = 0.3;
			DecelerometrGpsAmount = 10;
			DecelerationGpsWeight = 1;

			DecelerometrThreshold = 0.4;
			DecelerometrAmount = 10;
			DecelerationAccWeight = 1;
			FilterAccelerometr = 15;

			NightModeStart = new TimeSpan(22, 0, 0);
			NightModeEnd = new TimeSpan(6, 0, 0);
			NightModeWeight = 1;
			NightModeSpecAmount = 40000;

			LowUpSpeedStart = 80;
			LowUpSpeedEnd = 110;
			LowUpSpeedWeight = 0;
			LowUpSpeedSpecAmount = 80000;

			MidUpSpeedStart = 110;
			MidUpSpeedEnd = 130;
			MidUpSpeedWeight = 1;
			MidUpSpeedSpecAmount = 10000;

			HighUpSpeedStart = 130;
			HighUpSpeedEnd = 300;
			HighUpSpeedWeight = 1;
			HighUpSpeedSpecAmount = 500;
		}

		/// <summary>
		/// Copies and sorts the input with LocationComparer and keeps only valid points, optionally
		/// shifting their PositionDate to local time. A run of invalid points sets BreakStart on
		/// the last kept point once. For example, V1, X, X, V2 flags V1 only, because lastValid is
		/// already false at the second X; invalid points before any kept point flag nothing.
		/// </summary>
		public static List<IGpsLocation> PrepareLocation(IList<IGpsLocation> locationList, bool needLocalTime, int timeOffset)
		{
			List<IGpsLocation> returnLoc = new List<IGpsLocation>();
			bool lastValid = true;
			List<IGpsLocation> tmp = new List<IGpsLocation>(locationList);
			tmp.Sort(new LocationComparer());

			foreach (var loc in tmp)
			{
				if (loc.IsValid)
				{
					if (needLocalTime)
						loc.PositionDate = DateTimeUTC.DateFromUtc(loc.PositionDate, timeOffset);
					returnLoc.Add(loc);
				}
				else if (returnLoc.Count > 0 && lastValid)
					returnLoc[returnLoc.Count - 1].LocationType |= GpsLocationType.BreakStart;
				lastValid = loc.IsValid;
			}
			return returnLoc;
		}

		/// <summary>
		/// Smallest angle in degrees between two headings, for example 350 and 10 give min(340, 20)
		/// = 20.
		/// </summary>
		double BetweenAngle(double a, double b)
		{
			a /= 180 / Math.PI;
			b /= 180 / Math.PI;
			double direct, around;
			if (a > b)
			{
				direct = a - b;
				around = b - a + Math.PI * 2;
			}
			else
			{
				direct = b - a;
				around = a - b + Math.PI * 2;
			}
			return (direct > around ? around : direct) * (180 / Math.PI);
		}

        /// <summary>
        /// Returns an empty list for null or empty input; unless ShowEmptyTrack is set, trips
        /// marked IsEmpty are dropped from the result.
        /// </summary>
        public IList<Track> GetTracks(IList<IGpsLocation> _locationList, bool divideDay, int timeOffset, bool needLocalTime, 
            bool includeLocations = true, bool supportDiffDistance = false, List<ICalibrateAngle> angles = null, 
            GetTimeOffsetCoordinateDelegate funcTimeOffset = null, bool computeTerminal = true, bool computeServer = true, bool IsSpeedFilter = true, bool ifDistanceZero = false)
		{
			IList<Track> track = new List<Track>();

			if (_locationList != null && _locationList.Count > 0)
			{
				IList<IGpsLocation> locations = PrepareLocation(_locationList, needLocalTime, timeOffset);
				Track interval = null;

                // DistanceDiff becomes metres to the previous sorted point; the first point keeps
                // whatever value it arrived with.
                for (int i = 1; i < locations.Count; i++)
                    locations[i].DistanceDiff = (int)CalculateDistance(locations[i], locations[i - 1]);

                for (int location = 0; location < locations.Count; location++)
				{
                    IGpsLocation locCurrent = locations[location];
                    IGpsLocation locNext = (location != locations.Count - 1) ? locations[location + 1] : null;

                    // A single point yields one trip with ID 1 and no LastLocation, which the
                    // second pass marks empty.
                    if (location == 0 && locations.Count == 1)
					{
						interval = CreateNewTrack(locCurrent, 1);
						track.Add(interval);
					}
					else if (location == 0 && locNext != null)
					{
						if (CalculateDistance(locNext, locCurrent) > ProperGeoDistance)
							locCurrent.LocationType |= GpsLocationType.PossibleStart;
						if (locNext.PositionDate.Subtract(locCurrent.PositionDate).TotalMinutes > 30)
							locCurrent.LocationType |= GpsLocationType.BreakStart;
						interval = CreateNewTrack(locCurrent, 1);
						track.Add(interval);
					}
					else if (interval != null && interval.Locations.LastOrDefault() != locCurrent)
					{
						// A BreakEnd point with a follower within 30 minutes loses the flag,
						// becomes PossibleStart, and has the next point's DistanceDiff measured
						// from it again.
						if ((locCurrent.LocationType & GpsLocationType.BreakEnd) > 0
							&& locNext != null
							&& locNext.PositionDate.Subtract(locCurrent.PositionDate).TotalMinutes <= 30)
						{
							// Нужно пересчитать расстояния в следующей точке
							locCurrent.LocationType &= ~GpsLocationType.BreakEnd;
							locCurrent.LocationType |= GpsLocationType.PossibleStart;
							locNext.DistanceDiff = (int)CalculateDistance(locCurrent, locNext);
							Debug.WriteLine($"location is broked new distance {locNext.DistanceDiff}");
						}

						// Steps over 10 km are re-measured directly from the preceding sorted
						// point instead of being taken from DistanceDiff.
						if (locCurrent.DistanceDiff > 10000)
						{
							interval.Distance += (int)CalculateDistance(locCurrent, locations[location - 1]);
						}
						else
							interval.Distance = interval.Distance + (int)locCurrent.DistanceDiff;
						interval.EndDate = locCurrent.PositionDate;
						interval.LastLocation = locCurrent;

						// A trip whose second point comes more than an hour after its start is
						// marked empty.
						if (interval.Locations.Count == 1 && (locCurrent.PositionDate.Subtract(interval.StartDate).TotalHours > 1))
							interval.IsEmpty = true;

						interval.Locations.Add(locCurrent);
					}

					IGpsLocation next = null;

					// For a stopped point, next is the first later point in list order that has
					// positive velocity, or null if none.
					if (locCurrent.Velocity == 0)
						next = locations.FirstOrDefault(x => x.PositionDate > locCurrent.PositionDate && x.Velocity > 0);

					// dtCurrent is back in UTC so that the "still parked" test can compare it with
					// DateTime.UtcNow.
					DateTime dtCurrent = (needLocalTime) ? DateTimeUTC.DateToUtc(locCurrent.PositionDate, timeOffset) : locCurrent.PositionDate;


					// Parking starts on any of four cases. First, sensor bit 262144 is set and the
					// gap to the next point exceeds ProperTimeDeltaForInterval. Second, that gap
					// exceeds it and the next point is within ProperGeoDistance. Third, the point
					// is stopped and the next moving point is that late and that close. Fourth,
					// the point is stopped, nothing later moves, and more than that many seconds
					// have passed since it, measured against now.
					if ((locNext != null && ((locCurrent.Sensors & 262144) > 0) && locNext.PositionDate.Subtract(locCurrent.PositionDate).TotalSeconds > ProperTimeDeltaForInterval)
						|| (locNext != null && locNext.PositionDate.Subtract(locCurrent.PositionDate).TotalSeconds > ProperTimeDeltaForInterval && CalculateDistance(locCurrent, locNext) < ProperGeoDistance)
						|| (locNext != null && locCurrent.Velocity == 0 && next != null && next.PositionDate.Subtract(locCurrent.PositionDate).TotalSeconds > ProperTimeDeltaForInterval && CalculateDistance(locCurrent, next) < ProperGeoDistance)
						|| (locNext != null && locCurrent.Velocity == 0 && next == null && DateTime.UtcNow.Subtract(dtCurrent).TotalSeconds > ProperTimeDeltaForInterval)
					)
					{
						locCurrent.LocationType |= GpsLocationType.ParkingStart;
						// The new trip starts from a copy placed at the stop but timed at
						// departure. For example, a stop at 10:00 and a move at 10:05, 100 m away,
						// gives a 300 s gap and parking; trip N+1 starts at 10:05 with distance 0.
						IGpsLocation locTemp = locCurrent.Clone();

						// Берем скорость из ближайшей точки
						locTemp.PositionDate = (next ?? locNext).PositionDate;
						locTemp.Velocity = (next ?? locNext).Velocity;
						locTemp.DistanceDiff = 0;
						locTemp.LocationType = GpsLocationType.TrackPoint;

						if (CalculateDistance(next ?? locNext, locCurrent) > ProperGeoDistance)
							locTemp.LocationType |= GpsLocationType.PossibleStart;
						locCurrent.LocationType &= ~GpsLocationType.BreakEnd;
						interval = CreateNewTrack(locTemp, interval.ID + 1);

						track.Add(interval);
						// Setting location to IndexOf(next) - 1 lets the loop increment resume
						// exactly at the departure point, skipping the stationary points in
						// between.
						if (next != null)
							location = locations.IndexOf(next) - 1;
						continue;

					}
					else if (locNext != null && locNext.PositionDate.Subtract(locCurrent.PositionDate).TotalSeconds > BreakTimeDeltaForInterval)
					{
						locCurrent.LocationType |= GpsLocationType.BreakStart;
						interval = CreateNewTrack(locNext, interval.ID + 1);
						interval.Broked = true;
						track.Add(interval);
						continue;
					}
					else if (divideDay && locNext != null &&
						((needLocalTime && locNext.PositionDate.Date > locCurrent.PositionDate.Date)
								|| (!needLocalTime && DateTimeUTC.DateFromUtc(locNext.PositionDate, timeOffset).Date > DateTimeUTC.DateFromUtc(locCurrent.PositionDate, timeOffset).Date)))
					{
						locCurrent.PositionDate = needLocalTime ?
							locNext.PositionDate.Date :
							DateTimeUTC.DateToUtc(DateTimeUTC.DateFromUtc(locNext.PositionDate, timeOffset).Date, timeOffset);
						interval.EndDate = locCurrent.PositionDate;
						interval = CreateNewTrack(locCurrent, interval.ID + 1);
						track.Add(interval);
					}
				}

				Track lastUseful = null;
				bool firstUpdate = false;
				// Second pass over the trips, cut in order; lastUseful is the most recent
				// non-empty, non-Broked trip, whose ParkingTime becomes the gap to the next
				// non-empty trip.
				for (int i = 0; i < track.Count; i++)
				{
					interval = track[i];
					firstUpdate = false;
					if (interval.Distance == 0 || interval.LastLocation == null || (interval.Distance <= SignificalDistance
						&& CalculateDistance(interval.FirstLocation, interval.LastLocation) <= SignificalGeoDistance))
					{
						interval.Distance = 0;
						interval.ParkingTime = TimeSpan.Zero;
						interval.IsEmpty = true;
					}
					else
					{
						if (lastUseful != null && lastUseful != interval)
							lastUseful.ParkingTime = interval.StartDate.Subtract(lastUseful.EndDate);
						if (!interval.Broked)
							lastUseful = interval;
					}
					TrackEvent accEvent = null;
					TrackEvent decEvent = null;
					int countSpeedDiffs = 0;
					double valueSpeedDiffs = 0;

					// Each consecutive pair of points in a trip feeds events, night and band
					// totals, smoothness and speeding; the first point only serves as prev.
					for (int j = 0; j < interval.Locations.Count; j++)
					{
						IGpsAcceleration loc = interval.Locations[j] as IGpsAcceleration;
						IGpsLocation cur = interval.Locations[j];
						if (j > 0)
						{
							IGpsLocation prev = interval.Locations[j - 1];
							if (computeServer && cur.PositionDate.Subtract(prev.PositionDate).TotalSeconds > 0)
							{
								// Acceleration in g is the km/h change converted to m/s, divided
								// by the seconds between points and by 9.8. For example, 60→30
								// km/h over 2 s gives -8.33/2/9.8 ≈ -0.43 g, a braking event at
								// the default 0.3 threshold, while 50→30 gives ≈ -0.28 g, no
								// event.
								double acceletation = (cur.Velocity - prev.Velocity) * 1000.0 / 3600.0 / cur.PositionDate.Subtract(prev.PositionDate).TotalSeconds / 9.8;
								// Braking is tested first, so a pair yields at most one event;
								// either point must be at 25 km/h or more, the same-kind event
								// must be over FilterAccelerometr seconds old, and IsSpeedFilter
								// skips a reading of zero angle and zero speed.
								if (((cur.Velocity >= 25 || prev.Velocity >= 25) && acceletation < (-1 * DecelerometrGpsThreshold)) 
                                    && (decEvent == null || (cur.PositionDate.Subtract(decEvent.Timestamp).TotalSeconds > FilterAccelerometr))
									&& !(cur.Angle == 0 && cur.Velocity == 0 && IsSpeedFilter))
								{
									interval.DecelerationCount++;
									decEvent = new TrackEvent() { Source = EventSource.Server, Timestamp = cur.PositionDate, Type = EventType.Decelerate, Value = acceletation, Location = cur };
									interval.Events.Add(decEvent);
								}
								else if (((cur.Velocity >= 25 || prev.Velocity >= 25) && acceletation > AccelerometrGpsThreshold) 
                                    && (accEvent == null || (cur.PositionDate.Subtract(accEvent.Timestamp).TotalSeconds > FilterAccelerometr))
									&& !(prev.Angle == 0 && prev.Velocity == 0 && IsSpeedFilter))
								{
									interval.AccelerationCount++;
									accEvent = new TrackEvent() { Source = EventSource.Server, Timestamp = cur.PositionDate, Type = EventType.Accelerate, Value = acceletation, Location = cur };
									interval.Events.Add(accEvent);
								}
							}

						}

						if (j > 0)
						{
							IGpsLocation prev = interval.Locations[j - 1];
							if (funcTimeOffset != null)
							{
								// funcTimeOffset runs once per trip, on the first pair's earlier
								// point, and its result in minutes is applied to every later point
								// of that trip.
								if (!firstUpdate)
								{
									var newOffser = funcTimeOffset(prev);
									interval.Timeoffset = newOffser;
									firstUpdate = true;
								}

								DateTime time = loc.PositionDate.Add(new TimeSpan(0, interval.Timeoffset, 0));
								TimeSpan current = new TimeSpan(time.Hour, time.Minute, time.Second);
								// Only pairs less than 3 minutes apart count, so time spent across
								// a gap is not added.
								if ((current >= NightModeStart || current <= NightModeEnd) && loc.PositionDate.Subtract(prev.PositionDate).TotalMinutes < 3)
								{
									interval.NightDistance += (int)cur.DistanceDiff;
									interval.NightDuration += (int)loc.PositionDate.Subtract(prev.PositionDate).TotalSeconds;
								}
							}
							// Both points must be at or above the band start while only the
							// current point must be below its end; durations are summed in seconds
							// here.
							if (cur.Velocity >= LowUpSpeedStart && cur.Velocity < LowUpSpeedEnd 
                                && prev.Velocity >= LowUpSpeedStart 
                                && cur.PositionDate.Subtract(prev.PositionDate).TotalMinutes < 3)
							{
								interval.LowUpSpeedDistance += (int)cur.DistanceDiff;
								interval.LowUpSpeedDuration += (int)cur.PositionDate.Subtract(prev.PositionDate).TotalSeconds;
							}
							if (cur.Velocity >= MidUpSpeedStart && cur.Velocity < MidUpSpeedEnd 
                                && prev.Velocity >= MidUpSpeedStart 
                                && cur.PositionDate.Subtract(prev.PositionDate).TotalMinutes < 3)
							{
								interval.MediumUpSpeedDistance += (int)cur.DistanceDiff;
								interval.MediumUpSpeedDuration += (int)cur.PositionDate.Subtract(prev.PositionDate).TotalSeconds;
							}
							if (cur.Velocity >= HighUpSpeedStart && cur.Velocity < HighUpSpeedEnd 
                                && prev.Velocity >= HighUpSpeedStart 
                                && cur.PositionDate.Subtract(prev.PositionDate).TotalMinutes < 3)
							{
								interval.HighUpSpeedDistance += (int)cur.DistanceDiff;
								interval.HighUpSpeedDuration += (int)cur.PositionDate.Subtract(prev.PositionDate).TotalSeconds;
							}
							// The sum of squared speed changes in m/s per second gives SmoothScore
							// as their root mean square, the RMS acceleration in m/s². For
							// example, steps of 1 and 3 m/s² give √5 ≈ 2.24.
							if (cur.PositionDate.Subtract(prev.PositionDate).TotalSeconds > 0 && (cur.Velocity > 25 || prev.Velocity > 25))
							{
								var dif = (cur.Velocity - prev.Velocity) * 1000.0 / 3600.0 / cur.PositionDate.Subtract(prev.PositionDate).TotalSeconds;
								valueSpeedDiffs += (dif * dif);
								countSpeedDiffs++;
							}

							IGpsRoad road = cur as IGpsRoad;
							// Speeding is bucketed by how far velocity exceeds the road's
							// RoadSpeed: +20–40, +40–60, +60–80 and +80 and more, each a half-open
							// range.
							if (road != null && road.RoadSpeed != null && road.RoadSpeed > 0 
                                && loc.PositionDate.Subtract(prev.PositionDate).TotalMinutes < 3)
							{
								if (cur.Velocity >= road.RoadSpeed + 20 
                                    && cur.Velocity < road.RoadSpeed + 40)
								{
									interval.SpeedExceed20Distance += (int)cur.DistanceDiff;
									interval.SpeedExceed20Time += (int)loc.PositionDate.Subtract(prev.PositionDate).TotalSeconds;
								}
								if (cur.Velocity >= road.RoadSpeed + 40 
                                    && cur.Velocity < road.RoadSpeed + 60)
								{
									interval.SpeedExceed40Distance += (int)cur.DistanceDiff;
									interval.SpeedExceed40Time += (int)loc.PositionDate.Subtract(prev.PositionDate).TotalSeconds;
								}
								if (cur.Velocity >= road.RoadSpeed + 60 
                                    && cur.Velocity < road.RoadSpeed + 80)
								{
									interval.SpeedExceed60Distance += (int)cur.DistanceDiff;
									interval.SpeedExceed60Time += (int)loc.PositionDate.Subtract(prev.PositionDate).TotalSeconds;
								}
								if (cur.Velocity >= road.RoadSpeed + 80)
								{
									interval.SpeedExceed80Distance += (int)cur.DistanceDiff;
									interval.SpeedExceed80Time += (int)loc.PositionDate.Subtract(prev.PositionDate).TotalSeconds;
								}
							}
						}
					}
					if (countSpeedDiffs > 0)
						interval.SmoothScore = Math.Sqrt(valueSpeedDiffs / countSpeedDiffs);
					// Durations summed in seconds are converted to minutes.
					interval.HighUpSpeedDuration /= 60;
					interval.MediumUpSpeedDuration /= 60;
					interval.LowUpSpeedDuration /= 60;
					interval.NightDuration /= 60;

					interval.SpeedExceed20Time /= 60;
					interval.SpeedExceed40Time /= 60;
					interval.SpeedExceed60Time /= 60;
					interval.SpeedExceed80Time /= 60;

					if (!interval.IsEmpty && interval.Distance > 0)
					{
						// Score is 10 minus each penalty, where a penalty is weight × quantity /
						// amount × 100000 / trip distance in metres, with a floor of 1. For
						// example, 2 acceleration events over 50000 m at amount 10 cost 0.4, and
						// 10000 m of night driving with a spec amount of 40000 cost another 0.5.
						interval.Score = (float)(10
							- ((AccelerationAccWeight * (interval.AccelerationCount) / AccelerometrAmount * 100000) / interval.Distance)
							- ((DecelerationAccWeight * (interval.DecelerationCount) / DecelerometrAmount * 100000) / interval.Distance)
							- ((NightModeWeight * (interval.NightDistance) / NightModeSpecAmount * 100000) / interval.Distance)
							- ((LowUpSpeedWeight * (interval.LowUpSpeedDistance) / LowUpSpeedSpecAmount * 100000) / interval.Distance)
							- ((MidUpSpeedWeight * (interval.MediumUpSpeedDistance) / MidUpSpeedSpecAmount * 100000) / interval.Distance)
							- ((HighUpSpeedWeight * (interval.HighUpSpeedDistance) / HighUpSpeedSpecAmount * 100000) / interval.Distance));
						interval.Score = Math.Max(interval.Score, 1f);
					}

					// Uses the raw input, invalid points included, within the trip's time span;
					// for example, 20 points with 2 invalid give 90.
					IGpsLocation[] points = _locationList.Where(x => x.PositionDate >= interval.StartDate && x.PositionDate <= interval.EndDate).ToArray();
					if (points.Length > 1)
						interval.ValidPercent = ((points.Length - points.Count(x => !x.IsValid)) / (double)points.Length) * 100;
					// Locations are dropped only after every statistic above has been computed
					// from them.
					if (!includeLocations)
						interval.Locations = null;
				}
			}
			return (ShowEmptyTrack) ? track : track.Where(x => !x.IsEmpty).ToList();
		}

		double DegreeToRadian(double angle)
		{
			return Math.PI * angle / 180.0;
		}

		/// <summary>
		/// New trips start with the given point as both first point and end, and with that point's
		/// DistanceDiff as their initial distance.
		/// </summary>
		private Track CreateNewTrack(IGpsLocation location, long id)
		{
			Track track = new Track(id);
			track.Events = new List<TrackEvent>();
			track.StartDate = location.PositionDate;
			track.FirstLocation = location;
			track.EndDate = location.PositionDate;
			track.Distance = location.DistanceDiff;
			track.Locations.Add(location);
			return track;
		}

		/// <summary>
		/// Returns whole metres, truncated; a null point gives 0.
		/// </summary>
		public int CalculateDistance(IGpsLocation fisrtLocation, IGpsLocation secondLocation)
		{
			if (fisrtLocation == null || secondLocation == null)
				return 0;
			return (int)(GetDistance(fisrtLocation.Lon, fisrtLocation.Lat, secondLocation.Lon, secondLocation.Lat) * 1000);
		}

		/// <summary>
		/// Haversine great-circle distance in kilometres, with x as longitude and y as latitude in
		/// degrees. For example, 0.001° of latitude gives about 0.111 km.
		/// </summary>
		public static double GetDistance(double x1, double y1, double x2, double y2)
		{
			double lat1 = y1 * (Math.PI / 180.0);
			double lon1 = x1 * (Math.PI / 180.0);
			double lat2 = y2 * (Math.PI / 180.0);
			double lon2 = x2 * (Math.PI / 180.0);
			double dLon = lon2 - lon1;
			double dLat = lat2 - lat1;
			double a = Math.Pow(Math.Sin(dLat / 2.0), 2.0) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dLon / 2.0), 2.0);
			double c = 2.0 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1.0 - a));
			double d = EarthRadiusKm * c;
			return d;
		}
	}
}
