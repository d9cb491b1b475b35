/*
 * Serves SOAP report requests by reading vehicle data from several LINQ to SQL databases and
 * returning report objects. Most methods follow the same path: read the connection strings from
 * configuration, return a 2104 message when they are missing, open the data contexts, and in some
 * methods run a permission check before any calculation. The two month reports compute movement,
 * stops, races and fuel figures live from track history through MoveHistory, FuelHistory2 and the
 * race builders. The fuel, run and stop reports instead read precomputed per-day, per-shift rows
 * keyed by a YYYYMMDD integer and filtered by shift number. Exceptions inside the report methods
 * are logged under the method's name and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;

using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

using System.Configuration;

using Navigator.Brivetia.Services.MoveFunctions;

using Navigator.Brivetia.Services.FuelFunctions2;



namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <summary>
    /// Отчетные функции для Galtavo-Group
    /// </summary>
    [System.Web.Services.WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [WebService(Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public class WSGaltavoReports : WSBaseNavigator, IWSGaltavoReportsSOAPBinding
	{

        //---------------------------------------------------------------------
        // Методы расчета отчета 3.44 Интегрированный
        //---------------------------------------------------------------------


        /// <summary>
        /// Отчет 3.44 Интегрированный
        /// </summary>
        /// <param name="MonthReportQuery">Параметры отчета</param>
        /// <returns>Результаты билинга верхнего уровня</returns>
        public MonthReport2ResultType GetMonthReportWithoutZigBee(MonthReport2QueryType MonthReportQuery)
        {
            // mn holds the method name. It is passed to AddQueryResult and to NavigatorLogger, so
            // messages and logged errors from this report can be traced back to the method that
            // produced them.
            string mn = "GetMonthReportWithoutZigBee";
            try
            {
            // Выполнение метода
                MonthReport2ResultType theResult = new MonthReport2ResultType();

                //--------------------------------------------------
                // Список сообщений о процессе выполнения операции
                //--------------------------------------------------
                List<QueryResult> theQueryResult = new List<QueryResult>();

                //--------------------------------------------------
                // Строки соединения с БД
                //--------------------------------------------------
                string GlobeConnectionStringLINQ = "";
                string UniversalConnectionStringLINQ = "";

                //--------------------------------------------------
                // Миграция параметров запроса
                //--------------------------------------------------
                MonthReport2QueryType theQuery = MonthReportQuery;

                //--------------------------------------------------
                // Подключение к базам данных
                //--------------------------------------------------
                try
                {
                    // Both strings are read inside one try. ConnectionStrings returns null for a
                    // missing entry, so reading ConnectionString throws and the catch below turns
                    // that into a 2104 message instead of an exception reaching the caller.
                    GlobeConnectionStringLINQ = ConfigurationManager.ConnectionStrings["MainGlobeConnectionString"].ConnectionString;
                    UniversalConnectionStringLINQ = ConfigurationManager.ConnectionStrings["MainUniversalConnectionString"].ConnectionString;
                }
                catch
                {
                    // The early return carries only the message list. Items stays unset, so
                    // callers must look at Results before trusting the report rows.
                    AddQueryResult(theQueryResult, 2104, "Не заданы строки подключения MainGlobeConnectionString или MainUniversalConnectionString!", mn);
                    theResult.Results = theQueryResult.ToArray();
                    return theResult;
                }
                GlobeDataContext GlobeDB = new GlobeDataContext(GlobeConnectionStringLINQ);

                // The 1800-second CommandTimeout (30 minutes) applies to every command this
                // context issues, including the queries CarEnvironments runs through it. The Globe
                // context keeps its default timeout.
                UniversalDataContext UniversalDB = new UniversalDataContext(UniversalConnectionStringLINQ) { CommandTimeout = 1800 };

                //------------------------------------------------------
                // Проверка возможности выполнения операции по пропускам
                //------------------------------------------------------

                if (IncomeFilter(GlobeDB, theQueryResult, theQuery, "OPERATION.REPORT.GALTAVO.MONTHREPORT") > 0)
                {
                    // A positive return from IncomeFilter ends the report at this point. Whatever
                    // messages the check added to theQueryResult become the whole response, and no
                    // history is read.
                    theResult.Results = theQueryResult.ToArray();
                    return theResult;
                }

                //---------------------------------------------
                // Выполнение расчетов
                //---------------------------------------------
                List<MonthReport2ItemType> theItems = new List<MonthReport2ItemType>();

                // With a null or empty Cars array, no history is loaded at all. The response then
                // holds an empty Items array plus the collected messages.
                if ((theQuery.Cars != null)&&(theQuery.Cars.Length > 0))
                {
                    // One MoveHistory instance serves every car of the request, and its database
                    // connection is opened once here. A connection failure is reported as a 2104
                    // message that includes the exception text, and the method returns without
                    // items.
                    MoveHistory theMoveHistory = new MoveHistory();
                    try
                    {
                        theMoveHistory.ConnectToDataBases(GlobeConnectionStringLINQ, UniversalConnectionStringLINQ);
                    }
                    catch (Exception E)
                    {
                        AddQueryResult(theQueryResult, 2104, "Ошибка при подключении к БД! MoveHistory.ConnectToDataBases \n" + E.Message, mn);
                        theResult.Results = theQueryResult.ToArray();
                        return theResult;
                    }

                    // The fuel processor is built once per request from both connection strings,
                    // the configured SpeedLimit setting and the caller's user name.
                    // SetFuelSelector is called before the car loop, so it runs once for all cars,
                    // while the filter and analyser are set again for each car inside the loop.
                    FuelHistory2 theFuelProcessor = new FuelHistory2(GlobeConnectionStringLINQ, UniversalConnectionStringLINQ, Navigator.Brivetia.Services.WSGaltavoReports.Properties.Settings.Default.SpeedLimit, theQuery.Credential.UserName);
                    theFuelProcessor.SetFuelSelector();


                    // CarEnvironments turns the requested garage numbers into per-car records
                    // carrying brand, source serial number and fuel rates. The loop below runs
                    // over theCars rather than the raw Cars array, so the set of report items
                    // follows what CarEnvironments returns.
                    CarEnvironments theCarEnvironments = new CarEnvironments(GlobeDB, UniversalDB, theQuery.Cars, theQuery.Credential.UserName);

                    if ((theCarEnvironments != null) && (theCarEnvironments.theCars != null))
                    {
                        foreach(CarEnvironment theCarEnvironment in theCarEnvironments.theCars)
                        {


                            // The filter and analyser are set for the current garage before the
                            // fuel task is created and started. This way the selection below runs
                            // after this car's set-up calls have returned.
                            theFuelProcessor.SetFuelFilter(theCarEnvironment.GarageNumber);
                            theFuelProcessor.SetFuelAnalyser(theCarEnvironment.GarageNumber);

                            // Movement history and fuel selection are independent reads for the
                            // same car and period, so they run as two parallel tasks. Both lambdas
                            // capture the loop variable, which cannot move on while they run
                            // because WaitAll blocks before the next iteration.
                            Task<List<MoveAreaItemType>> theMoveTask = new Task<List<MoveAreaItemType>>(() =>
                                theMoveHistory.GetMoveHistory(theCarEnvironment.GarageNumber,
                                theQuery.Period.BeginPeriod, theQuery.Period.EndPeriod,
                                theQuery.MinimumStopDuration, theQuery.MinimumMovingSpeed,
                                theQuery.Credential.UserName));
                            theMoveTask.Start();

                            Task<Dictionary<int, List<Navigator.Brivetia.Services.FuelFunctions2.FuelLevelType>>> theFuelTask = new Task<Dictionary<int, List<Navigator.Brivetia.Services.FuelFunctions2.FuelLevelType>>>(() =>
                                theFuelProcessor.GetFuelSelection(theCarEnvironment.GarageNumber,
                                theQuery.Period.BeginPeriod, theQuery.Period.EndPeriod));
                            theFuelTask.Start();

                            // WaitAll blocks until both tasks finish. If either task throws,
                            // WaitAll raises an AggregateException that reaches the outer catch,
                            // where it is logged and rethrown, so one failing car aborts the whole
                            // report rather than being skipped.
                            Task.WaitAll(theMoveTask, theFuelTask);

                            // Reading Result is immediate here because both tasks have already
                            // completed. The fuel selection is a dictionary of level lists keyed
                            // by an integer.
                            Dictionary<int, List<Navigator.Brivetia.Services.FuelFunctions2.FuelLevelType>> theFuelHistories = theFuelTask.Result;
                            List<MoveAreaItemType> theMoveItems = theMoveTask.Result;

                            Navigator.Brivetia.Services.FuelFunctions2.ScanFuelResultType theFuelStat = null;
                            List<Navigator.Brivetia.Services.FuelFunctions2.ScanFuelItemType> theFuelEvents = new List<Navigator.Brivetia.Services.FuelFunctions2.ScanFuelItemType>();
                            // Fuel events and the prepared fuel result are computed only when the
                            // selection contains key 0. Without that key, theFuelEvents stays an
                            // empty list and theFuelStat stays null.
                            if (theFuelHistories.ContainsKey(0))
                            {
                                theFuelEvents = theFuelProcessor.GetFuelEvents(theFuelHistories[0], 0);
                                theFuelStat = theFuelProcessor.PrepareResult(theFuelHistories[0], theFuelEvents);
                            }

                            // EngineDuration is fixed at 0. Distance and the stop and move
                            // durations come from the movement items, and the speed-excess
                            // distance is measured against the per-car limit from
                            // GetCarSpeedLimit, not the SpeedLimit setting given to the fuel
                            // processor. MonthReportQuery and theQuery are the same reference, so
                            // either can supply MinimumMovingSpeed.
                            MonthReport2ItemType theItem = new MonthReport2ItemType()
                            {
                                GarageNumber = theCarEnvironment.GarageNumber,
                                Marka = theCarEnvironment.Marka,
                                SourceNumber = theCarEnvironment.SourceNumber,
                                EngineDuration = 0,
                                FullDistance = theMoveHistory.GetFullDistance(theMoveItems),
                                ShortStopDuration = theMoveHistory.GetShortStopDuration(theMoveItems, MonthReportQuery.MinimumMovingSpeed),
                                LongStopDuration = theMoveHistory.GetLongStopDuration(theMoveItems),
                                MoveDuration = theMoveHistory.GetMoveDuration(theMoveItems, theQuery.MinimumMovingSpeed),
                                SpeedExcessDistance = theMoveHistory.GetSpeedExcessDistance(theMoveItems, theMoveHistory.GetCarSpeedLimit(theCarEnvironment.GarageNumber))
                            };

                            // Route duration is the span between the time GetStartMoving returns
                            // and the time GetStopMoving returns, both judged with the minimum
                            // moving speed. Any stops inside that span are therefore part of it.
                            TimeSpan theRouteDuration = theMoveHistory.GetStopMoving(theMoveItems, theQuery.MinimumMovingSpeed) -
                                            theMoveHistory.GetStartMoving(theMoveItems, theQuery.MinimumMovingSpeed);


                            // The int cast truncates fractional seconds, so a span of 5400.9
                            // seconds is stored as 5400.
                            theItem.RouteDuration = (int)theRouteDuration.TotalSeconds;


                            // The distance norm is rate times distance divided by 1000 and then by
                            // 100, rounded to one decimal. For example, a FuelRateDistance of 40
                            // and a FullDistance of 150000 give 40 * 150000 / 1000 / 100 = 60.0.
                            theItem.UseVolumeDistanceNorma = Math.Round(theCarEnvironment.FuelRateDistance * theItem.FullDistance / 1000 / 100, 1);
                            // The hourly norm is rate times route seconds divided by 3600. A
                            // FuelRateHour of 12 over a RouteDuration of 5400 gives 12 * 5400 /
                            // 3600 = 18.0. It reads RouteDuration, so it has to come after that
                            // assignment.
                            theItem.UseVolumeHourNorma = Math.Round(theCarEnvironment.FuelRateHour * theItem.RouteDuration / 3600, 1);

                            // In this variant, races are built only from the car's movement items
                            // and the minimum moving speed, with no excavator events. Each race
                            // exposes load and unload times, area names and the positions between
                            // them, and these are read below.
                            RaceEnvironmentsWithoutZigBee theRaceEnvironments = new RaceEnvironmentsWithoutZigBee(theCarEnvironment, theMoveItems, theQuery.MinimumMovingSpeed);


                            // Each race becomes one output record. Its distance and speeds come
                            // from the race's own positions, and its begin and end events use
                            // local time and an area code made by prefixing AREA. to the area
                            // name, so a load area named Pit2 yields AREA.Pit2.
                            theItem.Races = theRaceEnvironments.Races.ConvertAll(new Converter<RaceEnvironmentWithoutZigBee, RaceStatistics2Type>(r => 
                            {
                                RaceStatistics2Type theRace = new RaceStatistics2Type()
                                {
                                    Distance = theMoveHistory.GetFullDistance(r.Positions),

                                    RaceBegin = new AreaEventType()
                                    {
                                        EventDateTime = r.LoadDateTime.ToLocalTime(),
                                        AreaName = r.LoadAreaName,
                                        AreaCode = "AREA." + r.LoadAreaName
                                    },

                                    RaceEnd = new AreaEventType()
                                    {
                                        EventDateTime = r.UnloadDateTime.ToLocalTime(),
                                        AreaName = r.UnloadAreaName,
                                        AreaCode = "AREA." + r.UnloadAreaName
                                    }
                                };

                                // The duration uses the stored load and unload times, not the
                                // values converted by ToLocalTime. A race loaded at 10:00 and
                                // unloaded at 10:45 gives 2700 seconds, truncated to whole seconds
                                // by the cast.
                                TimeSpan theDuration = r.UnloadDateTime - r.LoadDateTime;
                                theRace.Duration = (int)theDuration.TotalSeconds;

                                theRace.SpeedStatistics = new SpeedStatisticType()
                                {
                                    MaxSpeed = theMoveHistory.GetMaxSpeed(r.Positions),
                                    OperationSpeed = theMoveHistory.GetOperationSpeed(r.Positions),
                                    SheduleSpeed = theMoveHistory.GetSheduleSpeed(r.Positions, MonthReportQuery.MinimumMovingSpeed)
                                };

                                return theRace;
                            }
                            )).ToArray();
                            // RaceCount is taken from the converted array, so it always equals the
                            // number of race records in the item.
                            theItem.RaceCount = theItem.Races.Count();

                            theItems.Add(theItem);

                        }
                    }
                }
                // Items is assigned even when no car was processed, giving an empty array rather
                // than null.
                theResult.Items = theItems.ToArray();

                //---------------------------------------------
                // Формирование конечного результата
                //---------------------------------------------
                theResult.Results = theQueryResult.ToArray();

                // FinishResponse receives the result after Results has been filled from the same
                // message list.
                FinishResponse(theResult, theQueryResult);

                return theResult;
            }
            catch (Exception E)
            {
                // Any exception that escapes the steps above is logged with the method name. The
                // bare throw then rethrows it unchanged with its original stack trace.
                NavigatorLogger.MethodError(E, mn);
                throw;
            }
        }

        /// <summary>
        /// Отчет 3.44 Интегрированный, заезды по событиям ZigBee от экскаваторов
        /// </summary>
        /// <param name="MonthReportQuery">Параметры отчета</param>
        /// <returns>Результаты билинга верхнего уровня</returns>
        public MonthReportResultType GetMonthReport(MonthReportQueryType MonthReportQuery)
        {
            // This runs the same flow as GetMonthReportWithoutZigBee with three differences:
            // movement history is read synchronously, no fuel data is loaded, and races start at
            // excavator ZigBee events instead of load areas.
            string mn = "GetMonthReport";
            try
            {
            // Выполнение метода
                MonthReportResultType theResult = new MonthReportResultType();

                //--------------------------------------------------
                // Список сообщений о процессе выполнения операции
                //--------------------------------------------------
                List<QueryResult> theQueryResult = new List<QueryResult>();

                //--------------------------------------------------
                // Строки соединения с БД
                //--------------------------------------------------
                string GlobeConnectionStringLINQ = "";
                string UniversalConnectionStringLINQ = "";

                //--------------------------------------------------
                // Миграция параметров запроса
                //--------------------------------------------------
                MonthReportQueryType theQuery = MonthReportQuery;

                //--------------------------------------------------
                // Подключение к базам данных
                //--------------------------------------------------
                try
                {
                    // As in the other reports, a missing connection-string entry makes the
                    // property access throw. The method then answers with a 2104 message and no
                    // items.
                    GlobeConnectionStringLINQ = ConfigurationManager.ConnectionStrings["MainGlobeConnectionString"].ConnectionString;
                    UniversalConnectionStringLINQ = ConfigurationManager.ConnectionStrings["MainUniversalConnectionString"].ConnectionString;
                }
                catch
                {
                    AddQueryResult(theQueryResult, 2104, "Не заданы строки подключения MainGlobeConnectionString или MainUniversalConnectionString!", mn);
                    theResult.Results = theQueryResult.ToArray();
                    return theResult;
                }
                GlobeDataContext GlobeDB = new GlobeDataContext(GlobeConnectionStringLINQ);

                // The Universal context gets the 30-minute command timeout here too. In this
                // method it also runs the ZigBee measure query below.
                UniversalDataContext UniversalDB = new UniversalDataContext(UniversalConnectionStringLINQ) { CommandTimeout = 1800 };

                //------------------------------------------------------
                // Проверка возможности выполнения операции по пропускам
                //------------------------------------------------------

                if (IncomeFilter(GlobeDB, theQueryResult, theQuery, "OPERATION.REPORT.GALTAVO.MONTHREPORT") > 0)
                {
                    // Both month-report variants pass the same operation code to IncomeFilter. A
                    // positive result returns the collected messages only.
                    theResult.Results = theQueryResult.ToArray();
                    return theResult;
                }

                //---------------------------------------------
                // Выполнение расчетов
                //---------------------------------------------
                List<MonthReportItemType> theItems = new List<MonthReportItemType>();

                // Without a non-empty Cars array, no car is processed and Items ends up as an
                // empty array.
                if ((theQuery.Cars != null) && (theQuery.Cars.Length > 0))
                {
                    // A single MoveHistory is shared by all cars. A failure to connect becomes a
                    // 2104 message carrying the exception text.
                    MoveHistory theMoveHistory = new MoveHistory();
                    try
                    {
                        theMoveHistory.ConnectToDataBases(GlobeConnectionStringLINQ, UniversalConnectionStringLINQ);
                    }
                    catch (Exception E)
                    {
                        AddQueryResult(theQueryResult, 2104, "Ошибка при подключении к БД! MoveHistory.ConnectToDataBases \n" + E.Message, mn);
                        theResult.Results = theQueryResult.ToArray();
                        return theResult;
                    }

                    // Items follow the cars CarEnvironments returns in theCars, not the raw
                    // requested numbers.
                    CarEnvironments theCarEnvironments = new CarEnvironments(GlobeDB, UniversalDB, theQuery.Cars, theQuery.Credential.UserName);

                    if ((theCarEnvironments != null) && (theCarEnvironments.theCars != null))
                    {
                        foreach (CarEnvironment theCarEnvironment in theCarEnvironments.theCars)
                        {
                            // The movement history is loaded on the request thread, one car after
                            // another. It uses the same stop-duration and moving-speed thresholds
                            // as the other variant.
                            List<MoveAreaItemType> theMoveItems = theMoveHistory.GetMoveHistory(theCarEnvironment.GarageNumber,
                                theQuery.Period.BeginPeriod, theQuery.Period.EndPeriod,
                                theQuery.MinimumStopDuration, theQuery.MinimumMovingSpeed,
                                theQuery.Credential.UserName);

                            // События экскаваторов: 1 - сканирование остановлено у экскаватора, 2 - начало движения после загрузки
                            List<ExcavatorLoadExtType> theExcavatorEvents = new List<ExcavatorLoadExtType>();
                            // Адрес экскаватора - датчик с наибольшим уровнем, в том же запросе
                            foreach (var xZigBeeMeasure in UniversalDB.ZigBeeMeasures.Where(z =>
                                z.Source.Source_SerialNumber == theCarEnvironment.SourceNumber
                                && z.ZB_EventTime >= theQuery.Period.BeginPeriod
                                && z.ZB_EventTime <= theQuery.Period.EndPeriod).OrderBy(z => z.ZB_EventTime).Select(z => new
                                {
                                    z.ZB_EventTime, z.ZB_Latitude, z.ZB_Longitude, z.ZB_RecordStatus,
                                    ZBS_GlobalAddress = z.ZigBeeSensorMeasures.OrderByDescending(s => s.ZBS_Level).Select(s => s.ZBS_GlobalAddress).FirstOrDefault()
                                }))
                            {
                                // The query selects measures for the car's source serial number
                                // within the inclusive period, ordered by event time, so events
                                // reach RaceEnvironments in time order. A measure with no sensor
                                // rows gets a null address through FirstOrDefault. A status other
                                // than 1 or 2 leaves Flag null, and altitude is marked
                                // unspecified.
                                theExcavatorEvents.Add(new ExcavatorLoadExtType()
                                {
                                    EventDateTime = xZigBeeMeasure.ZB_EventTime,
                                    Position = new PositionSphere()
                                    {
                                        Latitude = xZigBeeMeasure.ZB_Latitude,
                                        Longitude = xZigBeeMeasure.ZB_Longitude,
                                        Altitude = 0,
                                        AltitudeSpecified = false
                                    },
                                    ZigBeeGlobalAddress = xZigBeeMeasure.ZBS_GlobalAddress,
                                    Flag = (xZigBeeMeasure.ZB_RecordStatus == 1) ? "SCAN_STOP" : ((xZigBeeMeasure.ZB_RecordStatus == 2) ? "MOTION_ON" : null)
                                });
                            }

                            // Apart from the races, the summary fields here are derived exactly as
                            // in GetMonthReportWithoutZigBee, including EngineDuration fixed at 0
                            // and the per-car speed limit for the excess distance.
                            MonthReportItemType theItem = new MonthReportItemType()
                            {
                                GarageNumber = theCarEnvironment.GarageNumber,
                                Marka = theCarEnvironment.Marka,
                                SourceNumber = theCarEnvironment.SourceNumber,
                                EngineDuration = 0,
                                FullDistance = theMoveHistory.GetFullDistance(theMoveItems),
                                ShortStopDuration = theMoveHistory.GetShortStopDuration(theMoveItems, theQuery.MinimumMovingSpeed),
                                LongStopDuration = theMoveHistory.GetLongStopDuration(theMoveItems),
                                MoveDuration = theMoveHistory.GetMoveDuration(theMoveItems, theQuery.MinimumMovingSpeed),
                                SpeedExcessDistance = theMoveHistory.GetSpeedExcessDistance(theMoveItems, theMoveHistory.GetCarSpeedLimit(theCarEnvironment.GarageNumber))
                            };

                            TimeSpan theRouteDuration = theMoveHistory.GetStopMoving(theMoveItems, theQuery.MinimumMovingSpeed) -
                                            theMoveHistory.GetStartMoving(theMoveItems, theQuery.MinimumMovingSpeed);

                            // The int cast drops fractional seconds of the route span, the same as
                            // in the other variant.
                            theItem.RouteDuration = (int)theRouteDuration.TotalSeconds;

                            // The norms use the same formulas as the other variant. For example,
                            // 40 * 150000 / 1000 / 100 = 60.0 for distance and 12 * 5400 / 3600 =
                            // 18.0 per hour.
                            theItem.UseVolumeDistanceNorma = Math.Round(theCarEnvironment.FuelRateDistance * theItem.FullDistance / 1000 / 100, 1);
                            theItem.UseVolumeHourNorma = Math.Round(theCarEnvironment.FuelRateHour * theItem.RouteDuration / 3600, 1);

                            // RaceEnvironments combines this car's excavator events with its
                            // movement items. The query's ChargeDuration is passed straight
                            // through and is not read anywhere else in this method.
                            RaceEnvironments theRaceEnvironments = new RaceEnvironments(theExcavatorEvents, theMoveItems, theCarEnvironment, theQuery.ChargeDuration);

                            // A race begins at its MotionOnDateTime, so the begin event is named
                            // by the excavator's ZigBee global address, and its code is that
                            // address prefixed with AREA. The end event still uses the unload area
                            // name.
                            theItem.Races = theRaceEnvironments.Races.ConvertAll(new Converter<RaceEnvironment, RaceStatistics2Type>(r =>
                            {
                                RaceStatistics2Type theRace = new RaceStatistics2Type()
                                {
                                    Distance = theMoveHistory.GetFullDistance(r.Positions),

                                    RaceBegin = new AreaEventType()
                                    {
                                        EventDateTime = r.MotionOnDateTime.ToLocalTime(),
                                        AreaName = r.ZigBeeGlobalAddress,
                                        AreaCode = "AREA." + r.ZigBeeGlobalAddress
                                    },

                                    RaceEnd = new AreaEventType()
                                    {
                                        EventDateTime = r.UnloadDateTime.ToLocalTime(),
                                        AreaName = r.UnloadAreaName,
                                        AreaCode = "AREA." + r.UnloadAreaName
                                    }
                                };

                                // The duration runs from the motion-on time to the unload time,
                                // both taken before local conversion. For example, 10:05 to 10:50
                                // gives 2700 seconds.
                                TimeSpan theDuration = r.UnloadDateTime - r.MotionOnDateTime;
                                theRace.Duration = (int)theDuration.TotalSeconds;

                                theRace.SpeedStatistics = new SpeedStatisticType()
                                {
                                    MaxSpeed = theMoveHistory.GetMaxSpeed(r.Positions),
                                    OperationSpeed = theMoveHistory.GetOperationSpeed(r.Positions),
                                    SheduleSpeed = theMoveHistory.GetSheduleSpeed(r.Positions, theQuery.MinimumMovingSpeed)
                                };

                                return theRace;
                            }
                            )).ToArray();
                            // RaceCount equals the number of converted race records.
                            theItem.RaceCount = theItem.Races.Count();

                            theItems.Add(theItem);
                        }
                    }
                }
                // Items is always set in this path, empty when no car was processed.
                theResult.Items = theItems.ToArray();

                //---------------------------------------------
                // Формирование конечного результата
                //---------------------------------------------
                theResult.Results = theQueryResult.ToArray();

                FinishResponse(theResult, theQueryResult);

                return theResult;
            }
            catch (Exception E)
            {
                // Exceptions are logged with the method name and rethrown with their original
                // stack trace.
                NavigatorLogger.MethodError(E, mn);
                throw;
            }
        }

        /// <summary>
        /// Метод получения оперативных данных о расходе топлива
        /// </summary>
        /// <param name="FuelConsumptionQuery">Параметры запроса</param>
        /// <returns>Расход топлива, за интервал</returns>
        public FuelConsumptionResultType FuelConsumption(FuelConsumptionQueryType FuelConsumptionQuery)
        {
            // This report reads precomputed daily progress rows for one garage. It builds per-day,
            // per-shift engine, movement and fuel figures, plus a head record with period totals
            // and two consumption norms.
            string mn = "FuelConsumption";

            // Debug.WriteLine calls are compiled only into builds that define DEBUG, so these
            // trace lines do nothing in release builds.
            System.Diagnostics.Debug.WriteLine("WSGaltavoReports FuelConsumption started");
            try
            {
                // Выполнение метода
                // Миграция параметров запроса
                FuelConsumptionQueryType theQuery = FuelConsumptionQuery;
                FuelConsumptionResultType theResult = new FuelConsumptionResultType();

                // Список сообщений о процессе выполнения операции
                List<QueryResult> theQueryResult = new List<QueryResult>();

                //--------------------------------------------------
                // Строки соединения с БД
                //--------------------------------------------------
                string GlobeConnectionStringLINQ = "";
                string ProgressConnectionStringLINQ = "";

                try
                {
                    // This report needs the Globe and Progress databases rather than Universal. A
                    // missing entry yields a 2104 message and an early return.
                    GlobeConnectionStringLINQ = ConfigurationManager.ConnectionStrings["MainGlobeConnectionString"].ConnectionString;
                    ProgressConnectionStringLINQ = ConfigurationManager.ConnectionStrings["MainProgressConnectionString"].ConnectionString;
                }
                catch
                {
                    AddQueryResult(theQueryResult, 2104, "Не задана строка подключения MainGlobeConnectionString или MainProgressConnectionString!", mn);
                    theResult.Results = theQueryResult.ToArray();
                    return theResult;
                }

                // Both contexts are disposed when the block ends, including when an exception is
                // thrown. Every navigation to child rows (engine, move and fuel reports, items,
                // histories) is read inside this block while the contexts are open.
                using (GlobeDataContext GlobeDB = new GlobeDataContext(GlobeConnectionStringLINQ))
                using (UniversalProgressDataContext DB = new UniversalProgressDataContext(ProgressConnectionStringLINQ))
                {
                    FuelConsuptionDayType theDay;

                    // Results is filled from the message list at this point. The list holds no
                    // entries yet, because this method runs no permission check.
                    theResult.Results = theQueryResult.ToArray();

                    FinishResponse(theResult, theQueryResult);

                    // Выполнение расчетов

                    List<FuelConsuptionDayType> theFuelConsumptions = new List<FuelConsuptionDayType>();

                    //--------------------------------------------------
                    // Даты запроса в формате YYYYMMDD
                    //--------------------------------------------------
                    int DateRefFrom = theQuery.Period.BeginPeriodPoint.Date.Year * 10000 + theQuery.Period.BeginPeriodPoint.Date.Month * 100 + theQuery.Period.BeginPeriodPoint.Date.Day;
                    // Dates are packed as Year*10000 + Month*100 + Day, so plain integer
                    // comparison orders them like calendar dates: month 3, day 7 adds 307 to
                    // Year*10000, and any later day of that year compares larger. Only the date
                    // part of each period point is used; the time of day is ignored.
                    int DateRefTo = theQuery.Period.EndPeriodPoint.Date.Year * 10000 + theQuery.Period.EndPeriodPoint.Date.Month * 100 + theQuery.Period.EndPeriodPoint.Date.Day;

                    // One CarEnvironment is looked up for the requested garage. Its brand and
                    // numbers fill the head record, and its FuelConfiguration selects which tank
                    // rows are read below.
                    CarEnvironment theCarEnvironment = new CarEnvironment(GlobeDB, theQuery.GarageNumber, theQuery.Credential.UserName);

                    ScanFuelHeadType theConsumptionStats = new ScanFuelHeadType();

                    // Head values start at zero. A period with no rows returns zeros, and the two
                    // norms keep their zero unless path length or engine time ends up positive.
                    theConsumptionStats.Norma100 = 0;
                    theConsumptionStats.NormaHour = 0;
                    theConsumptionStats.Marka = theCarEnvironment.Marka;
                    theConsumptionStats.GarageNumber = theCarEnvironment.GarageNumber;
                    theConsumptionStats.SourceNumber = theCarEnvironment.SourceNumber;

                    theConsumptionStats.BeginVolume = 0;
                    theConsumptionStats.EndVolume = 0;

                    theConsumptionStats.DischargeCount = 0;
                    theConsumptionStats.FillCount = 0;

                    theConsumptionStats.DischargeVolume = 0;
                    theConsumptionStats.FillVolume = 0;
                    theConsumptionStats.UseVolume = 0;

                    // These are period-wide accumulators: counts and unrounded volumes of fills
                    // and discharges over all days, total path length and engine time for the
                    // norms, and a flag showing whether BeginVolume has been taken yet.
                    int DischargeCount = 0;
                    int FillCount = 0;

                    decimal FillVolume = 0;
                    decimal DischargeVolume = 0;

                    int thePathLength = 0;
                    int theEngineTime = 0;
                    bool theBeginVolumeFound = false;

                    System.Diagnostics.Debug.WriteLine("WSGaltavoReports theQuery.GarageNumber = " + theQuery.GarageNumber+" DateRefFrom = "+DateRefFrom.ToString()+" DateRefTo = "+DateRefTo.ToString());
                    // Day rows are read in ascending DateRef order. The begin and end volumes
                    // depend on this, because they come from the first and last qualifying tank
                    // rows of the whole period.
                    foreach (ProgressReport xProgressReport in DB.ProgressReports.Where(r =>
                        r.ProgressReport_GarageNumber == theQuery.GarageNumber
                        && r.ProgressReport_DateRef >= DateRefFrom
                        && r.ProgressReport_DateRef <= DateRefTo).OrderBy(p => p.ProgressReport_DateRef))
                    {
                        System.Diagnostics.Debug.WriteLine("WSGaltavoReports ProgressReport_ID = " + xProgressReport.ProgressReport_ID);
                        // Each day gets its own dictionary keyed by shift number, so engine,
                        // movement and fuel rows of the same shift merge into one
                        // FuelConsuptionSmenaType. Where two rows of one kind share a shift, the
                        // later row overwrites the values of the earlier one.
                        theDay = new FuelConsuptionDayType();
                        theDay.Day = ConvertDateRef(xProgressReport.ProgressReport_DateRef);
                        Dictionary<int, FuelConsuptionSmenaType> LocalConsumption = new Dictionary<int, FuelConsuptionSmenaType>();
                        foreach(ProgressEngineReport xProgressEngineReport in xProgressReport.ProgressEngineReports)
                        {
                            // When both period points name a shift, shifts before the begin shift
                            // are dropped on the first day and shifts after the end shift on the
                            // last day, while days in between keep every shift. For begin shift 2
                            // and end shift 1 over three days: the first day keeps shifts 2 and
                            // up, the second keeps all, the third keeps 1 and below. If both
                            // points fall on the same day, both limits apply.
                            if ((theQuery.Period.BeginPeriodPoint.Smena > 0) && (theQuery.Period.EndPeriodPoint.Smena > 0))
                            {

                                if ((xProgressReport.ProgressReport_DateRef == DateRefFrom) && (xProgressEngineReport.ProgressEngineReport_Smena < theQuery.Period.BeginPeriodPoint.Smena))
                                    continue;
                                if ((xProgressReport.ProgressReport_DateRef == DateRefTo) && (xProgressEngineReport.ProgressEngineReport_Smena > theQuery.Period.EndPeriodPoint.Smena))
                                    continue;
                            }
                            else
                            {
                                // When either period point has shift 0, the report works on whole
                                // days: only rows with shift 0 or less are kept, and shift rows
                                // are skipped.
                                if (xProgressEngineReport.ProgressEngineReport_Smena > 0)
                                    continue;
                            }
                            if (!LocalConsumption.ContainsKey(xProgressEngineReport.ProgressEngineReport_Smena))
                                LocalConsumption.Add(xProgressEngineReport.ProgressEngineReport_Smena,new FuelConsuptionSmenaType(){Smena = xProgressEngineReport.ProgressEngineReport_Smena});
                            LocalConsumption[xProgressEngineReport.ProgressEngineReport_Smena].EngineWorkDuration= xProgressEngineReport.ProgressEngineReport_EngineWorkDuration;
                            // Engine time is summed over every kept shift and day for the hourly
                            // norm. The per-shift entry, by contrast, stores only the duration of
                            // its latest engine row.
                            theEngineTime = theEngineTime + xProgressEngineReport.ProgressEngineReport_EngineWorkDuration;
                        }

                        foreach (ProgressMoveReport xProgressMoveReport in xProgressReport.ProgressMoveReports)
                        {
                            // Movement rows go through the same shift rules as engine rows, so
                            // both cover the same shifts of each day.
                            if ((theQuery.Period.BeginPeriodPoint.Smena > 0) && (theQuery.Period.EndPeriodPoint.Smena > 0))
                            {
                                if ((xProgressReport.ProgressReport_DateRef == DateRefFrom) && (xProgressMoveReport.ProgressMoveReport_Smena < theQuery.Period.BeginPeriodPoint.Smena))
                                    continue;
                                if ((xProgressReport.ProgressReport_DateRef == DateRefTo) && (xProgressMoveReport.ProgressMoveReport_Smena > theQuery.Period.EndPeriodPoint.Smena))
                                    continue;
                            }
                            else
                            {
                                if (xProgressMoveReport.ProgressMoveReport_Smena > 0)
                                    continue;
                            }
                            if (!LocalConsumption.ContainsKey(xProgressMoveReport.ProgressMoveReport_Smena))
                                LocalConsumption.Add(xProgressMoveReport.ProgressMoveReport_Smena, new FuelConsuptionSmenaType() {Smena = xProgressMoveReport.ProgressMoveReport_Smena });
                            LocalConsumption[xProgressMoveReport.ProgressMoveReport_Smena].MoveDuration = xProgressMoveReport.ProgressMoveReport_MoveDuration;
                            LocalConsumption[xProgressMoveReport.ProgressMoveReport_Smena].LongStopDuration= xProgressMoveReport.ProgressMoveReport_LongStopDuration;
                            LocalConsumption[xProgressMoveReport.ProgressMoveReport_Smena].ShortStopDuration = xProgressMoveReport.ProgressMoveReport_ShortStopDuration;
                            LocalConsumption[xProgressMoveReport.ProgressMoveReport_Smena].LengthWay= xProgressMoveReport.ProgressMoveReport_LengthWay;
                            // Path length is summed over every kept movement row for the distance
                            // norm computed after all days.
                            thePathLength = thePathLength + xProgressMoveReport.ProgressMoveReport_LengthWay;
                        }

                        System.Diagnostics.Debug.WriteLine("WSGaltavoReports theCarEnvironment.FuelConfiguration = !"+theCarEnvironment.FuelConfiguration+"!");
                        // Without a fuel configuration the day keeps its engine and move figures only.
                        if (theCarEnvironment.FuelConfiguration != string.Empty)
                        foreach (ProgressFuelReport xProgressFuelReport in xProgressReport.ProgressFuelReports.OrderBy(p => p.ProgressFuelReport_Smena))
                        {
                            System.Diagnostics.Debug.WriteLine("WSGaltavoReports ProgressFuelReport_ID = " + xProgressFuelReport.ProgressFuelReport_ID);
                            if ((theQuery.Period.BeginPeriodPoint.Smena > 0) && (theQuery.Period.EndPeriodPoint.Smena > 0))
                            {
                                if ((xProgressReport.ProgressReport_DateRef == DateRefFrom) && (xProgressFuelReport.ProgressFuelReport_Smena < theQuery.Period.BeginPeriodPoint.Smena))
                                    continue;
                                if ((xProgressReport.ProgressReport_DateRef == DateRefTo) && (xProgressFuelReport.ProgressFuelReport_Smena > theQuery.Period.EndPeriodPoint.Smena))
                                    continue;
                            }
                            else
                            {
                                if (xProgressFuelReport.ProgressFuelReport_Smena > 0)
                                    continue;
                            }
                            // Only tank rows whose configuration code equals the car's
                            // FuelConfiguration are read. Rows for other tank configurations in
                            // the same shift are ignored.
                            foreach (ProgressFuelBoxReport xProgressFuelBoxReport in xProgressFuelReport.ProgressFuelBoxReports.Where(p => p.ProgressFuelBoxReport_ConfigCode == theCarEnvironment.FuelConfiguration))
                            {
                                System.Diagnostics.Debug.WriteLine("WSGaltavoReports ProgressFueBoxlReports_ID = " + xProgressFuelBoxReport.ProgressFueBoxlReports_ID);

                                // The begin volume is the first shift's start, the end volume the last shift's finish.
                                if (!theBeginVolumeFound) theConsumptionStats.BeginVolume = xProgressFuelBoxReport.ProgressFuelBoxReport_StartVolume;
                                // Begin and end volumes are kept unrounded here. Rounding happens
                                // only when UseVolume is computed for the head.
                                theBeginVolumeFound = true;
                                theConsumptionStats.EndVolume = xProgressFuelBoxReport.ProgressFuelBoxReport_FinishVolume;


                                if (!LocalConsumption.ContainsKey(xProgressFuelReport.ProgressFuelReport_Smena))
                                    LocalConsumption.Add(xProgressFuelReport.ProgressFuelReport_Smena, new FuelConsuptionSmenaType() { Smena = xProgressFuelReport.ProgressFuelReport_Smena });



                                // Per-shift volumes are rounded to one decimal. Math.Round on
                                // decimals uses banker's rounding by default, so 123.45 becomes
                                // 123.4 and 123.55 becomes 123.6.
                                LocalConsumption[xProgressFuelReport.ProgressFuelReport_Smena].FuelStartVolume = Math.Round(xProgressFuelBoxReport.ProgressFuelBoxReport_StartVolume,1);
                                LocalConsumption[xProgressFuelReport.ProgressFuelReport_Smena].FuelFinishVolume = Math.Round(xProgressFuelBoxReport.ProgressFuelBoxReport_FinishVolume,1);
                                LocalConsumption[xProgressFuelReport.ProgressFuelReport_Smena].UseVolume = Math.Round(xProgressFuelBoxReport.ProgressFuelBoxReport_UseVolume,1);

                                {


                                    // Discharge and fill events of this tank row are collected in
                                    // separate lists. They later become the shift's
                                    // DischargeEvents and FillEvents.
                                    List<ScanFuelItemType> theFuelEvents = new List<ScanFuelItemType>();
                                    List<ScanFuelItemType> theFillFuelEvents = new List<ScanFuelItemType>();
                                    foreach (ProgressFuelItem xProgressFuelItem in xProgressFuelBoxReport.ProgressFuelItems)
                                    {
                                        System.Diagnostics.Debug.WriteLine("WSGaltavoReports ProgressFuelItem_ID = " + xProgressFuelItem.ProgressFuelItem_ID);
                                        // Only the codes FILL and DISCHARGE become output events.
                                        // An item with any other code adds no event, but the
                                        // shift's FuelEvents object is still rebuilt after it.
                                        if (xProgressFuelItem.ProgressFuelItem_EventCode == "FILL")
                                        {
                                            // A fill's Change is Finish minus Start, so a rise
                                            // from 40.0 to 95.5 gives 55.5. Begin and end points
                                            // share the item's single latitude and longitude, and
                                            // EventDuration is truncated to whole seconds.
                                            ScanFuelItemType theItem = new ScanFuelItemType()
                                            {
                                                BeginPoint = new EventExtPointType()
                                                {
                                                    TimeEvent = xProgressFuelItem.ProgressFuelItem_StartTime,
                                                    Position = new PositionSphere()
                                                    {
                                                        Latitude = xProgressFuelItem.ProgressFuelItem_Latitude,
                                                        Longitude = xProgressFuelItem.ProgressFuelItem_Longitude,
                                                        Altitude = 0,
                                                        AltitudeSpecified = false
                                                    }
                                                },
                                                EndPoint = new EventExtPointType()
                                                {
                                                    TimeEvent = xProgressFuelItem.ProgressFuelItem_FinishTime,
                                                    Position = new PositionSphere()
                                                    {
                                                        Latitude = xProgressFuelItem.ProgressFuelItem_Latitude,
                                                        Longitude = xProgressFuelItem.ProgressFuelItem_Longitude,
                                                        Altitude = 0,
                                                        AltitudeSpecified = false
                                                    }
                                                },
                                                EventCode = "FILL",
                                                Level = new FactLevelType()
                                                {
                                                    Begin = xProgressFuelItem.ProgressFuelItem_StartVolume,
                                                    Finish = xProgressFuelItem.ProgressFuelItem_FinishVolume,
                                                    Change = xProgressFuelItem.ProgressFuelItem_FinishVolume - xProgressFuelItem.ProgressFuelItem_StartVolume
                                                },
                                                EventDuration = (int)(xProgressFuelItem.ProgressFuelItem_FinishTime - xProgressFuelItem.ProgressFuelItem_StartTime).TotalSeconds
                                            };
                                            // The level history samples of the item are copied
                                            // with volumes rounded to one decimal and attached to
                                            // the event.
                                            List<FuelLevelType> theFuelHistory = new List<FuelLevelType>();
                                            foreach (ProgressFuelHistory xProgressFuelHistory in xProgressFuelItem.ProgressFuelHistories)
                                            {
                                                FuelLevelType theLevel = new FuelLevelType()
                                                {
                                                    TimeEvent = xProgressFuelHistory.ProgressFuelHistory_TimeRef,
                                                    Volume = Math.Round(xProgressFuelHistory.ProgressFuelHistory_Volume,1)
                                                };
                                                theFuelHistory.Add(theLevel);
                                            }
                                            theItem.FuelLevels = theFuelHistory.ToArray();
                                            theFillFuelEvents.Add(theItem);

                                            FillCount++;
                                            // The period-wide fill total adds the unrounded
                                            // Change. Rounding happens once at the end, so the
                                            // head total can differ slightly from the sum of the
                                            // rounded per-shift volumes.
                                            FillVolume = FillVolume + theItem.Level.Change;
                                        }
                                        if (xProgressFuelItem.ProgressFuelItem_EventCode == "DISCHARGE")
                                        {
                                            // For a discharge, Change is Start minus Finish, so a
                                            // drop from 80.0 to 65.0 records a positive 15.0.
                                            // ScanFuelBoxProgress and GetFuelItem keep Finish
                                            // minus Start instead, which gives -15.0 for the same
                                            // drop.
                                            ScanFuelItemType theItem = new ScanFuelItemType()
                                            {
                                                BeginPoint = new EventExtPointType()
                                                {
                                                    TimeEvent = xProgressFuelItem.ProgressFuelItem_StartTime,
                                                    Position = new PositionSphere()
                                                    {
                                                        Latitude = xProgressFuelItem.ProgressFuelItem_Latitude,
                                                        Longitude = xProgressFuelItem.ProgressFuelItem_Longitude,
                                                        Altitude = 0,
                                                        AltitudeSpecified = false
                                                    }
                                                },
                                                EndPoint = new EventExtPointType()
                                                {
                                                    TimeEvent = xProgressFuelItem.ProgressFuelItem_FinishTime,
                                                    Position = new PositionSphere()
                                                    {
                                                        Latitude = xProgressFuelItem.ProgressFuelItem_Latitude,
                                                        Longitude = xProgressFuelItem.ProgressFuelItem_Longitude,
                                                        Altitude = 0,
                                                        AltitudeSpecified = false
                                                    }
                                                },
                                                EventCode = "DISCHARGE",
                                                Level = new FactLevelType()
                                                {
                                                    Begin = xProgressFuelItem.ProgressFuelItem_StartVolume,
                                                    Finish = xProgressFuelItem.ProgressFuelItem_FinishVolume,
                                                    Change = xProgressFuelItem.ProgressFuelItem_StartVolume - xProgressFuelItem.ProgressFuelItem_FinishVolume
                                                },
                                                EventDuration = (int)(xProgressFuelItem.ProgressFuelItem_FinishTime - xProgressFuelItem.ProgressFuelItem_StartTime).TotalSeconds
                                            };
                                            List<FuelLevelType> theFuelHistory = new List<FuelLevelType>();
                                            foreach (ProgressFuelHistory xProgressFuelHistory in xProgressFuelItem.ProgressFuelHistories)
                                            {
                                                FuelLevelType theLevel = new FuelLevelType()
                                                {
                                                    TimeEvent = xProgressFuelHistory.ProgressFuelHistory_TimeRef,
                                                    Volume = Math.Round(xProgressFuelHistory.ProgressFuelHistory_Volume,1)
                                                };
                                                theFuelHistory.Add(theLevel);
                                            }
                                            theItem.FuelLevels = theFuelHistory.ToArray();
                                            theFuelEvents.Add(theItem);

                                            DischargeCount++;
                                            // The period-wide discharge total also adds unrounded
                                            // positive changes.
                                            DischargeVolume = DischargeVolume + theItem.Level.Change;
                                        }

                                        // The shift's FuelEvents object is rebuilt after every
                                        // fuel item from the lists gathered so far. After the loop
                                        // it holds all events of this tank row; if the row has no
                                        // fuel items, the object is not touched. When several
                                        // matching tank rows fall in one shift, the later row's
                                        // events replace the earlier ones.
                                        LocalConsumption[xProgressFuelReport.ProgressFuelReport_Smena].FuelEvents = new ScanFuelBodyType();
                                        LocalConsumption[xProgressFuelReport.ProgressFuelReport_Smena].FuelEvents.DischargeEvents = theFuelEvents.ToArray();
                                        LocalConsumption[xProgressFuelReport.ProgressFuelReport_Smena].FuelEvents.FillEvents = theFillFuelEvents.ToArray();
                                    }
                                    // Per-shift counts and one-decimal volumes come from the lists
                                    // of the current tank row. As with the events, a later
                                    // matching tank row in the same shift overwrites them.
                                    LocalConsumption[xProgressFuelReport.ProgressFuelReport_Smena].FillCount = theFillFuelEvents.Count();
                                    LocalConsumption[xProgressFuelReport.ProgressFuelReport_Smena].FillVolume = Math.Round(theFillFuelEvents.Sum(e => e.Level.Change),1);
                                    LocalConsumption[xProgressFuelReport.ProgressFuelReport_Smena].DischargeCount = theFuelEvents.Count();
                                    LocalConsumption[xProgressFuelReport.ProgressFuelReport_Smena].DischargeVolume = Math.Round(theFuelEvents.Sum(e => e.Level.Change),1);
                                }
                            }
                        }
                        // A day is added even when all its rows were filtered out. It then carries
                        // an empty shift array.
                        theDay.FuelConsuptions = LocalConsumption.Values.ToArray();
                        theFuelConsumptions.Add(theDay);
                    }
                    // The head gets the period totals of counts and rounded fill and discharge
                    // volumes.
                    theConsumptionStats.DischargeCount = DischargeCount;
                    theConsumptionStats.FillCount = FillCount;
                    theConsumptionStats.DischargeVolume = Math.Round(DischargeVolume,1);
                    theConsumptionStats.FillVolume = Math.Round(FillVolume,1);
                    // Consumption is begin minus end plus everything filled; discharges are not
                    // subtracted separately. For example, begin 120.0, end 80.0 and fills of 50.0
                    // give 90.0.
                    theConsumptionStats.UseVolume = Math.Round(theConsumptionStats.BeginVolume - theConsumptionStats.EndVolume + FillVolume,1);
                    // The distance norm divides consumption by path length / 100 / 1000.
                    // Consumption of 90.0 over a path length of 300000 gives 90.0 / 3 = 30.0. The
                    // guard leaves Norma100 at 0 when no movement row was kept, avoiding a
                    // division by zero.
                    if (thePathLength > 0)
                        theConsumptionStats.Norma100 = Math.Round((theConsumptionStats.UseVolume / ((decimal)thePathLength / 100 / 1000)),1);
                    // The hourly norm divides consumption by engine time / 3600. Consumption of
                    // 90.0 over 18000 gives 90.0 / 5 = 18.0. With zero engine time, NormaHour
                    // stays 0.
                    if(theEngineTime>0)
                        theConsumptionStats.NormaHour = Math.Round(theConsumptionStats.UseVolume / ((decimal)theEngineTime / 3600),1);
                    // Head and day list are assigned at the end. When the period has no rows,
                    // FuelConsumption is an empty array.
                    theResult.Head = theConsumptionStats;

                    theResult.FuelConsumption = theFuelConsumptions.ToArray();
                }
                return theResult;
            }
            catch (Exception E)
            {
                NavigatorLogger.MethodError(E, mn);
                throw;
            }
        }

        /// <summary>
        /// Метод получения оперативных данных о расходе топлива из слоя 
        /// </summary>
        /// <param name="ScanFuelBoxProgressQuery">Параметры запроса</param>
        /// <returns>Расход топлива по бакам, за интервал</returns>
        public ScanFuelBoxProgressResultType ScanFuelBoxProgress(ScanFuelBoxProgressQueryType ScanFuelBoxProgressQuery)
        {
            // This report builds a per-tank fuel breakdown for one garage from precomputed
            // progress rows. Each day lists its shifts, each shift lists every tank with its
            // events, counts and consumption, and distance and work time are totalled per shift,
            // per day and for the car.
            string mn = "ScanFuelBoxProgress";

            System.Diagnostics.Debug.WriteLine("WSGaltavoReports ScanFuelBoxProgress started");
            System.Diagnostics.Debug.WriteLine("WSGaltavoReports 1 theQuery.Period.BeginPeriodPoint.Date.Day = " + ScanFuelBoxProgressQuery.Period.BeginPeriodPoint.Date.Day);
            try
            {
                // Выполнение метода
                // Миграция параметров запроса
                ScanFuelBoxProgressQueryType theQuery = ScanFuelBoxProgressQuery;
                ScanFuelBoxProgressResultType theResult = new ScanFuelBoxProgressResultType();
                // Results starts with a single entry from CreateQueryResult. The early-return
                // paths below replace it with the collected messages.
                theResult.Results = new QueryResult[1] { CreateQueryResult() };

                // Список сообщений о процессе выполнения операции
                List<QueryResult> theQueryResult = new List<QueryResult>();

                //--------------------------------------------------
                // Строки соединения с БД
                //--------------------------------------------------
                string GlobeConnectionStringLINQ = "";
                string ProgressConnectionStringLINQ = "";

                try
                {
                    GlobeConnectionStringLINQ = ConfigurationManager.ConnectionStrings["MainGlobeConnectionString"].ConnectionString;
                    ProgressConnectionStringLINQ = ConfigurationManager.ConnectionStrings["MainProgressConnectionString"].ConnectionString;
                }
                catch
                {
                    AddQueryResult(theQueryResult, 2104, "Не задана строка подключения MainGlobeConnectionString или MainProgressConnectionString!", mn);
                    theResult.Results = theQueryResult.ToArray();
                    return theResult;
                }

                using (GlobeDataContext GlobeDB = new GlobeDataContext(GlobeConnectionStringLINQ))
                using (UniversalProgressDataContext DB = new UniversalProgressDataContext(ProgressConnectionStringLINQ))
                {
                    // The permission check here uses the fuel-level analysis operation code rather
                    // than a report code. A positive result returns the messages only.
                    if (IncomeFilter(GlobeDB, theQueryResult, theQuery, "OPERATION.SENSORS.FUEL.LEVEL.ANALIZE") > 0)
                    {
                        theResult.Results = theQueryResult.ToArray();
                        return theResult;
                    }

                    FinishResponse(theResult, theQueryResult);

                    // Выполнение расчетов

                    List<ScanFuelBoxProgressDayType> theFuelConsumptions = new List<ScanFuelBoxProgressDayType>();

                    //--------------------------------------------------
                    // Даты запроса в формате YYYYMMDD
                    //--------------------------------------------------
                    int DateRefFrom = theQuery.Period.BeginPeriodPoint.Date.Year * 10000 + theQuery.Period.BeginPeriodPoint.Date.Month * 100 + theQuery.Period.BeginPeriodPoint.Date.Day;
                    int DateRefTo = theQuery.Period.EndPeriodPoint.Date.Year * 10000 + theQuery.Period.EndPeriodPoint.Date.Month * 100 + theQuery.Period.EndPeriodPoint.Date.Day;

                    // Only one CarEventsType is produced, for the garage in the query. It is
                    // wrapped in a list so it can fill the CarFuelEvents array.
                    List<CarEventsType> theCarEvents = new List<CarEventsType>();
                    CarEnvironment theCarEnvironment = new CarEnvironment(GlobeDB, theQuery.GarageNumber, theQuery.Credential.UserName);
                    System.Diagnostics.Debug.WriteLine("WSGaltavoReports 2 theQuery.Period.BeginPeriodPoint.Date.Day = " + ScanFuelBoxProgressQuery.Period.BeginPeriodPoint.Date.Day);
                    System.Diagnostics.Debug.WriteLine("WSGaltavoReports theQuery.GarageNumber = " + theQuery.GarageNumber + " DateRefFrom = " +DateRefFrom.ToString()+" DateRefTo = "+DateRefTo.ToString());
                    List<ScanFuelBoxProgressDayType> theFuelEvents = new List<ScanFuelBoxProgressDayType>();
                    // These are car-wide totals of distance and work time. They are summed from
                    // day totals, which are themselves sums of shift values.
                    int LengtWay = 0;
                    int WorkDuration = 0;
                    foreach (ProgressReport xProgressReport in DB.ProgressReports.Where(r =>
                        r.ProgressReport_GarageNumber == theQuery.GarageNumber
                        && r.ProgressReport_DateRef >= DateRefFrom
                        && r.ProgressReport_DateRef <= DateRefTo).OrderBy(p => p.ProgressReport_DateRef))
                    {
                        System.Diagnostics.Debug.WriteLine("WSGaltavoReports ProgressReport_ID = " + xProgressReport.ProgressReport_ID);
                        // Each day starts its own shift list and its own distance and work-time
                        // sums.
                        List<ScanFuelBoxProgressSmenaType> theSmenaFuelEvents = new List<ScanFuelBoxProgressSmenaType>();
                        int SmenaLengtWay = 0;
                        int SmenaWorkDuration = 0;
                        foreach (ProgressFuelReport xProgressFuelReport in xProgressReport.ProgressFuelReports)
                        {
                            System.Diagnostics.Debug.WriteLine("WSGaltavoReports ProgressFuelReport_ID = " + xProgressFuelReport.ProgressFuelReport_ID);
                            // The shift filter applies to fuel rows only. Movement and engine rows
                            // are picked later by the fuel row's shift, so a shift without a fuel
                            // row contributes no distance or work time.
                            if ((theQuery.Period.BeginPeriodPoint.Smena > 0) && (theQuery.Period.EndPeriodPoint.Smena > 0))
                            {
                                if ((xProgressReport.ProgressReport_DateRef == DateRefFrom) && (xProgressFuelReport.ProgressFuelReport_Smena < theQuery.Period.BeginPeriodPoint.Smena))
                                    continue;
                                if ((xProgressReport.ProgressReport_DateRef == DateRefTo) && (xProgressFuelReport.ProgressFuelReport_Smena > theQuery.Period.EndPeriodPoint.Smena))
                                    continue;
                            }
                            else
                            {
                                if (xProgressFuelReport.ProgressFuelReport_Smena > 0)
                                    continue;
                            }

                            List<CarFBEventsType> theFuelBoxEvents = new List<CarFBEventsType>();
                            // Shift begin and end volumes come only from the tank numbered 0 and
                            // stay 0 when no such row exists. If several rows carry number 0, the
                            // last one wins.
                            decimal BeginVolume = 0;
                            decimal EndVolume = 0;
                            foreach (ProgressFuelBoxReport xProgressFuelBoxReport in xProgressFuelReport.ProgressFuelBoxReports)
                            {
                                System.Diagnostics.Debug.WriteLine("WSGaltavoReports ProgressFueBoxlReports_ID = " + xProgressFuelBoxReport.ProgressFueBoxlReports_ID);
                                // Tank 0 supplies the shift-level volumes, rounded to one decimal.
                                // Every tank, tank 0 included, still gets its own record below.
                                if (xProgressFuelBoxReport.ProgressFueBoxlReports_FuelBoxNumber == 0)
                                {
                                    BeginVolume = Math.Round(xProgressFuelBoxReport.ProgressFuelBoxReport_StartVolume,1);
                                    EndVolume = Math.Round(xProgressFuelBoxReport.ProgressFuelBoxReport_FinishVolume,1);
                                }
                                // Unlike FuelConsumption, every event code is kept, and Change is
                                // Finish minus Start for all of them, so discharges carry negative
                                // changes.
                                List<ScanFuelItemType> theBoxFuelEvents = new List<ScanFuelItemType>();
                                foreach (ProgressFuelItem xProgressFuelItem in xProgressFuelBoxReport.ProgressFuelItems)
                                {
                                    System.Diagnostics.Debug.WriteLine("WSGaltavoReports ProgressFuelItem_ID = " + xProgressFuelItem.ProgressFuelItem_ID);
                                    ScanFuelItemType theItem = new ScanFuelItemType()
                                    {
                                        BeginPoint = new EventExtPointType()
                                        {
                                            TimeEvent = xProgressFuelItem.ProgressFuelItem_StartTime,
                                            Position = new PositionSphere()
                                            {
                                                Latitude = xProgressFuelItem.ProgressFuelItem_Latitude,
                                                Longitude = xProgressFuelItem.ProgressFuelItem_Longitude,
                                                Altitude = 0,
                                                AltitudeSpecified = false
                                            }
                                        },
                                        EndPoint = new EventExtPointType()
                                        {
                                            TimeEvent = xProgressFuelItem.ProgressFuelItem_FinishTime,
                                            Position = new PositionSphere()
                                            {
                                                Latitude = xProgressFuelItem.ProgressFuelItem_Latitude,
                                                Longitude = xProgressFuelItem.ProgressFuelItem_Longitude,
                                                Altitude = 0,
                                                AltitudeSpecified = false
                                            }
                                        },
                                        EventCode = xProgressFuelItem.ProgressFuelItem_EventCode,
                                        Level = new FactLevelType()
                                        {
                                            Begin = xProgressFuelItem.ProgressFuelItem_StartVolume,
                                            Finish = xProgressFuelItem.ProgressFuelItem_FinishVolume,
                                            Change = xProgressFuelItem.ProgressFuelItem_FinishVolume - xProgressFuelItem.ProgressFuelItem_StartVolume
                                        },
                                        EventDuration = (int)(xProgressFuelItem.ProgressFuelItem_FinishTime - xProgressFuelItem.ProgressFuelItem_StartTime).TotalSeconds
                                    };
                                    // The level history samples are copied with volumes rounded to
                                    // one decimal.
                                    List<FuelLevelType> theFuelLevels = new List<FuelLevelType>();
                                    foreach (ProgressFuelHistory xProgressFuelHistory in xProgressFuelItem.ProgressFuelHistories)
                                    {
                                        FuelLevelType theLevel = new FuelLevelType()
                                        {
                                            TimeEvent = xProgressFuelHistory.ProgressFuelHistory_TimeRef,
                                            Volume = Math.Round(xProgressFuelHistory.ProgressFuelHistory_Volume,1)
                                        };
                                        theFuelLevels.Add(theLevel);
                                    }
                                    theItem.FuelLevels = theFuelLevels.ToArray();
                                    theBoxFuelEvents.Add(theItem);
                                }
                                // Tank volumes are rounded to one decimal. Counts and volumes are
                                // filled in after the events are classified below.
                                CarFBEventsType theFuelBoxEvent = new CarFBEventsType()
                                {
                                    BeginVolume = Math.Round(xProgressFuelBoxReport.ProgressFuelBoxReport_StartVolume,1),
                                    EndVolume = Math.Round(xProgressFuelBoxReport.ProgressFuelBoxReport_FinishVolume,1),
                                    FuelBoxNumber = xProgressFuelBoxReport.ProgressFueBoxlReports_FuelBoxNumber,
                                    FuelEvents = theBoxFuelEvents.ToArray()
                                };
                                int theFillCount = 0;
                                decimal theFillVolume = 0;
                                // Fill and discharge totals filter on the codes FILL and
                                // DISCHARGE. Events with any other code count towards neither
                                // total.
                                foreach (ScanFuelItemType theItem in theBoxFuelEvents.Where(e => e.EventCode == "FILL"))
                                {
                                    theFillCount++;
                                    theFillVolume = theFillVolume + theItem.Level.Change;
                                }
                                int theDischargeCount = 0;
                                decimal theDischargeVolume = 0;
                                foreach (ScanFuelItemType theItem in theBoxFuelEvents.Where(e => e.EventCode == "DISCHARGE"))
                                {
                                    theDischargeCount++;
                                    theDischargeVolume = theDischargeVolume + theItem.Level.Change;
                                }
                                // Counts are per tank. The shift counts are later summed over all
                                // tanks.
                                theFuelBoxEvent.FillCount = theFillCount;
                                theFuelBoxEvent.DischargeCount = theDischargeCount;
                                theFuelBoxEvent.FillVolume = Math.Round(theFillVolume,1);
                                // Discharge changes are negative, so negating the rounded sum
                                // reports a positive volume. Two discharges of -10.25 and -4.5 sum
                                // to -14.75, which banker's rounding turns into -14.8, reported as
                                // 14.8.
                                theFuelBoxEvent.DischargeVolume = -Math.Round(theDischargeVolume,1);
                                // Tank consumption is begin minus end plus the unrounded fill
                                // volume, and is not rounded itself. Begin 120.0, end 80.0 and
                                // fills of 50.0 give 90.0; discharges are not subtracted
                                // separately.
                                theFuelBoxEvent.UseVolume = theFuelBoxEvent.BeginVolume - theFuelBoxEvent.EndVolume + theFillVolume;
                                theFuelBoxEvents.Add(theFuelBoxEvent);
                            }
                            // The shift's fill and discharge counts are sums over all its tanks,
                            // while BeginVolume and EndVolume come from tank 0 only.
                            ScanFuelBoxProgressSmenaType theSmenaFuelEvent = new ScanFuelBoxProgressSmenaType()
                            {
                                Smena = xProgressFuelReport.ProgressFuelReport_Smena,
                                FuelBoxEvents = theFuelBoxEvents.ToArray(),
                                BeginVolume = BeginVolume,
                                EndVolume = EndVolume,
                                FillCount = theFuelBoxEvents.Sum(b => b.FillCount),
                                DischargeCount = theFuelBoxEvents.Sum(b => b.DischargeCount)
                            };
                            // For each movement row of the same shift, LengtWay is overwritten
                            // with that row's distance, while StopDuration accumulates over the
                            // stops of every such row. A stop from 10:00:00 to 10:12:30 adds 750
                            // seconds.
                            foreach (ProgressMoveReport xProgressMoveReport in xProgressReport.ProgressMoveReports.Where(m=>m.ProgressMoveReport_Smena == xProgressFuelReport.ProgressFuelReport_Smena))
                            {
                                theSmenaFuelEvent.LengtWay = xProgressMoveReport.ProgressMoveReport_LengthWay;
                                foreach (ProgressMoveStop xProgressMoveStop in xProgressMoveReport.ProgressMoveStops)
                                {
                                    theSmenaFuelEvent.StopDuration+=(int)(xProgressMoveStop.ProgressMoveStop_EndStop - xProgressMoveStop.ProgressMoveStop_BeginStop).TotalSeconds;
                                }
                            }
                            // Work duration takes the engine duration of the last engine row with
                            // the same shift. It stays at the default when there is none.
                            foreach (ProgressEngineReport xProgressEngineReport in xProgressReport.ProgressEngineReports.Where(m => m.ProgressEngineReport_Smena == xProgressFuelReport.ProgressFuelReport_Smena))
                            {
                                theSmenaFuelEvent.WorkDuration= xProgressEngineReport.ProgressEngineReport_EngineWorkDuration;
                            }
                            theSmenaFuelEvents.Add(theSmenaFuelEvent);
                            // Day totals sum the shift values. Two fuel rows of the same shift
                            // would count that shift's distance twice.
                            SmenaLengtWay=SmenaLengtWay+theSmenaFuelEvent.LengtWay;
                            SmenaWorkDuration=SmenaWorkDuration+theSmenaFuelEvent.WorkDuration;
                        }
                        // Every queried day row produces a day entry, even when all its fuel rows
                        // were filtered out. Such a day has an empty shift array and zero totals.
                        ScanFuelBoxProgressDayType theFuelEvent = new ScanFuelBoxProgressDayType()
                        {
                            Day = ConvertDateRef(xProgressReport.ProgressReport_DateRef),
                            SmenaFuelEvents = theSmenaFuelEvents.ToArray(),
                            LengtWay = SmenaLengtWay,
                            WorkDuration = SmenaWorkDuration
                        };
                        // Car totals sum the day totals.
                        theFuelEvents.Add(theFuelEvent);
                        LengtWay = LengtWay + theFuelEvent.LengtWay;
                        WorkDuration = WorkDuration + theFuelEvent.WorkDuration;
                    }
                    // The single car record carries the identity from CarEnvironment together with
                    // all day entries and the period totals.
                    CarEventsType theCarEvent = new CarEventsType()
                    {
                        GarageNumber = theCarEnvironment.GarageNumber,
                        SourceNumber = theCarEnvironment.SourceNumber,
                        Marka = theCarEnvironment.Marka,
                        DayFuelEvents = theFuelEvents.ToArray(),
                        LengtWay = LengtWay,
                        WorkDuration = WorkDuration
                    };
                    theCarEvents.Add(theCarEvent);
                    theResult.CarFuelEvents = theCarEvents.ToArray();

                    // FinishResponse is applied again after CarFuelEvents has been set, with the
                    // same message list.
                    FinishResponse(theResult, theQueryResult);

                    return theResult;
                }
            }
            catch (Exception E)
            {
                NavigatorLogger.MethodError(E, mn);
                throw;
            }
        }

        /// <summary>
        /// Converts one stored fuel item into an output event with the same shape the fuel reports
        /// build inline. Both points share the item's coordinates, and altitude is marked
        /// unspecified. Change is Finish minus Start, so a discharge from 80.0 to 65.0 gives -15.0.
        /// The duration is truncated to whole seconds, and the attached level history is rounded to
        /// one decimal. A null item throws NullReferenceException on the first property read.
        /// </summary>
        public ScanFuelItemType GetFuelItem(ProgressFuelItem xProgressFuelItem)
        {
            {
                ScanFuelItemType theItem = new ScanFuelItemType()
                {
                    BeginPoint = new EventExtPointType()
                    {
                        TimeEvent = xProgressFuelItem.ProgressFuelItem_StartTime,
                        Position = new PositionSphere()
                        {
                            Latitude = xProgressFuelItem.ProgressFuelItem_Latitude,
                            Longitude = xProgressFuelItem.ProgressFuelItem_Longitude,
                            Altitude = 0,
                            AltitudeSpecified = false
                        }
                    },
                    EndPoint = new EventExtPointType()
                    {
                        TimeEvent = xProgressFuelItem.ProgressFuelItem_FinishTime,
                        Position = new PositionSphere()
                        {
                            Latitude = xProgressFuelItem.ProgressFuelItem_Latitude,
                            Longitude = xProgressFuelItem.ProgressFuelItem_Longitude,
                            Altitude = 0,
                            AltitudeSpecified = false
                        }
                    },
                    EventCode = xProgressFuelItem.ProgressFuelItem_EventCode,
                    Level = new FactLevelType()
                    {
                        Begin = xProgressFuelItem.ProgressFuelItem_StartVolume,
                        Finish = xProgressFuelItem.ProgressFuelItem_FinishVolume,
                        Change = xProgressFuelItem.ProgressFuelItem_FinishVolume - xProgressFuelItem.ProgressFuelItem_StartVolume
                    },
                    EventDuration = (int)(xProgressFuelItem.ProgressFuelItem_FinishTime - xProgressFuelItem.ProgressFuelItem_StartTime).TotalSeconds
                };
                List<FuelLevelType> theFuelHistory = new List<FuelLevelType>();
                foreach (ProgressFuelHistory xProgressFuelHistory in xProgressFuelItem.ProgressFuelHistories)
                {
                    FuelLevelType theLevel = new FuelLevelType()
                    {
                        TimeEvent = xProgressFuelHistory.ProgressFuelHistory_TimeRef,
                        Volume = Math.Round(xProgressFuelHistory.ProgressFuelHistory_Volume,1)
                    };
                    theFuelHistory.Add(theLevel);
                }
                theItem.FuelLevels = theFuelHistory.ToArray();
                return theItem;
            }
        }
        /// <summary>
        /// Статистика 3.300. Пробеги
        /// </summary>
        /// <param name="RunStatisticsQuery">Запрос отчета</param>
        /// <returns>Результат отчета</returns>
        public RunStatisticsResultType RunStatisticsReport(RunStatisticsQueryType RunStatisticsQuery)
        {
            // This report builds run statistics per car, day and shift from precomputed movement
            // rows, including trips between garage departures and arrivals. It runs no permission
            // check.
            string mn = "RunStatisticsReport";
            try
            {
                // Выполнение метода
                // Миграция параметров запроса
                RunStatisticsQueryType theQuery = RunStatisticsQuery;
                RunStatisticsResultType theResult = new RunStatisticsResultType();

                // Список сообщений о процессе выполнения операции
                List<QueryResult> theQueryResult = new List<QueryResult>();

                //--------------------------------------------------
                // Строки соединения с БД
                //--------------------------------------------------
                string GlobeConnectionStringLINQ = "";
                string ProgressConnectionStringLINQ = "";

                try
                {
                    GlobeConnectionStringLINQ = ConfigurationManager.ConnectionStrings["MainGlobeConnectionString"].ConnectionString;
                    ProgressConnectionStringLINQ = ConfigurationManager.ConnectionStrings["MainProgressConnectionString"].ConnectionString;
                }
                catch
                {
                    AddQueryResult(theQueryResult, 2104, "Не задана строка подключения MainGlobeConnectionString или MainProgressConnectionString!", mn);
                    theResult.Results = theQueryResult.ToArray();
                    return theResult;
                }

                using (GlobeDataContext GlobeDB = new GlobeDataContext(GlobeConnectionStringLINQ))
                using (UniversalProgressDataContext DB = new UniversalProgressDataContext(ProgressConnectionStringLINQ))
                {
                    // Пропуски не нужны

                    // Выполнение расчетов
                    theQueryResult.Add(CreateQueryResult());

                    // The message from CreateQueryResult is added and FinishResponse is called
                    // before any calculation. A later exception therefore never reaches the
                    // message list.
                    FinishResponse(theResult, theQueryResult);

                    List<RunStatisticsCarType> theStatistics = new List<RunStatisticsCarType>();

                    //--------------------------------------------------
                    // Даты запроса в формате YYYYMMDD
                    //--------------------------------------------------
                    int DateRefFrom = theQuery.Period.BeginPeriodPoint.Date.Year * 10000 + theQuery.Period.BeginPeriodPoint.Date.Month * 100 + theQuery.Period.BeginPeriodPoint.Date.Day;
                    int DateRefTo = theQuery.Period.EndPeriodPoint.Date.Year * 10000 + theQuery.Period.EndPeriodPoint.Date.Month * 100 + theQuery.Period.EndPeriodPoint.Date.Day;

                    //--------------------------------------
                    // Цикл по машинам
                    //--------------------------------------
                    foreach (string GarageNumber in theQuery.Cars)
                    {
                        // Cars must be non-null: a null array makes the loop throw inside the try,
                        // where it is logged and rethrown. Each garage number is looked up
                        // separately and reported even without day rows, in which case it gets an
                        // empty RunStatistics array.
                        CarEnvironment theCarEnvironment = new CarEnvironment(GlobeDB, GarageNumber, theQuery.Credential.UserName);

                        RunStatisticsCarType theCar = new RunStatisticsCarType();
                        List<RunStatisticsDayType> theDays = new List<RunStatisticsDayType>();

                        theCar.GarageNumber = GarageNumber;
                        theCar.SerialNumber = theCarEnvironment.SourceNumber;


                        //--------------------------------------------------
                        // Цикл по дням запроса
                        //--------------------------------------------------
                        foreach (ProgressReport xProgressReport in DB.ProgressReports.Where(r =>
                            r.ProgressReport_GarageNumber == GarageNumber
                            && r.ProgressReport_DateRef >= DateRefFrom
                            && r.ProgressReport_DateRef <= DateRefTo).OrderBy(p => p.ProgressReport_DateRef))
                        {
                            RunStatisticsDayType theDay = new RunStatisticsDayType();
                            theDay.Day = ConvertDateRef(xProgressReport.ProgressReport_DateRef);

                            // Only movement rows are read. They are ordered by shift, filtered
                            // with the same shift rules as the other progress reports, and merged
                            // into one entry per shift number.
                            Dictionary<int, RunStatisticsSmenaType> LocalRunStatistics = new Dictionary<int, RunStatisticsSmenaType>();
                            foreach (ProgressMoveReport xProgressMoveReport in xProgressReport.ProgressMoveReports.OrderBy(p => p.ProgressMoveReport_Smena))
                            {
                                if ((theQuery.Period.BeginPeriodPoint.Smena > 0) && (theQuery.Period.EndPeriodPoint.Smena > 0))
                                {
                                    if ((xProgressReport.ProgressReport_DateRef == DateRefFrom) && (xProgressMoveReport.ProgressMoveReport_Smena < theQuery.Period.BeginPeriodPoint.Smena))
                                        continue;
                                    if ((xProgressReport.ProgressReport_DateRef == DateRefTo) && (xProgressMoveReport.ProgressMoveReport_Smena > theQuery.Period.EndPeriodPoint.Smena))
                                        continue;
                                }
                                else
                                {
                                    if (xProgressMoveReport.ProgressMoveReport_Smena > 0)
                                        continue;
                                }
                                if (!LocalRunStatistics.ContainsKey(xProgressMoveReport.ProgressMoveReport_Smena))
                                    LocalRunStatistics.Add(xProgressMoveReport.ProgressMoveReport_Smena,
                                        new RunStatisticsSmenaType() { Smena = xProgressMoveReport.ProgressMoveReport_Smena });
                                // Where two movement rows share a shift, every field assigned here
                                // takes the later row's value.
                                LocalRunStatistics[xProgressMoveReport.ProgressMoveReport_Smena].FullDistance = xProgressMoveReport.ProgressMoveReport_LengthWay;                                          // Весь пробег за смену
                                // The garage names come from the car's environment, not from the
                                // shift row, so every shift of every day in this car's report
                                // lists the same names.
                                LocalRunStatistics[xProgressMoveReport.ProgressMoveReport_Smena].Garages=theCarEnvironment.theGarages.Select(a=> a.Name).ToArray();              // Гаражи посещенные за смену
                                LocalRunStatistics[xProgressMoveReport.ProgressMoveReport_Smena].InGarageDistance= xProgressMoveReport.ProgressMoveReport_InGarageLengthWay;                                       // Пробег в гараже за смену
                                LocalRunStatistics[xProgressMoveReport.ProgressMoveReport_Smena].LongStopDuration = xProgressMoveReport.ProgressMoveReport_LongStopDuration;                                         // Продолжительность длительных стоянок
                                LocalRunStatistics[xProgressMoveReport.ProgressMoveReport_Smena].ShortStopDuration = xProgressMoveReport.ProgressMoveReport_ShortStopDuration;                                          // Продолжительность коротких стоянок
                                LocalRunStatistics[xProgressMoveReport.ProgressMoveReport_Smena].MoveDuration = xProgressMoveReport.ProgressMoveReport_MoveDuration;                                           // Продолжительность движения
                                LocalRunStatistics[xProgressMoveReport.ProgressMoveReport_Smena].SpeedExcessDistance = xProgressMoveReport.ProgressMoveReport_SpeedExcessLengthWay;                                       // Пробег с превышением скорости
                                LocalRunStatistics[xProgressMoveReport.ProgressMoveReport_Smena].SpeedStatistics = new SpeedStatisticType()                                       // Установленная скорость.Скорость(максимальная)
                                {
                                    MaxSpeed = xProgressMoveReport.ProgressMoveReport_MaxSpeed,                                                   // Максимальная скорость за смену
                                    OperationSpeed = xProgressMoveReport.ProgressMoveReport_OperationSpeed,                                              // Установленная скорость. Скорость(техническая)
                                    SheduleSpeed = xProgressMoveReport.ProgressMoveReport_SheduleSpeed                                                // Установленная скорость. Скорость(среднетраффиковая)
                                };

                                // Each stored trip becomes one record with its distance, garage
                                // events and speed figures.
                                List<TripStatisticsType> theMoveTrip = new List<TripStatisticsType>();
                                foreach (ProgressMoveTrip DBTrip in xProgressMoveReport.ProgressMoveTrips)
                                {
                                    TripStatisticsType theTrip = new TripStatisticsType();
                                    theTrip.Distance = DBTrip.ProgressMoveTrip_LengthWay;
                                    // Trip duration is arrival minus departure only when both
                                    // times are present. For example, a departure at 08:00 and an
                                    // arrival at 11:30 give 12600 seconds; otherwise the duration
                                    // is 0.
                                    if (DBTrip.ProgressMoveTrip_GarageArrival.HasValue && DBTrip.ProgressMoveTrip_GarageDeparture.HasValue)
                                        theTrip.Duration = (int)(DBTrip.ProgressMoveTrip_GarageArrival.Value - DBTrip.ProgressMoveTrip_GarageDeparture.Value).TotalSeconds;
                                    else
                                        theTrip.Duration = 0;
                                    // A missing arrival or departure time is reported as
                                    // DateTime.MinValue. The garage name is passed through as
                                    // stored.
                                    theTrip.GarageArrival = new GarageEventType()
                                    {
                                        EventDateTime = DBTrip.ProgressMoveTrip_GarageArrival.HasValue ? DBTrip.ProgressMoveTrip_GarageArrival.Value : DateTime.MinValue,
                                        GarageName = DBTrip.ProgressMoveTrip_GarageArrivalName
                                    };
                                    theTrip.GarageDeparture = new GarageEventType()
                                    {
                                        EventDateTime = DBTrip.ProgressMoveTrip_GarageDeparture.HasValue ? DBTrip.ProgressMoveTrip_GarageDeparture.Value : DateTime.MinValue,
                                        GarageName = DBTrip.ProgressMoveTrip_GarageDepartureName
                                    };
                                    theTrip.SpeedStatistics = new SpeedStatisticType()
                                    {
                                        MaxSpeed = DBTrip.ProgressMoveTrip_MaxSpeed,
                                        OperationSpeed = DBTrip.ProgressMoveTrip_OperationSpeed,
                                        SheduleSpeed = DBTrip.ProgressMoveTrip_SheduleSpeed
                                    };
                                    theMoveTrip.Add(theTrip);
                                }
                                // The trip list replaces any earlier list for the same shift.
                                LocalRunStatistics[xProgressMoveReport.ProgressMoveReport_Smena].Trips = theMoveTrip.ToArray();
                            }
                            // Days with no kept shift still appear, with an empty array.
                            theDay.RunStatistics = LocalRunStatistics.Values.ToArray();
                            theDays.Add(theDay);
                        }
                        theCar.RunStatistics = theDays.ToArray();

                        theStatistics.Add(theCar);
                    }
                    // Statistics has one entry per requested garage number, in request order.
                    theResult.Statistics = theStatistics.ToArray();
                }
                return theResult;
            }
            catch (Exception E)
            {
                NavigatorLogger.MethodError(E, mn);
                throw;
            }
        }



        //---------------------------------------------------------------------
        // Методы расчета отчета 3.41.2-e Суточный рапорт Горной службы
        //---------------------------------------------------------------------
        public ER1ReportResultType ER1Report(ER1ReportQueryType ER1ReportQuery)
        {
            string mn = "ER1Report";
            try
            {
                // Выполнение метода
                // Миграция параметров запроса
                ER1ReportQueryType theQuery = ER1ReportQuery;
                ER1ReportResultType theResult = new ER1ReportResultType();

                return theResult;
            }
            catch (Exception E)
            {
                NavigatorLogger.MethodError(E, mn);
                throw;
            }
        }

        public ProgressStopReportResultType ProgressStopReport(ProgressStopReportQueryType ProgressStopReportQuery)
        {
            // This report lists the stops of each requested car per day and shift from precomputed
            // movement rows, together with the total stop time of each shift. It runs no
            // permission check.
            string mn = "ProgressStopReport";
            try
            {
                // Выполнение метода
                // Миграция параметров запроса
                ProgressStopReportQueryType theQuery = ProgressStopReportQuery;
                ProgressStopReportResultType theResult = new ProgressStopReportResultType();

                //--------------------------------------------------
                // Список сообщений о процессе выполнения операции
                //--------------------------------------------------
                List<QueryResult> theQueryResult = new List<QueryResult>();

                //--------------------------------------------------
                // Строки соединения с БД
                //--------------------------------------------------
                string GlobeConnectionStringLINQ = "";
                string ProgressConnectionStringLINQ = "";

                try
                {
                    GlobeConnectionStringLINQ = ConfigurationManager.ConnectionStrings["MainGlobeConnectionString"].ConnectionString;
                    ProgressConnectionStringLINQ = ConfigurationManager.ConnectionStrings["MainProgressConnectionString"].ConnectionString;
                }
                catch
                {
                    AddQueryResult(theQueryResult, 2104, "Не задана строка подключения MainGlobeConnectionString или MainProgressConnectionString!", mn);
                    theResult.Results = theQueryResult.ToArray();
                    return theResult;
                }

                using (GlobeDataContext GlobeDB = new GlobeDataContext(GlobeConnectionStringLINQ))
                using (UniversalProgressDataContext DB = new UniversalProgressDataContext(ProgressConnectionStringLINQ))
                {
                    // Выполнение расчетов
                    theResult.Results = theQueryResult.ToArray();

                    FinishResponse(theResult, theQueryResult);

                    List<ProgressStopCarType> theStatistics = new List<ProgressStopCarType>();

                    //--------------------------------------------------
                    // Даты запроса в формате YYYYMMDD
                    //--------------------------------------------------
                    int DateRefFrom = theQuery.Period.BeginPeriodPoint.Date.Year * 10000 + theQuery.Period.BeginPeriodPoint.Date.Month * 100 + theQuery.Period.BeginPeriodPoint.Date.Day;
                    int DateRefTo = theQuery.Period.EndPeriodPoint.Date.Year * 10000 + theQuery.Period.EndPeriodPoint.Date.Month * 100 + theQuery.Period.EndPeriodPoint.Date.Day;

                    //--------------------------------------------------
                    // Цикл по машинам
                    //--------------------------------------------------
                    foreach (string GarageNumber in theQuery.Cars)
                    {
                        // Each garage number is looked up on its own. A null Cars array throws
                        // inside the try and is logged and rethrown.
                        CarEnvironment theCarEnvironment = new CarEnvironment(GlobeDB, GarageNumber, theQuery.Credential.UserName);

                        ProgressStopCarType theCar = new ProgressStopCarType();
                        List<ProgressStopDayType> theDays = new List<ProgressStopDayType>();

                        theCar.GarageNumber = GarageNumber;
                        theCar.SerialNumber = theCarEnvironment.SourceNumber;

                        //--------------------------------------------------
                        // Цикл по дням запроса
                        //--------------------------------------------------
                        foreach (ProgressReport xProgressReport in DB.ProgressReports.Where(r =>
                            r.ProgressReport_GarageNumber == GarageNumber
                            && r.ProgressReport_DateRef >= DateRefFrom
                            && r.ProgressReport_DateRef <= DateRefTo).OrderBy(p => p.ProgressReport_DateRef))
                        {
                            ProgressStopDayType theDay = new ProgressStopDayType();
                            theDay.Day = ConvertDateRef(xProgressReport.ProgressReport_DateRef);

                            // Shift entries are keyed by shift number. A second movement row with
                            // the same shift replaces the first row's stops and duration.
                            Dictionary<int, ProgressStopSmenaType> LocalStopStatistics = new Dictionary<int, ProgressStopSmenaType>();
                            //--------------------------------------------------
                            // Цикл по сменам
                            //--------------------------------------------------
                            foreach (ProgressMoveReport xProgressMoveReport in xProgressReport.ProgressMoveReports.OrderBy(p => p.ProgressMoveReport_Smena))
                            {
                                if ((theQuery.Period.BeginPeriodPoint.Smena > 0) && (theQuery.Period.EndPeriodPoint.Smena > 0))
                                {
                                    // Правила контроля номера смены
                                    // Дата соответствует дате начала, а номер смены меньше номера смены начала
                                    if ((xProgressReport.ProgressReport_DateRef == DateRefFrom) && (xProgressMoveReport.ProgressMoveReport_Smena < theQuery.Period.BeginPeriodPoint.Smena))
                                        continue;
                                    // Дата соответствует дате конца, а номер смены больше номера смены конца
                                    if ((xProgressReport.ProgressReport_DateRef == DateRefTo) && (xProgressMoveReport.ProgressMoveReport_Smena > theQuery.Period.EndPeriodPoint.Smena))
                                        continue;
                                }
                                else
                                {
                                    // Правила контроля сменного режима
                                    // Запрос несменного отчета, а поступил сменный - не обрабатываем
                                    if (xProgressMoveReport.ProgressMoveReport_Smena > 0)
                                        continue;
                                }

                                if (!LocalStopStatistics.ContainsKey(xProgressMoveReport.ProgressMoveReport_Smena))
                                    LocalStopStatistics.Add(xProgressMoveReport.ProgressMoveReport_Smena,
                                        new ProgressStopSmenaType() { Smena = xProgressMoveReport.ProgressMoveReport_Smena });

                                // Stops are copied in the order the movement row returns them,
                                // with begin, end and areas as stored.
                                List<ProgressStopItemType> theStops = new List<ProgressStopItemType>();
                                // Durations are summed in fractional seconds and truncated once at
                                // the end. Stops of 90.6 and 30.7 seconds give 121.3, stored as
                                // 121, whereas truncating each stop first would give 120.
                                double theStopDuration = 0;
                                foreach (ProgressMoveStop theStop in xProgressMoveReport.ProgressMoveStops)
                                {
                                    // Текущая стоянка
                                    ProgressStopItemType theStopItem = new ProgressStopItemType();
                                    theStopItem.BeginStop = theStop.ProgressMoveStop_BeginStop;
                                    theStopItem.EndStop = theStop.ProgressMoveStop_EndStop;
                                    theStopItem.Areas = theStop.ProgressMoveStop_Areas;
                                    theStops.Add(theStopItem);
                                    // Продолжительность стоянок всего
                                    theStopDuration += (theStop.ProgressMoveStop_EndStop - theStop.ProgressMoveStop_BeginStop).TotalSeconds;
                                }
                                LocalStopStatistics[xProgressMoveReport.ProgressMoveReport_Smena].Stops = theStops.ToArray();
                                // The int cast drops the fractional part of the shift's total stop
                                // time.
                                LocalStopStatistics[xProgressMoveReport.ProgressMoveReport_Smena].StopDuration = (int)theStopDuration;
                            }
                            theDay.StopStatistics = LocalStopStatistics.Values.ToArray();
                            theDays.Add(theDay);
                        }
                        // The stop days are stored in the car record's property named
                        // RunStatistics.
                        theCar.RunStatistics = theDays.ToArray();

                        theStatistics.Add(theCar);
                    }
                    theResult.Statistics = theStatistics.ToArray();
                }
                return theResult;
            }
            catch (Exception E)
            {
                NavigatorLogger.MethodError(E, mn);
                throw;
            }
        }

        /// <summary>
        /// Turns a YYYYMMDD integer back into a midnight DateTime by splitting off the year, then
        /// the month, then the day. For a value ending in 0307, theMonth is 3 and theDay is 7, with
        /// the leading digits as the year. A value whose parts do not form a valid calendar date
        /// makes the DateTime constructor throw ArgumentOutOfRangeException.
        /// </summary>
        private DateTime ConvertDateRef(int DateRef)
        {
            // 0 maps to DateTime.MinValue instead of failing in the constructor.
            if (DateRef == 0)
                return DateTime.MinValue;

            // Integer division drops the four low digits for the year. The month is then the next
            // two digits and the day the last two.
            int theYear = DateRef / 10000;
            int theMonth = (DateRef - theYear * 10000) / 100;
            int theDay = DateRef - theYear * 10000 - theMonth * 100;
            return new DateTime(theYear, theMonth, theDay, 0, 0, 0);
        }
    }
}
