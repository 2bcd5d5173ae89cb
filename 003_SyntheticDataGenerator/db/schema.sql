-- The tables that every database of the generator holds. Durations are in seconds.
-- Each activity X has two tables of its own, named in its row: XObservationWeights, with a row for
-- every observation, and XSubActivityWeights, with a row for every activity. Weights are in percent.
-- emptyActivity is the template that new activities are copied from.
CREATE TABLE activities (activityID INTEGER, activityName TEXT, minActivityTime INTEGER, maxActivityTime INTEGER, numberOfTimeSegments INTEGER, observationWeightsTable TEXT, subActivityWeightsTable TEXT, numberOfSubActivities INTEGER);
CREATE TABLE observations (observationID INTEGER, observationName TEXT, minObservationTime INTEGER, maxObservationTime INTEGER, observationCategory TEXT);
