"""Builds an SQLite database from SQL text: makedb.py OUTPUT.sqlite SCRIPT.sql [SCRIPT.sql ...]"""
import os
import sqlite3
import sys

if os.path.exists(sys.argv[1]):
    os.remove(sys.argv[1])
database = sqlite3.connect(sys.argv[1])
for script in sys.argv[2:]:
    with open(script) as sql:
        database.executescript(sql.read())
database.commit()
database.close()
