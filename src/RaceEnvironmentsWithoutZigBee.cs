using System;
using System.Collections.Generic;
using System.Linq;
using Navigator.Brivetia.Services.MoveFunctions;
using System.Diagnostics;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <summary>
    /// Builds load-to-unload trips from one vehicle's positions, which are expected in time order
    /// because each stop is the first slow point of a run inside an area.
    /// </summary>
    public class RaceEnvironmentsWithoutZigBee
    {
        private List<RaceEnvironmentWithoutZigBee> races;

        public RaceEnvironmentsWithoutZigBee(CarEnvironment theCarEnvironment, List<MoveAreaItemType> Positions, int MinimumMovingSpeed)
        {
            races = new List<RaceEnvironmentWithoutZigBee>();
            MoveFunctions.NavigatorPoint Gauss;
            bool foundLoad = false;
            List<RacePointInfo> RacePoints = new List<RacePointInfo>();
            // First pass: a load mark is the first point of each unbroken run that is inside an
            // area and at or below MinimumMovingSpeed. Leaving the area or speeding up ends the
            // run, so the next slow point starts a new mark.
            foreach (MoveAreaItemType MoveItem in Positions)
            {
                Gauss = MoveItem.GetGaussPoint();
                string theUnloadAreaName = theCarEnvironment.UnloadAreasContains(new NavigatorPoint() { X = Gauss.X, Y = Gauss.Y });
                if (theUnloadAreaName.Length > 0)
                {
                    if (MoveItem.Position_Speed <= MinimumMovingSpeed)
                    {
                        if (!foundLoad)
                        {
                            RacePoints.Add(new RacePointInfo(RacePointType.Load, theUnloadAreaName, MoveItem));
                            foundLoad = true;
                        }
                    }
                    else
                    {
                        foundLoad = false;
                    }
                }
                else
                {
                    foundLoad = false;
                }
            }
            bool foundUnLoad = false;
            // Second pass: an unload mark is the first point of each unbroken run inside an area,
            // whatever the speed. Leaving the area ends the run.
            foreach (MoveAreaItemType MoveItem in Positions)
            {
                Gauss = MoveItem.GetGaussPoint();
                string theUnloadAreaName = theCarEnvironment.UnloadAreasContains(new NavigatorPoint() { X = Gauss.X, Y = Gauss.Y });
                if (theUnloadAreaName.Length > 0)
                {
                    if (!foundUnLoad)
                    {
                        RacePoints.Add(new RacePointInfo(RacePointType.Unload, theUnloadAreaName, MoveItem));
                        foundUnLoad = true;
                    }
                }
                else
                {
                    foundUnLoad = false;
                }
            }

            // отсортировали вектор отметок заезда
            RacePoints = (from p
                          in RacePoints
                          orderby p.PointTime, p.PointType descending
                          select p).ToList();
            // After sorting by time, a trip is a load mark followed directly by an unload mark.
            // An unload mark sorts before a load mark of the same point, so a stop at the entry
            // point ends the trip there and starts the next one. With two load marks in a row,
            // only the later one starts a trip.
            if (RacePoints.Count > 0)
            {
                for (int i = 0; i < RacePoints.Count - 1; i++)
                {
                    if (RacePoints[i].PointType == RacePointType.Load && RacePoints[i + 1].PointType == RacePointType.Unload)
                    {
                        Debug.WriteLine("dev LoadAreaName = " + RacePoints[i].AreaName + "  LoadDateTime = " + RacePoints[i].PointTime);

                        RaceEnvironmentWithoutZigBee race = new RaceEnvironmentWithoutZigBee()
                        {
                            LoadAreaName = RacePoints[i].AreaName,
                            LoadDateTime = RacePoints[i].PointTime,
                            LoadPosition = RacePoints[i].Point,
                            UnloadAreaName = RacePoints[i + 1].AreaName,
                            UnloadDateTime = RacePoints[i + 1].PointTime,
                            UnloadPosition = RacePoints[i + 1].Point,
                            Positions = (from p
                                         in Positions
                                         where p.Position_DateTime >= RacePoints[i].PointTime && p.Position_DateTime <= RacePoints[i + 1].PointTime
                                         select p).ToList()
                        };
                        races.Add(race);
                    }
                }
            }
        }

        public List<RaceEnvironmentWithoutZigBee> Races
        {
            get { return races; }
        }
    }
}
