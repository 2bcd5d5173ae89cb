"""Code shared by the generator scripts.

The program writes the population of each observation category (0.0 to 1.0) to
Configuration.txt and the settings of its job to Parameters.txt, both as JSON, and runs a script
in its own folder. The script reads them and myDB.sqlite, and writes one JSON file per generated
activity or day into its job's results folder, a summary to Results.txt and every generated
observation, in time order, to Generated_Observations.txt.
"""
import datetime
import json
import os
import random
import sqlite3

CATEGORIES = ("object", "location", "action", "posture")
TIME_SEGMENTS = 5


def read_settings():
    """Returns the populations of Configuration.txt and the parameters of Parameters.txt."""
    with open("Configuration.txt") as configuration, open("Parameters.txt") as parameters:
        return json.load(configuration), json.load(parameters)


def parse_time(text):
    return datetime.datetime.fromisoformat(text)


def random_time(first, last):
    """A time uniformly between first and last, in whole seconds."""
    return first + datetime.timedelta(seconds=random.randint(0, int((last - first).total_seconds())))


def chance(percent):
    """True with the given chance in percent."""
    return random.random() * 100 < percent


class Database:
    """The activities, observations and weights of myDB.sqlite."""

    def __init__(self, path="myDB.sqlite"):
        self.connection = sqlite3.connect(path)

    def activity(self, name):
        return self.connection.execute(
            "SELECT activityName, minActivityTime, maxActivityTime, observationWeightsTable, "
            "subActivityWeightsTable, numberOfSubActivities FROM activities WHERE activityName = ?",
            (name,)).fetchone()

    def observation_weights(self, table):
        """(name, minimum, maximum, category, weight, segment weights) of each observation."""
        rows = self.connection.execute(
            'SELECT o.observationName, o.minObservationTime, o.maxObservationTime, o.observationCategory, '
            'w.generateInActivity, w.generateInTimeSegment1, w.generateInTimeSegment2, w.generateInTimeSegment3, '
            'w.generateInTimeSegment4, w.generateInTimeSegment5 FROM "%s" w '
            'JOIN observations o ON o.observationID = w.observationID' % table)
        return [row[:5] + (row[5:],) for row in rows]

    def subactivity_weights(self, table, activity_name):
        """(name, weight) of each other activity that may join as a subactivity."""
        return self.connection.execute(
            'SELECT a.activityName, w.appearAsSubActivity FROM "%s" w JOIN activities a ON a.activityID = w.activityID '
            "WHERE a.activityName NOT IN (?, 'emptyActivity')" % table, (activity_name,)).fetchall()


def generate_observations(weights, start, duration, population):
    """Observations of one activity, category by category, until each fills its share of the time.

    Each is drawn by its weight in the activity, placed in a time segment drawn by its segment
    weights, starts uniformly in that segment, lasts between its minimum and maximum duration and
    is cut at the activity's end.
    """
    bounds = [duration * segment // TIME_SEGMENTS for segment in range(TIME_SEGMENTS + 1)]
    observations = []
    for category in CATEGORIES:
        rows = [row for row in weights if row[3] == category and row[4] > 0]
        filled = 0
        while rows and duration > 0 and filled < population[category] * duration:
            name, shortest, longest, _, _, segment_weights = random.choices(rows, [row[4] for row in rows])[0]
            segment = random.choices(range(TIME_SEGMENTS), segment_weights)[0]
            begin = random.randint(bounds[segment], max(bounds[segment], bounds[segment + 1] - 1))
            end = min(begin + max(1, random.randint(shortest, longest)), duration)
            filled += end - begin
            observations.append({"content": name,
                                 "start": start + datetime.timedelta(seconds=begin),
                                 "end": start + datetime.timedelta(seconds=end)})
    return sorted(observations, key=lambda observation: observation["start"])


def make_activity(database, row, start, duration, population):
    return {"content": row[0], "start": start, "end": start + datetime.timedelta(seconds=duration),
            "observations": generate_observations(database.observation_weights(row[3]), start, duration, population)}


def generate_activity(database, name, start, population):
    """The activity, lasting between its minimum and maximum duration, then its subactivities.

    Up to its number of subactivities, the other activities join, each with its chance in
    percent, inside the main activity and with observations of their own.
    """
    row = database.activity(name)
    duration = random.randint(row[1], row[2])
    activities = [make_activity(database, row, start, duration, population)]
    candidates = database.subactivity_weights(row[4], name)
    random.shuffle(candidates)
    for candidate, weight in candidates:
        if len(activities) > row[5]:
            break
        if chance(weight):
            subactivity = database.activity(candidate)
            length = min(random.randint(subactivity[1], subactivity[2]), duration)
            begin = start + datetime.timedelta(seconds=random.randint(0, duration - length))
            activities.append(make_activity(database, subactivity, begin, length, population))
    return activities


def day_order(activities, shuffle):
    """The listed (name, group) pairs of one day: each group g has the places of its activities
    shuffled among themselves with chance shuffle[g - 1] percent."""
    order = list(activities)
    for group, weight in enumerate(shuffle, 1):
        places = [place for place, (_, in_group) in enumerate(order) if in_group == group]
        if chance(weight):
            shuffled = [order[place] for place in places]
            random.shuffle(shuffled)
            for place, activity in zip(places, shuffled):
                order[place] = activity
    return order


def generate_bulk_day(database, bulk, day, population, not_before=None):
    """One day of a bulk list: its activities in order, each left out with the omission chance,
    the first starting in the window (shifted by the day, and not before not_before), each next
    one after the previous one's end plus an interval between the low and high interval."""
    shift = datetime.timedelta(days=day)
    start = random_time(parse_time(bulk["start"]) + shift, parse_time(bulk["end"]) + shift)
    if not_before is not None and start < not_before:
        start = not_before
    generated = []
    for name, _ in day_order(bulk["activities"], bulk["shuffle"]):
        if chance(bulk["omission"]):
            continue
        if generated:
            start = previous_end + datetime.timedelta(seconds=random.randint(int(bulk["intervalLow"]), int(bulk["intervalHigh"])))
        activities = generate_activity(database, name, start, population)
        previous_end = activities[0]["end"]
        generated += activities
    return generated


def write_results(folder, files, title):
    """Writes each file's activities as JSON into folder, the summary and the observations."""
    os.makedirs(folder, exist_ok=True)
    summary = [title, ""]
    observations = []
    for file_name, activities in files.items():
        with open(os.path.join(folder, file_name), "w") as json_file:
            json.dump({"model": {"activities": activities}}, json_file, indent=1, default=datetime.datetime.isoformat)
        count = sum(len(activity["observations"]) for activity in activities)
        summary.append("%s: %d activities, %d observations" % (file_name, len(activities), count))
        for activity in activities:
            summary.append("  %s  %s - %s  (%d s, %d observations)" % (
                activity["content"], activity["start"].isoformat(), activity["end"].isoformat(),
                (activity["end"] - activity["start"]).total_seconds(), len(activity["observations"])))
            observations += [(observation, activity["content"]) for observation in activity["observations"]]
    with open("Results.txt", "w") as results:
        results.write("\n".join(summary) + "\n")
    with open("Generated_Observations.txt", "w") as generated:
        for observation, activity in sorted(observations, key=lambda pair: pair[0]["start"]):
            generated.write("%s\t%s\t%s\t%s\n" % (observation["start"].isoformat(), observation["end"].isoformat(),
                                                  observation["content"], activity))
