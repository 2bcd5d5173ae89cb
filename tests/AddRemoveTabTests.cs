/*
 * Tests the Add / Remove tab's activity and observation editing on the shipped database. Each test
 * starts a Generator, sets named controls through Get, and fires named handlers through Click.
 * Click returns the message boxes shown, as "caption: text" strings, and the tests compare them.
 * They then read the database through Query, whose rows come back as strings with columns joined
 * by spaces.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The "Add / Remove" tab, used on the shipped database.</summary>
    public class AddRemoveTabTests
    {
        /// <summary>
        /// Lists the tables whose names begin with "Reading", in order and joined by spaces; it
        /// gives "" when there are none.
        /// </summary>
        private static string Tables(Generator generator)
        {
            return string.Join(" ", generator.Query("SELECT name FROM sqlite_master WHERE name LIKE 'Reading%' ORDER BY name"));
        }

        [Fact]
        public void AddsAndRemovesActivities()
        {
            using (Generator generator = new Generator().Start())
            {
                Assert.Equal(new[] { "Error: Please select a name for the new activity" }, generator.Click("btnAddNewActivity_Click"));
                generator.Get<TextBox>("textBoxNewActivityName").Text = "Reading";
                generator.Get<NumericUpDown>("numericUpDownNewActivityMaxSubactivities").Value = 1;
                // Czech culture writes 200.5 as "200,5"; quote(minActivityTime) in the query below
                // must still read 200.5, so the handler has to store the number independently of
                // the culture. The culture is reset afterwards.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("cs-CZ");
                generator.Get<NumericUpDown>("numericUpDownNewActivityMinTime").Value = 200.5m;
                Assert.Equal(new[] { "Success: New activity was successfully created." }, generator.Click("btnAddNewActivity_Click"));
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                generator.Get<TextBox>("textBoxNewActivityName").Text = "Cooking";
                generator.Get<RadioButton>("radioButtonNewActivityInheritValues").Checked = true;
                // Cooking inherits from WatchingTV, but it keeps the time settings still in the
                // controls, so the rows below show 200.5 for both new activities.
                generator.Choose("comboBoxNewActivityInheritFrom", "WatchingTV");
                Assert.Equal(new[] { "Success: New activity was successfully created." }, generator.Click("btnAddNewActivity_Click"));
                generator.Get<TextBox>("textBoxNewActivityName").Text = "Reading";
                generator.Get<RadioButton>("radioButtonNewActivityEmpty").Checked = true;
                Assert.Equal(new[] { "Error: Another activity with this name already exists." }, generator.Click("btnAddNewActivity_Click"));

                // The new activities take IDs 7 and 8 after the shipped six. Each one's weight
                // tables are named after it.
                Assert.Equal(new[] { "7 Reading 200.5 1000 5 ReadingObservationWeights ReadingSubActivityWeights 1", "8 Cooking 200.5 1000 5 CookingObservationWeights CookingSubActivityWeights 1" },
                    generator.Query("SELECT activityID, activityName, quote(minActivityTime), maxActivityTime, numberOfTimeSegments, observationWeightsTable, subActivityWeightsTable, numberOfSubActivities FROM activities WHERE activityID > 6"));
                // Reading was created without choosing a radio button, and its observation weights
                // match emptyActivity's.
                Assert.Equal(generator.Query("SELECT * FROM emptyActivityObservationWeights"), generator.Query("SELECT * FROM ReadingObservationWeights"));
                Assert.Equal(generator.Query("SELECT * FROM WatchingTVObservationWeights"), generator.Query("SELECT * FROM CookingObservationWeights"));
                // The inheriting activity's sub-activity table has a zero row for every activity,
                // itself included.
                Assert.Equal(new[] { "1 0", "2 0", "3 0", "4 0", "5 0", "6 0", "7 0", "8 0" }, generator.Query("SELECT * FROM CookingSubActivityWeights"));
                Assert.Equal(new[] { "7 0", "8 0" }, generator.Query("SELECT * FROM WashingDishesSubActivityWeights WHERE activityID > 6"));

                Assert.Equal(new[] { "Error: Please select an activity to delete." }, generator.Click("btnRemoveActivity_Click"));
                generator.Choose("comboBoxRemoveActivity", "Reading");
                // Cancelling the confirmation shows nothing after it, and both of Reading's tables
                // remain.
                Assert.Empty(generator.Click("btnRemoveActivity_Click", DialogResult.Cancel).Skip(1));
                Assert.Equal("ReadingObservationWeights ReadingSubActivityWeights", Tables(generator));
                Assert.Equal(new[] { "Attention!: Do you wish to remove this activity?", "Success: The activity was successfully deleted." }, generator.Click("btnRemoveActivity_Click"));

                // Removal drops Reading's tables and its activities row. It also drops row 7 from
                // the other activities' sub-activity tables, emptyActivity's included.
                Assert.Equal("", Tables(generator));
                Assert.Empty(generator.Query("SELECT * FROM activities WHERE activityName = 'Reading'"));
                Assert.Equal(new[] { "8 0" }, generator.Query("SELECT * FROM WashingDishesSubActivityWeights WHERE activityID > 6"));
                Assert.Equal(new[] { "8 0" }, generator.Query("SELECT * FROM emptyActivitySubActivityWeights WHERE activityID > 6"));
                Assert.Equal(new[] { "1 0", "2 0", "3 0", "4 0", "5 0", "6 0", "8 0" }, generator.Query("SELECT * FROM CookingSubActivityWeights"));
            }
        }

        [Fact]
        public void AddsAndRemovesObservations()
        {
            using (Generator generator = new Generator().Start())
            {
                generator.Get<TextBox>("textBoxNewObservationName").Text = "book";
                // A name alone is rejected until a category is chosen.
                Assert.Equal(new[] { "Error: Please select a category for the new observation." }, generator.Click("btnAddNewObservation_Click"));
                generator.Get<ComboBox>("comboBoxNewObservationCategory").SelectedItem = "object";
                generator.Get<NumericUpDown>("numericUpDownNewObservationMinTime").Value = 60;
                generator.Get<NumericUpDown>("numericUpDownNewObservationMaxTime").Value = 50;
                // A minimum of 60 above a maximum of 50 is refused before anything is written.
                Assert.Equal(new[] { "Error: Cannot set a minimum duration higher than the maximum duration." }, generator.Click("btnAddNewObservation_Click"));
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("cs-CZ");
                // As in the activity test, 5.5 is entered under Czech culture and must be stored
                // as 5.5, as checked below.
                generator.Get<NumericUpDown>("numericUpDownNewObservationMinTime").Value = 5.5m;
                generator.Get<NumericUpDown>("numericUpDownNewObservationMaxTime").Value = 50;
                // StartsWith is used because the success message continues after this sentence.
                Assert.StartsWith("Success: New observation was successfully created as noise observation.", Assert.Single(generator.Click("btnAddNewObservation_Click")));
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                generator.Get<TextBox>("textBoxNewObservationName").Text = "cup";
                // "cup" is already in the shipped database.
                Assert.Equal(new[] { "Error: Another observation with this name already exists." }, generator.Click("btnAddNewObservation_Click"));

                Assert.Equal(new[] { "21 book 5.5 50 object" }, generator.Query("SELECT observationID, observationName, quote(minObservationTime), maxObservationTime, observationCategory FROM observations WHERE observationName = 'book'"));
                // In PreparingBreakfast's weights, every non-important object observation reads
                // generateInActivity 5, in five rows after the addition.
                Assert.Equal(new[] { "5 0", "5 0", "5 0", "5 0", "5 0" }, generator.Query("SELECT generateInActivity, isImportant FROM PreparingBreakfastObservationWeights WHERE isImportant = 0 AND observationID IN (SELECT observationID FROM observations WHERE observationCategory = 'object')"));
                // Pins the exact row that observation 21 gets in emptyActivity's weights.
                Assert.Equal(new[] { "21 11.11 20 20 20 20 20 0" }, generator.Query("SELECT * FROM emptyActivityObservationWeights WHERE observationID = 21"));

                Assert.Equal(new[] { "Error: Please select an observation to delete." }, generator.Click("btnRemoveObservation_Click"));
                generator.Get<ComboBox>("comboBoxRemoveObservationCategory").SelectedItem = "object";
                generator.Get<ComboBox>("comboBoxRemoveObservation").SelectedItem = "book";
                // The observation is found by category, then by name. Without a DialogResult
                // argument, Click accepts the confirmation, unlike the Cancel in the activity
                // test.
                Assert.Equal(new[] { "Attention!: Do you wish to remove this observation?", "Success: The observation was successfully deleted." }, generator.Click("btnRemoveObservation_Click"));

                // Deletion removes the observation and its rows from the activities' weight
                // tables, checked here for two of them.
                Assert.Empty(generator.Query("SELECT * FROM observations WHERE observationName = 'book'"));
                Assert.Empty(generator.Query("SELECT * FROM PreparingBreakfastObservationWeights WHERE observationID = 21"));
                Assert.Empty(generator.Query("SELECT * FROM emptyActivityObservationWeights WHERE observationID = 21"));
            }
        }
    }
}
