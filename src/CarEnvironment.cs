/*
 * Builds an in-memory snapshot of one car from the GlobeDataContext: its identity fields, a map
 * from property code to value, the areas linked to it as garages, and the groups it belongs to,
 * all loaded for a given user name. Both constructors fill the same fields; one finds the car by
 * element ID and the other by garage number. After construction, the fuel getters read the
 * property map, and the point-in-area checks walk either the garage list or the unload areas
 * gathered from each group's routes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Navigator.Brivetia.Services.MoveFunctions;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    #region CarEnvironment

    /// <summary>
    /// If no car matches, every field keeps its default: theProperties stays null and both lists
    /// stay empty, so the getters and area checks return 0, empty strings or no match.
    /// </summary>
    public class CarEnvironment
    {
        /// <summary>
        /// Taken from Car_ID, while Element_ID below is the key that the property and relation
        /// queries filter on.
        /// </summary>
        public int ID;
        public int Element_ID;
        public string Code;
        public string Name;
        public string StateCode;
        public string StatusCode;
        public string Info;
        public int SourceNumber;
        public string GarageNumber;
        public string Marka;
        public string RegCode;
        /// <summary>
        /// Maps each property code to its raw string value. It is null until a car row is found,
        /// which is why every getter checks it before reading.
        /// </summary>
        public Dictionary<string, string> theProperties;
        public List<AreaEnvironment> theGarages;
        public List<GroupEnvironment> theGroups;

        /// <summary>
        /// Rebuilt on every read by walking groups, then routes, then areas, and keeping areas
        /// whose AreaType equals "ROUTEAREATYPE.2". Nothing is cached or de-duplicated, so an area
        /// listed under two routes appears twice.
        /// </summary>
        public List<AreaEnvironment> theUnLoadAreas
        {
            get
            {
                List<AreaEnvironment> TheUnloadAreas = new List<AreaEnvironment>();

                if (theGroups != null)
                {
                    foreach (GroupEnvironment theGroup in theGroups)
                    {
                        if (theGroup.theRoutes != null)
                        {
                            foreach (RouteEnvironment theRoute in theGroup.theRoutes)
                            {
                                if (theRoute.theAreas != null)
                                {
                                    foreach (AreaEnvironment theArea in theRoute.theAreas)
                                    {
                                        if (theArea.AreaType == "ROUTEAREATYPE.2")
                                        {
                                            TheUnloadAreas.Add(theArea);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return TheUnloadAreas;
            }
        }

        /// <summary>
        /// Set to String.Empty first, then replaced by the code of the configuration found in a
        /// constructor. FuelConfiguration falls back to it.
        /// </summary>
        private String DefaultFuelConfigurationCode;

        #region Свойства для отчета по расходу на неравномерности

        /// <summary>
        /// Returns 0 when the map is null or the key is absent. Otherwise it returns whatever
        /// NavigatorUtilities.ConvertToDecimal makes of the stored string.
        /// </summary>
        public decimal FuelRateDistance
        {
            get
            {
                decimal t_Value = 0;

                if (theProperties != null)
                {
                    if (theProperties.ContainsKey("PROPCAR.FUELRATEDISTANCE"))
                    {
                        t_Value = NavigatorUtilities.ConvertToDecimal(theProperties["PROPCAR.FUELRATEDISTANCE"]);
                    }
                }

                return t_Value;
            }
        }

        /// <summary>
        /// Follows the same rule as FuelRateDistance but reads the key "PROPCAR.FUELRATEHOURS".
        /// </summary>
        public decimal FuelRateHour
        {
            get
            {
                decimal t_Value = 0;

                if (theProperties != null)
                {
                    if (theProperties.ContainsKey("PROPCAR.FUELRATEHOURS"))
                    {
                        t_Value = NavigatorUtilities.ConvertToDecimal(theProperties["PROPCAR.FUELRATEHOURS"]);
                    }
                }

                return t_Value;
            }
        }

        public String FuelConfiguration
        {
            get
            {
                String t_Value = String.Empty;

                if (theProperties != null)
                {
                    if (theProperties.ContainsKey("PROPCAR.FUELCONFIGURATION"))
                    {
                        t_Value = theProperties["PROPCAR.FUELCONFIGURATION"];
                    }
                }

                // A missing key and a stored empty value both fall through to the default. For
                // example, "PROPCAR.FUELCONFIGURATION" = "" yields DefaultFuelConfigurationCode,
                // which is itself String.Empty if no system configuration was found.
                if (String.IsNullOrEmpty(t_Value)) t_Value = DefaultFuelConfigurationCode;

                return t_Value;
            }
        }

        #endregion

        /// <summary>
        /// Loads the car whose Element_ID equals CarElementID. UserName is passed to the relation
        /// procedures, which select which garages and groups are returned.
        /// </summary>
        public CarEnvironment(GlobeDataContext GlobeDB, UniversalDataContext UniversalDB, int CarElementID, string UserName)
        {
            theGarages = new List<AreaEnvironment>();
            theGroups = new List<GroupEnvironment>();
            DefaultFuelConfigurationCode = String.Empty;

            // The loop body ends with break, so only the first matching row is read.
            foreach(Car xCar in GlobeDB.Cars.Where(a=>a.Element_ID==CarElementID))
            {
                Element_ID = xCar.Element_ID;

                ID = xCar.Car_ID;
                Code = xCar.Element.Element_Code;
                Name = xCar.Element.Element_Name;
                StateCode = xCar.Element.ElementState.ElementState_Code;
                StatusCode = xCar.Element.ElementStatus.ElementStatus_Code;
                Info = xCar.Element.Element_Info;

                GarageNumber = xCar.Car_GarageNumber;
                // A null source number is stored as -1.
                SourceNumber = (xCar.Car_SourceNumber != null) ? (int)xCar.Car_SourceNumber : -1;
                Marka = xCar.Car_Marka;
                RegCode = xCar.Car_RegCode;

                theProperties = new Dictionary<string, string>();

                foreach (ValueElementProperty theProperty in GlobeDB.ValueElementProperties.Where(v => v.Element_ID == xCar.Element_ID))
                {
                    // Writes through the indexer, so when two rows share a property code the later
                    // row overwrites the earlier one instead of throwing.
                    theProperties[theProperty.AppProperty.AppProperty_Code] = theProperty.ValueElementProperty_Value;
                }

                // Relation rows with a null EnableElement_ID are skipped before the cast. Each
                // garage area is built with String.Empty as its third argument.
                foreach (Access_SelectRelationEntitiesByCodeResult theArea in GlobeDB.Access_SelectRelationEntitiesByCode(UserName, "ELEMENT.AREA", Element_ID).Where(r => (r.EnableElement_ID != null)))
                {
                    theGarages.Add(new AreaEnvironment(GlobeDB, (int)theArea.EnableElement_ID, String.Empty));
                }

                // The groups in which the car is a child are each loaded as a GroupEnvironment
                // with the same user name. Their routes supply theUnLoadAreas.
                foreach (Access_SelectRelationParentsByCodeResult theGroup in GlobeDB.Access_SelectRelationParentsByCode(UserName, "ELEMENT.GROUP", xCar.Element_ID))
                {
                    theGroups.Add(new GroupEnvironment(GlobeDB, (int)theGroup.EnableElement_ID, UserName));
                }

                // The default configuration is the first one with ElementConfiguration_System
                // equal to 1. It does not depend on the car.
                ElementConfiguration t_ElementConfiguration = GlobeDB.ElementConfigurations.FirstOrDefault(c => c.ElementConfiguration_System == 1);

                if (t_ElementConfiguration != null) DefaultFuelConfigurationCode = t_ElementConfiguration.ElementConfiguration_Code;

                break;
            }
        }

        /// <summary>
        /// Selects by garage number and keeps only cars whose ElementStatus_ID is below 3. If
        /// several match, the first row wins because of the break at the end of the loop.
        /// </summary>
        public CarEnvironment(GlobeDataContext GlobeDB, string GarageNumber, string UserName)
        {
            theGarages = new List<AreaEnvironment>();
            theGroups = new List<GroupEnvironment>();
            DefaultFuelConfigurationCode = String.Empty;

            foreach (Car xCar in GlobeDB.Cars.Where(a => (a.Car_GarageNumber == GarageNumber) && (a.Element.ElementStatus.ElementStatus_ID < 3)))
            {
                Element_ID = xCar.Element_ID;

                ID = xCar.Car_ID;
                Code = xCar.Element.Element_Code;
                Name = xCar.Element.Element_Name;
                StateCode = xCar.Element.ElementState.ElementState_Code;
                StatusCode = xCar.Element.ElementStatus.ElementStatus_Code;
                Info = xCar.Element.Element_Info;

                // The parameter GarageNumber hides the field, so the assignment needs the this.
                // qualifier.
                this.GarageNumber = xCar.Car_GarageNumber;
                SourceNumber = (xCar.Car_SourceNumber != null) ? (int)xCar.Car_SourceNumber : -1;
                Marka = xCar.Car_Marka;
                RegCode = xCar.Car_RegCode;

                theProperties = new Dictionary<string, string>();

                foreach (ValueElementProperty theProperty in GlobeDB.ValueElementProperties.Where(v => v.Element_ID == xCar.Element_ID))
                {
                    theProperties[theProperty.AppProperty.AppProperty_Code] = theProperty.ValueElementProperty_Value;
                }

                foreach (Access_SelectRelationEntitiesByCodeResult theArea in GlobeDB.Access_SelectRelationEntitiesByCode(UserName, "ELEMENT.AREA", Element_ID).Where(r => (r.EnableElement_ID != null)))
                {
                    theGarages.Add(new AreaEnvironment(GlobeDB, (int)theArea.EnableElement_ID, String.Empty));
                }

                foreach (Access_SelectRelationParentsByCodeResult theGroup in GlobeDB.Access_SelectRelationParentsByCode(UserName, "ELEMENT.GROUP", xCar.Element_ID))
                {
                    theGroups.Add(new GroupEnvironment(GlobeDB, (int)theGroup.EnableElement_ID, UserName));
                }

                ElementConfiguration t_ElementConfiguration = GlobeDB.ElementConfigurations.FirstOrDefault(c => c.ElementConfiguration_System == 1);

                if (t_ElementConfiguration != null) DefaultFuelConfigurationCode = t_ElementConfiguration.ElementConfiguration_Code;

                break;
            }
        }

        /// <summary>
        /// Returns the stored value of "PROPCAR.SENSOR.INCLINATION.PORT", or String.Empty when the
        /// map is null or the key is missing.
        /// </summary>
        public string BoxPort
        {
            get
            {
                String t_Value = String.Empty;

                if (theProperties != null && theProperties.ContainsKey("PROPCAR.SENSOR.INCLINATION.PORT"))
                {
                    try
                    {
                        return theProperties["PROPCAR.SENSOR.INCLINATION.PORT"];
                    }
                    catch
                    {
                        return t_Value;
                    }
                }
                else return t_Value;
            }
        }


        /// <summary>
        /// Returns the name of the first garage, in load order, whose Contains accepts the point,
        /// or String.Empty when none does or the list is null.
        /// </summary>
        public string GaragesContains(NavigatorPoint thePosition)
        {
            string theArea = String.Empty;

            if (theGarages != null)
            {
                foreach (AreaEnvironment theArea_ in theGarages)
                {
                    if (theArea_.Contains(thePosition))
                    {
                        theArea = theArea_.Name;

                        break;
                    }
                }
            }

            return theArea;
        }

        /// <summary>
        /// Copies X and Y into the unqualified NavigatorPoint type and delegates, so both point
        /// types give the same answer.
        /// </summary>
        public string GaragesContains(MoveFunctions.NavigatorPoint thePosition_)
        {
            NavigatorPoint thePosition = new NavigatorPoint(thePosition_.X, thePosition_.Y);

            return GaragesContains(thePosition);
        }

        /// <summary>
        /// Returns the first matching unload area's name, or String.Empty. Reading theUnLoadAreas
        /// rebuilds the list, once for the null test and again for the loop.
        /// </summary>
        public string UnloadAreasContains(NavigatorPoint thePosition)
        {
            string theArea = String.Empty;

            if (theUnLoadAreas != null)
            {
                foreach (AreaEnvironment theArea_ in theUnLoadAreas)
                {
                    if (theArea_.Contains(thePosition))
                    {
                        theArea = theArea_.Name;

                        break;
                    }
                }
            }

            return theArea;
        }

        /// <summary>
        /// Converts the MoveFunctions point the same way as the garage overload, then delegates.
        /// </summary>
        public string UnloadAreasContains(MoveFunctions.NavigatorPoint thePosition_)
        {
            NavigatorPoint thePosition = new NavigatorPoint(thePosition_.X, thePosition_.Y);

            return UnloadAreasContains(thePosition);
        }
    }

    #endregion




}
