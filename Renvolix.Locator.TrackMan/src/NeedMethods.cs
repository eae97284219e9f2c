/*
 * Builds the weight, amount, threshold and range settings of a track-scoring algorithm from lists
 * of UbiCriterioAlgo records, each holding a name, a weight, a specific amount and an XML Params
 * string. SetDefaultPropertyAlgo fills a ContanerDefaultPropertyAlgo from the default list and
 * returns false at the first criterion that is missing or unreadable. GetTrackManAlgo then fills a
 * TrackAlgorithm from one board's own list. Each value comes from the board where it can be read,
 * and from the already filled defaults otherwise; this method has no failure result. Both methods
 * read every threshold, start and end through GetThresholdFromXmlParams, which parses one named
 * param element and reports a missing or unparsable value as an error string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Renvolix.Locator.TrackMan
{
    /// <summary>
    /// Has only static methods and keeps no state of its own. Every result goes out through the
    /// objects passed in and the out descript text, so callers see every change made to those
    /// objects, including partial ones.
    /// </summary>
    public static class NeedMethods
    {
        /// <summary>
        /// Ставит настройки алгоритма из переданного объекта в котором есть default юниты для жестких и софтовых плат
        /// </summary>
        public static bool SetDefaultPropertyAlgo(ContanerDefaultPropertyAlgo defProperty, List<UbiCriterioAlgo> valUbiCrit, string logPrefix, out string descript)
        {
            descript = null;
            // A null or empty default list fails at once, before defProperty is touched, so the
            // caller can tell that nothing was loaded.
            if (valUbiCrit == null || valUbiCrit.Count == 0)
            {
                descript = string.Format("{0}Empty config parameters because dont have default UbiCriterion in the base", logPrefix);
                return false;
            }

            // These three locals are reused by every criterion block below. param holds the boxed
            // value from GetThresholdFromXmlParams and is only read after strError comes back null
            // or empty.
            UbiCriterioAlgo ubi = null;
            object param = null;
            string strError = null;

            // On success descript keeps this text. Most failure branches replace it with their own
            // message, but the LowUpSpeedStart, MidUpSpeedStart and HighUpSpeedStart branches add
            // to it with += instead.
            descript = string.Format("{0}Load default parameters from base", logPrefix);

            // Criteria are matched by name ignoring case, and when the list holds the same name
            // twice only the first match is used. FilterAccelTime contributes only its threshold;
            // no weight or amount is read for it.
            ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("FilterAccelTime", StringComparison.OrdinalIgnoreCase));
            if (ubi != null)
            {
                // The threshold must be a number in a param element whose id is threshold. A
                // missing element, text that is not XML, or an unparsable number all come back as
                // strError, and any of them ends the whole load.
                param = GetThresholdFromXmlParams<double>(ubi.Params, "threshold", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    defProperty.FilterAccelerometr = Convert.ToDouble(param);
                }
                else
                {
                    descript = string.Format("{0}Can't get value for FilterAccelTime from default base because: {1}.", logPrefix, strError);
                    return false;
                }
            }
            else
            {
                descript = string.Format("{0}Can't get value for FilterAccelTime from default base because this is parameter dont have default ubiCriterion with name FilterAccelTime in the base", logPrefix);
                return false;
            }

            // The blocks run in a fixed order: FilterAccelTime, AccelerometrGps, DecelerometrGps,
            // AccelerometrAcc, DecelerometrAcc, NightMode, then the three speed bands. Each block
            // returns on its first failure, so criteria after the failing one keep whatever
            // defProperty held before the call.
            ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("AccelerometrGps", StringComparison.OrdinalIgnoreCase));
            if (ubi != null)
            {
                // Amount and weight are stored before the threshold is parsed. If the threshold
                // then fails, defProperty already holds this criterion's new amount and weight
                // even though the method returns false.
                defProperty.AccelerometrGpsAmount = ubi.SpecificAmount;
                defProperty.AccelerationGpsWeight = ubi.Weight;
                param = GetThresholdFromXmlParams<double>(ubi.Params, "threshold", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    defProperty.AccelerometrGpsThreshold = Convert.ToDouble(param);
                }
                else
                {
                    descript = string.Format("{0}Can't get value for AccelerometrGpsThreshold from default base because: {1}.", logPrefix, strError);
                    return false;
                }
            }
            else
            {
                descript = string.Format("{0}Can't get value for AccelerometrGps from default base because this is parameter dont have default ubiCriterion with name AccelerometrGps in the base", logPrefix);
                return false;
            }

            ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("DecelerometrGps", StringComparison.OrdinalIgnoreCase));
            if (ubi != null)
            {
                defProperty.DecelerometrGpsAmount = ubi.SpecificAmount;
                defProperty.DecelerationGpsWeight = ubi.Weight;
                param = GetThresholdFromXmlParams<double>(ubi.Params, "threshold", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    defProperty.DecelerometrGpsThreshold = Convert.ToDouble(param);
                }
                else
                {
                    descript = string.Format("{0}Can't get value for DecelerometrGps from default base because: {1}.", logPrefix, strError);
                    return false;
                }
            }
            else
            {
                descript = string.Format("{0}Can't get value for DecelerometrGps from default base because this is parameter dont have default ubiCriterion with name DecelerometrGps in the base", logPrefix);
                return false;
            }

            // The Acc criteria feed the plain Accelerometr and Decelerometr fields and the
            // AccWeight fields. The Gps criteria above feed the fields with Gps in their names,
            // and the two families never share a field.
            ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("AccelerometrAcc", StringComparison.OrdinalIgnoreCase));
            if (ubi != null)
            {
                defProperty.AccelerometrAmount = ubi.SpecificAmount;
                defProperty.AccelerationAccWeight = ubi.Weight;
                param = GetThresholdFromXmlParams<double>(ubi.Params, "threshold", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    defProperty.AccelerometrThreshold = Convert.ToDouble(param);
                }
                else
                {
                    descript = string.Format("{0}Can't get value for AccelerometrAcc from default base because: {1}.", logPrefix, strError);
                    return false;
                }
            }
            else
            {
                descript = string.Format("{0}Can't get value for AccelerometrAcc from default base because this is parameter dont have default ubiCriterion with name AccelerometrAcc in the base", logPrefix);
                return false;
            }

            ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("DecelerometrAcc", StringComparison.OrdinalIgnoreCase));
            if (ubi != null)
            {
                defProperty.DecelerometrAmount = ubi.SpecificAmount;
                defProperty.DecelerationAccWeight = ubi.Weight;
                param = GetThresholdFromXmlParams<double>(ubi.Params, "threshold", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    defProperty.DecelerometrThreshold = Convert.ToDouble(param);
                }
                else
                {
                    descript = string.Format("{0}Can't get value for DecelerometrAcc from default base because: {1}.", logPrefix, strError);
                    return false;
                }
            }
            else
            {
                descript = string.Format("{0}Can't get value for DecelerometrAcc from default base because this is parameter dont have default ubiCriterion with name DecelerometrAcc in the base", logPrefix);
                return false;
            }

            // NightMode reads two values, start and end, both parsed as TimeSpan, and both must
            // succeed for the load to continue.
            ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("NightMode", StringComparison.OrdinalIgnoreCase));
            if (ubi != null)
            {
                defProperty.NightModeWeight = ubi.Weight;
                defProperty.NightModeSpecAmount = ubi.SpecificAmount;
                // The generic argument TimeSpan selects the TimeSpan branch of the parser, and the
                // cast below unboxes the value it returned.
                param = GetThresholdFromXmlParams<TimeSpan>(ubi.Params, "start", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    TimeSpan tempTime = (TimeSpan)param;
                    // Only the hour and minute components are kept, so seconds and any day part
                    // are dropped. For example, 22:30:45 becomes 22:30:00, and 1.02:00 (one day,
                    // two hours) becomes 02:00:00.
                    defProperty.NightModeStart = new TimeSpan(tempTime.Hours, tempTime.Minutes, 0);
                }
                else
                {
                    descript = string.Format("{0}Can't get value for NightModeStart from default base because: {1}.", logPrefix, strError);
                    return false;
                }

                // The end is parsed after the new start has already been stored, so a bad end
                // returns false with that start left in defProperty.
                param = GetThresholdFromXmlParams<TimeSpan>(ubi.Params, "end", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    TimeSpan tempTime = (TimeSpan)param;
                    defProperty.NightModeEnd = new TimeSpan(tempTime.Hours, tempTime.Minutes, 0);
                }
                else
                {
                    descript = string.Format("{0}Can't get value for NightModeEnd from default base because: {1}.", logPrefix, strError);
                    return false;
                }
            }
            else
            {
                descript = string.Format("{0}Can't get value for NightMode from default base because this is parameter dont have default ubiCriterion with name NightMode in the base", logPrefix);
                return false;
            }

            // The three speed bands share one shape: weight and amount, then integer start and end
            // read from param elements with ids start and end. Nothing here checks that start is
            // below end or that the bands do not overlap.
            ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("LowUpSpeed", StringComparison.OrdinalIgnoreCase));
            if (ubi != null)
            {
                defProperty.LowUpSpeedWeight = ubi.Weight;
                defProperty.LowUpSpeedSpecAmount = ubi.SpecificAmount;
                // Integer parsing accepts only whole numbers, so a value such as 20.5 fails here
                // and stops the load.
                param = GetThresholdFromXmlParams<int>(ubi.Params, "start", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    defProperty.LowUpSpeedStart = Convert.ToInt32(param);
                }
                else
                {
                    // This message is appended with +=, so descript ends up as the earlier Load
                    // default parameters text followed by this one. The same happens in the Mid
                    // and High start branches.
                    descript += string.Format("{0}Can't get value for LowUpSpeedStart from default base because: {1}.", logPrefix, strError);
                    return false;
                }
                param = GetThresholdFromXmlParams<int>(ubi.Params, "end", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    defProperty.LowUpSpeedEnd = Convert.ToInt32(param);
                }
                else
                {
                    descript = string.Format("{0}Can't get value for LowUpSpeedEnd from default base because: {1}.", logPrefix, strError);
                    return false;
                }
            }
            else
            {
                descript = string.Format("{0}Can't get value for LowUpSpeed from default base because this is parameter dont have default ubiCriterion with name LowUpSpeed in the base", logPrefix);
                return false;
            }

            // Same steps as LowUpSpeed, writing to the MidUpSpeed fields.
            ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("MidUpSpeed", StringComparison.OrdinalIgnoreCase));
            if (ubi != null)
            {
                defProperty.MidUpSpeedWeight = ubi.Weight;
                defProperty.MidUpSpeedSpecAmount = ubi.SpecificAmount;
                param = GetThresholdFromXmlParams<int>(ubi.Params, "start", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    defProperty.MidUpSpeedStart = Convert.ToInt32(param);
                }
                else
                {
                    descript += string.Format("{0}Can't get value for MidUpSpeedStart from default base because: {1}.", logPrefix, strError);
                    return false;
                }
                param = GetThresholdFromXmlParams<int>(ubi.Params, "end", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    defProperty.MidUpSpeedEnd = Convert.ToInt32(param);
                }
                else
                {
                    descript = string.Format("{0}Can't get value for MidUpSpeedEnd from default base because: {1}.", logPrefix, strError);
                    return false;
                }
            }
            else
            {
                descript = string.Format("{0}Can't get value for MidUpSpeed from default base because this is parameter dont have default ubiCriterion with name MidUpSpeed in the base", logPrefix);
                return false;
            }

            // Same steps again for HighUpSpeed, the last criterion in the default load.
            ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("HighUpSpeed", StringComparison.OrdinalIgnoreCase));
            if (ubi != null)
            {
                defProperty.HighUpSpeedWeight = ubi.Weight;
                defProperty.HighUpSpeedSpecAmount = ubi.SpecificAmount;
                param = GetThresholdFromXmlParams<int>(ubi.Params, "start", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    defProperty.HighUpSpeedStart = Convert.ToInt32(param);
                }
                else
                {
                    descript += string.Format("{0}Can't get value for HighUpSpeedStart from default base because: {1}.", logPrefix, strError);
                    return false;
                }
                param = GetThresholdFromXmlParams<int>(ubi.Params, "end", out strError);
                if (string.IsNullOrEmpty(strError))
                {
                    defProperty.HighUpSpeedEnd = Convert.ToInt32(param);
                }
                else
                {
                    descript = string.Format("{0}Can't get value for HighUpSpeedEnd from default base because: {1}.", logPrefix, strError);
                    return false;
                }
            }
            else
            {
                descript = string.Format("{0}Can't get value for HighUpSpeed from default base because this is parameter dont have default ubiCriterion with name HighUpSpeed in the base", logPrefix);
                return false;
            }

            // Reaching here means all nine criteria were found and parsed, so every field this
            // method sets has been assigned from the list.
            return true;
        }

        /// <summary>
        /// Ставит настройки алгоритма из переданного объекта в котором есть default юниты для жестких и софтовых плат и переданного объекта с юнитами для платы. корректирует в зависимости от отсутсвия параметра
        /// </summary>
        public static void GetTrackManAlgo(TrackAlgorithm trackAlgorithm, List<UbiCriterioAlgo> valUbiCrit,
                                             ContanerDefaultPropertyAlgo defProp, string logPrefix, int gpsID, out string descript)
        {
            // descript starts null and every message below is added with +=. String concatenation
            // treats null as empty, so the first message becomes the whole text, and each later
            // one follows it with only logPrefix between them.
            descript = null;
            object param = null;
            string strError = null;
            // FilterAccelerometr always comes from the defaults; a board's own list is never
            // searched for FilterAccelTime.
            trackAlgorithm.FilterAccelerometr = defProp.FilterAccelerometr;

            // A board with no criteria gets every value copied from defProp.
            // SetDefaultPropertyAlgo fills defProp, and if that call returned false, defProp may
            // be only partly loaded; those values are copied here as they stand.
            if (valUbiCrit == null || valUbiCrit.Count == 0)
            {
                descript += string.Format("{0}Used config parameters for board with gpsId={1} because this is board dont have ubiCriterion in the base", logPrefix, gpsID);
                trackAlgorithm.AccelerometrAmount = defProp.AccelerometrAmount;
                trackAlgorithm.AccelerometrThreshold = defProp.AccelerometrThreshold;
                trackAlgorithm.AccelerationAccWeight = defProp.AccelerationAccWeight;

                trackAlgorithm.AccelerometrGpsThreshold = defProp.AccelerometrGpsThreshold;
                trackAlgorithm.AccelerometrGpsAmount = defProp.AccelerometrGpsAmount;
                trackAlgorithm.AccelerationGpsWeight = defProp.AccelerationGpsWeight;

                trackAlgorithm.DecelerometrThreshold = defProp.DecelerometrThreshold;
                trackAlgorithm.DecelerometrAmount = defProp.DecelerometrAmount;
                trackAlgorithm.DecelerationAccWeight = defProp.DecelerationAccWeight;

                trackAlgorithm.DecelerometrGpsThreshold = defProp.DecelerometrGpsThreshold;
                trackAlgorithm.DecelerometrGpsAmount = defProp.DecelerometrGpsAmount;
                trackAlgorithm.DecelerationGpsWeight = defProp.DecelerationGpsWeight;

                trackAlgorithm.NightModeStart = defProp.NightModeStart;
                trackAlgorithm.NightModeEnd = defProp.NightModeEnd;
                trackAlgorithm.NightModeWeight = defProp.NightModeWeight;
                trackAlgorithm.NightModeSpecAmount = defProp.NightModeSpecAmount;

                trackAlgorithm.LowUpSpeedStart = defProp.LowUpSpeedStart;
                trackAlgorithm.LowUpSpeedEnd = defProp.LowUpSpeedEnd;
                trackAlgorithm.LowUpSpeedWeight = defProp.LowUpSpeedWeight;
                trackAlgorithm.LowUpSpeedSpecAmount = defProp.LowUpSpeedSpecAmount;

                trackAlgorithm.MidUpSpeedStart = defProp.MidUpSpeedStart;
                trackAlgorithm.MidUpSpeedEnd = defProp.MidUpSpeedEnd;
                trackAlgorithm.MidUpSpeedWeight = defProp.MidUpSpeedWeight;
                trackAlgorithm.MidUpSpeedSpecAmount = defProp.MidUpSpeedSpecAmount;


                trackAlgorithm.HighUpSpeedStart = defProp.HighUpSpeedStart;
                trackAlgorithm.HighUpSpeedEnd = defProp.HighUpSpeedEnd;
                trackAlgorithm.HighUpSpeedWeight = defProp.HighUpSpeedWeight;
                trackAlgorithm.HighUpSpeedSpecAmount = defProp.HighUpSpeedSpecAmount;
            }
            else
            {
                // Otherwise each criterion is resolved on its own. A board entry supplies weight
                // and amount, and also its threshold or range when that parses. Anything the board
                // lacks or cannot parse falls back to defProp, with a note added to descript. No
                // path returns early, so every field is assigned.
                UbiCriterioAlgo ubi = null;
                descript += string.Format("{0}Used some parameters from base for board with gpsId={1}", logPrefix, gpsID);

                // The lookup ignores case and takes the first entry when a name appears more than
                // once, the same as in the default load.
                ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("AccelerometrGps", StringComparison.OrdinalIgnoreCase));
                if (ubi != null)
                {
                    // Weight and amount are taken from the board entry even when its threshold
                    // fails. A board can therefore end up with its own weight paired with the
                    // default threshold.
                    trackAlgorithm.AccelerometrGpsAmount = ubi.SpecificAmount;
                    trackAlgorithm.AccelerationGpsWeight = ubi.Weight;
                    param = GetThresholdFromXmlParams<double>(ubi.Params, "threshold", out strError);
                    if (string.IsNullOrEmpty(strError))
                    {
                        trackAlgorithm.AccelerometrGpsThreshold = Convert.ToDouble(param);
                    }
                    else
                    {
                        // A bad board threshold costs only that one value. It is replaced by the
                        // default, and the remaining criteria still run.
                        descript += string.Format("{0}Can't get value for AccelerometrGpsThreshold with gpsId={1} because: {2}. Used config parameter.", logPrefix, gpsID, strError);
                        trackAlgorithm.AccelerometrGpsThreshold = defProp.AccelerometrGpsThreshold;
                    }
                }
                else
                {
                    // When the board has no entry with this name, all three of its values come
                    // from defProp together.
                    descript += string.Format("{0}Used config parameters for AccelerometrGps with gpsId={1} because this is board dont have ubiCriterion with name AccelerometrGps in the base", logPrefix, gpsID);
                    trackAlgorithm.AccelerometrGpsThreshold = defProp.AccelerometrGpsThreshold;
                    trackAlgorithm.AccelerometrGpsAmount = defProp.AccelerometrGpsAmount;
                    trackAlgorithm.AccelerationGpsWeight = defProp.AccelerationGpsWeight;
                }

                ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("DecelerometrGps", StringComparison.OrdinalIgnoreCase));
                if (ubi != null)
                {
                    trackAlgorithm.DecelerometrGpsAmount = ubi.SpecificAmount;
                    trackAlgorithm.DecelerationGpsWeight = ubi.Weight;
                    param = GetThresholdFromXmlParams<double>(ubi.Params, "threshold", out strError);
                    if (string.IsNullOrEmpty(strError))
                    {
                        trackAlgorithm.DecelerometrGpsThreshold = Convert.ToDouble(param);
                    }
                    else
                    {
                        descript += string.Format("{0}Can't get value for DecelerometrGps with gpsId={1} because: {2}. Used config parameter.", logPrefix, gpsID, strError);
                        trackAlgorithm.DecelerometrGpsThreshold = defProp.DecelerometrGpsThreshold;
                    }
                }
                else
                {
                    descript += string.Format("{0}Used config parameters for DecelerometrGps with gpsId={1} because this is board dont have ubiCriterion with name DecelerometrGps in the base", logPrefix, gpsID);
                    trackAlgorithm.DecelerometrGpsThreshold = defProp.DecelerometrGpsThreshold;
                    trackAlgorithm.DecelerometrGpsAmount = defProp.DecelerometrGpsAmount;
                    trackAlgorithm.DecelerationGpsWeight = defProp.DecelerationGpsWeight;
                }

                // Acc entries set the plain Accelerometr fields and AccelerationAccWeight, kept
                // apart from the Gps fields set above.
                ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("AccelerometrAcc", StringComparison.OrdinalIgnoreCase));
                if (ubi != null)
                {
                    trackAlgorithm.AccelerometrAmount = ubi.SpecificAmount;
                    trackAlgorithm.AccelerationAccWeight = ubi.Weight;
                    param = GetThresholdFromXmlParams<double>(ubi.Params, "threshold", out strError);
                    if (string.IsNullOrEmpty(strError))
                    {
                        trackAlgorithm.AccelerometrThreshold = Convert.ToDouble(param);
                    }
                    else
                    {
                        descript += string.Format("{0}Can't get value for AccelerometrAcc with gpsId={1} because: {2}. Used config parameter.", logPrefix, gpsID, strError);
                        trackAlgorithm.AccelerometrThreshold = defProp.AccelerometrThreshold;
                    }
                }
                else
                {
                    descript += string.Format("{0}Used config parameters for AccelerometrAcc with gpsId={1} because this is board dont have ubiCriterion with name AccelerometrAcc in the base", logPrefix, gpsID);
                    trackAlgorithm.AccelerometrAmount = defProp.AccelerometrAmount;
                    trackAlgorithm.AccelerometrThreshold = defProp.AccelerometrThreshold;
                    trackAlgorithm.AccelerationAccWeight = defProp.AccelerationAccWeight;
                }

                ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("DecelerometrAcc", StringComparison.OrdinalIgnoreCase));
                if (ubi != null)
                {
                    trackAlgorithm.DecelerometrAmount = ubi.SpecificAmount;
                    trackAlgorithm.DecelerationAccWeight = ubi.Weight;
                    param = GetThresholdFromXmlParams<double>(ubi.Params, "threshold", out strError);
                    if (string.IsNullOrEmpty(strError))
                    {
                        trackAlgorithm.DecelerometrThreshold = Convert.ToDouble(param);
                    }
                    else
                    {
                        descript += string.Format("{0}Can't get value for DecelerometrAcc with gpsId={1} because: {2}. Used config parameter.", logPrefix, gpsID, strError);
                        trackAlgorithm.DecelerometrThreshold = defProp.DecelerometrThreshold;
                    }
                }
                else
                {
                    descript += string.Format("{0}Used config parameters for DecelerometrAcc with gpsId={1} because this is board dont have ubiCriterion with name DecelerometrAcc in the base", logPrefix, gpsID);
                    trackAlgorithm.DecelerometrThreshold = defProp.DecelerometrThreshold;
                    trackAlgorithm.DecelerometrAmount = defProp.DecelerometrAmount;
                    trackAlgorithm.DecelerationAccWeight = defProp.DecelerationAccWeight;
                }

                // Start and end fall back to the default one at a time, so a board may get its own
                // start with the default end, or the reverse. Weight and amount come from the
                // board either way.
                ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("NightMode", StringComparison.OrdinalIgnoreCase));
                if (ubi != null)
                {
                    trackAlgorithm.NightModeWeight = ubi.Weight;
                    trackAlgorithm.NightModeSpecAmount = ubi.SpecificAmount;
                    param = GetThresholdFromXmlParams<TimeSpan>(ubi.Params, "start", out strError);
                    if (string.IsNullOrEmpty(strError))
                    {
                        TimeSpan tempTime = (TimeSpan)param;
                        // As in the default load, seconds and any day part are dropped, keeping
                        // only hours and minutes.
                        trackAlgorithm.NightModeStart = new TimeSpan(tempTime.Hours, tempTime.Minutes, 0);
                    }
                    else
                    {
                        descript += string.Format("{0}Can't get value for NightModeStart with gpsId={1} because: {2}. Used config parameter.", logPrefix, gpsID, strError);
                        trackAlgorithm.NightModeStart = defProp.NightModeStart;
                    }

                    param = GetThresholdFromXmlParams<TimeSpan>(ubi.Params, "end", out strError);
                    if (string.IsNullOrEmpty(strError))
                    {
                        TimeSpan tempTime = (TimeSpan)param;
                        trackAlgorithm.NightModeEnd = new TimeSpan(tempTime.Hours, tempTime.Minutes, 0);
                    }
                    else
                    {
                        descript += string.Format("{0}Can't get value for NightModeEnd with gpsId={1} because: {2}. Used config parameter.", logPrefix, gpsID, strError);
                        trackAlgorithm.NightModeEnd = defProp.NightModeEnd;
                    }
                }
                else
                {
                    descript += string.Format("{0}Used config parameters for NightMode with gpsId={1} because this is board dont have ubiCriterion with name NightMode in the base", logPrefix, gpsID);
                    trackAlgorithm.NightModeWeight = defProp.NightModeWeight;
                    trackAlgorithm.NightModeSpecAmount = defProp.NightModeSpecAmount;
                    trackAlgorithm.NightModeStart = defProp.NightModeStart;
                    trackAlgorithm.NightModeEnd = defProp.NightModeEnd;
                }

                // Each speed band resolves start and end separately. A board start of 60 with an
                // unparsable end gives start 60 and the default end, and nothing checks that the
                // two still form a valid range.
                ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("LowUpSpeed", StringComparison.OrdinalIgnoreCase));
                if (ubi != null)
                {
                    trackAlgorithm.LowUpSpeedWeight = ubi.Weight;
                    trackAlgorithm.LowUpSpeedSpecAmount = ubi.SpecificAmount;
                    param = GetThresholdFromXmlParams<int>(ubi.Params, "start", out strError);
                    if (string.IsNullOrEmpty(strError))
                    {
                        trackAlgorithm.LowUpSpeedStart = Convert.ToInt32(param);
                    }
                    else
                    {
                        descript += string.Format("{0}Can't get value for LowUpSpeedStart with gpsId={1} because: {2}. Used config parameter.", logPrefix, gpsID, strError);
                        trackAlgorithm.LowUpSpeedStart = defProp.LowUpSpeedStart;
                    }
                    param = GetThresholdFromXmlParams<int>(ubi.Params, "end", out strError);
                    if (string.IsNullOrEmpty(strError))
                    {
                        trackAlgorithm.LowUpSpeedEnd = Convert.ToInt32(param);
                    }
                    else
                    {
                        descript += string.Format("{0}Can't get value for LowUpSpeedEnd with gpsId={1} because: {2}. Used config parameter.", logPrefix, gpsID, strError);
                        trackAlgorithm.LowUpSpeedEnd = defProp.LowUpSpeedEnd;
                    }
                }
                else
                {
                    descript += string.Format("{0}Used config parameters for LowUpSpeed with gpsId={1} because this is board dont have ubiCriterion with name LowUpSpeed in the base", logPrefix, gpsID);
                    trackAlgorithm.LowUpSpeedWeight = defProp.LowUpSpeedWeight;
                    trackAlgorithm.LowUpSpeedSpecAmount = defProp.LowUpSpeedSpecAmount;
                    trackAlgorithm.LowUpSpeedStart = defProp.LowUpSpeedStart;
                    trackAlgorithm.LowUpSpeedEnd = defProp.LowUpSpeedEnd;
                }

                // Same resolution as LowUpSpeed, applied to the MidUpSpeed fields.
                ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("MidUpSpeed", StringComparison.OrdinalIgnoreCase));
                if (ubi != null)
                {
                    trackAlgorithm.MidUpSpeedWeight = ubi.Weight;
                    trackAlgorithm.MidUpSpeedSpecAmount = ubi.SpecificAmount;
                    param = GetThresholdFromXmlParams<int>(ubi.Params, "start", out strError);
                    if (string.IsNullOrEmpty(strError))
                    {
                        trackAlgorithm.MidUpSpeedStart = Convert.ToInt32(param);
                    }
                    else
                    {
                        descript += string.Format("{0}Can't get value for MidUpSpeedStart with gpsId={1} because: {2}. Used config parameter.", logPrefix, gpsID, strError);
                        trackAlgorithm.MidUpSpeedStart = defProp.MidUpSpeedStart;
                    }
                    param = GetThresholdFromXmlParams<int>(ubi.Params, "end", out strError);
                    if (string.IsNullOrEmpty(strError))
                    {
                        trackAlgorithm.MidUpSpeedEnd = Convert.ToInt32(param);
                    }
                    else
                    {
                        descript += string.Format("{0}Can't get value for MidUpSpeedEnd with gpsId={1} because: {2}. Used config parameter.", logPrefix, gpsID, strError);
                        trackAlgorithm.MidUpSpeedEnd = defProp.MidUpSpeedEnd;
                    }
                }
                else
                {
                    descript += string.Format("{0}Used config parameters for MidUpSpeed with gpsId={1} because this is board dont have ubiCriterion with name MidUpSpeed in the base", logPrefix, gpsID);
                    trackAlgorithm.MidUpSpeedWeight = defProp.MidUpSpeedWeight;
                    trackAlgorithm.MidUpSpeedSpecAmount = defProp.MidUpSpeedSpecAmount;
                    trackAlgorithm.MidUpSpeedStart = defProp.MidUpSpeedStart;
                    trackAlgorithm.MidUpSpeedEnd = defProp.MidUpSpeedEnd;
                }

                // Same resolution again for HighUpSpeed.
                ubi = valUbiCrit.FirstOrDefault(x => x.Name.Equals("HighUpSpeed", StringComparison.OrdinalIgnoreCase));
                if (ubi != null)
                {
                    trackAlgorithm.HighUpSpeedWeight = ubi.Weight;
                    trackAlgorithm.HighUpSpeedSpecAmount = ubi.SpecificAmount;
                    param = GetThresholdFromXmlParams<int>(ubi.Params, "start", out strError);
                    if (string.IsNullOrEmpty(strError))
                    {
                        trackAlgorithm.HighUpSpeedStart = Convert.ToInt32(param);
                    }
                    else
                    {
                        descript += string.Format("{0}Can't get value for HighUpSpeedStart with gpsId={1} because: {2}. Used config parameter.", logPrefix, gpsID, strError);
                        trackAlgorithm.HighUpSpeedStart = defProp.HighUpSpeedStart;
                    }
                    param = GetThresholdFromXmlParams<int>(ubi.Params, "end", out strError);
                    if (string.IsNullOrEmpty(strError))
                    {
                        trackAlgorithm.HighUpSpeedEnd = Convert.ToInt32(param);
                    }
                    else
                    {
                        descript += string.Format("{0}Can't get value for HighUpSpeedEnd with gpsId={1} because: {2}. Used config parameter.", logPrefix, gpsID, strError);
                        trackAlgorithm.HighUpSpeedEnd = defProp.HighUpSpeedEnd;
                    }
                }
                else
                {
                    // This is the last criterion. After it the method ends with trackAlgorithm
                    // fully assigned and descript listing every fallback that was taken.
                    descript += string.Format("{0}Used config parameters for HighUpSpeed with gpsId={1} because this is board dont have ubiCriterion with name HighUpSpeed in the base", logPrefix, gpsID);
                    trackAlgorithm.HighUpSpeedWeight = defProp.HighUpSpeedWeight;
                    trackAlgorithm.HighUpSpeedSpecAmount = defProp.HighUpSpeedSpecAmount;
                    trackAlgorithm.HighUpSpeedStart = defProp.HighUpSpeedStart;
                    trackAlgorithm.HighUpSpeedEnd = defProp.HighUpSpeedEnd;
                }
            }
        }

        /// <summary>
        /// Возвращает обьект типа T, полученный из параметра xml с переданным id: для TimeSpan разбирает значение как TimeSpan,
        /// для double и int разбирает число.
        /// Если не получается, возвращает значение по умолчанию и описание ошибки.
        /// </summary>
        public static object GetThresholdFromXmlParams<T>(string curParams, string idParamValue, out string descriptError)
        {
            // The result is boxed as object so one method can return a TimeSpan, a double or an
            // int. On any failure it stays default(T), such as TimeSpan.Zero or 0, so callers must
            // test descriptError rather than the value.
            object result = default(T);
            // A null or empty descriptError is the only success signal that the callers above
            // check.
            descriptError = null;
            // Null and empty Params both produce the message Params is null.
            if (!string.IsNullOrEmpty(curParams))
            {
                // Text that is not well-formed XML is reported as "Params not in xml format." below.
                XElement params1 = null;
                try { params1 = XElement.Parse(curParams); } catch (System.Xml.XmlException) { }
                if (params1 != null)
                {
                    // Descendants searches every level below the root but not the root itself, so
                    // Params whose root element is a single param never matches. Element and
                    // attribute names must match exactly, while the id value is compared ignoring
                    // case. The first param that matches and also has a value attribute wins; one
                    // without a value is skipped rather than reported.
                    XElement curParamTemp = params1.Descendants("param").FirstOrDefault((x) => x.Attribute("id") != null &&
                                                                x.Attribute("id").Value.Equals(idParamValue, StringComparison.OrdinalIgnoreCase) &&
                                                                x.Attribute("value") != null);
                    if (curParamTemp != null)
                    {
                        // Any T whose type code is Object lands in this TimeSpan branch; the
                        // callers above use it only with T equal to TimeSpan. The three type
                        // checks are separate ifs, but at most one of them can be true for a given
                        // T.
                        if (Type.GetTypeCode(typeof(T)) == TypeCode.Object)
                        {
                            TimeSpan tempTimeSpan = default(TimeSpan);
                            // TimeSpan.TryParse uses the current culture. Values like 23:00 or
                            // 06:30:00 parse, while text like 25:00 fails and is reported.
                            if (TimeSpan.TryParse(curParamTemp.Attribute("value").Value, out tempTimeSpan))
                            {
                                result = tempTimeSpan;
                            }
                            else
                            {
                                descriptError = string.Format("Can't parse value to TimeSpan " +
                                                                        "for value={0} in property 'param' with attribute id={1}.",
                                                                        curParamTemp.Attribute("value").Value, idParamValue);
                            }
                        }

                        if (Type.GetTypeCode(typeof(T)) == TypeCode.Double)
                        {
                            // Both a point and a comma are rewritten to the current culture's
                            // decimal separator before parsing, so 0.75 and 0,75 both give 0.75
                            // whichever separator the culture uses. As a result, group separators
                            // cannot appear: 1,000.5 becomes 1.000.5 under a point culture and
                            // fails.
                            string decSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                            double tempLng = 0;
                            // double.TryParse also uses the current culture, the same one whose
                            // separator was substituted above; that shared culture is what makes
                            // the substitution work.
                            if (double.TryParse(curParamTemp.Attribute("value").Value.Replace(".", decSep).Replace(",", decSep), out tempLng))
                            {
                                result = tempLng;
                            }
                            else
                            {
                                descriptError = string.Format("Can't parse value to double " +
                                                                        "for value={0} in property 'param' with attribute id={1}.",
                                                                        curParamTemp.Attribute("value").Value, idParamValue);
                            }
                        }

                        if (Type.GetTypeCode(typeof(T)) == TypeCode.Int32)
                        {
                            int tempInt = 0;
                            // int.TryParse with its default settings accepts an optional sign and
                            // surrounding white space but no decimal point. So 30 parses, and 30.0
                            // is reported as an error.
                            if (int.TryParse(curParamTemp.Attribute("value").Value, out tempInt))
                            {
                                result = tempInt;
                            }
                            else
                            {
                                descriptError = string.Format("Can't parse value to int " +
                                                                        "for value={0} in property 'param' with attribute id={1}.",
                                                                        curParamTemp.Attribute("value").Value, idParamValue);
                            }
                        }
                    }
                    else
                    {
                        // This message is produced both when no param has a matching id and when
                        // every matching param lacks a value attribute.
                        descriptError = string.Format("Params doesn't contain property 'param' with attribute id={0}.", idParamValue);
                    }
                }
                else
                {
                    // params1 is still null only when XElement.Parse threw, since a successful
                    // parse always returns an element.
                    descriptError = "Params not in xml format.";
                }
            }
            else
            {
                descriptError = "Params is null.";
            }

            // For a T that is neither an Object type nor double or int, no branch runs, and
            // default(T) is returned with descriptError still null.
            return result;
        }
    }
}
