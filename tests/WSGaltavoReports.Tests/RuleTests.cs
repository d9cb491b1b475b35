/*
 * Runs xUnit checks of the report service and its helpers: some against the two databases named in
 * the config file, the rest against pure helpers for IP order, degree parsing, port signals and
 * polygons. Tests that need data open a fresh context from Globe or Universal inside a using
 * block, so each test owns and disposes its own connections. At builds positions at fixed minutes
 * on JobTests.Day2, so trip tests can say exactly which point should become a load or unload time.
 * The expected values depend on the rows the configured databases hold for cars 101 to 104, the
 * user tester and the areas Unload-1 and Unload-2.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Navigator.Brivetia.Services.MoveFunctions;
using Navigator.Brivetia.Services.WSGaltavoReports;
using Xunit;
using NavigatorPoint = Navigator.Brivetia.Services.WSGaltavoReports.NavigatorPoint;
using Service = Navigator.Brivetia.Services.WSGaltavoReports.WSGaltavoReports;

namespace WSGaltavoReports.Tests
{
    /// <summary>
    /// The rules the jobs rest on: shifts, sign-in errors, access, trip building, signals, areas and car properties.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// If the connection string name is missing, the indexer yields null and reading
        /// ConnectionString throws, so the test fails before any query runs.
        /// </summary>
        static GlobeDataContext Globe()
        {
            return new GlobeDataContext(ConfigurationManager.ConnectionStrings["MainGlobeConnectionString"].ConnectionString);
        }

        static UniversalDataContext Universal()
        {
            return new UniversalDataContext(ConfigurationManager.ConnectionStrings["MainUniversalConnectionString"].ConnectionString);
        }

        /// <summary>
        /// Reads the first car's statistics for the day at the given index and sorts its stop shift
        /// numbers, so the checks do not depend on the order the rows come back in.
        /// </summary>
        static int[] Shifts(ProgressStopReportResultType result, int day)
        {
            return result.Statistics[0].RunStatistics[day].StopStatistics.Select(s => s.Smena).OrderBy(s => s).ToArray();
        }

        /// <summary>A position at 08:mm on day 2 with its speed.</summary>
        static MoveAreaItemType At(int minute, double lat, double lon, int speed, int signal = 0)
        {
            // Coordinates are cast to decimal to match the position fields; the signal defaults to
            // 0, which leaves every port's two bits at zero.
            return new MoveAreaItemType()
            {
                Position_DateTime = JobTests.Day2.AddHours(8).AddMinutes(minute), Position_Speed = speed, Position_Signal = signal,
                Position_Latitude = (decimal)lat, Position_Longitude = (decimal)lon
            };
        }

        [Fact]
        public void Shifts_RangeKeepsOnTheFirstAndLastDayOnlyTheShiftsInside()
        {
            // The expected shifts show the period running from shift 2 of the first day to shift 1
            // of the third, with the middle day whole.
            ProgressStopReportResultType result = new Service().ProgressStopReport(new ProgressStopReportQueryType()
            {
                Credential = JobTests.Tester(), Cars = new[] { "101" }, Period = JobTests.Period(JobTests.Day1, 2, JobTests.Day3, 1)
            });

            // The first day keeps only its last shift, the middle day all three and the last day
            // its first two; the first kept stop must last 1200.
            Assert.Equal(new[] { 2 }, Shifts(result, 0));
            Assert.Equal(new[] { 0, 1, 2 }, Shifts(result, 1));
            Assert.Equal(new[] { 0, 1 }, Shifts(result, 2));
            Assert.Equal(1200, result.Statistics[0].RunStatistics[0].StopStatistics[0].StopDuration);
        }

        [Fact]
        public void Shifts_WithoutBothShiftNumbersOnlyWholeDayRowsCount()
        {
            // The end shift here is 0, unlike the previous test, so per the test name only each
            // day's whole-day row is counted.
            RunStatisticsResultType result = new Service().RunStatisticsReport(new RunStatisticsQueryType()
            {
                Credential = JobTests.Tester(), Cars = new[] { "101" }, Period = JobTests.Period(JobTests.Day1, 2, JobTests.Day3, 0)
            });

            // Assert.Single runs lazily inside the projection when Assert.Equal enumerates it, so
            // each of the three days must yield exactly one run row, with distances 30000, 25000
            // and 20000.
            Assert.Equal(new[] { 30000, 25000, 20000 }, result.Statistics[0].RunStatistics.Select(d => Assert.Single(d.RunStatistics).FullDistance));
        }

        [Fact]
        public void IncomeFilter_RefusesMissingQueryCredentialsOrPassword()
        {
            // A null query gets code 207, a different code from the 201 given below for credential
            // problems.
            Assert.Equal("207", Assert.Single(new Service().GetMonthReport(null).Results).Code);

            // The period and car are set but Credential is left null.
            MonthReportQueryType query = new MonthReportQueryType() { Period = JobTests.Morning(), Cars = new[] { "101" } };
            MonthReportResultType noCredential = new Service().GetMonthReport(query);
            Assert.Equal("201", Assert.Single(noCredential.Results).Code);
            // On refusal the result carries the error code and no items.
            Assert.Null(noCredential.Items);

            // A user name with no password is still refused with 201.
            query.Credential = new Credentials() { UserName = "tester" };
            Assert.Equal("201", Assert.Single(new Service().GetMonthReport(query).Results).Code);

            query.Credential = JobTests.Tester("wrong");
            MonthReportResultType wrongPassword = new Service().GetMonthReport(query);
            Assert.Equal("201", Assert.Single(wrongPassword.Results).Code);
            Assert.Null(wrongPassword.Items);
        }

        [Fact]
        public void CarEnvironments_KeepOnlyNewOrWorkingCarsTheUserMaySee()
        {
            using (GlobeDataContext globe = Globe())
            using (UniversalDataContext universal = Universal())
            {
                // The garage numbers are passed in descending order, yet 101 and 103 come back
                // ascending; Assert.Equal compares sequences in order, so the order is part of the
                // rule.
                CarEnvironments cars = new CarEnvironments(globe, universal, new[] { "104", "103", "102", "101" }, "tester");

                Assert.Equal(new[] { "101", "103" }, cars.theCars.Select(c => c.GarageNumber));
            }
        }

        [Fact]
        public void CarEnvironment_FallsBackToTheSystemFuelConfigurationAndZeroRates()
        {
            using (GlobeDataContext globe = Globe())
            {
                // Car 103 has its own fuel configuration and zero rates, while 101 falls back to
                // the system configuration with rates 150 and 60.
                CarEnvironment own = new CarEnvironment(globe, "103", "tester");
                CarEnvironment fallback = new CarEnvironment(globe, "101", "tester");

                Assert.Equal("FUELCONF.TWIN", own.FuelConfiguration);
                Assert.Equal("FUELCONF.MAIN", fallback.FuelConfiguration);
                Assert.Equal(150m, fallback.FuelRateDistance);
                Assert.Equal(60m, fallback.FuelRateHour);
                Assert.Equal(0m, own.FuelRateDistance);
                Assert.Equal(0m, own.FuelRateHour);
                // The unload area names are sorted before comparing, so only the set of areas
                // matters.
                Assert.Equal(new[] { "Unload-1", "Unload-2" }, fallback.theUnLoadAreas.Select(a => a.Name).OrderBy(n => n));
            }
        }

        [Fact]
        public void RaceEnvironmentsWithoutZigBee_LoadThenUnloadInAnotherAreaGivesOneTrip()
        {
            using (GlobeDataContext globe = Globe())
            {
                CarEnvironment car = new CarEnvironment(globe, "101", "tester");
                List<MoveAreaItemType> positions = new List<MoveAreaItemType>()
                {
                    At(0, 55.011, 87.012, 20), At(1, 55.011, 87.012, 0), At(2, 55.011, 87.013, 0),
                    At(3, 55.015, 87.016, 30), At(4, 55.021, 87.022, 25), At(5, 55.0211, 87.0221, 20)
                };

                // Traced: the stop at minute 1 inside Unload-1 is the load, and the point at
                // minute 4 inside Unload-2 is the unload; the trip keeps positions 1 to 4, hence
                // four.
                RaceEnvironmentWithoutZigBee race = Assert.Single(new RaceEnvironmentsWithoutZigBee(car, positions, 5).Races);

                Assert.Equal("Unload-1", race.LoadAreaName);
                Assert.Equal("Unload-2", race.UnloadAreaName);
                Assert.Equal(positions[1].Position_DateTime, race.LoadDateTime);
                Assert.Equal(positions[4].Position_DateTime, race.UnloadDateTime);
                Assert.Equal(4, race.Positions.Count);

                // A truck that is already slow where it enters an area ends one trip and starts the next there.
                List<MoveAreaItemType> slowEntries = new List<MoveAreaItemType>()
                {
                    At(0, 55.011, 87.012, 0), At(2, 55.015, 87.016, 30), At(4, 55.021, 87.022, 0)
                };
                // Here the points at minutes 0 and 4 already have speed 0 on entry, and they still
                // give the load and unload times.
                RaceEnvironmentWithoutZigBee slowRace = Assert.Single(new RaceEnvironmentsWithoutZigBee(car, slowEntries, 5).Races);
                Assert.Equal(slowEntries[0].Position_DateTime, slowRace.LoadDateTime);
                Assert.Equal(slowEntries[2].Position_DateTime, slowRace.UnloadDateTime);
            }
        }

        [Fact]
        public void RaceEnvironments_PairScanStopWithMotionOnAndHonourTheBoxPortZone()
        {
            using (GlobeDataContext globe = Globe())
            {
                CarEnvironment car = new CarEnvironment(globe, "101", "tester");
                // Each event's address is EXC- plus its minute, so the asserted addresses show
                // which events started a trip.
                Func<string, int, ExcavatorLoadExtType> zigBee = (flag, minute) => new ExcavatorLoadExtType()
                {
                    Flag = flag, EventDateTime = JobTests.Day2.AddHours(8).AddMinutes(minute), ZigBeeGlobalAddress = "EXC-" + minute
                };
                List<ExcavatorLoadExtType> events = new List<ExcavatorLoadExtType>()
                {
                    zigBee("MOTION_ON", 0), zigBee("SCAN_STOP", 1), zigBee("MOTION_ON", 2), zigBee("SCAN_STOP", 20), zigBee("MOTION_ON", 21)
                };
                // 0x4 reads Alarm on D/INP2 (bits 2 and 3); 0x3 sets only D/INP1's bits, so D/INP2 reads Norma.
                List<MoveAreaItemType> positions = new List<MoveAreaItemType>()
                {
                    At(3, 55.005, 87.005, 30), At(4, 55.011, 87.012, 20, 0x4), At(5, 55.011, 87.012, 0, 0x3), At(6, 55.011, 87.012, 0),
                    At(22, 55.005, 87.005, 30), At(23, 55.021, 87.022, 20, 0x4), At(24, 55.021, 87.022, 0)
                };

                List<RaceEnvironment> races = new RaceEnvironments(events, positions, car, 60).Races;

                // Only the SCAN_STOP events at minutes 1 and 20 give trips, each followed by a
                // MOTION_ON at minute 2 and 21; the MOTION_ON at minute 0 has no SCAN_STOP before
                // it and gives none.
                Assert.Equal(new[] { "EXC-1", "EXC-20" }, races.Select(r => r.ZigBeeGlobalAddress));
                // The minute-4 point reads Alarm on D/INP2, so the first unload lands on minute 5,
                // where that port reads Norma again.
                Assert.Equal(positions[2].Position_DateTime, races[0].UnloadDateTime);
                Assert.Equal(JobTests.Day2.AddHours(8).AddMinutes(2), races[0].MotionOnDateTime);
                Assert.Equal(2, races[0].Positions.Count);
                Assert.Equal("Unload-2", races[1].UnloadAreaName);
                // The last load passes over the Alarm point too.
                Assert.Equal(positions[6].Position_DateTime, races[1].UnloadDateTime);
            }
        }

        [Fact]
        public void NavigatorUtilities_CompareIPAdressPutsFirstOctetsOf128AndMoreAbove()
        {
            // 192 is 128 or more and sorts above 10; 10 is below 128 and sorts under 200.
            Assert.Equal(1, NavigatorUtilities.CompareIPAdress("192.168.0.1", "10.0.0.1"));
            Assert.Equal(-1, NavigatorUtilities.CompareIPAdress("10.0.0.1", "200.1.1.1"));
        }

        [Fact]
        public void NavigatorUtilities_ParseDegreeValueReadsTheFractionAsMinutes()
        {
            // 55.3000 reads as 55 degrees 30 minutes, giving 1980000 plus 18000, that is 36000
            // units per degree and 600 per minute.
            Assert.Equal(55 * 36000 + 30 * 600, NavigatorUtilities.ParseDegreeValue("55.3000", 0));
            Assert.Equal("55~30'00''", NavigatorUtilities.FormatDegree(NavigatorUtilities.ParseDegreeValue("55.30", 0)));
        }

        /// <summary>
        /// Each port owns two bits, in order D/INP1 to D/INP4 then A/INP1 and A/INP2 from bit 0 up:
        /// 0xB shifted right by 2 leaves 2 (KZ), 0x40 by 6 leaves 1 (Alarm) and 0xC00 by 10 leaves
        /// 3 (Break); the lowercase name reads Norma even with all bits set.
        /// </summary>
        [Theory]
        [InlineData("D/INP1", 0x001u, LineGuardZoneState.Alarm)]
        [InlineData("D/INP2", 0x00Bu, LineGuardZoneState.KZ)]
        [InlineData("D/INP3", 0x030u, LineGuardZoneState.Break)]
        [InlineData("D/INP4", 0x040u, LineGuardZoneState.Alarm)]
        [InlineData("A/INP1", 0x200u, LineGuardZoneState.KZ)]
        [InlineData("A/INP2", 0xC00u, LineGuardZoneState.Break)]
        [InlineData("d/inp1", 0xFFFu, LineGuardZoneState.Norma)]
        public void Signals_ParseZoneValueReadsTheTwoBitsOfEachPort(string port, uint signal, LineGuardZoneState state)
        {
            Assert.Equal(state, Signals.ParseZoneValue(port, signal));
        }

        [Fact]
        public void NavigatorPolygon_IsPointInnerFollowsTheBorderOfAConcaveArea()
        {
            // An L: the square 0..10 less its upper right quarter.
            NavigatorPolygon polygon = new NavigatorPolygon(new List<NavigatorPoint>()
            {
                new NavigatorPoint(0, 0), new NavigatorPoint(10, 0), new NavigatorPoint(10, 5),
                new NavigatorPoint(5, 5), new NavigatorPoint(5, 10), new NavigatorPoint(0, 10)
            });

            // Points inside each arm of the L are inside, while 8,8 lies in the cut-out quarter
            // and must be outside, so the concave notch is honoured; -1 and 11 lie left and right
            // of the shape on the same row.
            Assert.True(polygon.IsPointInner(new NavigatorPoint(2, 8)));
            Assert.True(polygon.IsPointInner(new NavigatorPoint(8, 2)));
            Assert.False(polygon.IsPointInner(new NavigatorPoint(8, 8)));
            Assert.False(polygon.IsPointInner(new NavigatorPoint(-1, 2)));
            Assert.False(polygon.IsPointInner(new NavigatorPoint(11, 2)));
        }
    }
}
