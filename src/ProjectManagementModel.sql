CREATE TABLE Initiative (
    Id int NOT NULL PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    Budget decimal(19,4) NOT NULL,
    StartDate datetime NULL,
    EndDate datetime NULL
);

CREATE TABLE Deliverable (
    Id int NOT NULL,
    Name nvarchar(100) NOT NULL,
    IsCompleted bit NOT NULL,
    InitiativeId int NULL REFERENCES Initiative (Id),
    PRIMARY KEY (Id, Name, IsCompleted)
);

CREATE TABLE WeeklyStatus (
    Id int NOT NULL PRIMARY KEY,
    WeekOf datetime NOT NULL,
    Cost decimal(19,4) NOT NULL,
    InitiativeId int NULL REFERENCES Initiative (Id),
    ActiveDefectCount int NULL,
    ResolvedDefectCount int NULL,
    ClosedDefectCount int NULL,
    OtherDefectCount int NULL
);
