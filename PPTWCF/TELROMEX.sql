-- The TELROMEX tables for SQLite, as TELROMEX.ssdl maps them. The start command applies this
-- file when the database file is missing.
CREATE TABLE Cities (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    name nvarchar NOT NULL
);
CREATE TABLE Vehicles (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    number int NOT NULL,
    cityId int,
    vtype nvarchar NOT NULL
);
CREATE TABLE Stations (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    name nvarchar NOT NULL,
    latitude real NOT NULL,
    longitude real NOT NULL
);
CREATE TABLE Travels (
    Stationnumber int NOT NULL,
    vehicleId int NOT NULL,
    stationId int NOT NULL,
    timeFromTheLastInSeconds int,
    PRIMARY KEY (Stationnumber, vehicleId, stationId)
);
CREATE TABLE ActualPos (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    vehicleNumber int NOT NULL,
    latitude real NOT NULL,
    longitude real NOT NULL,
    insertTime datetime,
    userID nvarchar NOT NULL,
    vtype nvarchar NOT NULL
);
