/*
 * Each xUnit test below calls one report operation on a new instance of the service class with the
 * same test credentials and car "101", then checks the returned document field by field. The
 * helpers build the inputs: a credential, a shift-based period between two dates, and a morning
 * time window on the second day. The trip reports use the time window, and the fuel, run, stop and
 * ER1 reports use shift periods. The final test repeats one query with a wrong password to check
 * the result codes of the sign-in step.
 */
using System;
using System.Linq;
using Navigator.Brivetia.Services.WSGaltavoReports;
using Xunit;
using Service = Navigator.Brivetia.Services.WSGaltavoReports.WSGaltavoReports;

namespace WSGaltavoReports.Tests
{
    /// <summary>
    /// One test a job, called on the service class as ASP.NET calls it, on the data of tests/data.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The three days are midnight values of unspecified kind. Day2 carries all the shown time
        /// windows and periods, and Day3 closes the two-day fuel period.
        /// </summary>
        internal static readonly DateTime Day1 = new DateTime(2026, 11, 1), Day2 = new DateTime(2026, 11, 2), Day3 = new DateTime(2026, 11, 3);

        /// <summary>
        /// The password defaults to the accepted one, so a call with an argument is how the sign-in
        /// test produces a rejected credential.
        /// </summary>
        internal static Credentials Tester(string password = "secret")
        {
            return new Credentials() { UserName = "tester", Password = password };
        }

        /// <summary>
        /// The period runs from one date-and-shift point to another. Period(Day2, 0, Day2, 0) is
        /// shift 0 of a single day.
        /// </summary>
        internal static PeriodInfo Period(DateTime from, int fromSmena, DateTime to, int toSmena)
        {
            return new PeriodInfo()
            {
                BeginPeriodPoint = new PeriodPointInfo() { Date = from, Smena = fromSmena },
                EndPeriodPoint = new PeriodPointInfo() { Date = to, Smena = toSmena }
            };
        }

        /// <summary>
        /// This is a two-hour window, 07:00 to 09:00 on Day2, which the month reports take instead
        /// of a shift period.
        /// </summary>
        internal static PeriodTime Morning()
        {
            return new PeriodTime() { BeginPeriod = Day2.AddHours(7), EndPeriod = Day2.AddHours(9) };
        }

        [Fact]
        public void GetMonthReport_BuildsTripsFromExcavatorEventsToUnloadAreas()
        {
            MonthReportResultType result = new Service().GetMonthReport(new MonthReportQueryType()
            {
                Credential = Tester(), Period = Morning(), Cars = new[] { "101" },
                MinimumStopDuration = 120, MinimumMovingSpeed = 5, ChargeDuration = 60
            });

            // Assert.Single fails unless exactly one item comes back, so the car filter must have
            // left out all other cars.
            MonthReportItemType car = Assert.Single(result.Items);
            Assert.Equal(6884, car.FullDistance);
            Assert.Equal(2, car.RaceCount);
            // The first unload point reads Alarm on the box port D/INP2 and is passed over.
            RaceStatistics2Type first = car.Races[0], second = car.Races[1];
            Assert.Equal(new[] { "EXC-01", "EXC-02" }, car.Races.Select(r => r.RaceBegin.AreaName));
            Assert.Equal("AREA.Unload-1", first.RaceEnd.AreaCode);
            // ToLocalTime treats an unspecified-kind value as UTC. The assertion therefore expects
            // the service to return 08:02 UTC converted to the machine's local zone.
            Assert.Equal(Day2.AddHours(8).AddMinutes(2).ToLocalTime(), first.RaceBegin.EventDateTime);
            Assert.Equal(Day2.AddHours(8).AddMinutes(6).ToLocalTime(), first.RaceEnd.EventDateTime);
            // The first trip's duration of 240 s matches its endpoints: 08:06 minus 08:02 is four
            // minutes.
            Assert.Equal(new[] { 240, 120 }, car.Races.Select(r => r.Duration));
            Assert.Equal(new[] { 1062, 675 }, car.Races.Select(r => r.Distance));
            Assert.Equal(50, first.SpeedStatistics.MaxSpeed);
        }

