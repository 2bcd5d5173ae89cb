"""Generates a bulk list of activities for each of a number of days, one JSON file a day."""
from myFunctions import Database, generate_bulk_day, read_settings, write_results

population, parameters = read_settings()
database = Database()
days = {"day%d.json" % (day + 1): generate_bulk_day(database, parameters, day, population)
        for day in range(int(parameters["repeats"]))}
write_results("BulkActivitiesResults", days, "Bulk activities: %d days" % len(days))
