-- Fenlerix database: the operation log and the saved tasks.
CREATE TABLE OperationLog (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    LogText TEXT,
    LogTime DATETIME
);

CREATE TABLE Tasks (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT,
    Note TEXT,
    TaskType INT,
    IsDone BOOLEAN,
    TimeType INT,
    Schedule TEXT,
    IsEnabled BOOLEAN,
    sourcePath TEXT,
    targetDirectory TEXT,
    keepDays INT,
    useTimestampName BOOLEAN,
    targetType INT,
    reminderTitle TEXT,
    message TEXT,
    Category TEXT
);
