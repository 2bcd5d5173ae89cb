/*
 * Checks the generation rules end to end: each test edits the database or the window's settings so
 * that one rule decides the outcome, clicks a Generate button, and inspects the JSON the scripts
 * write. Days reads the numbered day files of a bulk run through GenerationTests.Activities, so
 * every file read here is also checked for observations that fall outside their activity. The
 * rules covered are observation weights, time segments and populations; subactivity chance and
 * count; omission; shuffle groups; and the interval between activities.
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
    /// <summary>The rules of the generator scripts, through the window's Generate buttons.</summary>
    public class GenerationRulesTests
    {
        /// <summary>
        /// Returns the activities of day1.json to day{count}.json in folder, in day order. Reading
        /// a missing day file throws, so the count also checks that that many days were written.
        /// </summary>
        private static List<List<JToken>> Days(string folder, int count)
        {
            // Range(1, count) yields 1..count, matching the one-based file names.
            return Enumerable.Range(1, count).Select(day => GenerationTests.Activities(Path.Combine(folder, "day" + day + ".json"))).ToList();
        }

        /// <summary>
        /// Restricts PreparingBreakfast until each outcome is forced: kettle is the only drawable
        /// object and only in segment 5, no location can be drawn, no subactivity joins, and the
        /// posture population is 0. Actions keep their weights.
        /// </summary>
        [Fact]
        public void ObservationsFollowTheirWeightsSegmentsAndPopulations()
        {
            using (Generator generator = new Generator().Start())
            {
                // Objects: only the kettle can be drawn, and only in the fifth segment; no location can
                // be drawn; postures have no population.
                generator.Query("UPDATE PreparingBreakfastObservationWeights SET generateInActivity = 0 WHERE observationID IN (SELECT observationID FROM observations WHERE observationCategory IN ('object', 'location') AND observationName != 'kettle')");
                // observationID 2 is kettle, as the query in EditsAnImportantObservation shows.
                // Putting all 100 in segment 5 confines it to the last fifth of the activity.
                generator.Query("UPDATE PreparingBreakfastObservationWeights SET generateInTimeSegment1 = 0, generateInTimeSegment2 = 0, generateInTimeSegment3 = 0, generateInTimeSegment4 = 0, generateInTimeSegment5 = 100 WHERE observationID = 2");
                // With no subactivity able to join, the result file holds the single activity that
                // Assert.Single expects.
                generator.Query("UPDATE PreparingBreakfastSubActivityWeights SET appearAsSubActivity = 0");
                // A posture population of 0 is expected to keep every posture out, although their
                // weights are untouched.
                generator.Get<TrackBar>("trackBarPosturePopulation").Value = 0;
                generator.Choose("comboBoxChooseActivity", "PreparingBreakfast");

                generator.Click("btnGenerate_Click");

                // The single-activity run writes PreparingBreakfast.json under
                // SingleActivityResults.
                JToken activity = Assert.Single(GenerationTests.Activities(Path.Combine("SingleActivityResults", "PreparingBreakfast.json")));
                DateTime start = (DateTime)activity["start"];
                // The duration in whole seconds is the base for the segment check below.
                int duration = (int)((DateTime)activity["end"] - start).TotalSeconds;
                List<string> names = activity["observations"].Select(o => (string)o["content"]).ToList();
                Assert.Contains("kettle", names);
                // None of the zeroed objects and locations, and none of the postures, may appear.
                Assert.DoesNotContain(names, name => new[] { "cup", "fridge", "plate", "kitchen", "sink", "standing", "sitting", "walking" }.Contains(name));
                // At least one action must appear, because that category was left as it was.
                Assert.Contains(names, name => new[] { "pouring", "cutting", "chewing", "scrubbing", "pressingButton" }.Contains(name));
                // Each kettle must start at or after four fifths of the activity. The product is
                // truncated by integer division, so for 903 seconds the bound is 3612 / 5 = 722.
                Assert.All(activity["observations"].Where(o => (string)o["content"] == "kettle"), kettle =>
                    Assert.True(((DateTime)kettle["start"] - start).TotalSeconds >= duration * 4 / 5));
            }
        }

        /// <summary>
        /// Gives every WatchingTV subactivity a chance of 100 but allows only one. The result must
        /// then be exactly the main activity plus one subactivity that lies inside it.
        /// </summary>
        [Fact]
        public void SubactivitiesJoinByTheirChanceUpToTheirNumber()
        {
            using (Generator generator = new Generator().Start())
            {
                // Every subactivity row is set, so each one is certain to be drawn.
                generator.Query("UPDATE WatchingTVSubActivityWeights SET appearAsSubActivity = 100");
                // The cap of 1 keeps the certain candidates down to a single subactivity.
                generator.Query("UPDATE activities SET numberOfSubActivities = 1 WHERE activityName = 'WatchingTV'");
                generator.Choose("comboBoxChooseActivity", "WatchingTV");

                generator.Click("btnGenerate_Click");

                List<JToken> activities = GenerationTests.Activities(Path.Combine("SingleActivityResults", "WatchingTV.json"));
                // The main activity comes first and the subactivity second.
                Assert.Equal(2, activities.Count);
                // The subactivity is one of the other four activities.
                Assert.Contains((string)activities[1]["content"], new[] { "MakingCoffee", "EatingBreakfast", "PreparingBreakfast", "WashingDishes" });
                // These two range checks together place the subactivity's start and end within the
                // main activity and in order.
                Assert.InRange((DateTime)activities[1]["start"], (DateTime)activities[0]["start"], (DateTime)activities[1]["end"]);
                Assert.InRange((DateTime)activities[1]["end"], (DateTime)activities[1]["start"], (DateTime)activities[0]["end"]);
            }
        }

        /// <summary>
        /// With an omission weight of 100, every activity in every repeat is left out.
        /// </summary>
        [Fact]
        public void EveryActivityIsLeftOutAtAFullOmission()
        {
            using (Generator generator = new Generator().Start())
            {
                GenerationTests.AddBulkActivity(generator, "MakingCoffee", "1");
                GenerationTests.AddBulkActivity(generator, "WashingDishes", "1");
                // At 100 both listed activities must be dropped from each of the three days.
                generator.Get<NumericUpDown>("numericUpDownBulkOmissionWeight").Value = 100;
                generator.Get<NumericUpDown>("numericUpDownNumberOfBulkRepeats").Value = 3;

                generator.Click("btnGenerateBulk_Click");

                // Each day file exists but holds no activities.
                Assert.All(Days("BulkActivitiesResults", 3), Assert.Empty);
            }
        }

        /// <summary>
        /// Puts MakingCoffee and EatingBreakfast in group 1 around WashingDishes in group 2 and
        /// shuffles group 1 at 100. Over 20 days the two group-1 activities may only swap places,
        /// and both orders must occur.
        /// </summary>
        [Fact]
        public void AShuffledGroupChangesPlacesOnlyAmongItself()
        {
            using (Generator generator = new Generator().Start())
            {
                GenerationTests.AddBulkActivity(generator, "MakingCoffee", "1");
                GenerationTests.AddBulkActivity(generator, "WashingDishes", "2");
                GenerationTests.AddBulkActivity(generator, "EatingBreakfast", "1");
                // With no subactivities, each day holds exactly the three listed activities, so
                // the joined order strings can be compared as whole strings.
                generator.Query("UPDATE activities SET numberOfSubActivities = 0");
                // Only group 1 is shuffled, so WashingDishes stays in the middle.
                generator.Get<NumericUpDown>("numericUpDownShuffleGroup1").Value = 100;
                generator.Get<NumericUpDown>("numericUpDownNumberOfBulkRepeats").Value = 20;

                generator.Click("btnGenerateBulk_Click");

                // Each day becomes one string of its activity names in file order.
                List<string> orders = Days("BulkActivitiesResults", 20).Select(day => string.Join(" ", day.Select(a => (string)a["content"]))).ToList();
                Assert.All(orders, order => Assert.Contains(order, new[] { "MakingCoffee WashingDishes EatingBreakfast", "EatingBreakfast WashingDishes MakingCoffee" }));
                // Both orders must appear among the 20 days, so a shuffle that never swaps fails
                // this.
                Assert.Equal(2, orders.Distinct().Count());
            }
        }

        /// <summary>
        /// Sets the gap between consecutive bulk activities to 10 to 30 seconds. Over five days,
        /// each activity must start within that gap after the one before it ends.
        /// </summary>
        [Fact]
        public void EachNextActivityStartsAnIntervalAfterThePreviousEnds()
        {
            using (Generator generator = new Generator().Start())
            {
                // The interval bounds are in seconds, as the check below compares them with
                // TotalSeconds.
                generator.Get<NumericUpDown>("numericUpDownBulkIntervalLow").Value = 10;
                generator.Get<NumericUpDown>("numericUpDownBulkIntervalHigh").Value = 30;
                GenerationTests.AddBulkActivity(generator, "MakingCoffee", "1");
                GenerationTests.AddBulkActivity(generator, "WashingDishes", "1");
                GenerationTests.AddBulkActivity(generator, "MakingCoffee", "1");
                generator.Get<NumericUpDown>("numericUpDownNumberOfBulkRepeats").Value = 5;

                generator.Click("btnGenerateBulk_Click");

                Assert.All(Days("BulkActivitiesResults", 5), day =>
                {
                    // All three listed activities appear on every day.
                    Assert.Equal(3, day.Count);
                    for (int i = 1; i < day.Count; i++)
                    {
                        // Each gap is measured from the previous activity's end, not its start.
                        Assert.InRange(((DateTime)day[i]["start"] - (DateTime)day[i - 1]["end"]).TotalSeconds, 10, 30);
                    }
                });
            }
        }
    }
}
