"""Generates one activity, with its subactivities, starting in the window of Parameters.txt."""
from myFunctions import Database, generate_activity, parse_time, random_time, read_settings, write_results

population, parameters = read_settings()
start = random_time(parse_time(parameters["start"]), parse_time(parameters["end"]))
activities = generate_activity(Database(), parameters["activity"], start, population)
write_results("SingleActivityResults", {parameters["activity"] + ".json": activities},
              "Single activity: " + parameters["activity"])
