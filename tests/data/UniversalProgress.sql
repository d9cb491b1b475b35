-- Test data for UniversalProgress: truck 101 on 2026-11-01..03, shifts 0 (whole day), 1 and 2.
truncate dbo."ProgressReports", dbo."ProgressEngineReports", dbo."ProgressMoveReports", dbo."ProgressMoveTrips",
  dbo."ProgressMoveStops", dbo."ProgressMoveRaces", dbo."ProgressFuelReports", dbo."ProgressFuelBoxReports",
  dbo."ProgressFuelItems", dbo."ProgressFuelHistories" restart identity;

insert into dbo."ProgressReports" ("ProgressReport_ID", "ProgressReport_DateRef", "ProgressReport_GarageNumber") values
  (1, 20261101, '101'), (2, 20261102, '101'), (3, 20261103, '101');

insert into dbo."ProgressEngineReports" ("ProgressReport_ID", "ProgressEngineReport_Smena", "ProgressEngineReport_EngineWorkDuration") values
  (1, 0, 30000), (1, 1, 14000), (1, 2, 16000),
  (2, 0, 36000), (2, 1, 17000), (2, 2, 19000),
  (3, 0, 28000), (3, 1, 13000), (3, 2, 15000);

insert into dbo."ProgressMoveReports" ("ProgressMoveReport_ID", "ProgressReport_ID", "ProgressMoveReport_Smena", "ProgressMoveReport_LengthWay",
  "ProgressMoveReport_LongStopDuration", "ProgressMoveReport_MoveDuration", "ProgressMoveReport_ShortStopDuration", "ProgressMoveReport_MaxSpeed",
  "ProgressMoveReport_InGarageLengthWay", "ProgressMoveReport_SpeedExcessLengthWay", "ProgressMoveReport_OperationSpeed", "ProgressMoveReport_SheduleSpeed") values
  (1, 1, 0, 30000, 3000, 20000, 400, 55, 500, 1200, 22, 28),
  (2, 1, 1, 12000, 1000, 9000, 100, 50, 200, 400, 21, 27),
  (3, 1, 2, 18000, 2000, 11000, 300, 55, 300, 800, 23, 29),
  (4, 2, 0, 25000, 3600, 18000, 500, 60, 700, 1500, 24, 30),
  (5, 2, 1, 10000, 1200, 8000, 200, 52, 300, 600, 20, 26),
  (6, 2, 2, 15000, 2400, 10000, 300, 60, 400, 900, 25, 31),
  (7, 3, 0, 20000, 2500, 16000, 350, 58, 600, 1000, 22, 27),
  (8, 3, 1, 8000, 900, 7000, 150, 45, 250, 300, 19, 25),
  (9, 3, 2, 12000, 1600, 9000, 200, 58, 350, 700, 24, 29);

insert into dbo."ProgressMoveStops" ("ProgressMoveReport_ID", "ProgressMoveStop_BeginStop", "ProgressMoveStop_EndStop", "ProgressMoveStop_Areas") values
  (1, '2026-11-01 09:00', '2026-11-01 09:30', 'Unload-1'),
  (2, '2026-11-01 09:00', '2026-11-01 09:10', 'Unload-1'),
  (3, '2026-11-01 20:00', '2026-11-01 20:20', 'Garage-1'),
  (4, '2026-11-02 10:00', '2026-11-02 10:45', 'Unload-1'),
  (4, '2026-11-02 14:00', '2026-11-02 14:15', 'Unload-2'),
  (5, '2026-11-02 10:00', '2026-11-02 10:05', 'Unload-1'),
  (6, '2026-11-02 21:00', '2026-11-02 21:10', 'Garage-1'),
  (7, '2026-11-03 11:00', '2026-11-03 11:20', 'Unload-2'),
  (8, '2026-11-03 08:00', '2026-11-03 08:02', 'Unload-2'),
  (9, '2026-11-03 20:00', '2026-11-03 20:30', 'Garage-1');

insert into dbo."ProgressMoveTrips" ("ProgressMoveReport_ID", "ProgressMoveTrip_GarageDepartureName", "ProgressMoveTrip_GarageDeparture",
  "ProgressMoveTrip_GarageArrivalName", "ProgressMoveTrip_GarageArrival", "ProgressMoveTrip_MaxSpeed", "ProgressMoveTrip_OperationSpeed",
  "ProgressMoveTrip_SheduleSpeed", "ProgressMoveTrip_LengthWay") values
  (4, 'Garage-1', '2026-11-02 06:00', 'Garage-1', '2026-11-02 18:00', 60, 24, 30, 24000),
  (4, 'Garage-1', '2026-11-02 19:00', null, null, 40, 20, 25, 1000);

insert into dbo."ProgressFuelReports" ("ProgressFuelReport_ID", "ProgressReport_ID", "ProgressFuelReport_Smena") values
  (1, 2, 0), (2, 2, 1), (3, 3, 0);
insert into dbo."ProgressFuelBoxReports" ("ProgressFueBoxlReports_ID", "ProgressFuelReport_ID", "ProgressFueBoxlReports_FuelBoxNumber",
  "ProgressFuelBoxReport_ConfigCode", "ProgressFuelBoxReport_StartVolume", "ProgressFuelBoxReport_FinishVolume", "ProgressFuelBoxReport_UseVolume") values
  (1, 1, 0, 'FUELCONF.MAIN', 400.04, 300.02, 150.02),
  (2, 1, 1, 'FUELCONF.SPARE', 100, 90, 10),
  (3, 2, 0, 'FUELCONF.MAIN', 400.04, 350, 50.04),
  (4, 3, 0, 'FUELCONF.MAIN', 300.02, 250, 50.02);
insert into dbo."ProgressFuelItems" ("ProgressFuelItem_ID", "ProgressFuelBoxReport_ID", "ProgressFuelItem_Volume", "ProgressFuelItem_StartVolume",
  "ProgressFuelItem_FinishVolume", "ProgressFuelItem_StartTime", "ProgressFuelItem_FinishTime", "ProgressFuelItem_EventCode",
  "ProgressFuelItem_Latitude", "ProgressFuelItem_Longitude", "ProgressFuelItem_Areas") values
  (1, 1, 50, 280, 330, '2026-11-02 12:00', '2026-11-02 12:10', 'FILL', 54.991, 86.992, 'Garage-1'),
  (2, 1, 20, 330, 310, '2026-11-02 15:00', '2026-11-02 15:02', 'DISCHARGE', 55.011, 87.012, 'Unload-1');
insert into dbo."ProgressFuelHistories" ("ProgressFuelItem_ID", "ProgressFuelHistory_TimeRef", "ProgressFuelHistory_Volume") values
  (1, '2026-11-02 12:00', 280.04), (1, '2026-11-02 12:10', 330.06),
  (2, '2026-11-02 15:00', 330), (2, '2026-11-02 15:02', 310);
