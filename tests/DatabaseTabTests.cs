/*
 * Checks the activity-editing tab against the shipped database by driving a real Generator window:
 * each test opens an activity, sets controls, invokes event handlers by name through Click, and
 * compares the messages Click returns with the list-view rows, label texts, chart points and rows
 * read back through Query. Rows and Select are shared helpers that GenerationTests also uses.
 * Weights returns one category's observation weights for PreparingBreakfast, so the rescaling
 * after an edit can be checked number by number.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Tests
{
    /// <summary>The "Database values" tab, used on the shipped database.</summary>
    public class DatabaseTabTests
    {
        /// <summary>
        /// Expected rows of listViewImportants for PreparingBreakfast, as name, category and
        /// weight. The object weights add up to 75 (20+30+10+15), which is the first number of the
        /// object row in listViewTotalWeights.
        /// </summary>
        private static readonly string[] PreparingBreakfastImportants = { "cup object 20", "kettle object 30", "plate object 10", "fridge object 15", "kitchen location 90", "pouring action 40", "cutting action 40", "standing posture 80" };

        /// <summary>
        /// Turns each list-view row into one string by joining all its subitem texts with single
        /// spaces, so that a row compares as "cup object 20".
        /// </summary>
        internal static List<string> Rows(Generator generator, string listView)
        {
            // The first subitem holds the item's own text, so the name leads each joined row.
            return generator.Get<ListView>(listView).Items.Cast<ListViewItem>().Select(item => string.Join(" ", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text))).ToList();
        }

        /// <summary>
        /// Marks the row whose text equals name as selected. Single throws if no row or more than
        /// one row has that text, which fails the test early.
        /// </summary>
        internal static void Select(Generator generator, string listView, string name)
        {
            // Only the Selected flag is set here, so a test that needs the selection handler's
            // effect invokes it itself, as ShowsTheValuesOfTheChosenActivity does.
            generator.Get<ListView>(listView).Items.Cast<ListViewItem>().Single(item => item.Text == name).Selected = true;
        }

        /// <summary>
        /// Starts a window and chooses PreparingBreakfast in the activity combo box. The caller
        /// owns the returned generator and disposes it.
        /// </summary>
        private static Generator ViewPreparingBreakfast()
        {
            Generator generator = new Generator().Start();
            generator.Choose("comboBoxChooseActivityToEdit", "PreparingBreakfast");
            return generator;
        }

        /// <summary>
        /// Reads back the PreparingBreakfast weights of one category, one row per observation, as
        /// name, generateInActivity and isImportant. The row order is whatever the query returns
        /// without an ORDER BY, so the expected lists below follow that order.
        /// </summary>
        private static List<string> Weights(Generator generator, string category)
        {
            return generator.Query("SELECT o.observationName, w.generateInActivity, w.isImportant FROM PreparingBreakfastObservationWeights w JOIN observations o ON o.observationID = w.observationID WHERE o.observationCategory = '" + category + "'");
        }

        /// <summary>
        /// Checks every view that fills when an activity is chosen, plus the per-observation views
        /// that fill for the selected kettle.
        /// </summary>
        [Fact]
        public void ShowsTheValuesOfTheChosenActivity()
        {
            // ViewPreparingBreakfast has already chosen the activity, so the lists that depend
            // only on it are filled before the first assertion.
            using (Generator generator = ViewPreparingBreakfast())
            {
                // Choosing the object category fills the noise list and both noise labels that are
                // checked further down.
                generator.Get<ComboBox>("comboBoxChooseNoiseCategoryToEdit").SelectedItem = "object";
                // Kettle is picked so that the duration labels and the time-segment chart show one
                // known observation.
                Select(generator, "listViewImportants", "kettle");
                // The selection handler is called directly because setting Selected alone is not
                // relied on to fill the kettle views.
                generator.Click("listViewImportants_SelectedIndexChanged");

                Assert.Equal(PreparingBreakfastImportants, Rows(generator, "listViewImportants"));
                // In the object row, 75 and 4 match the total weight and count of the important
                // objects. 25 and 4 match the noise weight shared by coffeeMachine, fork, sponge
                // and remoteControl.
                Assert.Equal(new[] { "object 75 4 25 4 3", "location 90 1 9.99 3 9.01", "action 80 2 19.98 3 4", "posture 80 1 20 2 4" }, Rows(generator, "listViewTotalWeights"));
                // Only MakingCoffee has a weight, and its 40 is the total shown on
                // lblSubactivitiesTotalWeightValue on the next line.
                Assert.Equal(new[] { "MakingCoffee 40", "EatingBreakfast 0", "WashingDishes 0", "WatchingTV 0" }, Rows(generator, "listViewSubactivities"));
                // The 600 and 1200 second bounds are the same range that GeneratesASingleActivity
                // requires of a generated activity's length.
                Assert.Equal(new[] { "40", "1", "600", "1200" }, new[] { "lblSubactivitiesTotalWeightValue", "lblSubactivitiesNumberValue", "lblCurrentMinActivityDurationValue", "lblCurrentMaxActivityDurationValue" }.Select(label => generator.Get<Label>(label).Text));
                Assert.Equal(new[] { "coffeeMachine", "fork", "sponge", "remoteControl" }, Rows(generator, "listViewNoiseObservationsOfCategory"));
                // The per-observation noise weight is the category total split evenly: 25 / 4 =
                // 6.25.
                Assert.Equal(new[] { "6.25", "25" }, new[] { "lblNoiseCategoryWeightValue", "lblTotalNoiseCategoryWeightValue" }.Select(label => generator.Get<Label>(label).Text));
                Assert.Equal(new[] { "(currently 10)", "(currently 120)" }, new[] { "lblMinimumObservDurationNow", "lblMaximumObservDurationNow" }.Select(label => generator.Get<Label>(label).Text));
                // Kettle's five time-segment weights, which add up to 100 and peak in the first
                // segment.
                Assert.Equal(new double[] { 70, 15, 5, 5, 5 }, generator.Get<Chart>("chartTimeSegments").Series["Series1"].Points);
                // No message box was raised while the views were loaded.
                Assert.Empty(generator.Messages);
            }
        }

        /// <summary>
        /// Rewrites the weights table in reverse observationID order before the activity is opened.
        /// The importants list must then come out unchanged, which only happens if each weight is
        /// matched to its observation by ID and not by row position.
        /// </summary>
        [Fact]
        public void PairsEachWeightWithItsOwnObservationInAnyRowOrder()
        {
            using (Generator generator = new Generator().Start())
            {
                // The copy through the table reversed is needed because a table cannot be emptied
                // and refilled from itself. The reversed table stays in the test database.
                generator.Query("CREATE TABLE reversed AS SELECT * FROM PreparingBreakfastObservationWeights ORDER BY observationID DESC");
                generator.Query("DELETE FROM PreparingBreakfastObservationWeights");
                generator.Query("INSERT INTO PreparingBreakfastObservationWeights SELECT * FROM reversed");
                // The activity is chosen only after the table has been rewritten, so the view
                // loads the reversed rows.
                generator.Choose("comboBoxChooseActivityToEdit", "PreparingBreakfast");

                // Same expected rows as in the untouched database.
                Assert.Equal(PreparingBreakfastImportants, Rows(generator, "listViewImportants"));
            }
        }

        /// <summary>
        /// Walks through each mode of the important-observation editor on the kettle: weight, most
        /// probable time segment, minimum and maximum duration, and moving it to noise. An invalid
        /// value comes first each time, to check that it is rejected.
        /// </summary>
        [Fact]
        public void EditsAnImportantObservation()
        {
            using (Generator generator = ViewPreparingBreakfast())
            {
                // Submitting with nothing selected gives an error.
                Assert.Equal(new[] { "Error: Please select an observation to edit." }, generator.Click("btnSubmitImportantObservationChanges_Click"));
                Select(generator, "listViewImportants", "kettle");

                generator.Get<NumericUpDown>("numericUpDownSetImportantWeightValue").Value = 40;
                // The upper bound 30 fits 100 minus the object noise 25 minus the other important
                // objects 45 (20+10+15), so 40 is out of range.
                Assert.Equal(new[] { "Error: Please select a new value in range [0 - 30]." }, generator.Click("btnSubmitImportantObservationChanges_Click"));
                generator.Get<NumericUpDown>("numericUpDownSetImportantWeightValue").Value = 25;
                Assert.Equal(new[] { "Success: New observation weight was successfully set." }, generator.Click("btnSubmitImportantObservationChanges_Click"));
                // The radio buttons pick which single change the same submit button applies.
                generator.Get<RadioButton>("radioButtonSelectTimeSegment").Checked = true;
                Assert.Equal(new[] { "Error: Please select the most probable time segment." }, generator.Click("btnSubmitImportantObservationChanges_Click"));

                // Choosing segment 3 redraws the chart at once, before anything is submitted.
                generator.Get<ComboBox>("comboBoxSelectTimeSegment").SelectedItem = "3";
                // The peak of 70 moves from segment 1 to segment 3, the 5 that was there moves to
                // segment 1, and segment 2 keeps its 15.
                Assert.Equal(new double[] { 5, 15, 70, 5, 5 }, generator.Get<Chart>("chartTimeSegments").Series["Series1"].Points);
                Assert.Equal(new[] { "Success: New observation time segment weights were successfully set." }, generator.Click("btnSubmitImportantObservationChanges_Click"));

                // 200 exceeds kettle's current maximum of 120, so it is rejected.
                generator.Get<NumericUpDown>("numericUpDownObservationMinimumDuration").Value = 200;
                Assert.Equal(new[] { "Error: Cannot set a minimum duration higher than the current maximum duration." }, generator.Click("btnSubmitImportantObservationChanges_Click"));
                // A culture that writes decimals with a comma is set here, so the 20.5 and 150.5
                // entered below must still be stored as 20.5 and 150.5, which the quote() query
                // checks.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("cs-CZ");
                generator.Get<NumericUpDown>("numericUpDownObservationMinimumDuration").Value = 20.5m;
                // Once the minimum is 20.5, a maximum of 15 below it is rejected.
                Assert.Equal(new[] { "Success: New value for minimum duration was successfully set and submitted to database." }, generator.Click("btnSubmitImportantObservationChanges_Click"));
                generator.Get<NumericUpDown>("numericUpDownObservationMaximumDuration").Value = 15;
                Assert.Equal(new[] { "Error: Cannot set a maximum duration lower than the current minimum duration." }, generator.Click("btnSubmitImportantObservationChanges_Click"));
                generator.Get<NumericUpDown>("numericUpDownObservationMaximumDuration").Value = 150.5m;
                Assert.Equal(new[] { "Success: New value for maximum duration was successfully set and submitted to database." }, generator.Click("btnSubmitImportantObservationChanges_Click"));
                // Later assertions and tests format numbers with the invariant culture again.
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;

                // Row for observationID 2 (kettle): weight 25, the segment weights with 70 in
                // segment 3, and still important.
                Assert.Equal(new[] { "25 5 15 70 5 5 1" }, generator.Query("SELECT generateInActivity, generateInTimeSegment1, generateInTimeSegment2, generateInTimeSegment3, generateInTimeSegment4, generateInTimeSegment5, isImportant FROM PreparingBreakfastObservationWeights WHERE observationID = 2"));
                // quote() returns the stored values as SQL literals, which shows the fractional
                // parts were kept.
                Assert.Equal(new[] { "20.5 150.5" }, generator.Query("SELECT quote(minObservationTime), quote(maxObservationTime) FROM observations WHERE observationName = 'kettle'"));
                // The labels show the stored 20.5 and 150.5 as 20 and 150.
                Assert.Equal(new[] { "(currently 20)", "(currently 150)" }, new[] { "lblMinimumObservDurationNow", "lblMaximumObservDurationNow" }.Select(label => generator.Get<Label>(label).Text));

                // Moving the kettle to noise runs the final submit.
                generator.Get<RadioButton>("radioButtonMoveToNoise").Checked = true;
                Assert.Equal(new[] { "Success: The selected observation was successfully moved to noise observations." }, generator.Click("btnSubmitImportantObservationChanges_Click"));

                // Kettle has become noise. The object noise total of 25 is now shared by five
                // observations, 5 each, while cup, plate and fridge keep their weights of 20, 10
                // and 15.
                Assert.Equal(new[] { "cup 20 1", "kettle 5 0", "coffeeMachine 5 0", "plate 10 1", "fork 5 0", "fridge 15 1", "sponge 5 0", "remoteControl 5 0" }, Weights(generator, "object"));
                // Both lists are sorted before comparing, so only the membership of the noise list
                // is checked.
                Assert.Equal(new[] { "coffeeMachine", "kettle", "fork", "sponge", "remoteControl" }.OrderBy(name => name), Rows(generator, "listViewNoiseObservationsOfCategory").OrderBy(name => name));
            }
        }

        /// <summary>
        /// Checks the two noise-editor modes: setting a category's noise weight, and moving a noise
        /// observation to the importants. The weights before and after each step are compared.
        /// </summary>
        [Fact]
        public void EditsTheNoiseOfACategory()
        {
            using (Generator generator = ViewPreparingBreakfast())
            {
                // Submitting with no category chosen gives an error.
                Assert.Equal(new[] { "Error: Please select a category of noise observations to edit." }, generator.Click("btnSubmitNoiseChanges_Click"));
                generator.Get<ComboBox>("comboBoxChooseNoiseCategoryToEdit").SelectedItem = "object";
                // Raising the object noise from 25 to 45 leaves 55 for the important objects.
                generator.Get<NumericUpDown>("numericUpDownSetNoiseCategoryWeightValue").Value = 45;

                // Only the start of the success message is fixed, so text after it is not checked.
                Assert.StartsWith("Success: New noise weight for this category was successfully set.", Assert.Single(generator.Click("btnSubmitNoiseChanges_Click")));

                // Noise becomes 45 / 4 = 11.25 each. The importants are scaled by 55 / 75, for
                // example 30 becomes 22 and 20 becomes 14.67, so they still add up to 55.
                Assert.Equal(new[] { "cup 14.67 1", "kettle 22 1", "coffeeMachine 11.25 0", "plate 7.33 1", "fork 11.25 0", "fridge 11 1", "sponge 11.25 0", "remoteControl 11.25 0" }, Weights(generator, "object"));

                // Switching mode to moving a noise observation to the importants.
                generator.Get<RadioButton>("radioButtonMoveNoiseObservationToImportants").Checked = true;
                Assert.Equal(new[] { "Error: Please select a noise observation to move to importants." }, generator.Click("btnSubmitNoiseChanges_Click"));
                // Fork is moved after the error case with no selection.
                Select(generator, "listViewNoiseObservationsOfCategory", "fork");
                Assert.Equal(new[] { "Success: Observation fork was successfully moved to important observations." }, generator.Click("btnSubmitNoiseChanges_Click"));

                // The values fit fork taking 55 / 5 = 11 and the four old importants being scaled
                // by 44 / 55 = 0.8 (22 becomes 17.6). The noise total of 45 is split over the
                // three that remain, 15 each.
                Assert.Equal(new[] { "cup 11.74 1", "kettle 17.6 1", "coffeeMachine 15 0", "plate 5.86 1", "fork 11 1", "fridge 8.8 1", "sponge 15 0", "remoteControl 15 0" }, Weights(generator, "object"));
            }
        }

        /// <summary>
        /// Checks the subactivity editor: a weight inside and outside its allowed range, then the
        /// maximum number of subactivities. The results are read both from the database and from
        /// the labels.
        /// </summary>
        [Fact]
        public void EditsTheSubactivities()
        {
            using (Generator generator = ViewPreparingBreakfast())
            {
                // Submitting with no subactivity selected gives an error.
                Assert.Equal(new[] { "Error: Please select a subactivity to edit it's weight." }, generator.Click("btnSubmitSubactivityChanges_Click"));
                Select(generator, "listViewSubactivities", "MakingCoffee");
                generator.Get<NumericUpDown>("numericUpDownSubactivityWeight").Value = 70;
                Assert.Equal(new[] { "Success: New weight for subactivity MakingCoffee was successfully set and submitted to database." }, generator.Click("btnSubmitSubactivityChanges_Click"));
                Select(generator, "listViewSubactivities", "WatchingTV");
                generator.Get<NumericUpDown>("numericUpDownSubactivityWeight").Value = 50;
                // The bound 30 fits 100 minus the 70 now held by MakingCoffee, so 50 for
                // WatchingTV is rejected.
                Assert.Equal(new[] { "Error: Please select a new value in range [0 - 30]." }, generator.Click("btnSubmitSubactivityChanges_Click"));

                // The radio button switches the same submit button to the maximum-number setting.
                generator.Get<RadioButton>("radioButtonSetNumberOfMaxSubactivities").Checked = true;
                generator.Get<NumericUpDown>("numericUpDownNumberOfMaxSubactivities").Value = 3;
                Assert.Equal(new[] { "Success: New maximum number of subactivities for this activity was successfully set and submitted to database." }, generator.Click("btnSubmitSubactivityChanges_Click"));

                // Only one subactivity row holds a weight (70). The rejected 50 was not written.
                Assert.Equal(new[] { "1 0", "2 70", "3 0", "4 0", "5 0", "6 0" }, generator.Query("SELECT * FROM PreparingBreakfastSubActivityWeights"));
                Assert.Equal(new[] { "3" }, generator.Query("SELECT numberOfSubActivities FROM activities WHERE activityName = 'PreparingBreakfast'"));
                // The labels follow the submitted total and count.
                Assert.Equal(new[] { "70", "3" }, new[] { "lblSubactivitiesTotalWeightValue", "lblSubactivitiesNumberValue" }.Select(label => generator.Get<Label>(label).Text));
            }
        }

        /// <summary>
        /// Checks that the activity's minimum and maximum durations are each checked against the
        /// other before they are saved.
        /// </summary>
        [Fact]
        public void EditsTheDurationOfTheActivity()
        {
            using (Generator generator = ViewPreparingBreakfast())
            {
                // 1500 is above the current maximum of 1200, so it is rejected.
                generator.Get<NumericUpDown>("numericUpDownSetNewMinActivityDuration").Value = 1500;
                Assert.Equal(new[] { "Error: Cannot set a minimum duration higher than the current maximum duration." }, generator.Click("btnSubmitNewActivityDuration_Click"));
                // After this the minimum is 700, so a maximum of 650 below it is rejected.
                generator.Get<NumericUpDown>("numericUpDownSetNewMinActivityDuration").Value = 700;
                Assert.Equal(new[] { "Success: New minimum activity duration was successfully set." }, generator.Click("btnSubmitNewActivityDuration_Click"));
                // Without this radio button the submit button would apply the minimum field again.
                generator.Get<RadioButton>("radioButtonNewMaxActivityDuration").Checked = true;
                generator.Get<NumericUpDown>("numericUpDownSetNewMaxActivityDuration").Value = 650;
                Assert.Equal(new[] { "Error: Cannot set a maximum duration lower than the current minimum duration." }, generator.Click("btnSubmitNewActivityDuration_Click"));
                generator.Get<NumericUpDown>("numericUpDownSetNewMaxActivityDuration").Value = 2000;
                Assert.Equal(new[] { "Success: New maximum activity duration was successfully set." }, generator.Click("btnSubmitNewActivityDuration_Click"));

                // Both values are stored in the activities row of PreparingBreakfast.
                Assert.Equal(new[] { "700 2000" }, generator.Query("SELECT minActivityTime, maxActivityTime FROM activities WHERE activityName = 'PreparingBreakfast'"));
                // The labels show the new values without the activity being chosen again.
                Assert.Equal(new[] { "700", "2000" }, new[] { "lblCurrentMinActivityDurationValue", "lblCurrentMaxActivityDurationValue" }.Select(label => generator.Get<Label>(label).Text));
            }
        }
    }
}
