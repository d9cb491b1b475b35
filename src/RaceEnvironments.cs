/*
 * Builds runs between loads and unloads from excavator events and vehicle positions. The
 * constructor turns each SCAN_STOP event that is directly followed by MOTION_ON into a load. For
 * each load it then walks the positions after that load's MOTION_ON time and records a race at the
 * first position that lies inside an unload area. For some box ports, that position must also
 * carry a Norma zone signal. UnloadAreasContains does the area lookup against the UnLoadAreas list
 * taken from the car environment, and Races exposes the result once the constructor has finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Navigator.Brivetia.Services.MoveFunctions;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    public class RaceEnvironments
    {
        /// <summary>
        /// Filled only by the constructor, in load order; each load adds at most one race.
        /// </summary>
        private List<RaceEnvironment> races;
        public List<Navigator.Brivetia.Services.MoveFunctions.MoveAreaItemType> Positions;
        public List<AreaEnvironment> UnLoadAreas;
        /// <summary>
        /// Stored for callers; the constructor itself reads the scanDuration parameter.
        /// </summary>
        public int ScanDuration;


        public List<RaceEnvironment> Races
        {
            get { return races; }
        }

        public RaceEnvironments( List<ExcavatorLoadExtType> ExcavatorEvents, List<MoveAreaItemType> positions, CarEnvironment theCarEnvironment, int scanDuration )
        {
            Positions = positions;
            UnLoadAreas = theCarEnvironment.theUnLoadAreas;
            ScanDuration = scanDuration;
            races = new List<RaceEnvironment>();
            List<LoadEnvironment> Loads = new List<LoadEnvironment>();
            // An empty event list leaves Races empty. A single event also yields nothing, because
            // a load needs two events.
            if (ExcavatorEvents.Count > 0)
            {
                // The loop stops at Count - 1 so that i + 1 stays valid. Only adjacent events pair
                // up, so any event between SCAN_STOP and MOTION_ON means no load is formed.
                for (int i = 0; i < ExcavatorEvents.Count - 1; i++)
                {
                    if ((ExcavatorEvents[i].Flag == "SCAN_STOP") && (ExcavatorEvents[i + 1].Flag == "MOTION_ON"))
                    {
                        LoadEnvironment theLoad = new LoadEnvironment();
                        theLoad.ScanStopDateTime = ExcavatorEvents[i].EventDateTime;
                        theLoad.LoadPosition = ExcavatorEvents[i].Position;
                        theLoad.ZigBeeGlobalAddress = ExcavatorEvents[i].ZigBeeGlobalAddress;
                        theLoad.MotionOnDateTime = ExcavatorEvents[i + 1].EventDateTime;
                        Loads.Add(theLoad);
                    }
                }
                if (Loads.Count > 0)
                {
                    List<Navigator.Brivetia.Services.MoveFunctions.MoveAreaItemType> positionsInLoad = new List<MoveAreaItemType>();
                    // Only these box ports get the zone-signal check, matched by exact string
                    // equality; any other port accepts the first in-area position as is.
                    string[] boxPorts = { "D/INP1", "D/INP2", "D/INP3", "D/INP4" };
                    //Выбор позиций между загрузками
                    for (int i = 0; i < Loads.Count - 1; i++)
                    {
                        // The window runs from this load's motion-on time up to, but not
                        // including, the next load's scan stop minus scanDuration seconds. For
                        // example, scanDuration 60 and a next scan stop at 10:30:00 give an end of
                        // 10:29:00. Points keep the order of Positions, so "first match" depends
                        // on that order.
                        positionsInLoad = Positions.Where(p => (p.Position_DateTime >= Loads[i].MotionOnDateTime) && (p.Position_DateTime < Loads[i + 1].ScanStopDateTime.AddSeconds(-scanDuration))).ToList<MoveAreaItemType>();
                        foreach (var xPoint in positionsInLoad)
                        {
                            MoveFunctions.NavigatorPoint gp = xPoint.GetGaussPoint();
                            string theUnloadAreaName = UnloadAreasContains(new NavigatorPoint() { X = gp.X, Y = gp.Y });
                            if (theUnloadAreaName.Length == 0) continue;//выпад из проезда
                            if (boxPorts.Contains(theCarEnvironment.BoxPort))
                            {
                                // A zone state other than Norma skips this point without breaking,
                                // so the search goes on to later positions in the same window.
                                LineGuardZoneState zoneState = Signals.ParseZoneValue(theCarEnvironment.BoxPort, (uint)xPoint.Position_Signal);
                                if (zoneState == LineGuardZoneState.Norma)
                                {
                                    RaceEnvironment theRace = new RaceEnvironment(Loads[i]);
                                    // The race path is every window position earlier than the
                                    // unload point, from motion-on up to but not including the
                                    // unload point.
                                    theRace.Positions = positionsInLoad.Where(p => p.Position_DateTime < xPoint.Position_DateTime).ToList<MoveAreaItemType>();
                                    theRace.UnloadDateTime = xPoint.Position_DateTime;

                                    theRace.UnloadAreaName = theUnloadAreaName;

                                    races.Add(theRace);
                                    break;//break from FOREACH
                                }
                            }
                            else
                            {
                                // For ports outside boxPorts, the first position inside an unload
                                // area ends the race with no signal check.
                                RaceEnvironment theRace = new RaceEnvironment(Loads[i]);
                                theRace.Positions = positionsInLoad.Where(p => p.Position_DateTime < xPoint.Position_DateTime).ToList<MoveAreaItemType>();
                                theRace.UnloadDateTime = xPoint.Position_DateTime;
                                theRace.UnloadAreaName = theUnloadAreaName;

                                races.Add(theRace);
                                break;//break from FOREACH
                            }
                        }
                    }
                    //Выбор позиций в текущем проезде
                    positionsInLoad = Positions.Where(p => p.Position_DateTime >= Loads[Loads.Count - 1].MotionOnDateTime).ToList<MoveAreaItemType>();
                    // The last load has no following scan stop, so its window stays open up to the
                    // last position.
                    foreach (var xPoint in positionsInLoad)
                    {
                        MoveFunctions.NavigatorPoint gp = xPoint.GetGaussPoint();
                        string theUnloadAreaName = UnloadAreasContains(new NavigatorPoint() { X = gp.X, Y = gp.Y });
                        if (theUnloadAreaName.Length == 0) continue;//выпад из проезда
                        // The last load takes the same box port zone check as the loads before it.
                        if (boxPorts.Contains(theCarEnvironment.BoxPort) && (Signals.ParseZoneValue(theCarEnvironment.BoxPort, (uint)xPoint.Position_Signal) != LineGuardZoneState.Norma)) continue;
                        RaceEnvironment theRace = new RaceEnvironment(Loads[Loads.Count - 1]);
                        theRace.Positions = positionsInLoad.Where(p => p.Position_DateTime < xPoint.Position_DateTime).ToList<MoveAreaItemType>();
                        theRace.UnloadDateTime = xPoint.Position_DateTime;
                        theRace.UnloadAreaName = theUnloadAreaName;

                        races.Add(theRace);
                        break;//break from FOREACH
                    }
                }//if (Loads.Count > 0)             
            }
        }

        /// <summary>
        /// Returns the name of the first area in UnLoadAreas, in list order, that contains the
        /// point. If no area does, or the list is null, it returns an empty string, which the
        /// constructor treats as not being in an unload area. Where areas overlap, the earlier one
        /// in the list wins.
        /// </summary>
        public string UnloadAreasContains(NavigatorPoint thePosition)
        {
            string ret = String.Empty;
            if (UnLoadAreas != null)
                foreach (AreaEnvironment theArea in UnLoadAreas)
                {
                    if (theArea.Contains(thePosition))
                    {
                        ret = theArea.Name;
                        break;
                    }
                }
            return ret;
        }

    }
}
