/*
 * Plain data holders for a fuel report. Fuel gathers one vehicle's trip totals, a time series of
 * KeyValue samples, lists of FuelEvent entries for fuel in and fuel out, and its tracks. None of
 * these members compute anything, so every total and list must be filled in by the code that
 * builds the report. Units are not fixed here and follow whatever that code stores.
 */
using System;
using System.Collections.Generic;

namespace Renvolix.Locator.TrackMan
{
    /// <summary>
    /// The totals and the lists are set independently. Nothing keeps SummaryInFuel consistent with
    /// FuelIns, or SummaryOutFuel with FuelOuts, and the list properties stay null until assigned.
    /// </summary>
    public class Fuel
    {
        /// <summary>
        ///     Название ТС
        /// </summary>
        public string Name { get; set; }
        public double Distance { get; set; }
        public TimeSpan DrivingTime { get; set; }
        public double AvgSpeed { get; set; }
        public double MaxSpeed { get; set; }
        public double SummaryOut { get; set; }
        public double SummaryOutin100 { get; set; }
        public double StartFuel { get; set; }
        public double EndFuel { get; set; }
        public double SummaryInFuel { get; set; }
        public double SummaryOutFuel { get; set; }
        public List<KeyValue> Fuels { get; set; }
        public List<FuelEvent> FuelIns { get; set; }
        public List<FuelEvent> FuelOuts { get; set; }
        public IList<Track> Tracks { get; set; }
    }



    /// <summary>
    /// Describes one fuel change between StartDate and EndDate. Duration and Capacity are stored
    /// values, not derived from the dates or from StartValue and EndValue.
    /// </summary>
    public class FuelEvent
    {
        public int Id { get; set; }

        public IGpsLocation StartLocation { get; set; }

        public string Address { get; set; }


        public DateTime StartDate { get; set; }

        public double StartValue { get; set; }

        public double StartDistance { get; set; }

        public DateTime EndDate { get; set; }

        public double EndValue { get; set; }

        public TimeSpan Duration { get; set; }

        // Топлива
        public double Capacity { get; set; }
    }

    /// <summary>
    /// One sample in the fuel time series, pairing a moment with distance, speed, a value and an
    /// optional location.
    /// </summary>
    public class KeyValue
    {
        public DateTime Date { get; set; }

        public double Distance { get; set; }

        public double Speed { get; set; }

        public double Value { get; set; }

        public IGpsLocation Loc { get; set; }

        /// <summary>
        /// Prints only the date and value, formatted with the current culture, which suits
        /// debugging output.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}, {1}", Date, Value);
        }
    }


}
