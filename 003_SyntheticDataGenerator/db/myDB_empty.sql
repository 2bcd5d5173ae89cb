-- The empty database: no observations, and the emptyActivity template alone.
INSERT INTO activities VALUES (1, 'emptyActivity', 200, 1000, 5, 'emptyActivityObservationWeights', 'emptyActivitySubActivityWeights', 0);
CREATE TABLE emptyActivityObservationWeights (observationID INTEGER, generateInActivity REAL, generateInTimeSegment1 INTEGER, generateInTimeSegment2 INTEGER, generateInTimeSegment3 INTEGER, generateInTimeSegment4 INTEGER, generateInTimeSegment5 INTEGER, isImportant INTEGER);
CREATE TABLE emptyActivitySubActivityWeights (activityID INTEGER, appearAsSubActivity REAL);
INSERT INTO emptyActivitySubActivityWeights VALUES (1, 0);