        [Fact]
        public void GetMonthReportWithoutZigBee_BuildsTripsBetweenUnloadAreaVisits()
        {
            MonthReport2ResultType result = new Service().GetMonthReportWithoutZigBee(new MonthReport2QueryType()
            {
                Credential = Tester(), Period = Morning(), Cars = new[] { "101" },
                MinimumStopDuration = 120, MinimumMovingSpeed = 5
            });

            MonthReport2ItemType car = Assert.Single(result.Items);
            Assert.Equal("BELAZ-7547", car.Marka);
            Assert.Equal(5001, car.SourceNumber);
            Assert.Equal(6884, car.FullDistance);
            Assert.Equal(2, car.RaceCount);
            Assert.Equal(new[] { "Unload-1", "Unload-2" }, car.Races.Select(r => r.RaceBegin.AreaName));
            Assert.Equal(new[] { "Unload-2", "Unload-1" }, car.Races.Select(r => r.RaceEnd.AreaName));
            // The two trips add up to 540 s, less than the 840 s route, so the route time is not
            // just the sum of the trips.
            Assert.Equal(new[] { 180, 360 }, car.Races.Select(r => r.Duration));
            Assert.Equal(new[] { 1282, 4156 }, car.Races.Select(r => r.Distance));
            // Norms: 150 l per 100 km over the distance, 60 l per hour over the route time.
            Assert.Equal(Math.Round(150m * 6884 / 1000 / 100, 1), car.UseVolumeDistanceNorma);
            // With the 840 s route asserted just below, this is 60 × 840 / 3600 = 14, so the
            // expected hour norm is 14.0.
            Assert.Equal(Math.Round(60m * car.RouteDuration / 3600, 1), car.UseVolumeHourNorma);
            Assert.Equal(14 * 60, car.RouteDuration);
        }

        [Fact]
        public void FuelConsumption_SumsTheConfiguredTankOfTheDay()
        {
            FuelConsumptionResultType result = new Service().FuelConsumption(new FuelConsumptionQueryType()
            {
                Credential = Tester(), GarageNumber = "101", Period = Period(Day2, 0, Day2, 0)
            });

            ScanFuelHeadType head = result.Head;
            Assert.Equal(400.04m, head.BeginVolume);
            Assert.Equal(1, head.FillCount);
            Assert.Equal(50m, head.FillVolume);
            Assert.Equal(1, head.DischargeCount);
            Assert.Equal(20m, head.DischargeVolume);
            Assert.Equal(150.0m, head.UseVolume);
            // The two norms agree with the shift figures asserted below. Spreading 150 l over
            // 25000 m gives 150 / 25 × 100 = 600 per 100 km, and over 36000 s, ten hours, it gives
            // 15 per hour.
            Assert.Equal(600.0m, head.Norma100);
            Assert.Equal(15.0m, head.NormaHour);
            FuelConsuptionSmenaType smena = Assert.Single(Assert.Single(result.FuelConsumption).FuelConsuptions);
            Assert.Equal(25000, smena.LengthWay);
            Assert.Equal(36000, smena.EngineWorkDuration);
            // The head's BeginVolume of 400.04 and the shift's FuelStartVolume of 400.0 are
            // checked as separate values and do not have to match.
            Assert.Equal(400.0m, smena.FuelStartVolume);

            // Over two days the head runs from the first day's start to the last day's finish.
            ScanFuelHeadType twoDays = new Service().FuelConsumption(new FuelConsumptionQueryType()
            {
                Credential = Tester(), GarageNumber = "101", Period = Period(Day2, 0, Day3, 0)
            }).Head;
            // The two-day head keeps the same begin volume as the one-day query, so only its end
            // and use figures show the longer span.
            Assert.Equal(400.04m, twoDays.BeginVolume);
            Assert.Equal(250m, twoDays.EndVolume);
            Assert.Equal(200.0m, twoDays.UseVolume);
        }

