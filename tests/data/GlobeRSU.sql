-- Test data for GlobeRSU: a user, three cars, a group with one route of two unload areas, a garage.
truncate dbo."ElementStatuses", dbo."ElementStates", dbo."Elements", dbo."Cars", dbo."Groups", dbo."Routes",
  dbo."Areas", dbo."BorderPoints", dbo."LinkElementTypes", dbo."LinkElements", dbo."AppProperties",
  dbo."ValueElementProperties", dbo."ElementConfigurations", dbo."Users", dbo."UserElements" restart identity;

insert into dbo."ElementStatuses" ("ElementStatus_ID", "ElementStatus_Code") values
  (1, 'ELEMENTSTATUS.NEW'), (2, 'ELEMENTSTATUS.WORK'), (3, 'ELEMENTSTATUS.DELETED');
insert into dbo."ElementStates" ("ElementState_ID", "ElementState_Code") values (1, 'ELEMENTSTATE.ON');

insert into dbo."Elements" ("Element_ID", "Element_Name", "Element_Code", "Entity_ID", "ElementState_ID", "ElementStatus_ID")
select v.id, v.name, v.code, e."Entity_ID", 1, v.status
from (values
  (100, 'Tester', 'USER.TESTER', 'ELEMENT.USER', 2),
  (101, 'Truck 101', 'CAR.101', 'ELEMENT.CAR', 2),
  (102, 'Truck 102', 'CAR.102', 'ELEMENT.CAR', 1),
  (103, 'Truck 103', 'CAR.103', 'ELEMENT.CAR', 2),
  (104, 'Truck 104', 'CAR.104', 'ELEMENT.CAR', 3),
  (110, 'Haulers', 'GROUP.HAULERS', 'ELEMENT.GROUP', 2),
  (120, 'Pit route', 'ROUTE.PIT', 'ELEMENT.ROUTE', 2),
  (130, 'Unload-1', 'AREA.UNLOAD1', 'ELEMENT.AREA', 2),
  (131, 'Unload-2', 'AREA.UNLOAD2', 'ELEMENT.AREA', 2),
  (140, 'Garage-1', 'AREA.GARAGE1', 'ELEMENT.AREA', 2)
) as v(id, name, code, entity, status)
join dbo."Entities" e on e."Entity_Code" = v.entity;

insert into dbo."Cars" ("Element_ID", "Car_SourceNumber", "Car_GarageNumber", "Car_Marka", "Car_RegCode") values
  (101, 5001, '101', 'BELAZ-7547', 'A101'),
  (102, 5002, '102', 'BELAZ-7540', 'A102'),
  (103, 5003, '103', 'CAT-777', 'A103'),
  (104, 5004, '104', 'CAT-777', 'A104');
insert into dbo."Groups" ("Element_ID") values (110);
insert into dbo."Routes" ("Element_ID") values (120);

insert into dbo."Areas" ("Area_ID", "Element_ID", "Area_Geometry") values (1, 130, 0), (2, 131, 0), (3, 140, 0);
-- Gauss-Krueger corners of 55.010-55.012 N 87.010-87.014 E, 55.020-55.022 N 87.020-87.024 E and
-- 54.990-54.992 N 86.990-86.994 E.
insert into dbo."BorderPoints" ("Area_ID", "BorderPoint_Order", "BorderPoint_X", "BorderPoint_Y") values
(1, 1, 6098450.493, 15500639.793),
(1, 2, 6098450.537, 15500895.710),
(1, 3, 6098673.188, 15500895.665),
(1, 4, 6098673.144, 15500639.761),
(2, 1, 6099563.887, 15501279.267),
(2, 2, 6099563.968, 15501535.121),
(2, 3, 6099786.619, 15501535.044),
(2, 4, 6099786.539, 15501279.203),
(3, 1, 6096223.985, 15499359.889),
(3, 2, 6096223.955, 15499615.933),
(3, 3, 6096446.606, 15499615.952),
(3, 4, 6096446.635, 15499359.921);

insert into dbo."LinkElementTypes" ("LinkElementType_ID", "LinkElementType_Code") values
  (1, 'LINKELEMENT.ROUTE.AREA'), (2, 'LINKELEMENT.GROUP.CAR'), (3, 'LINKELEMENT.GROUP.ROUTE'), (4, 'LINKELEMENT.CAR.AREA');
insert into dbo."LinkElements" ("LinkElementType_ID", "LinkElement_HighID", "LinkElement_LowID", "LinkElement_ValueInt", "LinkElement_ValueString") values
  (1, 120, 131, 2, 'ROUTEAREATYPE.2'),
  (1, 120, 130, 1, 'ROUTEAREATYPE.2'),
  (2, 110, 101, null, null),
  (2, 110, 102, null, null),
  (3, 110, 120, null, null),
  (4, 101, 140, null, null);

insert into dbo."AppProperties" ("AppProperty_ID", "AppProperty_Code") values
  (1, 'PROPCAR.SPEEDLIMIT'), (2, 'PROPCAR.FUELRATEDISTANCE'), (3, 'PROPCAR.FUELRATEHOURS'),
  (4, 'PROPCAR.FUEL.PORT'), (5, 'PROPCAR.SENSOR.INCLINATION.PORT'), (6, 'PROPCAR.FUELCONFIGURATION');
insert into dbo."ValueElementProperties" ("Element_ID", "AppProperty_ID", "ValueElementProperty_Value") values
  (101, 1, '40'), (101, 2, '150'), (101, 3, '60'), (101, 4, 'A/INP1'), (101, 5, 'D/INP2'),
  (103, 6, 'FUELCONF.TWIN');
insert into dbo."ElementConfigurations" ("ElementConfiguration_Code", "ElementConfiguration_System") values
  ('FUELCONF.SPARE', 0), ('FUELCONF.MAIN', 1);

insert into dbo."Users" ("User_ID", "User_Login", "User_Password", "Element_ID") values (1, 'tester', 'secret', 100);
insert into dbo."UserElements" ("User_ID", "Element_ID") values
  (1, 101), (1, 103), (1, 104), (1, 110), (1, 120), (1, 130), (1, 131), (1, 140);
