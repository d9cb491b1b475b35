// Stands in for the maker's FuelFunctions2 library: a car's fuel levels from the Universal
// function Fuel_SelectHistory, the fills and discharges found in them, and the totals.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Navigator.Brivetia.Services.FuelFunctions2
{
    public class FuelLevelType
    {
        public DateTime TimeEvent { get; set; }
        /// <summary>Litres</summary>
        public decimal Volume { get; set; }
        /// <summary>km/h when the level was read</summary>
        public int Speed { get; set; }
    }

    public class ScanFuelItemType
    {
        /// <summary>FILL or DISCHARGE</summary>
        public string EventCode { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime EndTime { get; set; }
        public decimal BeginVolume { get; set; }
        public decimal EndVolume { get; set; }
        /// <summary>Litres filled or drained (positive).</summary>
        public decimal Change { get; set; }
        /// <summary>Seconds</summary>
        public int EventDuration { get; set; }
    }

    public class ScanFuelResultType
    {
        public decimal BeginVolume { get; set; }
        public decimal EndVolume { get; set; }
        public decimal FillVolume { get; set; }
        public int FillCount { get; set; }
        public decimal DischargeVolume { get; set; }
        public int DischargeCount { get; set; }
        public decimal UseVolume { get; set; }
    }

    /// <summary>
    /// Fuel history of one car at a time: SetFuelFilter picks the car's source and level sensor port,
    /// SetFuelAnalyser its threshold; levels read above the speed limit are left out of the events.
    /// </summary>
    public class FuelHistory2
    {
        readonly string globeConnectionString;
        readonly string universalConnectionString;
        readonly int speedLimit;
        string selectCommand;
        string filterGarageNumber;
        int? sourceNumber;
        string portCode;
        decimal threshold = 5;

        public FuelHistory2(string globe, string universal, int speedLimit, string userName)
        {
            globeConnectionString = globe;
            universalConnectionString = universal;
            this.speedLimit = speedLimit;
        }

        /// <summary>Selects the levels through the database function Fuel_SelectHistory.</summary>
        public void SetFuelSelector()
        {
            selectCommand = "SELECT [t0].[EventTime], [t0].[MeanValue], [t0].[Speed] " +
                "FROM [dbo].[Fuel_SelectHistory](@p0, @p1, @p2, @p3) AS [t0] ORDER BY [t0].[EventTime]";
        }

        /// <summary>Reads the car's source number and main tank port (PROPCAR.FUEL.PORT).</summary>
        public void SetFuelFilter(string garageNumber)
        {
            sourceNumber = CarData.GetSourceNumber(globeConnectionString, garageNumber);
            portCode = CarData.GetCarProperty(globeConnectionString, garageNumber, "PROPCAR.FUEL.PORT");
            filterGarageNumber = garageNumber;
        }

        /// <summary>Threshold of a fill or discharge: 5 litres for every car.</summary>
        public void SetFuelAnalyser(string garageNumber)
        {
            threshold = 5;
        }

        /// <summary>Levels per tank, key 0 the main tank; empty when the car has no source or port.</summary>
        public Dictionary<int, List<FuelLevelType>> GetFuelSelection(string garageNumber, DateTime begin, DateTime end)
        {
            if (filterGarageNumber != garageNumber) SetFuelFilter(garageNumber);
            if (selectCommand == null) SetFuelSelector();
            Dictionary<int, List<FuelLevelType>> result = new Dictionary<int, List<FuelLevelType>>();
            if (sourceNumber == null || portCode == null) return result;

            List<FuelLevelType> levels = new List<FuelLevelType>();
            using (SqlConnection connection = new SqlConnection(universalConnectionString))
            {
                connection.Open();
                using (SqlCommand command = CarData.Command(connection, selectCommand, sourceNumber.Value, portCode, begin, end))
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        levels.Add(new FuelLevelType()
                        {
                            TimeEvent = reader.GetDateTime(0),
                            Volume = Convert.ToDecimal(reader.GetValue(1)),
                            Speed = reader.IsDBNull(2) ? 0 : Convert.ToInt32(reader.GetValue(2))
                        });
                    }
                }
            }
            result.Add(0, levels);
            return result;
        }

        /// <summary>
        /// FILL / DISCHARGE events: steps between consecutive levels (read at or below the speed
        /// limit) that rise / fall by more than the threshold; adjacent steps of one direction make one event.
        /// </summary>
        public List<ScanFuelItemType> GetFuelEvents(List<FuelLevelType> levels, int key)
        {
            List<FuelLevelType> standing = levels.Where(l => l.Speed <= speedLimit).ToList();
            List<ScanFuelItemType> events = new List<ScanFuelItemType>();
            int i = 0;
            while (i + 1 < standing.Count)
            {
                int direction = Direction(standing[i], standing[i + 1]);
                if (direction == 0) { i++; continue; }
                int last = i + 1;
                while (last + 1 < standing.Count && Direction(standing[last], standing[last + 1]) == direction) last++;
                FuelLevelType first = standing[i], final = standing[last];
                events.Add(new ScanFuelItemType()
                {
                    EventCode = direction > 0 ? "FILL" : "DISCHARGE",
                    BeginTime = first.TimeEvent,
                    EndTime = final.TimeEvent,
                    BeginVolume = first.Volume,
                    EndVolume = final.Volume,
                    Change = Math.Abs(final.Volume - first.Volume),
                    EventDuration = (int)(final.TimeEvent - first.TimeEvent).TotalSeconds
                });
                i = last;
            }
            return events;
        }

        int Direction(FuelLevelType from, FuelLevelType to)
        {
            decimal step = to.Volume - from.Volume;
            return step > threshold ? 1 : step < -threshold ? -1 : 0;
        }

        /// <summary>Begin and end volume, fill and discharge totals; use = begin - end + fills - discharges.</summary>
        public ScanFuelResultType PrepareResult(List<FuelLevelType> levels, List<ScanFuelItemType> events)
        {
            ScanFuelResultType result = new ScanFuelResultType();
            if (levels.Count > 0)
            {
                result.BeginVolume = levels[0].Volume;
                result.EndVolume = levels[levels.Count - 1].Volume;
            }
            List<ScanFuelItemType> fills = events.Where(e => e.EventCode == "FILL").ToList();
            List<ScanFuelItemType> discharges = events.Where(e => e.EventCode == "DISCHARGE").ToList();
            result.FillCount = fills.Count;
            result.FillVolume = fills.Sum(e => e.Change);
            result.DischargeCount = discharges.Count;
            result.DischargeVolume = discharges.Sum(e => e.Change);
            result.UseVolume = result.BeginVolume - result.EndVolume + result.FillVolume - result.DischargeVolume;
            return result;
        }
    }
}
