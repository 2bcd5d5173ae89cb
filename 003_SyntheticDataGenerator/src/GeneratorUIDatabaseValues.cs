/*
 * Reads and edits the weights of observations and subactivities for the activity chosen in the
 * editor; the weights live in per-activity SQLite tables whose names are looked up in the
 * activities table. Every helper shares one connection and one command object: it clears the
 * parameters, sets the text, opens the connection, reads or writes, and closes it again, so
 * helpers run one after another and a caller must call them before opening the connection itself.
 * fillBoxesFromDatabase loads an important-observations list and a four-row per-category totals
 * table, and the submit handler and getMaximumObservationWeight read those list views back by
 * column index instead of querying again. The submit handler rewrites noise and important weights
 * from those cached values, then rebuilds the lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.SQLite;

namespace SyntheticDataGenerator
{
    public partial class GeneratorUI : Form
    {
        /// <summary>
        /// Runs one of two edits, chosen by the radio buttons, on the category picked in
        /// comboBoxChooseNoiseCategoryToEdit. It either sets a new total noise weight for the
        /// category, or promotes the selected noise observation to important. Each edit is followed
        /// by a rescale of the category's important weights. Every validation failure returns early
        /// and skips the refresh at the end.
        /// </summary>
        private void btnSubmitNoiseChanges_Click(object sender, EventArgs e)
        {
            if (comboBoxChooseActivityToEdit.Text == "")
            {
                MessageBox.Show("Please select an activity to edit", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                int i, k;
                string noiseCategoryName;
                int j;
                // The table name is spliced into each UPDATE below as an identifier. Category and
                // observation names go through parameters.
                string observationWeightsTableName = getActivityObservationWeightsTableName(comboBoxChooseActivityToEdit.Text);

                noiseCategoryName = comboBoxChooseNoiseCategoryToEdit.Text;

                // NOISE WEIGHT
                if (radioButtonSetNoiseWeightForCategory.Checked)
                {
                    if (comboBoxChooseNoiseCategoryToEdit.Text != "")
                    {
                        // read new noise weight for observations in selected category and write the updated value into the database
                        double newNoiseCategoryWeight;
                        newNoiseCategoryWeight = Convert.ToDouble(numericUpDownSetNoiseCategoryWeightValue.Value);

                        // get total weight of current noise observations from listview 
                        double totalWeight = 1, noiseWeight = 0, totalImportantWeight = 0;
                        int noiseObservationCount = 0;

                        // The totals table holds the important total in column 1, the important
                        // count in 2, the noise total in 3 and the noise count in 4, in the order
                        // fillBoxesFromDatabase appends them. Here totalImportantWeight takes the
                        // noise total, totalWeight the noise count, noiseWeight the important
                        // total and noiseObservationCount the important count. The loop stops at
                        // the four category rows.
                        for (i = 0; i < 4; i++)
                        {
                            if (listViewTotalWeights.Items[i].SubItems[0].Text == comboBoxChooseNoiseCategoryToEdit.Text)
                            {
                                totalImportantWeight = Convert.ToDouble(listViewTotalWeights.Items[i].SubItems[3].Text);
                                totalWeight = Convert.ToDouble(listViewTotalWeights.Items[i].SubItems[4].Text);
                                noiseWeight = Convert.ToDouble(listViewTotalWeights.Items[i].SubItems[1].Text);
                                noiseObservationCount = Convert.ToInt16(listViewTotalWeights.Items[i].SubItems[2].Text);
                            }
                        }

                        // totalWeight holds the noise count here, so zero means the category has
                        // no noise rows to receive the new weight. Its starting value of 1 stays
                        // in place when no row matches the category.
                        if (totalWeight == 0)
                        {
                            MessageBox.Show("There are no noise observations in this category", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        else
                        {
                            // check whether new value of noise weight is ok
                            if ((newNoiseCategoryWeight <= 100) && (newNoiseCategoryWeight >= 0))
                            {
                                // write new weight to the database
                                sqLiteMyCommand.Parameters.Clear();
                                // The new category weight is split evenly over the noise rows. For
                                // example, 10 over 3 rows gives 333.33, Convert.ToInt16 rounds it
                                // to 333, and SQLite evaluates 333/100.00 as 3.33. The integer
                                // literal needs no culture-dependent decimal separator.
                                sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInActivity = " + Convert.ToString(Convert.ToInt16((newNoiseCategoryWeight / totalWeight) * 100)) + "/100.00 WHERE isImportant = 0 AND observationID IN(SELECT observationID FROM observations WHERE observationCategory = :observationCategory)";
                                sqLiteMyCommand.Parameters.AddWithValue("observationCategory", noiseCategoryName);
                                sqLiteConnectionToMyDB.Open();
                                sqLiteMyCommand.ExecuteNonQuery();
                                sqLiteConnectionToMyDB.Close();

                                // update database for important observations
                                if ((noiseObservationCount > 0) && (noiseWeight != 0))
                                {
                                    // The important weights absorb the change in noise weight, so
                                    // the category total is kept before rounding. Example:
                                    // important total 80, old noise total 20, new noise 30 gives
                                    // (20 - 30) / 80 = -0.125. An important weight of 40 becomes
                                    // 40 * 0.875 = 35, so two such rows give 70 + 30 = 100.
                                    double changeMultiplierImportant = (totalImportantWeight - newNoiseCategoryWeight) / noiseWeight;

                                    for (j = 0; j < listViewImportants.Items.Count; j++)
                                    {
                                        if (listViewImportants.Items[j].SubItems[1].Text == noiseCategoryName)
                                        {
                                            double CurrentImportantRelationNumber = Convert.ToDouble(listViewImportants.Items[j].SubItems[2].Text);

                                            sqLiteMyCommand.Parameters.Clear();
                                            // Convert.ToString formats with the current culture,
                                            // which may use a comma decimal separator. Replacing
                                            // it with a dot keeps the SQL literal numeric, and
                                            // SQLite then rounds to two decimals.
                                            sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInActivity = ROUND(" + Convert.ToString(CurrentImportantRelationNumber * changeMultiplierImportant + CurrentImportantRelationNumber).Replace(",", ".") + ", 2) WHERE observationID IN (SELECT observationID FROM observations WHERE observationName = :observationName)";
                                            sqLiteMyCommand.Parameters.AddWithValue("observationName", listViewImportants.Items[j].SubItems[0].Text);
                                            sqLiteConnectionToMyDB.Open();
                                            sqLiteMyCommand.ExecuteNonQuery();
                                            sqLiteConnectionToMyDB.Close();
                                        }
                                    }
                                }
                                // Rounding both to an integer hundredth and to two decimals is why
                                // the stored totals can drift slightly from the value entered.
                                MessageBox.Show("New noise weight for this category was successfully set." + "\n" + "New value may slightly differ because of decimal round-ups.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("Please select a new value in range [0 - 100].", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                // Resetting the value can raise
                                // numericUpDownSetNoiseCategoryWeightValue_ValueChanged, which
                                // re-checks the noise-weight radio button.
                                numericUpDownSetNoiseCategoryWeightValue.Value = 0;
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please select a category of noise observations to edit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                else if (radioButtonMoveNoiseObservationToImportants.Checked)
                {
                    // read selected noise observation name from observation listview - noiseObservationName
                    string noiseObservationName = "";
                    // If several items are selected, the last selected one in list order is used.
                    for (i = 0; i < listViewNoiseObservationsOfCategory.Items.Count; i++)
                    {
                        if (listViewNoiseObservationsOfCategory.Items[i].Selected)
                        {
                            noiseObservationName = listViewNoiseObservationsOfCategory.Items[i].SubItems[0].Text;
                        }
                    }

                    // check whether the selected observation name is empty - don't do anything if true, otherwise get total weight and count of unimportant observations
                    if (noiseObservationName != "")
                    {
                        double noiseWeight = 0;
                        int importantObservationCount = 0, noiseObservationCount = 0;
                        // In this branch the columns are read as the important count, the noise
                        // total and the noise count, matching their append order.
                        for (k = 0; k < listViewTotalWeights.Items.Count; k++)
                        {
                            if (listViewTotalWeights.Items[k].SubItems[0].Text == noiseCategoryName)
                            {
                                importantObservationCount = Convert.ToInt32(listViewTotalWeights.Items[k].SubItems[2].Text);
                                noiseWeight = Convert.ToDouble(listViewTotalWeights.Items[k].SubItems[3].Text);
                                // The count is parsed as a double and then truncated, so a value
                                // formatted with decimals still converts.
                                noiseObservationCount = (int)Convert.ToDouble(listViewTotalWeights.Items[k].SubItems[4].Text);
                            }
                        }

                        // new weight of noise observations can not be counted if there are no other noise observations in the category
                        // (100 - noiseWeight) / (numberOfImportantObservationsInCategory + 1) equation takes care of distributing 
                        // the weight of the noise observation among existing important observations
                        double importantWeight = Math.Round((100 - noiseWeight) / (importantObservationCount + 1), 2);

                        // update database for current noise observation - new observation weight and isImportant = true
                        sqLiteMyCommand.Parameters.Clear();
                        // Worked example: a noise total of 20 and three important observations
                        // give (100 - 20) / 4 = 20. The row is flagged important first, so the
                        // noise update below, which filters on isImportant = 0, no longer includes
                        // it.
                        sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET isImportant = 1, generateInActivity = " + Convert.ToString(importantWeight).Replace(",", ".") + " WHERE observationID IN(SELECT observationID FROM observations WHERE observationName = :observationName)";
                        sqLiteMyCommand.Parameters.AddWithValue("observationName", noiseObservationName);
                        sqLiteConnectionToMyDB.Open();
                        sqLiteMyCommand.ExecuteNonQuery();
                        sqLiteConnectionToMyDB.Close();

                        // recalculate new noise weight per observation for other noise observations in the same category - old noise weight / (number of noise observations excluding selected noise observation)
                        int NumberOfUpdatedUnimportantObservations = noiseObservationCount - 1;
                        // When the promoted row was the only noise observation, no noise rows
                        // remain and the division is skipped.
                        if (NumberOfUpdatedUnimportantObservations != 0)
                        {
                            // The unchanged noise total is spread over the remaining noise rows.
                            // For example, a total of 20 over 4 remaining rows gives 5 each.
                            double newNoisePerObservation = noiseWeight / Convert.ToDouble(NumberOfUpdatedUnimportantObservations);
                            sqLiteMyCommand.Parameters.Clear();
                            sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInActivity = " + Convert.ToString(Math.Round(newNoisePerObservation, 2)).Replace(",", ".") + " WHERE isImportant = 0 AND observationID IN(SELECT observationID FROM observations WHERE observationCategory = :observationCategory)";
                            sqLiteMyCommand.Parameters.AddWithValue("observationCategory", noiseCategoryName);
                            sqLiteConnectionToMyDB.Open();
                            sqLiteMyCommand.ExecuteNonQuery();
                            sqLiteConnectionToMyDB.Close();
                        }

                        // recalculate new weights for important observations in the same category - old child weights / weight of all important observations 
                        double totalImportantWeights = Math.Round(1 - (1 / Convert.ToDouble(importantObservationCount + 1)), 2);
                        // listViewImportants was loaded before the promotion, so the promoted
                        // observation is not in it and keeps its new weight. With three important
                        // rows the factor is round(1 - 1/4, 2) = 0.75, so an important total of 80
                        // becomes 60, and adding the promoted 20 gives 80 again.
                        for (j = 0; j < listViewImportants.Items.Count; j++)
                        {
                            double CurrentImportantRelationNumber;

                            if (listViewImportants.Items[j].SubItems[1].Text == noiseCategoryName)
                            {
                                CurrentImportantRelationNumber = Convert.ToDouble(listViewImportants.Items[j].SubItems[2].Text);
                                sqLiteMyCommand.Parameters.Clear();
                                sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInActivity = " + Convert.ToString(Math.Round(CurrentImportantRelationNumber * (totalImportantWeights), 2)).Replace(",", ".") + " WHERE observationID IN (SELECT observationID FROM observations WHERE observationName = :observationName)";
                                sqLiteMyCommand.Parameters.AddWithValue("observationName", listViewImportants.Items[j].SubItems[0].Text);

                                sqLiteConnectionToMyDB.Open();
                                sqLiteMyCommand.ExecuteNonQuery();
                                sqLiteConnectionToMyDB.Close();
                            }
                        }

                        // Success is reported without checking how many rows the UPDATE statements
                        // affected.
                        MessageBox.Show("Observation " + noiseObservationName + " was successfully moved to important observations.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Please select a noise observation to move to importants.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
            
                }

                // and finally: refresh all data - only if everything has been edited successfully
                lblNoiseCategoryWeightValue.Text = "0";
                // This refresh is reached after either edit succeeds, and also when neither radio
                // button is checked.
                lblTotalNoiseCategoryWeightValue.Text = "0";
                numericUpDownSetNoiseCategoryWeightValue.Value = 0;
                // The category choices are added back in the same order as the totals rows.
                comboBoxChooseNoiseCategoryToEdit.Items.Clear();
                comboBoxChooseNoiseCategoryToEdit.Items.Add("object");
                comboBoxChooseNoiseCategoryToEdit.Items.Add("location");
                comboBoxChooseNoiseCategoryToEdit.Items.Add("action");
                comboBoxChooseNoiseCategoryToEdit.Items.Add("posture");
                listViewNoiseObservationsOfCategory.Items.Clear();
                // Rebuilding from the database replaces the cached list views, so the next edit
                // reads the weights just written.
                fillBoxesFromDatabase();
                // The category that was edited is passed so its noise observations are listed
                // again.
                loadNoiseObservationsByCategory(noiseCategoryName);
            }
        }

        /// <summary>
        /// Appends the important observations of one category to listViewImportants as name,
        /// category and weight, and returns the sum of their weights. It is called once per
        /// category, so each call adds its rows after those of the earlier categories.
        /// </summary>
        private double readObservationsToBoxes(string observationCategory, string tableName)
        {
            // The connection stays open across both readers and is closed only after the second
            // one.
            sqLiteConnectionToMyDB.Open();

            int Counter;

            // Rows added by this call start at the current end of the list, which lets the weight
            // loop address them by index.
            int firstNewRow = listViewImportants.Items.Count;

            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT observationName FROM observations WHERE observationCategory = :observationCategory AND observationID IN (SELECT observationID FROM " + tableName + " WHERE isImportant = 1) ORDER BY observationID";
            sqLiteMyCommand.Parameters.AddWithValue("observationCategory", observationCategory);
            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();

            int addedRowCount = 0;
            // The read loop adds one list item per row and counts them, so addedRowCount is 0 when
            // the category has no important observations.
            if (myDataReader.Read())
            {
                do
                {
                    listViewImportants.Items.Add(Convert.ToString(myDataReader["observationName"]));
                    addedRowCount = addedRowCount + 1;
                } while (myDataReader.Read());
            }
            myDataReader.Close();

            double ImportantWeight = 0;
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT generateInActivity FROM " + tableName + " WHERE isImportant = 1 AND observationID IN (SELECT observationID FROM observations WHERE observationCategory = :observationCategory) ORDER BY observationID";
            sqLiteMyCommand.Parameters.AddWithValue("observationCategory", observationCategory);
            SQLiteDataReader MyDbReader = sqLiteMyCommand.ExecuteReader();

            int endOfNewRows = firstNewRow + addedRowCount;   // počátek Counteru a konce for cyklu
            // Weights are matched to names by row position. Both queries are ordered by
            // observationID, so they return the same observations in the same order.
            for (Counter = firstNewRow; Counter < endOfNewRows; Counter++)
            {
                // The number of reads is driven by addedRowCount from the first query, not by the
                // second reader's own row count.
                MyDbReader.Read();
                listViewImportants.Items[Counter].SubItems.Add(observationCategory);       // zas a znovu - tadá observationCategory, do které kategorie dané pozorování patří
                listViewImportants.Items[Counter].SubItems.Add(Convert.ToString(MyDbReader["generateInActivity"]));
                // The weight is accumulated as a double while its original text is shown in the
                // list.
                ImportantWeight = Convert.ToDouble(MyDbReader["generateInActivity"]) + ImportantWeight;
            }

            MyDbReader.Close();
            sqLiteConnectionToMyDB.Close();

            return ImportantWeight;
        }

        /// <summary>
        /// Counts the important rows of a category by stepping through the reader; it returns 0
        /// when there are none.
        /// </summary>
        private int countImportantObservationsPerCategory(string observationCategory, string tableName)
        {
            sqLiteConnectionToMyDB.Open();
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT generateInActivity FROM " + tableName + " WHERE isImportant = 1 AND observationID IN (SELECT observationID FROM observations WHERE observationCategory = :observationCategory)";
            sqLiteMyCommand.Parameters.AddWithValue("observationCategory", observationCategory);

            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();

            int ObservationCount = 0;
            if (myDataReader.Read())
            {
                do
                {
                    ObservationCount = ObservationCount + 1;
                } while (myDataReader.Read());
            }
            myDataReader.Close();
            sqLiteConnectionToMyDB.Close();

            return ObservationCount;
        }
        /// <summary>
        /// Counts the noise (isImportant = 0) rows of a category the same way, returning 0 when
        /// there are none.
        /// </summary>
        private int countUnimportantObservationsPerCategory(string observationCategory, string tableName)
        {
            sqLiteConnectionToMyDB.Open();
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT generateInActivity FROM " + tableName + " WHERE isImportant = 0 AND observationID IN (SELECT observationID FROM observations WHERE observationCategory = :observationCategory)";
            sqLiteMyCommand.Parameters.AddWithValue("observationCategory", observationCategory);

            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();

            int ObservationCount = 0;
            if (myDataReader.Read())
            {
                do
                {
                    ObservationCount = ObservationCount + 1;
                } while (myDataReader.Read());
            }
            myDataReader.Close();
            sqLiteConnectionToMyDB.Close();

            return ObservationCount;
        }

        /// <summary>
        /// Returns the generateInActivity of the first noise row of a category, or 0 when there is
        /// none. The submit handler writes one shared value to every noise row of a category, and
        /// fillBoxesFromDatabase multiplies this value by the noise count.
        /// </summary>
        private double getNoiseWeightOfActivity(string tableName, string observationCategory)
        {
            sqLiteConnectionToMyDB.Open();
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT generateInActivity FROM " + tableName + " WHERE isImportant = 0 AND observationID IN (SELECT observationID FROM observations WHERE observationCategory = :observationCategory)";
            sqLiteMyCommand.Parameters.AddWithValue("observationCategory", observationCategory);
            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();

            // existuje jeden záznam -> přečti ho; vice než jeden záznam nemůže existovat; zero záznamů -> vrať 0
            if (myDataReader.Read())
            {
                double weight = Convert.ToDouble(myDataReader["generateInActivity"]);
                myDataReader.Close();
                sqLiteConnectionToMyDB.Close();
                return weight;
             }  
            else
            {
                myDataReader.Close();
                sqLiteConnectionToMyDB.Close();
                return 0;
            }
        }

        /// <summary>
        /// Looks up which table holds the observation weights of an activity. The Read result is
        /// not checked before the column is accessed.
        /// </summary>
        private string getActivityObservationWeightsTableName(string activityName)
        {
            sqLiteConnectionToMyDB.Open();
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT observationWeightsTable FROM activities WHERE activityName = :activityName";
            sqLiteMyCommand.Parameters.AddWithValue("activityName", activityName);
            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();
            myDataReader.Read();
            string ObservationWeightsTableName = Convert.ToString(myDataReader["observationWeightsTable"]);
            myDataReader.Close();
            sqLiteConnectionToMyDB.Close();

            return ObservationWeightsTableName;
        }

        /// <summary>
        /// The command is prepared before the connection is opened; the order does not change the
        /// result.
        /// </summary>
        private string getActivitySubActivityWeightsTableName(string activityName)
        {
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT subActivityWeightsTable FROM activities WHERE activityName = :activityName";
            sqLiteMyCommand.Parameters.AddWithValue("activityName", activityName);
            sqLiteConnectionToMyDB.Open();
            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();
            myDataReader.Read();
            string SubActivityWeightsTableName = Convert.ToString(myDataReader["subActivityWeightsTable"]);
            myDataReader.Close();
            sqLiteConnectionToMyDB.Close();

            return SubActivityWeightsTableName;
        }

        /// <summary>
        /// Returns the largest weight the named important observation can take while the totals of
        /// its category stay within 100. If the name is not in the list, Parent stays empty, no
        /// category row matches, and the result is 0.
        /// </summary>
        private double getMaximumObservationWeight(string observationName)
        {
            double ChildGenerable = 0, maximumWeight;
            string Parent = "";
            int i;
            maximumWeight = 0;

            for (i = 0; i < listViewImportants.Items.Count; i++)
            {
                // If the name appears more than once, the last match supplies the category and
                // current weight.
                if (listViewImportants.Items[i].SubItems[0].Text == observationName)
                {
                    Parent = listViewImportants.Items[i].SubItems[1].Text;
                    ChildGenerable = Convert.ToDouble(listViewImportants.Items[i].SubItems[2].Text);
                }
            }

            for (i = 0; i < 4; i++) //for every category
            {
                if (listViewTotalWeights.Items[i].SubItems[0].Text == Parent)
                {
                    // Example: noise total 20, important total 60 and this observation at 15 give
                    // 100 - (20 + 60 - 15) = 35. The observation's own weight is subtracted
                    // because it would be replaced, not added.
                    maximumWeight = 100 - (Convert.ToDouble(listViewTotalWeights.Items[i].SubItems[3].Text) + Convert.ToDouble(listViewTotalWeights.Items[i].SubItems[1].Text) - ChildGenerable);
                }
            }

            return maximumWeight;
        }

        //FILLING OF BOXES WITH DB DATA WHEN ACTIVITY IS CHANGED (WHEN SELECTED VALUE IS CHANGED)
        private void fillBoxesFromDatabase()
        {
            // seznam Listview pro výběr pozorování
            // Both lists are cleared first because readObservationsToBoxes appends, and the totals
            // rows are addressed by fixed indexes 0 to 3.
            listViewImportants.Items.Clear();

            // The chart is cleared too, since no observation is selected after a reload.
            listViewTotalWeights.Items.Clear();
            chartTimeSegments.Series["Series1"].Points.Clear();

            // remove labels, reset durations to zero
            lblMinimumObservDurationNow.Visible = false;
            // The duration labels are hidden and the editing inputs reset until an observation is
            // selected again.
            lblMaximumObservDurationNow.Visible = false;
            numericUpDownSetImportantWeightValue.Value = 0;
            numericUpDownObservationMinimumDuration.Value = 0;
            numericUpDownObservationMaximumDuration.Value = 0;

            // The activity name comes straight from the combo box, so an activity must be selected
            // before this runs.
            string ActivityObservationWeightsTable = getActivityObservationWeightsTableName(comboBoxChooseActivityToEdit.Text);

            double sumImportant1, sumImportant2, sumImportant3, sumImportant4, sumUnimportant1, sumUnimportant2, sumUnimportant3, sumUnimportant4;
            int ObjectCount, LocationCount, ActionCount, PostureCount, UnImportantObjectCount, UnImportantLocationCount, UnImportantActionCount, UnImportantPostureCount;

            // readObservationsToBoxes vrací čilý sum weight z důležitých pozorování
            listViewTotalWeights.Items.Add("object");
            // Each category row is added before its columns are appended by index. Appending
            // column by column across the four rows fixes the indexes read elsewhere: 1 important
            // total, 2 important count, 3 noise total, 4 noise count, 5 ratio.
            sumImportant1 = readObservationsToBoxes("object", ActivityObservationWeightsTable);
            listViewTotalWeights.Items[0].SubItems.Add(Convert.ToString(sumImportant1));

            listViewTotalWeights.Items.Add("location");
            sumImportant2 = readObservationsToBoxes("location", ActivityObservationWeightsTable);
            listViewTotalWeights.Items[1].SubItems.Add(Convert.ToString(sumImportant2));

            listViewTotalWeights.Items.Add("action");
            sumImportant3 = readObservationsToBoxes("action", ActivityObservationWeightsTable);
            listViewTotalWeights.Items[2].SubItems.Add(Convert.ToString(sumImportant3));

            listViewTotalWeights.Items.Add("posture");
            sumImportant4 = readObservationsToBoxes("posture", ActivityObservationWeightsTable);
            listViewTotalWeights.Items[3].SubItems.Add(Convert.ToString(sumImportant4));

            // count of important observations per category
            ObjectCount = countImportantObservationsPerCategory("object", ActivityObservationWeightsTable);
            // The count queries repeat the filters of readObservationsToBoxes, so the count
            // matches the number of rows it appended.
            listViewTotalWeights.Items[0].SubItems.Add(Convert.ToString(ObjectCount));
            LocationCount = countImportantObservationsPerCategory("location", ActivityObservationWeightsTable);
            listViewTotalWeights.Items[1].SubItems.Add(Convert.ToString(LocationCount));
            ActionCount = countImportantObservationsPerCategory("action", ActivityObservationWeightsTable);
            listViewTotalWeights.Items[2].SubItems.Add(Convert.ToString(ActionCount));
            PostureCount = countImportantObservationsPerCategory("posture", ActivityObservationWeightsTable);
            listViewTotalWeights.Items[3].SubItems.Add(Convert.ToString(PostureCount));

            // PARENT NOISE 
            // read noise weight of each category
            double NoiseWeightObject, NoiseWeightLocation, NoiseWeightAction, NoiseWeightPosture;
            // These reads happen before the noise counts so both can be combined into the noise
            // total per category.
            NoiseWeightObject = getNoiseWeightOfActivity(ActivityObservationWeightsTable, "object");
            NoiseWeightLocation = getNoiseWeightOfActivity(ActivityObservationWeightsTable, "location");
            NoiseWeightAction = getNoiseWeightOfActivity(ActivityObservationWeightsTable, "action");
            NoiseWeightPosture = getNoiseWeightOfActivity(ActivityObservationWeightsTable, "posture");


            // count of unimportant observations podle vybrané kategorie
            // CHILD NOISE weight
            UnImportantObjectCount = countUnimportantObservationsPerCategory("object", ActivityObservationWeightsTable);
            // The noise total is the count times the shared per-row noise weight. For example, 4
            // rows at 5 give 20.
            sumUnimportant1 = UnImportantObjectCount * NoiseWeightObject;
            listViewTotalWeights.Items[0].SubItems.Add(Convert.ToString(sumUnimportant1));
            listViewTotalWeights.Items[0].SubItems.Add(Convert.ToString(UnImportantObjectCount));

            UnImportantLocationCount = countUnimportantObservationsPerCategory("location", ActivityObservationWeightsTable);
            sumUnimportant2 = UnImportantLocationCount * NoiseWeightLocation;
            listViewTotalWeights.Items[1].SubItems.Add(Convert.ToString(sumUnimportant2));
            listViewTotalWeights.Items[1].SubItems.Add(Convert.ToString(UnImportantLocationCount));

            UnImportantActionCount = countUnimportantObservationsPerCategory("action", ActivityObservationWeightsTable);
            sumUnimportant3 = UnImportantActionCount * NoiseWeightAction;
            listViewTotalWeights.Items[2].SubItems.Add(Convert.ToString(sumUnimportant3));
            listViewTotalWeights.Items[2].SubItems.Add(Convert.ToString(UnImportantActionCount));

            UnImportantPostureCount = countUnimportantObservationsPerCategory("posture", ActivityObservationWeightsTable);
            sumUnimportant4 = UnImportantPostureCount * NoiseWeightPosture;
            listViewTotalWeights.Items[3].SubItems.Add(Convert.ToString(sumUnimportant4));
            listViewTotalWeights.Items[3].SubItems.Add(Convert.ToString(UnImportantPostureCount));

            // relation of important weight to noise weight per category
            if (sumUnimportant1 != 0)
                listViewTotalWeights.Items[0].SubItems.Add(Convert.ToString(Math.Round(sumImportant1 / sumUnimportant1, 2)));
            else
                listViewTotalWeights.Items[0].SubItems.Add(" - ");

            // The ratio is the important total over the noise total, for example 60 / 20 = 3. A
            // zero noise total shows " - " instead of dividing by zero.
            if (sumUnimportant2 != 0)
                listViewTotalWeights.Items[1].SubItems.Add(Convert.ToString(Math.Round(sumImportant2 / sumUnimportant2, 2)));
            else
                listViewTotalWeights.Items[1].SubItems.Add(" - ");


            if (sumUnimportant3 != 0)
                listViewTotalWeights.Items[2].SubItems.Add(Convert.ToString(Math.Round(sumImportant3 / sumUnimportant3, 2)));
            else
                listViewTotalWeights.Items[2].SubItems.Add(" - ");

            if (sumUnimportant4 != 0)
                listViewTotalWeights.Items[3].SubItems.Add(Convert.ToString(Math.Round(sumImportant4 / sumUnimportant4, 2)));
            else
                listViewTotalWeights.Items[3].SubItems.Add(" - ");
        }

        // fill subactivities list with data from database
        private void fillSubActivitiesListView(string activityName)
        {
            // Clears the list before filling it, because items are appended and weights are paired
            // to them by position.
            listViewSubactivities.Items.Clear();

            // getNumberOfSubActivities and getActivitySubActivityWeightsTableName open and close
            // the shared connection themselves, so they run before this method opens it.
            lblSubactivitiesNumberValue.Text = Convert.ToString(getNumberOfSubActivities(activityName));
            int ListViewItemCount;

            string subActivitityWeightsTableName = getActivitySubActivityWeightsTableName(activityName);
            sqLiteMyCommand.Parameters.Clear();
            // The activity itself is excluded in SQL, while "emptyActivity" is skipped while
            // reading rows. The second query excludes both in SQL so the row counts match.
            sqLiteMyCommand.CommandText = "SELECT activityName FROM activities WHERE activityName != :activityName AND activityID IN (SELECT activityID FROM " + subActivitityWeightsTableName + ") ORDER BY activityID";
            sqLiteMyCommand.Parameters.AddWithValue("activityName", activityName);
            sqLiteConnectionToMyDB.Open();
            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();

            if (myDataReader.Read())
                {
                do
                {
                    if (Convert.ToString(myDataReader["activityName"]) != "emptyActivity")
                    { listViewSubactivities.Items.Add(Convert.ToString(myDataReader["activityName"])); }
                } while (myDataReader.Read());
            }
            myDataReader.Close();

            sqLiteMyCommand.Parameters.Clear();
            // The second query uses the same exclusions as the first. Its rows are paired with
            // list items by position, so both are ordered by activityID.
            sqLiteMyCommand.CommandText = "SELECT appearAsSubActivity FROM " + subActivitityWeightsTableName + " WHERE activityID IN (SELECT activityID FROM activities WHERE activityName != :activityName AND activityName != \"emptyActivity\") ORDER BY activityID";
            sqLiteMyCommand.Parameters.AddWithValue("activityName", activityName);
            SQLiteDataReader DbReader = sqLiteMyCommand.ExecuteReader();

            double SumOfSubActivityAppearances = 0;
            // The number of list items decides how many weight rows are read, one per item in
            // activityID order.
            for (ListViewItemCount = 0; ListViewItemCount < listViewSubactivities.Items.Count; ListViewItemCount++)
            {
                DbReader.Read();
                listViewSubactivities.Items[ListViewItemCount].SubItems.Add(Convert.ToString(DbReader["appearAsSubActivity"]));
                SumOfSubActivityAppearances = Convert.ToDouble(DbReader["appearAsSubActivity"]) + SumOfSubActivityAppearances;
            }

            DbReader.Close();
            sqLiteConnectionToMyDB.Close();

            // The label shows the plain sum of the appearAsSubActivity values listed.
            lblSubactivitiesTotalWeightValue.Text = Convert.ToString(SumOfSubActivityAppearances);
        }

        // get observation duration of observation 
        private int getObservationMinimumDuration(string observationName)
        {
            // Returns the minimum observation time of the named observation, taken from the last
            // matching row, or 0 if none match. Values outside 0 to 65535 make Convert.ToUInt16
            // throw.
            sqLiteConnectionToMyDB.Open();
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT minObservationTime FROM observations WHERE observationName = :observationName";
            sqLiteMyCommand.Parameters.AddWithValue("observationName", observationName);
            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();

            int MinObservationDuration = 0;
            if (myDataReader.Read())
            {
                do
                {
                    MinObservationDuration = Convert.ToUInt16(myDataReader["minObservationTime"]);
                }while (myDataReader.Read());
            }
            myDataReader.Close();
            sqLiteConnectionToMyDB.Close();

            return MinObservationDuration;
        }

        // get observation duration of observation 
        private int getObservationMaximumDuration(string observationName)
        {
            // Same lookup as the minimum duration, for maxObservationTime, with the same last-row
            // and zero-on-empty behavior.
            sqLiteConnectionToMyDB.Open();
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT maxObservationTime FROM observations WHERE observationName = :observationName";
            sqLiteMyCommand.Parameters.AddWithValue("observationName", observationName);
            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();

            int MaxObservationDuration = 0;
            if (myDataReader.Read())
            {
                do
                {
                    MaxObservationDuration = Convert.ToUInt16(myDataReader["maxObservationTime"]);
                } while (myDataReader.Read());
            }

            myDataReader.Close();
            sqLiteConnectionToMyDB.Close();

            return MaxObservationDuration;

        }

        // get observation category 
        private string getObservationCategory(string observationName)
        {
            
            // Stays null when no observation has this name; otherwise the last matching row's
            // category is returned.
            string ObservationCategory = null;

            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT observationCategory FROM observations WHERE observationName = :observationName";
            sqLiteMyCommand.Parameters.AddWithValue("observationName", observationName);
            sqLiteConnectionToMyDB.Open();
            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();
            if (myDataReader.Read())
            {
                do
                {
                    ObservationCategory = Convert.ToString(myDataReader["observationCategory"]);
                } while (myDataReader.Read());
            }
            myDataReader.Close();
            sqLiteConnectionToMyDB.Close();

            return ObservationCategory;
        }

        private void setPointsToChart()
        {
            // Clears the chart first, so it stays empty when no observation or activity is
            // selected.
            chartTimeSegments.Series["Series1"].Points.Clear();

            string selectedObservation = "";
            int i;

            for (i = 0; i < listViewImportants.Items.Count; i++)
            {
                if (listViewImportants.Items[i].Selected)
                {
                    selectedObservation = listViewImportants.Items[i].SubItems[0].Text;
                }
            }

            // Both a selected important observation and an activity are needed to find the weights
            // table and the row.
            if (selectedObservation != "" && comboBoxChooseActivityToEdit.Text != "")
            {
                    int TimeSegment1 = 0, TimeSegment2 = 0, TimeSegment3 = 0, TimeSegment4 = 0, TimeSegment5 = 0;
                    string ActivityObservationWeightsTable = getActivityObservationWeightsTableName(comboBoxChooseActivityToEdit.Text);
                    chartTimeSegments.Series["Series1"].Color = Color.DodgerBlue;

                    sqLiteConnectionToMyDB.Open();
                    sqLiteMyCommand.Parameters.Clear();
                    sqLiteMyCommand.CommandText = "SELECT generateInTimeSegment1, generateInTimeSegment2, generateInTimeSegment3, generateInTimeSegment4, generateInTimeSegment5  FROM " + ActivityObservationWeightsTable + " WHERE observationID IN (SELECT observationID FROM observations WHERE observationName = :observationName)";
                    sqLiteMyCommand.Parameters.AddWithValue("observationName", selectedObservation);
                    SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();
                    // If no row matches, the five segments stay 0 and five zero points are still
                    // plotted.
                    if (myDataReader.Read())
                    {
                        do
                        {
                            TimeSegment1 = System.Convert.ToInt16(myDataReader["generateInTimeSegment1"]);
                            TimeSegment2 = System.Convert.ToInt16(myDataReader["generateInTimeSegment2"]);
                            TimeSegment3 = System.Convert.ToInt16(myDataReader["generateInTimeSegment3"]);
                            TimeSegment4 = System.Convert.ToInt16(myDataReader["generateInTimeSegment4"]);
                            TimeSegment5 = System.Convert.ToInt16(myDataReader["generateInTimeSegment5"]);

                        } while (myDataReader.Read());
                    }

                    myDataReader.Close();
                    sqLiteConnectionToMyDB.Close();

                    // The points are added in segment order 1 to 5, so their position on the chart
                    // is the segment number.
                    chartTimeSegments.Series["Series1"].Points.AddY(TimeSegment1);
                    chartTimeSegments.Series["Series1"].Points.AddY(TimeSegment2);
                    chartTimeSegments.Series["Series1"].Points.AddY(TimeSegment3);
                    chartTimeSegments.Series["Series1"].Points.AddY(TimeSegment4);
                    chartTimeSegments.Series["Series1"].Points.AddY(TimeSegment5);
             }
        }

        // get number of subactivities of activity 
        private int getNumberOfSubActivities(string activityName)
        {
            // Reads the stored subactivity count as a 16-bit value; the Read result is not checked
            // before the column is accessed.
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT numberOfSubActivities FROM activities WHERE activityName = :activityName";
            sqLiteMyCommand.Parameters.AddWithValue("activityName", activityName);
            sqLiteConnectionToMyDB.Open();

            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();
            myDataReader.Read();
            short NumberOfSubActivities = System.Convert.ToInt16(myDataReader["numberOfSubActivities"]);
            myDataReader.Close();
            sqLiteConnectionToMyDB.Close();

            return NumberOfSubActivities;
        }

        // get minActivityTime of activity 
        private int getActivityMinDuration(string activityName)
        {
            // Reads minActivityTime of the named activity from its first row.
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT minActivityTime FROM activities WHERE activityName = :activityName";
            sqLiteMyCommand.Parameters.AddWithValue("activityName", activityName);
            sqLiteConnectionToMyDB.Open();
            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();

            myDataReader.Read();
            int ActivityMinimumDuration = System.Convert.ToInt32(myDataReader["minActivityTime"]);
            myDataReader.Close();
            sqLiteConnectionToMyDB.Close();

            return ActivityMinimumDuration; 
        }

        // get maxActivityTime of activity 
        private int getActivityMaxDuration(string activityName)
        {
            // Reads maxActivityTime of the named activity from its first row.
            sqLiteMyCommand.Parameters.Clear();
            sqLiteMyCommand.CommandText = "SELECT maxActivityTime FROM activities WHERE activityName = :activityName";
            sqLiteMyCommand.Parameters.AddWithValue("activityName", activityName);
            sqLiteConnectionToMyDB.Open();
            SQLiteDataReader myDataReader = sqLiteMyCommand.ExecuteReader();

            myDataReader.Read();
            int ActivityMaximumDuration = System.Convert.ToInt32(myDataReader["maxActivityTime"]);
            myDataReader.Close();
            sqLiteConnectionToMyDB.Close();

            return ActivityMaximumDuration;
        }

        /// <summary>
        /// Changing the noise weight value selects the noise-weight mode, so the submit handler
        /// takes that branch. The handler's own resets to 0 can trigger this too.
        /// </summary>
        private void numericUpDownSetNoiseCategoryWeightValue_ValueChanged(object sender, EventArgs e)
        {
            radioButtonSetNoiseWeightForCategory.Checked = true;
        }
    }
}
