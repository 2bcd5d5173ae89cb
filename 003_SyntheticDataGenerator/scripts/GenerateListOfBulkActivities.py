"""Generates several bulk lists for each of a number of days, one JSON file a day: within a day the
lists run in order, each starting in its own window and not before the previous list ends."""
from myFunctions import Database, generate_bulk_day, read_settings, write_results

population, parameters = read_settings()
database = Database()
days = {}
for day in range(int(parameters["repeats"])):
    activities = []
    for bulk in parameters["lists"]:
        activities += generate_bulk_day(database, bulk, day, population,
                                        max((activity["end"] for activity in activities), default=None))
    days["day%d.json" % (day + 1)] = activities
write_results("ListOfBulkActivitiesResults", days, "List of bulk activities: %d days" % len(days))
