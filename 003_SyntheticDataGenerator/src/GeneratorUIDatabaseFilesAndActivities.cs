/*
 * Runs the form's database actions: it swaps the working SQLite file myDB.sqlite with copies from
 * the myInitialDB folder or a file the user picks, edits subactivity weights and limits, and adds
 * or removes activities. Every query here goes through one shared connection field and one shared
 * command field, and each method sets the command text and parameters, opens the connection, runs
 * the command and closes it again. Each activity owns two tables named after it with the suffixes
 * ObservationWeights and SubActivityWeights. Adding an activity inserts its ID into the listed
 * activities' subactivity tables and the emptyActivity template, and removing one deletes the ID
 * from them. After the working file is replaced, the first activity is loaded back into the edit
 * tab.
 */
namespace SyntheticDataGenerator
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Devart.Data.SQLite;

    /// <summary>
    /// Summary description for GeneratorUI.
    /// </summary>
    public partial class GeneratorUI : System.Windows.Forms.Form
    {
#region Database Maintenance

        /// <summary>
        /// Submit the selected file action after clicking "Submit button". Actions available are listed under Database Maintenance tab.
        /// </summary>
        private void btnSubmitDBFileAction_Click(object sender, System.EventArgs e)
        {
            // Discarding is tested by its own if rather than as part of the else-if chain below,
            // so the remaining choices are still checked after it runs. The working file is
            // restored from myInitialDB/myDB.sqlite, the copy written by the make-default branch,
            // not from the shipped myDB_default.sqlite.
            if (radioButtonDBDiscardChanges.Checked)
            {
                if (MessageBox.Show("Do you wish to discard all changes made during this session?", "Attention!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // File.Copy without an overwrite flag throws when the target exists, so the
                    // target is deleted first; the same delete-then-copy order is used in each
                    // branch below that replaces a file.
                    System.IO.File.Delete("myDB.sqlite");
                    System.IO.File.Copy(System.IO.Path.Combine("myInitialDB", "myDB.sqlite"), "myDB.sqlite");
                    MessageBox.Show("All changes were discarded.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Reloads the edit tab from the new working file so it shows that file's first
                    // activity.
                    loadFirstActivityOfNewlyImportedDB();
                }
            }

            if (radioButtonExportDB.Checked)
            {
                saveFileDialogOutputDatabase.FileName = "";  //Start with an empty filename every time
                if (saveFileDialogOutputDatabase.ShowDialog() == DialogResult.OK)
                {
                    string fileSave = saveFileDialogOutputDatabase.FileName;
                    // The export target is refused when it equals, as an exact string, the working
                    // file or any of the three files in myInitialDB under the current directory,
                    // because the delete below would otherwise remove a file the program reads.
                    // The relative names used elsewhere resolve against the current directory,
                    // which is why these full paths are built from it.
                    if (fileSave != System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "myDB.sqlite") && fileSave != System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "myInitialDB", "myDB.sqlite") && fileSave != System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "myInitialDB", "myDB_default.sqlite") && fileSave != System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "myInitialDB", "myDB_empty.sqlite"))
                    {
                        // Deleted first because the Copy below passes no overwrite flag.
                        if (System.IO.File.Exists(fileSave))
                        {
                            System.IO.File.Delete(fileSave);
                        }
                        System.IO.File.Copy("myDB.sqlite", fileSave);
                        MessageBox.Show("Database file was successfully exported.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("You are trying to replace a database which is currently in use!\nOperation was cancelled.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            else if (radioButtonImportDB.Checked)
            {
                // The path is set by the browse handler button1_Click; an empty text box means no
                // file was picked.
                if (textBoxImportDBFileName.Text == "")
                {
                    MessageBox.Show("Please select a database file to import.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // The chosen file is first copied beside the working file, so a file that
                    // cannot be read, or the working file itself, leaves the working database as it was.
                    try
                    {
                        System.IO.File.Copy(textBoxImportDBFileName.Text, "myDB_import.sqlite", true);
                    }
                    catch (System.IO.IOException)
                    {
                        MessageBox.Show("The selected database file could not be imported.\nOperation was cancelled.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Only reached after the copy succeeded; the temporary copy is then moved to
                    // the working name.
                    System.IO.File.Delete("myDB.sqlite");
                    System.IO.File.Move("myDB_import.sqlite", "myDB.sqlite");
                    MessageBox.Show("Database file was successfully imported.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    loadFirstActivityOfNewlyImportedDB();
                    // Cleared so a second Submit does not import the same file again without a new
                    // choice.
                    textBoxImportDBFileName.Text = "";
                }
            }
            else if (radioButtonMakeDBValuesDefault.Checked)
            {
                // The working file becomes myInitialDB/myDB.sqlite, the copy the discard branch
                // restores from.
                if (MessageBox.Show("Current values will become default for every \nfuture use of Synthetic Data Generator. \nAre you sure?", "Attention!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    System.IO.File.Delete(System.IO.Path.Combine("myInitialDB", "myDB.sqlite"));
                    System.IO.File.Copy("myDB.sqlite", System.IO.Path.Combine("myInitialDB", "myDB.sqlite"));
                    MessageBox.Show("Default database file was successfully set.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (radioButtonRestoreInitialDatabase.Checked)
            {
                if (MessageBox.Show("Do you wish to restore the initial database that \nwas distributed with Synthetic Observation Generator?", "Attention!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Both the default copy and the working file are rebuilt from
                    // myDB_default.sqlite, which no branch in this file writes to, so later
                    // discards also return to these values.
                    System.IO.File.Delete(System.IO.Path.Combine("myInitialDB", "myDB.sqlite"));
                    System.IO.File.Delete("myDB.sqlite");
                    System.IO.File.Copy(System.IO.Path.Combine("myInitialDB", "myDB_default.sqlite"), System.IO.Path.Combine("myInitialDB", "myDB.sqlite"));
                    System.IO.File.Copy(System.IO.Path.Combine("myInitialDB", "myDB_default.sqlite"), "myDB.sqlite");
                    MessageBox.Show("The initial database file was successfully restored.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    loadFirstActivityOfNewlyImportedDB();
                }
            }
            else if (radioButtonLoadEmptyDB.Checked)
            {
                if (MessageBox.Show("Do you wish to load an empty database?\nAll changes made to the current database will be discarded", "Attention!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // If the empty file's first activity is emptyActivity,
                    // loadFirstActivityOfNewlyImportedDB clears the combo box again after loading
                    // it.
                    System.IO.File.Delete("myDB.sqlite");
                    System.IO.File.Copy(System.IO.Path.Combine("myInitialDB", "myDB_empty.sqlite"), "myDB.sqlite");
                    MessageBox.Show("Empty database was loaded.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    loadFirstActivityOfNewlyImportedDB();
                }
            }
        }

        /// <summary>
        /// Reads only the first row of activities: it switches to the values tab, puts that one
        /// name in the combo box, selects it and fills the edit controls and subactivity list from
        /// it. A file whose activities table has no rows gets an error message instead, and that
        /// file stays in place as the working database.
        /// </summary>
        private void loadFirstActivityOfNewlyImportedDB()
        {
            sqLiteMyCommand.CommandText = "SELECT activityName FROM activities";
            // The reader keeps this connection busy until it is closed in one of the branches
            // below.
            sqLiteConnectionToMyDB.Open();
            SQLiteDataReader sqLiteReader;
            try
            {
                sqLiteReader = sqLiteMyCommand.ExecuteReader();
            }
            catch (System.Data.Common.DbException)
            {
                // A file that is no database, or has no activities table, leaves the shared
                // connection closed, so the next import can open it.
                sqLiteConnectionToMyDB.Close();
                throw;
            }
            // Cleared only after the query succeeded, since a failed query leaves by the rethrow
            // above with the old list intact.
            comboBoxChooseActivityToEdit.Items.Clear();

            if (sqLiteReader.Read())
            {
                tabControl1.SelectedTab = tabPageDBValues;
                comboBoxChooseActivityToEdit.Items.Add(Convert.ToString(sqLiteReader["activityName"]));
                // Reader and connection are closed before the helpers below run, since each method
                // in this file opens the shared connection itself.
                sqLiteReader.Close();
                sqLiteConnectionToMyDB.Close();
                // Index 0 is the only item, the name from the first row.
                comboBoxChooseActivityToEdit.SelectedIndex = 0;
                fillBoxesFromDatabase();
                clearAndInitializeComponents();
                fillSubActivitiesListView(comboBoxChooseActivityToEdit.Text);
                // emptyActivity is the template that new activities copy and that the other lists
                // skip, so it is taken out of the combo box after its values were loaded.
                if (comboBoxChooseActivityToEdit.Text == "emptyActivity") //When empty db import is selected
                {
                    comboBoxChooseActivityToEdit.Items.Clear();
                }
            }
            else
            {
                // This branch also closes both, so the connection is free for the next action.
                sqLiteReader.Close();
                sqLiteConnectionToMyDB.Close();
                MessageBox.Show("The database imported does not contain any activities and cannot be used.\nPlease import another database file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Browse button for import: stores the chosen path in the text box that Submit reads;
        /// Cancel keeps any earlier path.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (openFileDialogImportDB.ShowDialog() == DialogResult.OK)
            {
                textBoxImportDBFileName.Text = openFileDialogImportDB.FileName;
            }
        }

        /// <summary>
        /// Editing subactivities for each activity, under Edit Database Values tab. Available actions are: change weight, set maximum numbers of subactivities.
        /// </summary>
        private void btnSubmitSubactivityChanges_Click(object sender, System.EventArgs e)
        {
            // The subactivity weights of one activity share a budget of 100; the same constant
            // also scales weights to hundredths further down.
            const int maximumTotalWeight = 100;

            // An empty combo box text means no activity is chosen.
            if (comboBoxChooseActivityToEdit.Text == "")
            {
                MessageBox.Show("Please select an activity to edit it's subactivities.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (radioButtonChangeSubactivityWeight.Checked)
                {
                    string selectedSubactivity = "";
                    // If several rows are selected, the last one in list order wins, since each
                    // match overwrites the name.
                    for (int i = 0; i < listViewSubactivities.Items.Count; ++i)
                    {
                        if (listViewSubactivities.Items[i].Selected)
                        {
                            selectedSubactivity = listViewSubactivities.Items[i].SubItems[0].Text;
                        }
                    }

                    if (selectedSubactivity == "")
                    {
                        MessageBox.Show("Please select a subactivity to edit it's weight.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        double newWeight = Convert.ToDouble(numericUpDownSubactivityWeight.Value);
                        double oldWeightOfselectedSubActivity = 0;

                        // Finds the chosen row's current weight from column 1 by name; with
                        // duplicate names the last match is used.
                        for (int i = 0; i < listViewSubactivities.Items.Count; ++i)
                        {
                            if (listViewSubactivities.Items[i].SubItems[0].Text == selectedSubactivity)
                            {
                                oldWeightOfselectedSubActivity = Convert.ToDouble(listViewSubactivities.Items[i].SubItems[1].Text);
                            }
                        }

                        // The cap is 100 minus the weights of all other subactivities, taken from
                        // the total label. Example: total 80 and old weight 30 leave 50 for the
                        // others, so the cap is 100 - 50 = 50; asking for 60 is refused and the
                        // spinner is set to 50.
                        double maximumPossibleValueForSelectedSubActivity = maximumTotalWeight - (Convert.ToDouble(lblSubactivitiesTotalWeightValue.Text) - oldWeightOfselectedSubActivity);

                        if (newWeight > maximumPossibleValueForSelectedSubActivity)
                        {
                            MessageBox.Show("Please select a new value in range [0 - " + Convert.ToString(maximumPossibleValueForSelectedSubActivity) + "].", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            numericUpDownSubactivityWeight.Value = Convert.ToDecimal(maximumPossibleValueForSelectedSubActivity);
                        }
                        else
                        {
                            // The table name is pasted into the SQL text, because SQL parameters
                            // can only stand for values, not table names.
                            string tableName = getActivitySubActivityWeightsTableName(comboBoxChooseActivityToEdit.Text);
                            sqLiteConnectionToMyDB.Open();
                            // Example: 23.21 becomes 2321, is sent as the text 2321/100.00 and
                            // SQLite stores 23.21. Sending a whole number keeps a culture's
                            // decimal comma out of the SQL; Convert.ToInt16 rounds away any
                            // further digits.
                            decimal newSubActivityWeight = numericUpDownSubactivityWeight.Value * maximumTotalWeight; //So actually it should be i.e. value=23,21=>2321; //weight = number is 2321/100.0
                            // Rows are matched by the subactivity's activityID, looked up from its
                            // name through the parameter.
                            sqLiteMyCommand.CommandText = "UPDATE " + tableName + " SET appearAsSubActivity = " + Convert.ToString(Convert.ToInt16(newSubActivityWeight)) + "/100.00 WHERE activityID IN(SELECT activityID FROM activities WHERE activityName = :activityName)";
                            sqLiteMyCommand.Parameters.Clear();
                            sqLiteMyCommand.Parameters.AddWithValue("activityName", selectedSubactivity);
                            sqLiteMyCommand.ExecuteNonQuery();
                            sqLiteMyCommand.Parameters.Clear();
                            sqLiteConnectionToMyDB.Close();
                            MessageBox.Show("New weight for subactivity " + selectedSubactivity + " was successfully set and submitted to database.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            // Resets the spinner and reloads the list so the new weight and total
                            // show before the selection is restored below.
                            numericUpDownSubactivityWeight.Value = 0;
                            fillSubActivitiesListView(comboBoxChooseActivityToEdit.Text);

                            //Keep the same selection so the user sees it's weight changed
                            for (int i = 0; i < listViewSubactivities.Items.Count; ++i)
                            {
                                if (listViewSubactivities.Items[i].SubItems[0].Text == selectedSubactivity)
                                {
                                    listViewSubactivities.Items[i].Selected = true;
                                }
                            }
                        }
                    }
                }
                else if (radioButtonSetNumberOfMaxSubactivities.Checked)
                {
                    // Only numberOfSubActivities on the edited activity's row changes; the
                    // subactivity weight tables are not touched.
                    sqLiteConnectionToMyDB.Open();
                    decimal newMaxNumberOfSubactivities = numericUpDownNumberOfMaxSubactivities.Value;
                    sqLiteMyCommand.CommandText = "UPDATE activities SET numberOfSubActivities = " + Convert.ToString(newMaxNumberOfSubactivities) + " WHERE activityName = :activityName";
                    sqLiteMyCommand.Parameters.Clear();
                    sqLiteMyCommand.Parameters.AddWithValue("activityName", comboBoxChooseActivityToEdit.Text);
                    sqLiteMyCommand.ExecuteNonQuery();
                    sqLiteMyCommand.Parameters.Clear();
                    sqLiteConnectionToMyDB.Close();
                    MessageBox.Show("New maximum number of subactivities for this activity was successfully set and submitted to database.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Reloads the list so the new limit is shown.
                    fillSubActivitiesListView(comboBoxChooseActivityToEdit.Text);
                }  
          }  
        }
#endregion

#region Miscellaneous
        /// <summary>
        /// When the text changes, make sure that the characters typed comply wit naming conventions.
        /// </summary>
        private void textBoxNewObservationName_TextChanged(object sender, System.EventArgs e)
        {
            // Removes every character that is not an ASCII letter or digit.
            this.textBoxNewObservationName.Text = System.Text.RegularExpressions.Regex.Replace(this.textBoxNewObservationName.Text, @"[^a-zA-Z0-9]", "");
            // Assigning Text moves the caret to the start, so it is put back at the end to let
            // typing continue.
            this.textBoxNewObservationName.SelectionStart = this.textBoxNewObservationName.Text.Length;
            this.textBoxNewObservationName.SelectionLength = 0;
        }

        /// <summary>
        /// When the text changes, make sure that the characters typed comply wit naming conventions.
        /// </summary>
        private void textBoxNewActivityName_TextChanged(object sender, System.EventArgs e)
        {
            // btnAddNewActivity_Click appends suffixes to this text to build table names that it
            // places straight into SQL text, so only letters and digits are kept.
            this.textBoxNewActivityName.Text = System.Text.RegularExpressions.Regex.Replace(this.textBoxNewActivityName.Text, @"[^a-zA-Z0-9]", "");
            this.textBoxNewActivityName.SelectionStart = this.textBoxNewActivityName.Text.Length;
            this.textBoxNewActivityName.SelectionLength = 0;
        }
#endregion

#region Add Remove Activities

        /// <summary>
        /// Lists every activity except the name currently in textBoxNewActivityName and the
        /// emptyActivity template. btnAddNewActivity_Click also reuses this list, after its insert,
        /// as the set of activities whose subactivity tables get the new ID.
        /// </summary>
        private void fillComboBoxNewActivityInheritFrom()
        {
            comboBoxNewActivityInheritFrom.Items.Clear();
            sqLiteMyCommand.CommandText = "SELECT activityName FROM activities";
            sqLiteConnectionToMyDB.Open();
            SQLiteDataReader sqLiteReader = sqLiteMyCommand.ExecuteReader();

            // The first Read comes before the do-while so an empty table skips the loop; each
            // later Read advances one row.
            if (sqLiteReader.Read())
            {
                do
                {
                    if (Convert.ToString(sqLiteReader["activityName"]) != textBoxNewActivityName.Text && Convert.ToString(sqLiteReader["activityName"]) != "emptyActivity")
                    {
                        comboBoxNewActivityInheritFrom.Items.Add(Convert.ToString(sqLiteReader["activityName"]));
                    }
                } while(sqLiteReader.Read());
            }

            sqLiteReader.Close();
            sqLiteConnectionToMyDB.Close();
        }

        /// <summary>
        /// Refilled on every click so activities added or removed since the last click are listed.
        /// </summary>
        private void comboBoxNewActivityInheritFrom_Click(object sender, System.EventArgs e)
        {
            fillComboBoxNewActivityInheritFrom(); //To update the list
        }

        /// <summary>
        /// Rebuilds the removal list from activities on each click, leaving out emptyActivity;
        /// btnRemoveActivity_Click walks these items and clears them afterwards.
        /// </summary>
        private void comboBoxRemoveActivity_Click(object sender, System.EventArgs e)
        {
            comboBoxRemoveActivity.Items.Clear();
            sqLiteMyCommand.CommandText = "SELECT activityName FROM activities";
            sqLiteConnectionToMyDB.Open();
            SQLiteDataReader sqLiteReader = sqLiteMyCommand.ExecuteReader();

            if (sqLiteReader.Read())
            {
                do
                {
                    if (Convert.ToString(sqLiteReader["activityName"]) != "emptyActivity")
                    {
                        comboBoxRemoveActivity.Items.Add(Convert.ToString(sqLiteReader["activityName"]));
                    }
                } while (sqLiteReader.Read());
            }

            sqLiteReader.Close();
            sqLiteConnectionToMyDB.Close();
        }

        /// <summary>
        /// Returns the activityID of the row with this name. The Read result is not checked, so
        /// callers must pass a name that exists; with duplicate names the first row read is used.
        /// </summary>
        private int getActivityID(string activityName)
        {
            sqLiteMyCommand.CommandText = ("SELECT activityID FROM activities WHERE activityName = :activityName");
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.Parameters.AddWithValue("activityName", activityName);
            sqLiteConnectionToMyDB.Open();
            SQLiteDataReader sqLiteReader = sqLiteMyCommand.ExecuteReader();

            sqLiteReader.Read();
            short activityID = Convert.ToInt16(sqLiteReader["activityID"]);

            sqLiteReader.Close();
            sqLiteMyCommand.Parameters.Clear();
            sqLiteConnectionToMyDB.Close();
            return activityID;
        }

        /// <summary>
        /// Removes only the activities row; the caller handles the activity's tables and its ID in
        /// other subactivity tables.
        /// </summary>
        private void deleteActivityFromActivities(string activityName)
        {
            sqLiteConnectionToMyDB.Open();
            sqLiteMyCommand.CommandText = "DELETE FROM activities WHERE activityName = :activityName";
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.Parameters.AddWithValue("activityName", activityName);
            sqLiteMyCommand.ExecuteNonQuery();
            sqLiteMyCommand.Parameters.Clear();
            sqLiteConnectionToMyDB.Close();
        }

        /// <summary>
        /// Adds subActivityID with weight 0 to the named activity's subactivity table. The insert
        /// gives two values and no column list, so the table must have exactly two columns, with
        /// the ID first.
        /// </summary>
        private void addSubActivityToSubActivityWeightsTable(string activityName, string subActivityID)
        {
            string tableName = activityName + "SubActivityWeights";
            sqLiteConnectionToMyDB.Open();
            sqLiteMyCommand.CommandText = ("INSERT INTO " + tableName + " VALUES (" + subActivityID + ", 0)");
            sqLiteMyCommand.ExecuteNonQuery();
            sqLiteConnectionToMyDB.Close();
        }

        /// <summary>
        /// Adds an observation to an activity's observation table and rescales the
        /// generateInActivity weights of the same category's non-important observations so the old
        /// total is spread over one more row.
        /// </summary>
        private void addObservationToObservationWeightsTable(string activityName, string observationID, string observationCategory)
        {
            string tableName = activityName + "ObservationWeights";
            //Decrease the generateInActivity weight of all observations already existing in the table of selected observationCategory:
            sqLiteMyCommand.CommandText = ("SELECT generateInActivity FROM " + tableName + " WHERE isImportant = 0 AND observationID IN (SELECT observationID FROM observations WHERE observationCategory = :observationCategory)");
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.Parameters.AddWithValue("observationCategory", observationCategory);
            sqLiteConnectionToMyDB.Open();
            SQLiteDataReader sqLiteReader = sqLiteMyCommand.ExecuteReader();
            double oldGenerateInActivityWeight = 0;
            int observationsCount = 0;
            // Counts the matching rows and keeps the weight of the last one read as the weight
            // shared by all of them.
            if (sqLiteReader.Read())
            {
                do
                {
                    ++observationsCount;
                    oldGenerateInActivityWeight = Convert.ToDouble(sqLiteReader["generateInActivity"]);
                } while (sqLiteReader.Read());
            }
            sqLiteReader.Close();
            sqLiteMyCommand.Parameters.Clear();
            sqLiteConnectionToMyDB.Close();

            // Example: four observations at 20 (sum 80) give 4 * 20 / 5 = 16, so five rows at 16
            // still sum to 80. With no matching rows the count is 0 and the new weight is 0.
            double newGenerateInActivityWeight = observationsCount * oldGenerateInActivityWeight / (observationsCount + 1);
            //Assume default values for important weights fro new observation. Does not matter really, since foreign key is set to 0
            sqLiteConnectionToMyDB.Open();
            // Values are positional: the ID, the new weight, five fixed 20s and a final 0.
            // Rounding to two places and replacing commas keep a decimal point in the SQL under
            // cultures that write 23,5.
            sqLiteMyCommand.CommandText = ("INSERT INTO " + tableName + " VALUES (" + observationID + ", " + Convert.ToString(Math.Round(newGenerateInActivityWeight, 2)).Replace(",", ".") + ", 20, 20, 20, 20, 20, 0)");
            sqLiteMyCommand.ExecuteNonQuery();
            sqLiteConnectionToMyDB.Close();

            //Whichever was the sum when adding observationСategory, decrease by that su
            sqLiteMyCommand.CommandText = ("UPDATE " + tableName + " SET generateInActivity = " + Convert.ToString(Math.Round(newGenerateInActivityWeight, 2)).Replace(",", ".") + " WHERE isImportant = 0 AND observationID IN(SELECT observationID FROM observations WHERE observationCategory = :observationCategory)");
            // This update runs after the insert and writes the same rounded value to every row the
            // category filter matches.
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.Parameters.AddWithValue("observationCategory", observationCategory);
            sqLiteConnectionToMyDB.Open();
            sqLiteMyCommand.ExecuteNonQuery();
            sqLiteMyCommand.Parameters.Clear();
            sqLiteConnectionToMyDB.Close();
        }

        /// <summary>
        /// Deletes the observations row with this ID; the ID is written into the SQL as a quoted
        /// literal.
        /// </summary>
        private void deleteObservationFromObservations(int observationID)
        {
            sqLiteConnectionToMyDB.Open();
            sqLiteMyCommand.CommandText = ("DELETE FROM observations WHERE observationID = \"" + Convert.ToString(observationID) + "\"");
            sqLiteMyCommand.ExecuteNonQuery();
            sqLiteConnectionToMyDB.Close();
        }

        /// <summary>
        /// Removes the row for subActivityID from the named activity's subactivity table; when no
        /// such row exists, nothing is deleted.
        /// </summary>
        private void deleteSubActivityFromSubActivityWeightsTable(string activityName, int subActivityID)
        {
            string tableName = activityName + "SubActivityWeights";
            sqLiteConnectionToMyDB.Open();
            sqLiteMyCommand.CommandText = "DELETE FROM " + tableName + " WHERE activityID = " + Convert.ToString(subActivityID);
            sqLiteMyCommand.ExecuteNonQuery();
            sqLiteConnectionToMyDB.Close();
        }

        /// <summary>
        /// Drops both weight tables of the activity while one connection is open.
        /// </summary>
        private void dropActivityTables(string activityName)
        {
            string tableNameObservationWeights, tableNameSubActivityWeights;

            tableNameObservationWeights = activityName + "ObservationWeights";
            tableNameSubActivityWeights = activityName + "SubActivityWeights";
            sqLiteConnectionToMyDB.Open();
            sqLiteMyCommand.CommandText = "DROP TABLE " + tableNameObservationWeights;
            sqLiteMyCommand.ExecuteNonQuery();
            sqLiteMyCommand.CommandText = "DROP TABLE " + tableNameSubActivityWeights;
            sqLiteMyCommand.ExecuteNonQuery();
            sqLiteConnectionToMyDB.Close();
        }

        /// <summary>
        /// Order matters: the tables are dropped, the ID is read while the activities row still
        /// exists, the ID is removed from the other subactivity tables, and only then is the row
        /// deleted, because getActivityID needs it.
        /// </summary>
        private void btnRemoveActivity_Click(object sender, System.EventArgs e)
        {
            if (comboBoxRemoveActivity.Text == "")
            {
                MessageBox.Show("Please select an activity to delete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (MessageBox.Show("Do you wish to remove this activity?", "Attention!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {                        
                    dropActivityTables(comboBoxRemoveActivity.Text);
                    
                    int activityID = getActivityID(comboBoxRemoveActivity.Text);
                    // The ID is removed as a subactivity from every other listed activity. The
                    // activity being removed is skipped because its table is already dropped.
                    // emptyActivity is not in this list, so the ID is removed from its template table first.
                    deleteSubActivityFromSubActivityWeightsTable("emptyActivity", activityID);
                    for (int i = 0; i < comboBoxRemoveActivity.Items.Count; ++i)
                    {
                        if (comboBoxRemoveActivity.Items[i].ToString() != comboBoxRemoveActivity.Text)
                        {
                            deleteSubActivityFromSubActivityWeightsTable(comboBoxRemoveActivity.Items[i].ToString(), activityID);
                        }
                    }

                    deleteActivityFromActivities(comboBoxRemoveActivity.Text);
                    MessageBox.Show("The activity was successfully deleted.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Cleared so the next click on the combo box rebuilds the list without the
                    // deleted activity.
                    comboBoxRemoveActivity.Items.Clear();
                }
            }
        }

        /// <summary>
        /// Validates the name and the inheritance choice, picks a free ID, inserts the activities
        /// row, creates both weight tables by copying the chosen activity's tables or the
        /// emptyActivity templates, and adds the new ID with weight 0 to the subactivity tables.
        /// </summary>
        private void btnAddNewActivity_Click(object sender, System.EventArgs e)
        {

            if (textBoxNewActivityName.Text == "")
            {
                MessageBox.Show("Please select a name for the new activity", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if(comboBoxNewActivityInheritFrom.Text == "" && radioButtonNewActivityInheritValues.Checked)
            {
                MessageBox.Show("Please select an activity to inherit initial values.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                //Fist iteration is to check if entered name already exists and to find the max activityID. 
                sqLiteMyCommand.CommandText = "SELECT activityID, activityName FROM activities";
                sqLiteConnectionToMyDB.Open();
                SQLiteDataReader sqLiteReader = sqLiteMyCommand.ExecuteReader();
                // One pass over activities finds both a duplicate name and the largest ID.
                int isAlreadyInUse = 0;
                int maxActivityId = 0;

                if (sqLiteReader.Read())
                {
                    do
                    {
                        if (textBoxNewActivityName.Text == Convert.ToString(sqLiteReader["activityName"]))
                        {
                            isAlreadyInUse = 1;
                        }
                        if (Convert.ToInt16(sqLiteReader["activityID"]) > maxActivityId)
                        {
                            maxActivityId = Convert.ToInt16(sqLiteReader["activityID"]);
                        }
                    } while (sqLiteReader.Read());

                    // A duplicate name stops here before anything is written.
                    if (isAlreadyInUse == 1)
                    {
                        sqLiteReader.Close();
                        sqLiteConnectionToMyDB.Close();
                        MessageBox.Show("Another activity with this name already exists.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                sqLiteReader.Close();
                sqLiteConnectionToMyDB.Close();

                Decimal minTime = numericUpDownNewActivityMinTime.Value;
                Decimal maxTime = numericUpDownNewActivityMaxTime.Value;

                // Both spinners are reset after a bad range, so the user must enter them again.
                if (minTime > maxTime)
                {
                    MessageBox.Show("Cannot set a minimum duration higher than the maximum duration.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    numericUpDownNewActivityMinTime.Value = 0;
                    numericUpDownNewActivityMaxTime.Value = 0;
                }
                else
                {
                    // Example: existing IDs 1, 2 and 5 give 6; an empty activities table gives 1.
                    ++maxActivityId;
                    string newActivityID = Convert.ToString(maxActivityId);
                    string newActivityName = textBoxNewActivityName.Text;
                    // Invariant culture keeps a decimal point in the durations placed into the SQL
                    // text.
                    string newMinDuration = Convert.ToString(numericUpDownNewActivityMinTime.Value, System.Globalization.CultureInfo.InvariantCulture);
                    string newMaxDuration = Convert.ToString(numericUpDownNewActivityMaxTime.Value, System.Globalization.CultureInfo.InvariantCulture);

                    string tableNameObservationWeights = (newActivityName + "ObservationWeights");
                    string tableNameSubActivityWeights = (newActivityName + "SubActivityWeights");

                    string newMaxNumberOfSubActivities = Convert.ToString(numericUpDownNewActivityMaxSubactivities.Value);

                    string inheritFrom_ObservationWeightsTable = (comboBoxNewActivityInheritFrom.Text + "ObservationWeights");
                    string inheritFrom_SubActivityWeightsTable = (comboBoxNewActivityInheritFrom.Text + "SubActivityWeights");
#region insert

                    sqLiteConnectionToMyDB.Open();
                    string quoteComma = "\", ";
                    // Values are positional: ID, name, minimum and maximum duration, a fixed 5,
                    // the two table names and the subactivity limit.
                    sqLiteMyCommand.CommandText = "INSERT INTO activities VALUES (" + newActivityID +
                    ", \"" + newActivityName + quoteComma + 
                    newMinDuration + ", " + 
                    newMaxDuration + ", 5, \"" + 
                    tableNameObservationWeights + "\", \"" + tableNameSubActivityWeights + quoteComma + 
                    newMaxNumberOfSubActivities + ")";
                    
                    sqLiteMyCommand.ExecuteNonQuery();
                    sqLiteConnectionToMyDB.Close();

                    sqLiteConnectionToMyDB.Open();
                    if (radioButtonNewActivityInheritValues.Checked)
                    {
                        // CREATE TABLE AS SELECT copies every row of the source, so an inheriting
                        // activity starts with that activity's observation weights.
                        sqLiteMyCommand.CommandText = "CREATE TABLE " + tableNameObservationWeights + " AS SELECT * FROM " + inheritFrom_ObservationWeightsTable;
                    }
                    else if (radioButtonNewActivityEmpty.Checked)
                    {
                        sqLiteMyCommand.CommandText = "CREATE TABLE " + tableNameObservationWeights + " AS SELECT * FROM emptyActivityObservationWeights";
                    }
                    sqLiteMyCommand.ExecuteNonQuery();
                    sqLiteConnectionToMyDB.Close();

                    sqLiteConnectionToMyDB.Open();
                    if (radioButtonNewActivityInheritValues.Checked)
                    {
                        sqLiteMyCommand.CommandText = "CREATE TABLE " + tableNameSubActivityWeights + " AS SELECT * FROM " + inheritFrom_SubActivityWeightsTable;
                    }
                    else if(radioButtonNewActivityEmpty.Checked)
                    {
                        sqLiteMyCommand.CommandText = "CREATE TABLE " + tableNameSubActivityWeights + " AS SELECT * FROM emptyActivitySubActivityWeights";
                    }
                    sqLiteMyCommand.ExecuteNonQuery();

                    //New activity should not have any sub-activities at first
                    sqLiteMyCommand.CommandText = "UPDATE " + tableNameSubActivityWeights + " SET appearAsSubActivity = 0";
                    sqLiteMyCommand.ExecuteNonQuery();

                    sqLiteConnectionToMyDB.Close();

                    // Refilled while the text box still holds the new name, so the list holds
                    // every other activity except emptyActivity; emptyActivity is then added so
                    // its template table also gets the new ID.
                    fillComboBoxNewActivityInheritFrom();
                    comboBoxNewActivityInheritFrom.Items.Add("emptyActivity");

#endregion insert

                    for (int i = 0; i < comboBoxNewActivityInheritFrom.Items.Count; ++i)
                    {
                        addSubActivityToSubActivityWeightsTable(comboBoxNewActivityInheritFrom.Items[i].ToString(), newActivityID);
                    }

                    // The new activity's own table also gets a row for its own ID, as its copied
                    // rows come from a table made before that ID existed.
                    addSubActivityToSubActivityWeightsTable(newActivityName, newActivityID);

                    MessageBox.Show("New activity was successfully created.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Cleared only after the loop above, because
                    // fillComboBoxNewActivityInheritFrom read this text to leave the new name out.
                    textBoxNewActivityName.Text = "";
                }
            }
        }
#endregion
    }
}
