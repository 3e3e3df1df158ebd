-- Schema of the survey database (SQLite). The program creates its database from this file when the file is missing.
CREATE TABLE Survey (id INTEGER PRIMARY KEY AUTOINCREMENT, title TEXT, author TEXT, received DATETIME, introMessage TEXT,
    endMessage TEXT, status TEXT, immediateAnswers INTEGER, esmdeskRef TEXT, wsAddr TEXT);
CREATE TABLE RepetitionDelay (id INTEGER PRIMARY KEY AUTOINCREMENT, value INTEGER, unit TEXT);
CREATE TABLE ElementDelay (id INTEGER PRIMARY KEY AUTOINCREMENT, value INTEGER, unit TEXT);
CREATE TABLE [Group] (id INTEGER PRIMARY KEY AUTOINCREMENT, surveyId INTEGER, groupName TEXT, startDateTime DATETIME,
    repetitions INTEGER, repDelay INTEGER, elementDelay INTEGER, elementOrder TEXT, hasRun INTEGER DEFAULT 0);
CREATE TABLE Element (id INTEGER PRIMARY KEY AUTOINCREMENT, dependencyRef INTEGER, elementName TEXT, elementType TEXT,
    dependants INTEGER, inputMethod INTEGER, timeout INTEGER, signalType TEXT, groupId INTEGER, instruction TEXT,
    hasRun INTEGER DEFAULT 0);
CREATE TABLE Dependency (id INTEGER PRIMARY KEY AUTOINCREMENT, elementId INTEGER, answer TEXT, dependencyRef INTEGER, fulfilled INTEGER);
CREATE TABLE InputMethod (id INTEGER PRIMARY KEY AUTOINCREMENT, methodType TEXT, option INTEGER);
CREATE TABLE Value (id INTEGER PRIMARY KEY AUTOINCREMENT, parentId INTEGER, value TEXT);
CREATE TABLE Result (id INTEGER PRIMARY KEY AUTOINCREMENT, groupName TEXT, startDT DATETIME, elementName TEXT, time INTEGER,
    status TEXT, surveyId INTEGER);
CREATE TABLE Answer (id INTEGER PRIMARY KEY AUTOINCREMENT, parentId INTEGER, answer TEXT);
CREATE TABLE Timeout (id INTEGER PRIMARY KEY AUTOINCREMENT, value INTEGER, unit TEXT);
CREATE TABLE Owner (id INTEGER PRIMARY KEY AUTOINCREMENT, firstName TEXT, lastName TEXT, gender TEXT, age INTEGER, esmdeskRef TEXT);
