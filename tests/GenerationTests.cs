/*
 * Generates activities through the window's three Generate buttons (single activity, bulk list
 * over several days, list of bulk lists) and checks the files, copies and text the window
 * produces. Activities is shared by all the generation tests: it parses a result file and first
 * checks that each observation lies inside its activity. AddBulkActivity is the shared way to fill
 * the bulk list. The last tests check the settings validation before a run, the error from a
 * failing script, and the labels that open results and folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Relative paths such as "copy", "SingleActivityResults" and "Parameters.txt" are expected to
    /// resolve inside generator.Folder, as the copy and folder tests below show.
    /// </summary>
    public class GenerationTests
    {
        /// <summary>The activities of a generated file, after checking that each observation lies inside its activity.</summary>
        internal static List<JToken> Activities(string jsonFile)
        {
            // The activities are read from the model.activities array. A missing key makes the
            // indexer return null, and ToList then throws.
            List<JToken> activities = JObject.Parse(File.ReadAllText(jsonFile))["model"]["activities"].ToList();
            foreach (JToken activity in activities)
            {
                // The two range checks together require activity start ≤ observation start ≤
                // observation end ≤ activity end.
                Assert.All(activity["observations"], observation =>
                {
                    Assert.InRange((DateTime)observation["start"], (DateTime)activity["start"], (DateTime)observation["end"]);
                    Assert.InRange((DateTime)observation["end"], (DateTime)observation["start"], (DateTime)activity["end"]);
                });
            }
            return activities;
        }

        /// <summary>
        /// Chooses the activity and its group, then adds it to the bulk list, asserting that adding
        /// raised no message.
        /// </summary>
        internal static void AddBulkActivity(Generator generator, string activity, string group)
        {
            generator.Choose("comboBoxBulkActivityToAdd", activity);
            generator.Get<ComboBox>("comboBoxBulkActivityGroup").SelectedItem = group;
            // Click returns the messages shown during the handler, so an empty result means the
            // add was accepted.
            Assert.Empty(generator.Click("btnAddBulkActivity_Click"));
        }

        /// <summary>
        /// Generates one PreparingBreakfast with a copy of the output, then checks the result
        /// files, the text and timeline views, and the copy folder.
        /// </summary>
        [Fact]
        public void GeneratesASingleActivity()
        {
            using (Generator generator = new Generator().Start())
            {
                generator.Choose("comboBoxChooseActivity", "PreparingBreakfast");
                // With the copy option on, both the path and the folder name must be set, or the
                // run stops with the error checked in GenerationChecksItsSettingsBeforeRunning.
                generator.Get<CheckBox>("checkBoxOutputSelected").Checked = true;
                generator.Get<TextBox>("txtBoxSelectedOutputPath").Text = generator.Folder;
                generator.Get<TextBox>("textBoxOutputFileName").Text = "copy";

                Assert.Empty(generator.Click("btnGenerate_Click"));

                string json = Path.Combine("SingleActivityResults", "PreparingBreakfast.json");
                JToken activity = Activities(json)[0];
                Assert.Equal("PreparingBreakfast", (string)activity["content"]);
                // The start must fall within a fixed 15-minute window.
                Assert.InRange((DateTime)activity["start"], new DateTime(2014, 5, 5, 18, 0, 0), new DateTime(2014, 5, 5, 18, 15, 0));
                // The length must fall within the activity's 600 to 1200 second range shown on the
                // database tab.
                Assert.InRange(((DateTime)activity["end"] - (DateTime)activity["start"]).TotalSeconds, 600, 1200);
                Assert.NotEmpty(activity["observations"]);
                // An RDF file is written next to the JSON file.
                Assert.True(File.Exists(Path.Combine("SingleActivityResults", "PreparingBreakfast.rdf")));
                Assert.StartsWith("Single activity: PreparingBreakfast\r\n", generator.Get<TextBox>("textBoxResultsFromFile").Text);
                // The timeline reads the same JSON, copied byte for byte to timeline/event.json.
                Assert.Equal(File.ReadAllText(json), File.ReadAllText(Path.Combine("timeline", "event.json")));
                Assert.Equal("Observations from file: " + Path.GetFullPath(json), generator.Get<Label>("lblTimelineTop").Text);
                // The copy folder holds exactly the two result files.
                Assert.Equal(new[] { "PreparingBreakfast.json", "PreparingBreakfast.rdf" }, Directory.GetFiles("copy").Select(Path.GetFileName).OrderBy(name => name));
                Assert.Equal(File.ReadAllText(json), File.ReadAllText(Path.Combine("copy", "PreparingBreakfast.json")));
            }
        }

        /// <summary>
        /// Builds a bulk list, checks that deleting entries restores the list and the duration
        /// totals, then generates two days. The day files, their order and the combined observation
        /// log are then checked.
        /// </summary>
        [Fact]
        public void GeneratesABulkListOverSeveralDays()
        {
            using (Generator generator = new Generator().Start())
            {
                AddBulkActivity(generator, "PreparingBreakfast", "1");
                AddBulkActivity(generator, "EatingBreakfast", "1");
                AddBulkActivity(generator, "WashingDishes", "2");
                // The totals for the first three activities are saved, to be compared after the
                // last two are added and then deleted.
                string[] totals = { generator.Get<Label>("lblMinTotalBulkDurationValue").Text, generator.Get<Label>("lblMaxTotalBulkDurationValue").Text };
                AddBulkActivity(generator, "WatchingTV", "3");
                AddBulkActivity(generator, "MakingCoffee", "3");
                // Both rows stay selected, so one delete removes the two entries.
                DatabaseTabTests.Select(generator, "listViewBulkActivitiesList", "WatchingTV");
                DatabaseTabTests.Select(generator, "listViewBulkActivitiesList", "MakingCoffee");
                Assert.Empty(generator.Click("btnBulkActivitiesDeleteSelected_Click"));
                Assert.Equal(new[] { "PreparingBreakfast 1", "EatingBreakfast 1", "WashingDishes 2" }, DatabaseTabTests.Rows(generator, "listViewBulkActivitiesList"));
                // The totals are computed again after the delete, so they return to their values
                // for the first three activities.
                Assert.Equal(totals, new[] { generator.Get<Label>("lblMinTotalBulkDurationValue").Text, generator.Get<Label>("lblMaxTotalBulkDurationValue").Text });
                generator.Get<NumericUpDown>("numericUpDownNumberOfBulkRepeats").Value = 2;

                Assert.Empty(generator.Click("btnGenerateBulk_Click"));

                // Two repeats give one JSON and one RDF per day.
                Assert.Equal(new[] { "day1.json", "day1.rdf", "day2.json", "day2.rdf" }, Directory.GetFiles("BulkActivitiesResults").Select(Path.GetFileName).OrderBy(name => name));
                List<JToken> day2 = Activities(Path.Combine("BulkActivitiesResults", "day2.json"));
                // MakingCoffee is filtered out because it can also appear as a subactivity. The
                // listed activities must keep their list order.
                Assert.Equal(new[] { "PreparingBreakfast", "EatingBreakfast", "WashingDishes" }, day2.Select(a => (string)a["content"]).Where(name => name != "MakingCoffee"));
                // Day 2 starts in the same 15-minute window, one day later.
                Assert.InRange((DateTime)day2[0]["start"], new DateTime(2014, 5, 6, 18, 0, 0), new DateTime(2014, 5, 6, 18, 15, 0));
                Assert.Contains("day2.json: ", generator.Get<TextBox>("textBoxResultsFromFile").Text);
                string[] observations = File.ReadAllLines("Generated_Observations.txt");
                // Generated_Observations.txt holds one line per observation over both days.
                Assert.Equal(Activities(Path.Combine("BulkActivitiesResults", "day1.json")).Concat(day2).Sum(a => a["observations"].Count()), observations.Length);
                // OrderBy is stable, so equality means the lines are already in non-decreasing
                // order of their first 19 characters.
                Assert.Equal(observations.OrderBy(line => line.Substring(0, 19)), observations);
            }
        }

        /// <summary>
        /// Adds two bulk lists, duplicates the second, deletes two entries, and generates the
        /// remaining two lists over two days. Activities of a later list must follow those of the
        /// earlier one.
        /// </summary>
        [Fact]
        public void GeneratesAListOfBulkLists()
        {
            using (Generator generator = new Generator().Start())
            {
                AddBulkActivity(generator, "PreparingBreakfast", "1");
                AddBulkActivity(generator, "EatingBreakfast", "1");
                // The first list, PreparingBreakfast and EatingBreakfast, is stored as it is
                // before the bulk list is cleared.
                Assert.Empty(generator.Click("btnAddBulkListToList_Click"));
                // Clearing leaves the stored list untouched and gives an empty bulk list for the
                // second one.
                generator.Click("btnBulkActivitiesClearAll_Click");
                AddBulkActivity(generator, "WashingDishes", "1");
                // The start picker is changed before the second list is added, so that list has
                // its own start time.
                generator.Get<DateTimePicker>("dateTimePickerStart").Value = new DateTime(2014, 5, 5, 18, 5, 0);
                Assert.Empty(generator.Click("btnAddBulkListToList_Click"));
                // The same list is added twice more, making four entries in total.
                Assert.Empty(generator.Click("btnAddBulkListToList_Click"));
                Assert.Empty(generator.Click("btnAddBulkListToList_Click"));
                ListView lists = generator.Get<ListView>("listViewListOfLists");
                // Entries 1 and 2 are removed, leaving the first list and one copy of the
                // WashingDishes list.
                lists.Items[1].Selected = lists.Items[2].Selected = true;
                Assert.Empty(generator.Click("btnDeleteSelectedListFromList_Click"));
                // Count is read after the delete through the same ListView reference.
                Assert.Equal(2, lists.Items.Count);
                generator.Get<NumericUpDown>("numericUpDownNumberOfListRepeats").Value = 2;

                Assert.Empty(generator.Click("btnGenerateListOfBulkActivities_Click"));

                Assert.Equal(new[] { "day1.json", "day1.rdf", "day2.json", "day2.rdf" }, Directory.GetFiles("ListOfBulkActivitiesResults").Select(Path.GetFileName).OrderBy(name => name));
                List<JToken> day1 = Activities(Path.Combine("ListOfBulkActivitiesResults", "day1.json"));
                JToken washing = day1.Single(a => (string)a["content"] == "WashingDishes");
                // WashingDishes belongs to the second list and must not start before the last
                // activity of the first list has ended.
                Assert.True((DateTime)washing["start"] >= (DateTime)day1.Single(a => (string)a["content"] == "EatingBreakfast")["end"]);
                Assert.StartsWith("List of bulk activities: 2 days", generator.Get<TextBox>("textBoxResultsFromFile").Text);
            }
        }
    
        /// <summary>
        /// Checks each error shown before a generation can start. Parameters.txt is emptied first,
        /// and it must still be empty at the end, so none of these rejected runs wrote it.
        /// </summary>
        [Fact]
        public void GenerationChecksItsSettingsBeforeRunning()
        {
            using (Generator generator = new Generator().Start())
            {
                // An empty Parameters.txt gives the final assertion a known starting state.
                File.WriteAllText("Parameters.txt", "");
                Assert.Equal(new[] { "Error: Please select an activity to generate." }, generator.Click("btnGenerate_Click"));
                Assert.Equal(new[] { "Error: Please add some activities to the list." }, generator.Click("btnGenerateBulk_Click"));
                Assert.Equal(new[] { "Error: Please add some lists of activities to the list." }, generator.Click("btnGenerateListOfBulkActivities_Click"));
                generator.Choose("comboBoxChooseActivity", "WatchingTV");
                generator.Get<DateTimePicker>("dateTimePickerStart").Value = new DateTime(2014, 5, 5, 19, 0, 0);
                // With the start moved past the end time, a single-activity run is refused.
                Assert.Equal(new[] { "Error: Start time is later than end time. Please select different time values." }, generator.Click("btnGenerate_Click"));
                generator.Get<DateTimePicker>("dateTimePickerStart").Value = new DateTime(2014, 5, 5, 18, 0, 0);
                generator.Get<CheckBox>("checkBoxOutputSelected").Checked = true;
                // The copy option without a path or folder name is refused.
                Assert.Equal(new[] { "Error: Please select an output location and an output folder name for the copy." }, generator.Click("btnGenerate_Click"));

                // Checked last, after all five refused runs.
                Assert.Empty(File.ReadAllText("Parameters.txt"));
            }
        }

        /// <summary>
        /// Drops the table the script reads, so generation fails. The script's own output must
        /// reach the message, and no result file may be written.
        /// </summary>
        [Fact]
        public void AFailingScriptShowsWhatItPrinted()
        {
            using (Generator generator = new Generator().Start())
            {
                generator.Choose("comboBoxChooseActivity", "WatchingTV");
                // Dropped after choosing the activity, so the failure comes from the script and
                // not from filling the window.
                generator.Query("DROP TABLE WatchingTVObservationWeights");

                string message = Assert.Single(generator.Click("btnGenerate_Click"));

                // The message holds the script's printed traceback directly after the error
                // prefix.
                Assert.StartsWith("Error: The generation failed:\nTraceback", message);
                // The table name in the error shows that the dropped table caused the failure.
                Assert.Contains("no such table: WatchingTVObservationWeights", message);
                // The results folder must exist, or GetFiles would throw, and it must be empty.
                Assert.Empty(Directory.GetFiles("SingleActivityResults"));
            }
        }

        /// <summary>
        /// Replaces notepad.exe and explorer.exe with logging shell scripts found first on PATH.
        /// Clicking the five labels must then run them with the results file and each output
        /// folder.
        /// </summary>
        [Fact]
        public void TheLabelsOpenResultsInNotepadAndFoldersInExplorer()
        {
            // PATH is saved before anything changes it, so the finally block can restore it.
            string path = Environment.GetEnvironmentVariable("PATH");
            using (Generator generator = new Generator().Start())
            {
                // Each fake program appends one line to this shared log.
                string log = Path.Combine(generator.Folder, "opened.txt");
                foreach (string program in new[] { "notepad.exe", "explorer.exe" })
                {
                    // The script logs its own file name followed by its arguments, for example
                    // "explorer.exe" followed by a folder path.
                    File.WriteAllText(program, "#!/bin/sh\necho \"$(basename $0) $*\" >> " + log + "\n");
                    // The scripts must be executable to be started as programs. WaitForExit makes
                    // sure chmod has finished before PATH is changed.
                    System.Diagnostics.Process.Start("chmod", "+x " + program).WaitForExit();
                }
                // The folder is put before the old PATH with a colon separator, so these scripts
                // are found before any real program of the same name.
                Environment.SetEnvironmentVariable("PATH", generator.Folder + ":" + path);
                generator.Get<TextBox>("txtBoxSelectedOutputPath").Text = generator.Folder;
                generator.Get<TextBox>("textBoxOutputFileName").Text = "copy";
                // PATH is restored in finally so that a failing click does not leave the fake
                // programs in place for later tests.
                try
                {
                    generator.Click("lblShowInNotepad_Click");
                    generator.Click("lblViewSingleActivityResultsFolder_Click");
                    generator.Click("lblViewBulkResultsFolder_Click");
                    generator.Click("lblViewListOfBulkResultsFolder_Click");
                    generator.Click("lblViewExtraOutputFolder_Click");
                    // Polls for up to 100 × 100 ms = 10 seconds until all five lines have been
                    // written.
                    for (int wait = 0; wait < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 5); wait++)
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }
                finally
                {
                    // Runs whether or not the clicks threw.
                    Environment.SetEnvironmentVariable("PATH", path);
                }

                // One Notepad line for Results.txt and four Explorer lines, one per output folder,
                // including the copy folder named on the output tab.
                string[] expected = { "notepad.exe Results.txt", "explorer.exe " + Path.Combine(generator.Folder, "SingleActivityResults"), "explorer.exe " + Path.Combine(generator.Folder, "BulkActivitiesResults"),
                    "explorer.exe " + Path.Combine(generator.Folder, "ListOfBulkActivitiesResults"), "explorer.exe " + Path.Combine(generator.Folder, "copy") };
                // Both sides are sorted, so the order in which the lines were appended does not
                // matter.
                Assert.Equal(expected.OrderBy(line => line), File.ReadAllLines(log).OrderBy(line => line));
            }
        }
    }
}
