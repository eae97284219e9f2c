/*
 * Turns a list of GPS locations carrying fuel sensor readings into a fuel report with refuel and
 * drain events. GetFuel sorts the locations by time and optionally shifts them to local time. It
 * then calibrates each reading through Calibrate and smooths it with a Kalman filter followed by a
 * moving average, collecting the levels. A second pass over those levels finds rises (refuels) and
 * falls (drains), and the totals are combined with distance and driving time from TrackAlgorithm.
 * Each call overwrites CountAvgPoint and r, and overwrites MinFuelIn and MinFuelOut once a reading
 * is processed, so these keep the last call's values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Renvolix.Locator.TrackMan
{
	public class FuelAlgorithm
	{
		/// <summary>
		/// Initial covariance given to every Kalman filter that GetFuel creates.
		/// </summary>
		private double covarince;
		

		/// <summary>
		/// Moving-average window length. When it is zero or less, GetFuel skips calibration,
		/// smoothing, the percentage thresholds and the whole refuel/drain scan, so the report
		/// holds raw readings and no events.
		/// </summary>
		public int CountAvgPoint {get;set;}

		/// <summary>
		/// Minimum rise counted as a refuel and minimum drop counted as a drain. GetFuel replaces
		/// the constructor defaults before it uses them.
		/// </summary>
		public double MinFuelIn { get; set; }
		public double MinFuelOut { get; set; }

		/// <summary>
		/// Process noise (q) and measurement noise (r) for new Kalman filters. A larger r relative
		/// to q makes the filter trust new readings less.
		/// </summary>
		public double q { get; set; }
		public double r { get; set; }

		public FuelAlgorithm()
		{
			MinFuelIn = 8;
			MinFuelOut = 50000;

			CountAvgPoint = 5;
			q = 0.2;
			r = 10;
			covarince = 0.1;
		}

		/// <summary>
		/// Piecewise-linear lookup from raw sensor code to volume. It scans from the last mark down
		/// to the first mark whose Mark is below code, so the marks must be ordered by ascending
		/// Mark. With marks (100→10) and (200→30), code 150 interpolates with k=0.2 to 20, and code
		/// 250 clamps to 30. Code 50, which has no mark below it, comes back unchanged as 50. A
		/// null array or one with fewer than two marks also returns code.
		/// </summary>
		public double Calibrate(IFuelMark[] calibrations, int code)
		{
			double res = code;
			if (calibrations != null && calibrations.Length > 1)
			{
				for (var i = calibrations.Length - 1; i >= 0; i--)
				{
					if (calibrations[i].Mark < code)
					{
						if (i == calibrations.Length - 1)
						{
							res = calibrations[i].Value;
							break;
						}
						double k = (calibrations[i + 1].Value - calibrations[i].Value) / (double)(calibrations[i + 1].Mark - calibrations[i].Mark);
						res = calibrations[i].Value + k * (code - calibrations[i].Mark);
						break;
					}
				}
			}
			return res;
		}

		public double Calibrate(IFuelMark[] calibrations, int code, DateTime locationDate, byte? ft, float fuelTank)
		{
			double res = code;
			res = Calibrate(calibrations, code);
			// An equal result means no mark applied. An interpolated value that happens to equal
			// code also takes this fallback.
			if (res == code)
			{
				// ft == 1 treats code as a percentage of fuelTank: 55 with a 60 l tank gives 33.
				if (ft.HasValue && ft == 1 && fuelTank > 0)
					res = code / 100.0 * fuelTank;
				else
					res = code;
			}
			return res;
		}
        
	    /// <summary>
	    /// Builds the fuel report. minIn and minOut are percentages of the largest calibrated
	    /// value. special selects rate-based drain detection, and fuelConsumption is the per-hour
	    /// rate limit for that mode, defaulting to 60. locationsSensorsData maps LocationID to
	    /// sensor XML. When no reading is accepted, the result carries only Name.
	    /// </summary>
	    public Fuel GetFuel(
			string name, 
			IList<IGpsLocation> locationList, 
			int timeOffset, 
			bool needLocalTime, 
			AddressHandler getAddress, 
			IFuelMark[] marks, 
			float FuelTank,
			bool useHFFilter = false,
			int usrednenie = 5,
			int minIn = 10,
			int minOut = 10,
			bool special = false,
			double? fuelConsumption = null ,
            Dictionary<long, string> locationsSensorsData = null)
	    {
			// usrednenie sets both the window length and the Kalman measurement noise. r must be
			// set here because the filters read it when they are constructed below.
			CountAvgPoint = usrednenie;
	        r = usrednenie;
		    // Tracks are built from the caller's list before it is sorted and time-shifted, and
		    // they supply the summary distance and driving time.
		    IList<Track> tracks = new TrackAlgorithm().GetTracks(locationList, false, 0, false, true, false, null,null, true, true, true, false);
		    List<IGpsLocation> locationList_ = new List<IGpsLocation>();
			List<IGpsLocation> uniqueRecords = new List<IGpsLocation>(locationList);
			// Sorting a copy leaves the caller's list order untouched. The local-time shift below,
			// however, is written back to each location's PositionDate.
			uniqueRecords.Sort(new LocationComparer());

			foreach (IGpsLocation i in uniqueRecords)
			{
				if (needLocalTime)
					i.PositionDate = DateTimeUTC.DateFromUtc(i.PositionDate, timeOffset);
				locationList_.Add(i);
			}
			locationList = locationList_;

			Fuel result = null;
			SkolzasheeSrednee movingAverage = null;
			KalmanFilterSimple1D kalman = null;
			SkolzasheeSrednee movingAverage2 = null;
			KalmanFilterSimple1D kalman2 = null;

			var Fuels = new List<KeyValue>();
			var FuelIns = new List<FuelEvent>();
			var FuelOuts = new List<FuelEvent>();

			double distanceInLitre = 0;

			double? kFuelLast = null;
			double? kFuelLast1 = null;
			double? kFuelLast2 = null;
			for (int i = 0; i < locationList.Count; i++)
			{
				var loc = locationList[i];
				// Cumulative distance, divided by 1000, stored on every accepted point. Skipped
				// locations still add to it.
				distanceInLitre += loc.DistanceDiff / 1000D;
			    // Locations without sensor XML, or with an empty string, use the single FSensor
			    // reading.
			    var sensorsData = locationsSensorsData != null && locationsSensorsData.ContainsKey(loc.LocationID) ? locationsSensorsData[loc.LocationID] : null;
                if (string.IsNullOrEmpty(sensorsData))
				{
					{
						// A zero or negative reading yields no point for this location.
						if (loc.FSensor > 0)
						{
							// The threshold is a percentage of the largest calibrated value: a
							// maximum of 600 with minIn 10 gives 60.
							if (marks != null && marks.Length > 1 && CountAvgPoint > 0)
								MinFuelIn = marks.Max(x => x.Value) * minIn / 100;
							else
								MinFuelIn = 8;

							if (marks != null && marks.Length > 1 && CountAvgPoint > 0)
								MinFuelOut = marks.Max(x => x.Value) * minOut / 100;
							else
								MinFuelOut = 500;


							double fuelLev = CountAvgPoint > 0 ? Calibrate(marks, loc.FSensor, loc.PositionDate, loc.FuelType, FuelTank) : loc.FSensor;

							// With useHFFilter, readings above the calibrated maximum are dropped.
							if (useHFFilter && marks?.Length > 1 && fuelLev > marks.Max(x => x.Value))
								continue;

							// Drops a reading more than MinFuelOut below the last accepted level
							// when it arrives within an hour of the previous location. For
							// example, last 300, threshold 60 and current 200 is dropped, because
							// 240 > 200. kFuelLast has a value only after some earlier point, so
							// i-1 is valid here.
							if ((kFuelLast.HasValue) &&
								useHFFilter &&
									(((kFuelLast.Value - MinFuelOut) > (fuelLev)) &&
									((loc.PositionDate.Subtract(locationList[i - 1].PositionDate)).TotalHours < 1)))
							{
								continue;
							}


							if (CountAvgPoint > 0)
							{
								// The first accepted reading seeds both filters without smoothing.
								// Later readings go through Kalman first, then the moving average.
								// The same filter pair is shared across all sensor paths but the
								// second RS485 tank, which has its own.
								if (movingAverage == null)
								{
									movingAverage = new SkolzasheeSrednee(CountAvgPoint);
									kalman = new KalmanFilterSimple1D(q, r, 1, 1);
									movingAverage.SetState(fuelLev);
									kalman.SetState(state: fuelLev, covariance: covarince);
								}
								else
								{
									kalman.Correct(fuelLev);
									fuelLev = kalman.State;
									movingAverage.Correct(fuelLev);
									fuelLev = movingAverage.State;
								}
							}
							// The accepted point carries the filtered level, the cumulative
							// distance, the speed and its source location for the event scan.
							KeyValue kv = new KeyValue()
							{
								Date = loc.PositionDate,
								Value = fuelLev,
								Distance = distanceInLitre,
								Speed = loc.Velocity,
								Loc = loc
							};
							
							Fuels.Add(kv);
							kFuelLast = fuelLev;
						}
					}
				}
				else
				{
					// Malformed XML makes Parse throw, which ends GetFuel.
					var doc = XDocument.Parse(sensorsData);
					// The result is null when the root is not named sensors or the element is
					// missing.
					var rs485_1 = doc.Elements("sensors")?.Select(x => x.Element("rs485_fuel1"))?.FirstOrDefault()?.Value;
					var rs485_2 = doc.Elements("sensors")?.Select(x => x.Element("rs485_fuel2"))?.FirstOrDefault()?.Value;

                    // With no RS485 value and no positive FSensor, control falls to the else
                    // branch. There both levels stay 0 and no point is added.
                    if (string.IsNullOrEmpty(rs485_1) && string.IsNullOrEmpty(rs485_2) && loc.FSensor > 0)
				    {
				        if (loc.FSensor > 0)
				        {
				            if (marks != null && marks.Length > 1 && CountAvgPoint > 0)
				                MinFuelIn = marks.Max(x => x.Value) * minIn / 100;
				            else
				                MinFuelIn = 8;

				            if (marks != null && marks.Length > 1 && CountAvgPoint > 0)
				                MinFuelOut = marks.Max(x => x.Value) * minOut / 100;
				            else
				                MinFuelOut = 500;


				            double fuelLev = CountAvgPoint > 0 ? Calibrate(marks, loc.FSensor, loc.PositionDate, loc.FuelType, FuelTank) : loc.FSensor;

				            if (useHFFilter && marks?.Length > 1 && fuelLev > marks.Max(x => x.Value))
				                continue;

				            if ((kFuelLast.HasValue) &&
				                useHFFilter &&
				                (((kFuelLast.Value - MinFuelOut) > (fuelLev)) &&
				                 ((loc.PositionDate.Subtract(locationList[i - 1].PositionDate)).TotalHours < 1)))
				            {
				                continue;
				            }


				            if (CountAvgPoint > 0)
				            {
				                if (movingAverage == null)
				                {
				                    movingAverage = new SkolzasheeSrednee(CountAvgPoint);
				                    kalman = new KalmanFilterSimple1D(q, r, 1, 1);
				                    movingAverage.SetState(fuelLev);
				                    kalman.SetState(state: fuelLev, covariance: covarince);
				                }
				                else
				                {
				                    kalman.Correct(fuelLev);
				                    fuelLev = kalman.State;
				                    movingAverage.Correct(fuelLev);
				                    fuelLev = movingAverage.State;
				                }
				            }
				            KeyValue kv = new KeyValue()
				            {
				                Date = loc.PositionDate,
				                Value = fuelLev,
				                Distance = distanceInLitre,
				                Speed = loc.Velocity,
				                Loc = loc
				            };

				            Fuels.Add(kv);
				            kFuelLast = fuelLev;
				        }
                    }
                    else
                    {

                        // Thresholds add up per TankNumber group: groups peaking at 400 and 300
                        // with minIn 10 give 40 + 30 = 70.
                        if (marks != null && marks.Length > 1 && CountAvgPoint > 0)
                        {
                            MinFuelIn = 0;
                            MinFuelOut = 0;
                            var marksGrouped = marks.GroupBy(x => x.TankNumber);
                            foreach (var marksTank in marksGrouped)
                            {
                                MinFuelIn = MinFuelIn + marksTank.Max(x => x.Value) * minIn / 100;
                                MinFuelOut = MinFuelOut + marksTank.Max(x => x.Value) * minOut / 100;
                            }
                        }
                        else
                        {
                            MinFuelIn = 8;
                            MinFuelOut = 500;
                        }


                        double fuelLevel1 = 0;
                        double fuelLevel2 = 0;

                        // A value that fails to parse leaves this tank at 0.
                        if (!string.IsNullOrEmpty(rs485_1) && int.TryParse(rs485_1, out int sensor1))
                        {
                            // Tank 1 uses marks tagged 0 or 1, and tank 2 only marks tagged 2.
                            var marksForCalculate = marks?.Where(x => x.TankNumber == 0 || x.TankNumber == 1).ToArray();
                            var fuel_1 = CountAvgPoint > 0 ? Calibrate(marksForCalculate, sensor1, loc.PositionDate, 0, 0) : sensor1;

                            // The per-tank level is checked against the maximum over all marks,
                            // not just this tank's. A continue here skips the whole location,
                            // including tank 2.
                            if (useHFFilter && marks?.Length > 1 && fuel_1 > marks.Max(x => x.Value))
                                continue;

                            // The per-tank jump check uses the combined MinFuelOut threshold.
                            if ((kFuelLast1.HasValue) &&
                                useHFFilter &&
                                (((kFuelLast1.Value - MinFuelOut) > (fuel_1)) &&
                                 ((loc.PositionDate.Subtract(locationList[i - 1].PositionDate)).TotalHours < 1)))
                            {
                                continue;
                            }


                            if (CountAvgPoint > 0)
                            {
                                if (movingAverage == null)
                                {
                                    movingAverage = new SkolzasheeSrednee(CountAvgPoint);
                                    kalman = new KalmanFilterSimple1D(q, r, 1, 1);
                                    movingAverage.SetState(fuel_1);
                                    kalman.SetState(state: fuel_1, covariance: covarince);
                                }
                                else
                                {
                                    kalman.Correct(fuel_1);
                                    fuel_1 = kalman.State;
                                    movingAverage.Correct(fuel_1);
                                    fuel_1 = movingAverage.State;
                                }
                            }

                            fuelLevel1 = fuel_1;
                        }


                        if (!string.IsNullOrEmpty(rs485_2) && int.TryParse(rs485_2, out int sensor2))
                        {
                            var marksForCalculate = marks?.Where(x => x.TankNumber == 2).ToArray();
                            var fuel_2 = CountAvgPoint > 0 ? Calibrate(marksForCalculate, sensor2, loc.PositionDate, 0, 0) : sensor2;

                            if (useHFFilter && marks?.Length > 1 && fuel_2 > marks.Max(x => x.Value))
                                continue;

                            if ((kFuelLast2.HasValue) &&
                                useHFFilter &&
                                (((kFuelLast2.Value - MinFuelOut) > (fuel_2)) &&
                                 ((loc.PositionDate.Subtract(locationList[i - 1].PositionDate)).TotalHours < 1)))
                            {
                                continue;
                            }


                            if (CountAvgPoint > 0)
                            {
                                if (movingAverage2 == null)
                                {
                                    movingAverage2 = new SkolzasheeSrednee(CountAvgPoint);
                                    kalman2 = new KalmanFilterSimple1D(q, r, 1, 1);
                                    movingAverage2.SetState(fuel_2);
                                    kalman2.SetState(state: fuel_2, covariance: covarince);
                                }
                                else
                                {
                                    kalman2.Correct(fuel_2);
                                    fuel_2 = kalman2.State;
                                    movingAverage2.Correct(fuel_2);
                                    fuel_2 = movingAverage2.State;
                                }
                            }

                            fuelLevel2 = fuel_2;
                        }

                        // The tanks add up into one series, and only a positive total becomes a
                        // point. A tank absent from this location contributes 0 and is remembered
                        // as 0.
                        double fuelLev = fuelLevel1 + fuelLevel2;

                        if (fuelLev > 0)
                        {
                            KeyValue kv = new KeyValue()
                            {
                                Date = loc.PositionDate,
                                Value = fuelLev,
                                Distance = distanceInLitre,
                                Speed = loc.Velocity,
                                Loc = loc
                            };

                            Fuels.Add(kv);
                            kFuelLast = fuelLev;
                            kFuelLast1 = fuelLevel1;
                            kFuelLast2 = fuelLevel2;
                        }
                    }
                }
			}





			// kpred holds the previous point, kin the open refuel start, and kinout its end. The
			// first point only seeds kpred.
			KeyValue kpred = null;
			IGpsLocation lpred = null;

			KeyValue kin = null;
			IGpsLocation lin = null;
			KeyValue kinout = null;
			for (int j = 0; j < Fuels.Count; j++)
			{
				double kcurr = Fuels[j].Value;
				IGpsLocation lcurr = Fuels[j].Loc;

				bool isActive = false;

				var keyValue_cur = Fuels[j];
				var keyValue_startcurr = Fuels[j];

				var maxFuelConsumption = fuelConsumption.HasValue ? fuelConsumption : 60 ;


				if ((kpred != null) && (CountAvgPoint > 0))
				{
					// A rise opens a refuel only if none of the next ten points, this one
					// included, falls below the level before the rise.
					if (kpred.Value < kcurr)
					{
						if (kin == null)
						{

							bool needAddKin = true;

							for (int z = j; z < j + 10 && z < Fuels.Count; z++)
							{
								if (kpred.Value > Fuels[z].Value)
								{
									needAddKin = false;
									break;
								}
							}

							if (needAddKin)
							{
								kin = kpred;
								lin = lpred;

							}
						}
					}
					else if (kin != null)
					{
						// Once the level stops rising, the refuel closes only if one of the
						// following nine points is lower. On a flat stretch it stays open.
						bool needAddKInOut = false;
						for (int z = j + 1; z < j + 10 && z < Fuels.Count; z++)
						{
							if (kcurr > Fuels[z].Value)
							{
								needAddKInOut = true;
								break;
							}
						}

						if (needAddKInOut)
						{
							kinout = kpred;
							// Refuels become events only when they exceed MinFuelIn: a start of
							// 100 and an end of 180 with a threshold of 60 records 80.
							if (kinout.Value - kin.Value > MinFuelIn)
							{
								kin = Fuels[Fuels.IndexOf(kin)];
								kinout = Fuels[Fuels.IndexOf(kinout)];

								FuelIns.Add(new FuelEvent
								{
									Address = getAddress != null ? getAddress(lin.Lon, lin.Lat) : string.Empty,
									StartLocation = lin,
									Id = FuelIns.Count + 1,
									Capacity = kinout.Value - kin.Value,
									Duration = kinout.Date - kin.Date,
									StartDate = kin.Date,
									StartValue = kin.Value,
									EndDate = kinout.Date,
									EndValue = kinout.Value,
									StartDistance = kin.Distance
								});
							}
							// The refuel closes whether or not it was recorded, so the next rise
							// can open a new one.
							kin = null;
							kinout = null;
						}
					}

					// A drain may start here when the next point is lower by more than 0.05, this
					// is not the last point, and the point is past the end of the last recorded
					// drain.
					if (((FuelOuts.Count == 0 || FuelOuts[FuelOuts.Count - 1].EndDate < lcurr.PositionDate) && (j != Fuels.Count - 1)) && ((kcurr - Fuels[j + 1].Value) > 0.05))
					{
						int j2 = j + 1;
						for (int i = j; i < Fuels.Count; i++)
						{
							if (special)
							{
								// An active drain ends at the first point more than 10 minutes
								// past j2 where the rate since j2 falls below the limit. The event
								// runs from j to the point before.
								if (isActive && (Fuels[i].Date - Fuels[j2].Date).TotalMinutes > 10)
								{
									double min = (Fuels[i].Date - Fuels[j2].Date).TotalSeconds / 60;
									double k1 = min != 0 ? (Fuels[j2].Value - Fuels[i].Value) / min : 0;

									if (k1 < maxFuelConsumption / 60)
									{
										var keyValue = Fuels[j];
										var keyValue1 = Fuels[i - 1];

										FuelOuts.Add(new FuelEvent
										{
											Address = getAddress != null ? getAddress(keyValue.Loc.Lon, keyValue.Loc.Lat) : string.Empty,
											StartLocation = keyValue.Loc,
											Id = FuelOuts.Count + 1,
											Capacity = keyValue.Value - keyValue1.Value,
											Duration = keyValue1.Date - keyValue.Date,
											StartDate = keyValue.Date,
											StartValue = keyValue.Value,
											EndDate = keyValue1.Date,
											EndValue = keyValue1.Value,
											StartDistance = keyValue.Distance
										});
										break;
									}
								}

								// Between 3 and 10 minutes after the start, a fall faster than
								// maxFuelConsumption/60 per minute activates the drain. With the
								// default 60, a drop of 20 over 5 minutes gives 4 per minute,
								// which activates it. Otherwise the scan stops.
								if (!isActive && (Fuels[i].Date - Fuels[j].Date).TotalMinutes > 3 && (Fuels[i].Date - Fuels[j].Date).TotalMinutes < 10)
								{
									double min = (Fuels[i].Date - Fuels[j].Date).TotalSeconds / 60;
									double kcur = min != 0 ? (Fuels[j].Value - Fuels[i].Value) / min : 0;

									if (kcur > maxFuelConsumption / 60)
									{
										isActive = true;
										j2 = i;
									}
									else
										break;
								}
								else if (!isActive && (Fuels[i].Date - Fuels[j].Date).TotalMinutes >= 10)
								{
									if (Fuels[j].Value - Fuels[i].Value > MinFuelOut)
									{
										isActive = true;
										j2 = i;
									}
									else
										break;
								}

							}
							else
							{
								// The first moving point ends the scan whatever is recorded. When
								// point j itself is moving, every drop measured is 0 and no event
								// is added.
								if (Fuels[i].Loc.Velocity > 2)
								{
									// i starts at j, where the point before is not part of the drain.
									if (kcurr - Fuels[Math.Max(i - 1, j)].Value > MinFuelOut || kcurr - Fuels[i].Value > MinFuelOut)
									{
										// The end of the drain is the point before the moving one
										// when that point already shows the drop, otherwise the
										// moving point itself.
										var keyValue = Fuels[j];
										var keyValue1 = kcurr - Fuels[Math.Max(i - 1, j)].Value > MinFuelOut ? Fuels[i - 1] : Fuels[i];

										FuelOuts.Add(new FuelEvent
										{
											Address = getAddress != null ? getAddress(keyValue.Loc.Lon, keyValue.Loc.Lat) : string.Empty,
											StartLocation = keyValue.Loc,
											Id = FuelOuts.Count + 1,
											Capacity = keyValue.Value - keyValue1.Value,
											Duration = keyValue1.Date - keyValue.Date,
											StartDate = keyValue.Date,
											StartValue = keyValue.Value,
											EndDate = keyValue1.Date,
											EndValue = keyValue1.Value,
											StartDistance = keyValue.Distance
										});
									}
									else
									{
										// Fallback: the drop is measured to the lowest level
										// between j and the moving point.
										List<KeyValue> keyValues = new List<KeyValue>();
										for (int k = j; k <= i; k++)
										{
											keyValues.Add(Fuels[k]);
											if (Fuels[k].Value < keyValue_startcurr.Value)
												keyValue_startcurr = Fuels[k];
										}

										if (keyValue_cur.Value - keyValue_startcurr.Value > MinFuelOut)
											FuelOuts.Add(new FuelEvent
											{
												Address = getAddress != null ? getAddress(keyValue_cur.Loc.Lon, keyValue_cur.Loc.Lat) : string.Empty,
												StartLocation = keyValue_cur.Loc,
												Id = FuelOuts.Count + 1,
												Capacity = keyValue_cur.Value - keyValue_startcurr.Value,
												Duration = keyValue_startcurr.Date - keyValue_cur.Date,
												StartDate = keyValue_cur.Date,
												StartValue = keyValue_cur.Value,
												EndDate = keyValue_startcurr.Date,
												EndValue = keyValue_startcurr.Value,
												StartDistance = keyValue_cur.Distance
											});
									}
									break;
								}
							}
						}
					}
				}

				lpred = lcurr;
				kpred = Fuels[j];
			}

			//удалили все события слива ниже порога MinFuelOut
			FuelOuts = FuelOuts.Where(x => x.Capacity >= MinFuelOut).ToList();

			//пересчитываем ID сливов
			List<FuelEvent> FuelOuts_n = new List<FuelEvent>();
			int jj = 1;
			foreach (FuelEvent i in FuelOuts)
			{
				i.Id = jj++;
				FuelOuts_n.Add(i);
			}

			// The summary distance comes from the tracks, not from the per-point running total
			// above.
			distanceInLitre = tracks.Sum(x => x.Distance) / 1000D;

			if (Fuels.Count > 0)
			{
				// Consumption is start minus end plus refuels minus drains: 200 - 120 + 100 - 30 =
				// 150. Over a distance of 300 this gives 50 per 100.
				result = new Fuel
				{
					Name = name,
					Distance = distanceInLitre,
					DrivingTime = TimeSpan.FromTicks(tracks.Sum(x => x.EndDate.Subtract(x.StartDate).Ticks)),
					StartFuel = Fuels[0].Value,
					EndFuel = Fuels[Fuels.Count - 1].Value,
					MaxSpeed = locationList.Max(x => x.Velocity),
					AvgSpeed = distanceInLitre == 0 ? 0 : distanceInLitre / TimeSpan.FromTicks(tracks.Sum(x => x.EndDate.Subtract(x.StartDate).Ticks)).TotalHours,
					SummaryInFuel = FuelIns.Sum(x => x.Capacity),
					SummaryOutFuel = FuelOuts_n.Sum(x => x.Capacity),
					SummaryOut = (Fuels[0].Value - Fuels[Fuels.Count - 1].Value) + (FuelIns.Sum(x => x.Capacity)) - FuelOuts_n.Sum(x => x.Capacity),
					SummaryOutin100 = distanceInLitre == 0 ? 0 : ((Fuels[0].Value - Fuels[Fuels.Count - 1].Value) + (FuelIns.Sum(x => x.Capacity)) - FuelOuts_n.Sum(x => x.Capacity)) / distanceInLitre * 100,
					Fuels = Fuels,
					FuelIns = FuelIns,
					FuelOuts = FuelOuts_n,
					Tracks = tracks
				};
			}
			else
			{
				// With no accepted points, all other fields keep their defaults.
				result = new Fuel
				{
					Name = name
				};
			}
			return result;
	    }
	}

	// Дискретный фильтр Калмана
	class KalmanFilterSimple1D
	{
		//x[k] = F * x[k-1] + B * u[k] + w[k]
		//z[k] = H * x[k] + v[k]

		//w[k] ~ N(0, q)

		//v[k] ~ N(0, r)

		public double X0 { get; private set; }
		/// <summary>
		/// Predicted state (X0) and covariance (P0) from the latest Correct call.
		/// </summary>
		public double P0 { get; private set; }

		public double F { get; private set; }

		public double Q { get; private set; }

		public double H { get; private set; }

		public double R { get; private set; }

		public double State { get; private set; }

		public double Covariance { get; private set; }

		public KalmanFilterSimple1D(double q, double r, double f = 1, double h = 1)
		{
			this.Q = q;
			this.R = r;
			this.F = f;
			this.H = h;
		}

		/// <summary>
		/// Seeds the filter without a prediction step; GetFuel calls it once before the first
		/// Correct.
		/// </summary>
		public void SetState(double state, double covariance = 0.1)
		{
			State = state;
			Covariance = covariance;
		}

		/// <summary>
		/// One predict-and-update step. With F=H=1, Q=0.2, R=5, covariance 0.1, state 100 and data
		/// 110: P0=0.3, K≈0.057, state≈100.57 and covariance≈0.28.
		/// </summary>
		public void Correct(double data)
		{
			//time update - prediction
			X0 = F * State;
			P0 = F * Covariance * F + Q;

			//measurement update - correction
			double K = H * P0 / (H * P0 * H + R);
			State = X0 + K * (data - H * X0);
			Covariance = (1 - K * H) * P0;
		}
	}

	/// <summary>
	/// Mean over the last N accepted values. Each new value must lie within 300 of the previous
	/// stored one.
	/// </summary>
	public class SkolzasheeSrednee
	{
		public int N { get; set; }

		public double State { get; private set; }

		private List<double> filtered = new List<double>();

		public SkolzasheeSrednee(int n)
		{
			N = n;
		}


		/// <summary>
		/// Adds without trimming the window; GetFuel calls it once, on a fresh instance.
		/// </summary>
		public void SetState(double state)
		{
			filtered.Add(state);
			State = state;
		}

		public void Correct(double state)
		{
			if (filtered.Count > 0)
			{
				// Outliers are ignored and State stays unchanged: after 200, an input of 550 is
				// skipped.
				if (state < filtered.Last() - 300 || state > filtered.Last() + 300)
				{
					return;
				}
			}

			filtered.Add(state);
			// Drops the oldest value so the window never holds more than N values.
			if (filtered.Count > N)
				filtered.RemoveAt(0);


			double summOfKeys = 0;
			foreach (double i in filtered)
				summOfKeys += i;

			State = filtered.Count > 0 ? summOfKeys / filtered.Count : 0;
		}
	}
}
