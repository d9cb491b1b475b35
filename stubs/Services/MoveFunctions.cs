// Stands in for the maker's MoveFunctions library: a car's positions read from the Universal
// snapshots, their Gauss-Krueger coordinates, and the distance, time and speed figures of a trip.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Navigator.Brivetia.Services.MoveFunctions
{
    public class NavigatorPoint
    {
        public decimal X { get; set; }
        public decimal Y { get; set; }

        public NavigatorPoint() { }

        public NavigatorPoint(decimal x, decimal y)
        {
            X = x;
            Y = y;
        }
    }

    public class MoveAreaItemType
    {
        public DateTime Position_DateTime { get; set; }
        /// <summary>km/h</summary>
        public int Position_Speed { get; set; }
        /// <summary>The snapshot's signal word.</summary>
        public int Position_Signal { get; set; }
        public decimal Position_Latitude { get; set; }
        public decimal Position_Longitude { get; set; }

        // Krassovsky ellipsoid
        const double A = 6378245.0;
        const double F = 1 / 298.3;

        /// <summary>
        /// Gauss-Krueger coordinates in metres, 6-degree zones: X northing, Y = zone * 1e6 + 500000 + easting.
        /// Transverse Mercator series (scale 1 on the central meridian).
        /// </summary>
        public NavigatorPoint GetGaussPoint()
        {
            double lat = (double)Position_Latitude * Math.PI / 180;
            double lon = (double)Position_Longitude;
            int zone = (int)Math.Floor(lon / 6) + 1;
            double l = (lon - (6 * zone - 3)) * Math.PI / 180;

            double e2 = F * (2 - F), ep2 = e2 / (1 - e2);
            double e4 = e2 * e2, e6 = e4 * e2;
            double sin = Math.Sin(lat), cos = Math.Cos(lat), tan = Math.Tan(lat);
            double n = A / Math.Sqrt(1 - e2 * sin * sin);
            double t = tan * tan, c = ep2 * cos * cos, a = l * cos;
            double m = A * ((1 - e2 / 4 - 3 * e4 / 64 - 5 * e6 / 256) * lat
                - (3 * e2 / 8 + 3 * e4 / 32 + 45 * e6 / 1024) * Math.Sin(2 * lat)
                + (15 * e4 / 256 + 45 * e6 / 1024) * Math.Sin(4 * lat)
                - 35 * e6 / 3072 * Math.Sin(6 * lat));

            double x = m + n * tan * (a * a / 2
                + (5 - t + 9 * c + 4 * c * c) * Math.Pow(a, 4) / 24
                + (61 - 58 * t + t * t + 600 * c - 330 * ep2) * Math.Pow(a, 6) / 720);
            double y = n * (a + (1 - t + c) * Math.Pow(a, 3) / 6
                + (5 - 18 * t + t * t + 72 * c - 58 * ep2) * Math.Pow(a, 5) / 120);

            return new NavigatorPoint(Math.Round((decimal)x, 3), Math.Round((decimal)(zone * 1e6 + 500000 + y), 3));
        }
    }

    /// <summary>
    /// Positions of one car and the figures computed from them. A position is moving when its
    /// speed is at least the minimum moving speed, stopped otherwise.
    /// </summary>
    public class MoveHistory
    {
        string globeConnectionString;
        string universalConnectionString;
        int minimumStopDuration;
        int minimumMovingSpeed;

        /// <summary>Checks that both databases answer and keeps their connection strings.</summary>
        public void ConnectToDataBases(string globe, string universal)
        {
            foreach (string connectionString in new[] { globe, universal })
                using (SqlConnection connection = new SqlConnection(connectionString))
                    connection.Open();
            globeConnectionString = globe;
            universalConnectionString = universal;
        }

        /// <summary>
        /// The car's snapshots in [begin, end] in time order; remembers the minimum stop duration (s)
        /// and moving speed (km/h) for GetLongStopDuration. Empty for an unknown car or source.
        /// </summary>
        public List<MoveAreaItemType> GetMoveHistory(string garageNumber, DateTime begin, DateTime end,
            int minimumStopDuration, int minimumMovingSpeed, string userName)
        {
            this.minimumStopDuration = minimumStopDuration;
            this.minimumMovingSpeed = minimumMovingSpeed;
            List<MoveAreaItemType> items = new List<MoveAreaItemType>();

            int? sourceNumber = CarData.GetSourceNumber(globeConnectionString, garageNumber);
            if (sourceNumber == null) return items;

            using (SqlConnection connection = new SqlConnection(universalConnectionString))
            {
                connection.Open();
                object sourceId;
                using (SqlCommand command = CarData.Command(connection,
                    "SELECT [Source_ID] FROM [dbo].[Sources] WHERE [Source_SerialNumber] = @p0", sourceNumber.Value))
                    sourceId = command.ExecuteScalar();
                if (sourceId == null || sourceId == DBNull.Value) return items;

                using (SqlCommand command = CarData.Command(connection,
                    "SELECT [SnapShot_EventTime], [SnapShot_Speed], [SnapShot_Signal], [SnapShot_Latitude], [SnapShot_Longitude] " +
                    "FROM [dbo].[SnapShots] WHERE [Source_ID] = @p0 AND [SnapShot_EventTime] >= @p1 AND [SnapShot_EventTime] <= @p2 " +
                    "AND [SnapShot_Latitude] IS NOT NULL AND [SnapShot_Longitude] IS NOT NULL " +
                    "ORDER BY [SnapShot_EventTime]", Convert.ToInt32(sourceId), begin, end))
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        items.Add(new MoveAreaItemType()
                        {
                            Position_DateTime = reader.GetDateTime(0),
                            Position_Speed = reader.IsDBNull(1) ? 0 : Convert.ToInt32(reader.GetValue(1)),
                            Position_Signal = reader.IsDBNull(2) ? 0 : Convert.ToInt32(reader.GetValue(2)),
                            Position_Latitude = Convert.ToDecimal(reader.GetValue(3)),
                            Position_Longitude = Convert.ToDecimal(reader.GetValue(4))
                        });
                    }
                }
            }
            return items;
        }

        /// <summary>PROPCAR.SPEEDLIMIT of the car in km/h; 0 means no limit.</summary>
        public int GetCarSpeedLimit(string garageNumber)
        {
            decimal? limit = CarData.ToDecimal(CarData.GetCarProperty(globeConnectionString, garageNumber, "PROPCAR.SPEEDLIMIT"));
            return limit.HasValue && limit.Value > 0 ? (int)Math.Round(limit.Value, MidpointRounding.AwayFromZero) : 0;
        }

        /// <summary>Great-circle distance in metres (haversine, R = 6371000 m).</summary>
        static double Distance(MoveAreaItemType from, MoveAreaItemType to)
        {
            double rad = Math.PI / 180;
            double lat1 = (double)from.Position_Latitude * rad, lat2 = (double)to.Position_Latitude * rad;
            double dLat = lat2 - lat1;
            double dLon = ((double)to.Position_Longitude - (double)from.Position_Longitude) * rad;
            double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 2 * 6371000.0 * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        static int Round(double value)
        {
            return (int)Math.Round(value, MidpointRounding.AwayFromZero);
        }

        static double Seconds(MoveAreaItemType from, MoveAreaItemType to)
        {
            return (to.Position_DateTime - from.Position_DateTime).TotalSeconds;
        }

        static double PathLength(List<MoveAreaItemType> items)
        {
            double sum = 0;
            for (int i = 1; i < items.Count; i++) sum += Distance(items[i - 1], items[i]);
            return sum;
        }

        static double MovingSeconds(List<MoveAreaItemType> items, int minSpeed)
        {
            double sum = 0;
            for (int i = 1; i < items.Count; i++)
                if (items[i - 1].Position_Speed >= minSpeed) sum += Seconds(items[i - 1], items[i]);
            return sum;
        }

        /// <summary>
        /// Durations (s) of the stops: maximal runs of stopped positions, each from its first position
        /// to the position after the run (or its own last position at the end of the list).
        /// </summary>
        static List<double> StopDurations(List<MoveAreaItemType> items, int minSpeed)
        {
            List<double> stops = new List<double>();
            int i = 0;
            while (i < items.Count)
            {
                if (items[i].Position_Speed >= minSpeed) { i++; continue; }
                int last = i;
                while (last + 1 < items.Count && items[last + 1].Position_Speed < minSpeed) last++;
                stops.Add(Seconds(items[i], items[last + 1 < items.Count ? last + 1 : last]));
                i = last + 1;
            }
            return stops;
        }

        public int GetFullDistance(List<MoveAreaItemType> items)
        {
            return Round(PathLength(items));
        }

        /// <summary>Seconds spent moving: intervals that start at a moving position.</summary>
        public int GetMoveDuration(List<MoveAreaItemType> items, int minSpeed)
        {
            return Round(MovingSeconds(items, minSpeed));
        }

        /// <summary>Seconds of the stops shorter than the minimum stop duration.</summary>
        public int GetShortStopDuration(List<MoveAreaItemType> items, int minSpeed)
        {
            return Round(StopDurations(items, minSpeed).Where(d => d < minimumStopDuration).Sum());
        }

        /// <summary>Seconds of the stops not shorter than the minimum stop duration.</summary>
        public int GetLongStopDuration(List<MoveAreaItemType> items)
        {
            return Round(StopDurations(items, minimumMovingSpeed).Where(d => d >= minimumStopDuration).Sum());
        }

        /// <summary>Metres of the segments that start above the limit; 0 when there is no limit.</summary>
        public int GetSpeedExcessDistance(List<MoveAreaItemType> items, int speedLimit)
        {
            if (speedLimit <= 0) return 0;
            double sum = 0;
            for (int i = 1; i < items.Count; i++)
                if (items[i - 1].Position_Speed > speedLimit) sum += Distance(items[i - 1], items[i]);
            return Round(sum);
        }

        /// <summary>Time of the first moving position; DateTime.MinValue when none.</summary>
        public DateTime GetStartMoving(List<MoveAreaItemType> items, int minSpeed)
        {
            MoveAreaItemType first = items.FirstOrDefault(p => p.Position_Speed >= minSpeed);
            return first == null ? DateTime.MinValue : first.Position_DateTime;
        }

        /// <summary>Time of the last moving position; DateTime.MinValue when none.</summary>
        public DateTime GetStopMoving(List<MoveAreaItemType> items, int minSpeed)
        {
            MoveAreaItemType last = items.LastOrDefault(p => p.Position_Speed >= minSpeed);
            return last == null ? DateTime.MinValue : last.Position_DateTime;
        }

        public int GetMaxSpeed(List<MoveAreaItemType> items)
        {
            return items.Count == 0 ? 0 : items.Max(p => p.Position_Speed);
        }

        /// <summary>Distance over the time from the first to the last position, km/h.</summary>
        public int GetOperationSpeed(List<MoveAreaItemType> items)
        {
            double seconds = items.Count < 2 ? 0 : Seconds(items[0], items[items.Count - 1]);
            return seconds > 0 ? Round(PathLength(items) / seconds * 3.6) : 0;
        }

        /// <summary>Distance over the moving time, km/h.</summary>
        public int GetSheduleSpeed(List<MoveAreaItemType> items, int minSpeed)
        {
            double seconds = MovingSeconds(items, minSpeed);
            return seconds > 0 ? Round(PathLength(items) / seconds * 3.6) : 0;
        }
    }
}