        [Fact]
        public void ScanFuelBoxProgress_ReportsEachTankOfTheShift()
        {
            ScanFuelBoxProgressResultType result = new Service().ScanFuelBoxProgress(new ScanFuelBoxProgressQueryType()
            {
                Credential = Tester(), GarageNumber = "101", Period = Period(Day2, 0, Day2, 0)
            });

            CarEventsType car = Assert.Single(result.CarFuelEvents);
            Assert.Equal(5001, car.SourceNumber);
            ScanFuelBoxProgressSmenaType smena = Assert.Single(Assert.Single(car.DayFuelEvents).SmenaFuelEvents);
            Assert.Equal(25000, smena.LengtWay);
            Assert.Equal(3600, smena.StopDuration);
            Assert.Equal(36000, smena.WorkDuration);
            // The single shift carries two tank entries. Tank number 0 holds all the fill and
            // discharge figures checked here, and its events come in the order FILL, then
            // DISCHARGE.
            Assert.Equal(2, smena.FuelBoxEvents.Length);
            CarFBEventsType main = smena.FuelBoxEvents.Single(b => b.FuelBoxNumber == 0);
            Assert.Equal(1, main.FillCount);
            Assert.Equal(50m, main.FillVolume);
            Assert.Equal(20m, main.DischargeVolume);
            Assert.Equal(150.0m, main.UseVolume);
            Assert.Equal(new[] { "FILL", "DISCHARGE" }, main.FuelEvents.Select(e => e.EventCode));
        }

        [Fact]
        public void RunStatisticsReport_ListsDistancesGaragesAndTrips()
        {
            RunStatisticsResultType result = new Service().RunStatisticsReport(new RunStatisticsQueryType()
            {
                Credential = Tester(), Cars = new[] { "101" }, Period = Period(Day2, 0, Day2, 0)
            });

            RunStatisticsCarType car = Assert.Single(result.Statistics);
            Assert.Equal(5001, car.SerialNumber);
            RunStatisticsSmenaType smena = Assert.Single(Assert.Single(car.RunStatistics).RunStatistics);
            Assert.Equal(25000, smena.FullDistance);
            Assert.Equal(700, smena.InGarageDistance);
            Assert.Equal(new[] { "Garage-1" }, smena.Garages);
            // The first trip lasts 43200 s, twelve hours, and covers 24000 of the shift's 25000 m.
            // The second trip has zero duration.
            Assert.Equal(new[] { 43200, 0 }, smena.Trips.Select(t => t.Duration));
            Assert.Equal(24000, smena.Trips[0].Distance);
        }

        [Fact]
        public void ProgressStopReport_ListsTheStopsOfTheDay()
        {
            ProgressStopReportResultType result = new Service().ProgressStopReport(new ProgressStopReportQueryType()
            {
                Credential = Tester(), Cars = new[] { "101" }, Period = Period(Day2, 0, Day2, 0)
            });

            ProgressStopSmenaType smena = Assert.Single(Assert.Single(Assert.Single(result.Statistics).RunStatistics).StopStatistics);
            Assert.Equal(0, smena.Smena);
            // The stop total is 45 plus 15 minutes, 3600 s, the same value ScanFuelBoxProgress
            // reports as StopDuration for this shift.
            Assert.Equal(2700 + 900, smena.StopDuration);
            Assert.Equal(new[] { "Unload-1", "Unload-2" }, smena.Stops.Select(s => s.Areas));
        }

        [Fact]
        public void ER1Report_ReturnsItsEmptyDocument()
        {
            ER1ReportResultType result = new Service().ER1Report(new ER1ReportQueryType()
            {
                Credential = Tester(), Cars = new[] { "101" }, Period = Period(Day2, 0, Day2, 0)
            });

            // A valid query still comes back with both Statistics and Results null.
            Assert.Null(result.Statistics);
            Assert.Null(result.Results);
        }

        [Fact]
        public void SignIn_RightPasswordPassesAndWrongPasswordGives201()
        {
            ScanFuelBoxProgressQueryType query = new ScanFuelBoxProgressQueryType()
            {
                Credential = Tester(), GarageNumber = "101", Period = Period(Day2, 0, Day2, 0)
            };
            // The same query object is reused for both calls, with only the credential changed, so
            // any difference between the two results comes from sign-in alone.
            ScanFuelBoxProgressResultType right = new Service().ScanFuelBoxProgress(query);
            query.Credential = Tester("wrong");
            ScanFuelBoxProgressResultType wrong = new Service().ScanFuelBoxProgress(query);

            Assert.Equal(new[] { "0000" }, right.Results.Select(r => r.Code));
            Assert.NotNull(right.CarFuelEvents);
            // A rejected password gives exactly one result with code 201 and no car data, while an
            // accepted one gives only 0000 and a non-null CarFuelEvents.
            Assert.Equal("201", Assert.Single(wrong.Results).Code);
            Assert.Null(wrong.CarFuelEvents);
        }
    }
}
