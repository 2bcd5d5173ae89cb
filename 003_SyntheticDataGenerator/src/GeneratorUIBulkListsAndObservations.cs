using System;
using System.IO;
using System.Windows.Forms;
using Devart.Data.SQLite;

namespace SyntheticDataGenerator
{
	public partial class GeneratorUI : Form
	{
		/// <summary>
		/// Checks the inputs and compares the name against every stored observation. The new
		/// observation gets an ID one above the largest stored one, and its row goes into each
		/// activity's weights table before the observations table.
		/// </summary>
		private void btnAddNewObservation_Click(object sender, EventArgs e)
		{
			if (textBoxNewObservationName.Text == "")
			{
				MessageBox.Show("Please select a name for the new observation.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (comboBoxNewObservationCategory.Text == "")
			{
				MessageBox.Show("Please select a category for the new observation.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			this.sqLiteMyCommand.CommandText = "SELECT observationID, observationName FROM observations";
			this.sqLiteConnectionToMyDB.Open();
			SQLiteDataReader sqLiteDataReader = this.sqLiteMyCommand.ExecuteReader();
			// One pass finds both the largest ID and any clash of names. An empty table leaves the
			// maximum at 0, so the first observation gets ID 1.
			short maxObservationID = 0;
			int isAlreadyInUse = 0;
			if (sqLiteDataReader.Read())
			{
				do
				{
					if (this.textBoxNewObservationName.Text == Convert.ToString(sqLiteDataReader["observationName"]))
					{
						isAlreadyInUse = 1;
					}
					if (Convert.ToInt16(sqLiteDataReader["observationID"]) > maxObservationID)
					{
						maxObservationID = Convert.ToInt16(sqLiteDataReader["observationID"]);
					}
				}
				while (sqLiteDataReader.Read());
				if (isAlreadyInUse == 1)
				{
					// Every path closes the reader and the connection, because the next handler
					// calls Open on the same shared connection.
					sqLiteDataReader.Close();
					this.sqLiteConnectionToMyDB.Close();
					MessageBox.Show("Another observation with this name already exists.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}
			sqLiteDataReader.Close();
			this.sqLiteConnectionToMyDB.Close();
			if (this.numericUpDownNewObservationMinTime.Value > this.numericUpDownNewObservationMaxTime.Value)
			{
				MessageBox.Show("Cannot set a minimum duration higher than the maximum duration.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.numericUpDownNewObservationMinTime.Value = 0;
				this.numericUpDownNewObservationMaxTime.Value = 0;
				return;
			}
			string newObservationID = Convert.ToString(maxObservationID + 1);
			string newObservationName = this.textBoxNewObservationName.Text;
			// InvariantCulture keeps a decimal point in the durations, which are spliced into the
			// SQL text. A decimal comma would add an extra value to the VALUES list.
			string newMinDuration = Convert.ToString(this.numericUpDownNewObservationMinTime.Value, System.Globalization.CultureInfo.InvariantCulture);
			string newMaxDuration = Convert.ToString(this.numericUpDownNewObservationMaxTime.Value, System.Globalization.CultureInfo.InvariantCulture);
			string newObservationCategory = this.comboBoxNewObservationCategory.Text;
			// The inherit-from combo box serves as the list of activities. emptyActivity is
			// appended so its weights table gets the row too, and the box is left holding that
			// extra entry.
			this.fillComboBoxNewActivityInheritFrom();
			this.comboBoxNewActivityInheritFrom.Items.Add("emptyActivity");
			int i = 0;
			if (0 < this.comboBoxNewActivityInheritFrom.Items.Count)
			{
				do
				{
					// Every item is used as an activity name, with one weights table per activity.
					this.addObservationToObservationWeightsTable(this.comboBoxNewActivityInheritFrom.Items[i].ToString(), newObservationID, newObservationCategory);
					i++;
				}
				while (i < this.comboBoxNewActivityInheritFrom.Items.Count);
			}
			this.sqLiteConnectionToMyDB.Open();
			// The name and category go in as parameters. The ID and the durations are numbers
			// built above and spliced into the text.
			this.sqLiteMyCommand.CommandText = "INSERT INTO observations VALUES (" + newObservationID + ", @observationName, " + newMinDuration + ", " + newMaxDuration + ", @observationCategory)";
			// The command object is shared across the form, so stale parameters are cleared before
			// binding and again after running.
			this.sqLiteMyCommand.Parameters.Clear();
			this.sqLiteMyCommand.Parameters.AddWithValue("@observationName", newObservationName);
			this.sqLiteMyCommand.Parameters.AddWithValue("@observationCategory", newObservationCategory);
			this.sqLiteMyCommand.ExecuteNonQuery();
			this.sqLiteMyCommand.Parameters.Clear();
			this.sqLiteConnectionToMyDB.Close();
			MessageBox.Show("New observation was successfully created as noise observation.\nYou can now move it to important observations at the activities required.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.textBoxNewObservationName.Text = "";
		}
		
		private void comboBoxRemoveObservationCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.comboBoxRemoveObservation.Items.Clear();
			this.sqLiteMyCommand.CommandText = "SELECT observationName FROM observations WHERE observationCategory = @observationCategory";
			this.sqLiteMyCommand.Parameters.Clear();
			this.sqLiteMyCommand.Parameters.AddWithValue("@observationCategory", this.comboBoxRemoveObservationCategory.Text);
			this.sqLiteConnectionToMyDB.Open();
			SQLiteDataReader sqLiteDataReader = this.sqLiteMyCommand.ExecuteReader();
			// The parameters are cleared once the reader exists, which leaves the shared command
			// bare for its next use.
			this.sqLiteMyCommand.Parameters.Clear();
			if (sqLiteDataReader.Read())
			{
				do
				{
					this.comboBoxRemoveObservation.Items.Add(Convert.ToString(sqLiteDataReader["observationName"]));
				}
				while (sqLiteDataReader.Read());
			}
			sqLiteDataReader.Close();
			this.sqLiteConnectionToMyDB.Close();
		}
		
		/// <summary>
		/// Returns the ID of the first row with this name. The name must exist, since with no row
		/// the column read fails.
		/// </summary>
		private int getObservationID(string observationName)
		{
			this.sqLiteMyCommand.CommandText = "SELECT observationID FROM observations WHERE observationName = @observationName";
			this.sqLiteMyCommand.Parameters.Clear();
			this.sqLiteMyCommand.Parameters.AddWithValue("@observationName", observationName);
			this.sqLiteConnectionToMyDB.Open();
			SQLiteDataReader sqLiteDataReader = this.sqLiteMyCommand.ExecuteReader();
			this.sqLiteMyCommand.Parameters.Clear();
			sqLiteDataReader.Read();
			short observationID = Convert.ToInt16(sqLiteDataReader["observationID"]);
			sqLiteDataReader.Close();
			this.sqLiteConnectionToMyDB.Close();
			return observationID;
		}
		
		private void deleteObservationFromObservationWeightsTable(string activityName, int observationID)
		{
			// Each activity has its own table, named activityName + "ObservationWeights". A table
			// name cannot be a SQL parameter, so it is spliced into the text.
			string tableName = activityName + "ObservationWeights";
			this.sqLiteConnectionToMyDB.Open();
			this.sqLiteMyCommand.CommandText = "DELETE FROM " + tableName + " WHERE observationID = " + Convert.ToString(observationID);
			this.sqLiteMyCommand.ExecuteNonQuery();
			this.sqLiteConnectionToMyDB.Close();
		}
		
		private void btnRemoveObservation_Click(object sender, EventArgs e)
		{
			if (this.comboBoxRemoveObservation.Text == "")
			{
				MessageBox.Show("Please select an observation to delete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (MessageBox.Show("Do you wish to remove this observation?", "Attention!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
			{
				return;
			}
			// The ID is read before any delete, while the observations row still exists. The
			// weight rows go first and the observation row last.
			int observationID = this.getObservationID(this.comboBoxRemoveObservation.Text);
			this.fillComboBoxNewActivityInheritFrom();
			this.comboBoxNewActivityInheritFrom.Items.Add("emptyActivity");
			int i = 0;
			if (0 < this.comboBoxNewActivityInheritFrom.Items.Count)
			{
				do
				{
					this.deleteObservationFromObservationWeightsTable(this.comboBoxNewActivityInheritFrom.Items[i].ToString(), observationID);
					i++;
				}
				while (i < this.comboBoxNewActivityInheritFrom.Items.Count);
			}
			this.deleteObservationFromObservations(observationID);
			// The removal list stays empty until a category is chosen again.
			this.comboBoxRemoveObservation.Items.Clear();
			MessageBox.Show("The observation was successfully deleted.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		
		private void btnSubmitNewActivityDuration_Click(object sender, EventArgs e)
		{
			if (this.comboBoxChooseActivityToEdit.Text == "")
			{
				MessageBox.Show("Please select an activity to edit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (this.radioButtonNewMinActivityDuration.Checked)
			{
				// The bound comes from the label that shows the stored value, so the label must
				// hold an integer. fillActivityDurationGroupbox at the end refreshes it for the
				// next check.
				int currentMaxDuration = Convert.ToInt32(this.lblCurrentMaxActivityDurationValue.Text);
				if (this.numericUpDownSetNewMinActivityDuration.Value > currentMaxDuration)
				{
					MessageBox.Show("Cannot set a minimum duration higher than the current maximum duration.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.numericUpDownSetNewMinActivityDuration.Value = 0;
					return;
				}
				this.sqLiteConnectionToMyDB.Open();
				// Convert.ToInt32 rounds a decimal to the nearest integer with ties to even, so
				// 2.5 is stored as 2.
				this.sqLiteMyCommand.CommandText = "UPDATE activities SET minActivityTime = " + Convert.ToString(Convert.ToInt32(this.numericUpDownSetNewMinActivityDuration.Value)) + " WHERE activityName = @activityName";
				this.sqLiteMyCommand.Parameters.Clear();
				this.sqLiteMyCommand.Parameters.AddWithValue("@activityName", this.comboBoxChooseActivityToEdit.Text);
				this.sqLiteMyCommand.ExecuteNonQuery();
				this.sqLiteMyCommand.Parameters.Clear();
				this.sqLiteConnectionToMyDB.Close();
				MessageBox.Show("New minimum activity duration was successfully set.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			if (this.radioButtonNewMaxActivityDuration.Checked)
			{
				int currentMinDuration = Convert.ToInt32(this.lblCurrentMinActivityDurationValue.Text);
				if (this.numericUpDownSetNewMaxActivityDuration.Value < currentMinDuration)
				{
					MessageBox.Show("Cannot set a maximum duration lower than the current minimum duration.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.numericUpDownSetNewMaxActivityDuration.Value = 0;
					return;
				}
				this.sqLiteConnectionToMyDB.Open();
				this.sqLiteMyCommand.CommandText = "UPDATE activities SET maxActivityTime = " + Convert.ToString(Convert.ToInt32(this.numericUpDownSetNewMaxActivityDuration.Value)) + " WHERE activityName = @activityName";
				this.sqLiteMyCommand.Parameters.Clear();
				this.sqLiteMyCommand.Parameters.AddWithValue("@activityName", this.comboBoxChooseActivityToEdit.Text);
				this.sqLiteMyCommand.ExecuteNonQuery();
				this.sqLiteMyCommand.Parameters.Clear();
				this.sqLiteConnectionToMyDB.Close();
				MessageBox.Show("New maximum activity duration was successfully set.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			this.fillActivityDurationGroupbox();
			this.numericUpDownSetNewMinActivityDuration.Value = 0;
			this.numericUpDownSetNewMaxActivityDuration.Value = 0;
		}
		
		private void comboBoxChooseActivity_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.comboBoxChooseActivityToEdit.Items.Clear();
			// The edit combo holds only the chosen activity. Selecting index 0 sets its Text
			// before the fills below read it.
			this.comboBoxChooseActivityToEdit.Items.Add(this.comboBoxChooseActivity.Text);
			this.comboBoxChooseActivityToEdit.SelectedIndex = 0;
			this.fillBoxesFromDatabase();
			this.clearAndInitializeComponents();
			this.fillSubActivitiesListView(this.comboBoxChooseActivityToEdit.Text);
			this.fillActivityDurationGroupbox();
		}
		
		private void btnRefreshActivityValues_Click(object sender, EventArgs e)
		{
			if (this.comboBoxChooseActivityToEdit.Text == "")
			{
				MessageBox.Show("Please select an activity.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			this.fillBoxesFromDatabase();
			this.clearAndInitializeComponents();
			this.fillSubActivitiesListView(this.comboBoxChooseActivityToEdit.Text);
			this.fillActivityDurationGroupbox();
		}
		
		private void comboBoxBulkActivityToAdd_Click(object sender, EventArgs e)
		{
			// The list is rebuilt from the database on every click, and emptyActivity is never
			// offered.
			this.comboBoxBulkActivityToAdd.Items.Clear();
			this.sqLiteMyCommand.CommandText = "SELECT activityName FROM activities";
			this.sqLiteConnectionToMyDB.Open();
			SQLiteDataReader sqLiteDataReader = this.sqLiteMyCommand.ExecuteReader();
			if (sqLiteDataReader.Read())
			{
				do
				{
					if (Convert.ToString(sqLiteDataReader["activityName"]) != "emptyActivity")
					{
						this.comboBoxBulkActivityToAdd.Items.Add(Convert.ToString(sqLiteDataReader["activityName"]));
					}
				}
				while (sqLiteDataReader.Read());
			}
			sqLiteDataReader.Close();
			this.sqLiteConnectionToMyDB.Close();
		}
		
		private void btnAddBulkActivity_Click(object sender, EventArgs e)
		{
			if (this.comboBoxBulkActivityToAdd.Text == "")
			{
				MessageBox.Show("Please select an activity to add.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (this.comboBoxBulkActivityGroup.Text == "")
			{
				MessageBox.Show("Please select a group to assign to this activity.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (this.numericUpDownBulkIntervalLow.Value > this.numericUpDownBulkIntervalHigh.Value)
			{
				MessageBox.Show("Interval between activities was not defined correctly.\nPlease select a low value that is not higher than the high value.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The labels hold running totals in seconds. Each activity adds its own minimum and
			// maximum, and an interval is added only from the second activity on, since intervals
			// lie between activities. For activities of 600–900 and 300–400 with an interval of
			// 60–120, the totals go to 600/900, then 960/1420.
			int minTotalDuration = this.getActivityMinDuration(this.comboBoxBulkActivityToAdd.Text) + Convert.ToInt32(this.lblMinTotalBulkDurationValue.Text);
			int maxTotalDuration = this.getActivityMaxDuration(this.comboBoxBulkActivityToAdd.Text) + Convert.ToInt32(this.lblMaxTotalBulkDurationValue.Text);
			if (this.listViewBulkActivitiesList.Items.Count != 0)
			{
				minTotalDuration = Convert.ToInt32(this.numericUpDownBulkIntervalLow.Value) + minTotalDuration;
				maxTotalDuration = Convert.ToInt32(this.numericUpDownBulkIntervalHigh.Value) + maxTotalDuration;
			}
			this.lblMinTotalBulkDurationValue.Text = Convert.ToString(minTotalDuration);
			this.lblMaxTotalBulkDurationValue.Text = Convert.ToString(maxTotalDuration);
			this.listViewBulkActivitiesList.Items.Add(this.comboBoxBulkActivityToAdd.Text);
			int index = this.listViewBulkActivitiesList.Items.Count - 1;
			// Column 1 holds the shuffle group, and btnAddBulkListToList_Click and the generator
			// read it from there.
			this.listViewBulkActivitiesList.Items[index].SubItems.Add(this.comboBoxBulkActivityGroup.Text);
			this.groupBoxBulkActivities.Focus();
		}
		
		private void btnBulkActivitiesDeleteSelected_Click(object sender, EventArgs e)
		{
			if (this.listViewBulkActivitiesList.Items.Count == 0)
			{
				MessageBox.Show("The list is empty.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (this.numericUpDownBulkIntervalLow.Value > this.numericUpDownBulkIntervalHigh.Value)
			{
				MessageBox.Show("Interval between activities was not defined correctly.\nPlease select a low value that is not higher than the high value.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			string activityName = "";
			int removedCount = 0;
			int i = 0;
			int removedMinDuration = 0;
			int removedMaxDuration = 0;
			// i advances only past kept items, since Remove shifts the next item into slot i.
			if (0 < this.listViewBulkActivitiesList.Items.Count)
			{
				do
				{
					if (this.listViewBulkActivitiesList.Items[i].Selected)
					{
						activityName = this.listViewBulkActivitiesList.Items[i].SubItems[0].Text;
						removedMinDuration += this.getActivityMinDuration(activityName);
						removedMaxDuration += this.getActivityMaxDuration(activityName);
						this.listViewBulkActivitiesList.Items[i].Remove();
						removedCount++;
					}
					else
					{
						i++;
					}
				}
				while (i < this.listViewBulkActivitiesList.Items.Count);
			}
			if (removedCount == 0)
			{
				MessageBox.Show("Please select an activity to delete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			int minTotalDuration = 0;
			int maxTotalDuration = 0;
			// n items carry n-1 intervals, so removing k of them takes away k intervals while any
			// items remain. With none left, that would go one interval below zero, so the totals
			// are set to 0 instead. With three activities at interval 60, removing one lowers the
			// low total by its duration plus 60.
			if (this.listViewBulkActivitiesList.Items.Count != 0)
			{
				minTotalDuration = Convert.ToInt32(this.lblMinTotalBulkDurationValue.Text) - removedMinDuration - removedCount * Convert.ToInt32(this.numericUpDownBulkIntervalLow.Value);
				maxTotalDuration = Convert.ToInt32(this.lblMaxTotalBulkDurationValue.Text) - removedMaxDuration - removedCount * Convert.ToInt32(this.numericUpDownBulkIntervalHigh.Value);
			}
			this.lblMinTotalBulkDurationValue.Text = Convert.ToString(minTotalDuration);
			this.lblMaxTotalBulkDurationValue.Text = Convert.ToString(maxTotalDuration);
		}
		
		private void btnBulkActivitiesClearAll_Click(object sender, EventArgs e)
		{
			this.lblMinTotalBulkDurationValue.Text = "0";
			this.lblMaxTotalBulkDurationValue.Text = "0";
			this.listViewBulkActivitiesList.Items.Clear();
		}
		
		private void btnAddBulkListToList_Click(object sender, EventArgs e)
		{
			if (this.listViewBulkActivitiesList.Items.Count == 0)
			{
				MessageBox.Show("Please select some activities to put in the list.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (this.dateTimePickerStart.Value > this.dateTimePickerEnd.Value)
			{
				MessageBox.Show("Start time is later than end time. Please select different time values.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The activities and groups are stored as one "activity group activity group" string,
			// which the generator splits on spaces. A name containing a space would break the
			// pairing.
			string activities = this.listViewBulkActivitiesList.Items[0].SubItems[0].Text + " " + this.listViewBulkActivitiesList.Items[0].SubItems[1].Text;
			if (this.listViewBulkActivitiesList.Items.Count > 1)
			{
				int i = 1;
				if (1 < this.listViewBulkActivitiesList.Items.Count)
				{
					do
					{
						activities = string.Concat(new string[]
						{
							activities,
							" ",
							this.listViewBulkActivitiesList.Items[i].SubItems[0].Text,
							" ",
							this.listViewBulkActivitiesList.Items[i].SubItems[1].Text
						});
						i++;
					}
					while (i < this.listViewBulkActivitiesList.Items.Count);
				}
			}
			// The column order must match btnGenerateListOfBulkActivities_Click: 0 activities, 1
			// omission, 2–3 start and end, 4–5 interval, 6–7 total durations, 8–12 shuffle
			// weights.
			this.listViewListOfLists.Items.Add(activities);
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(this.numericUpDownBulkOmissionWeight.Value));
			// Dates are written in the current culture's format and read back with
			// Convert.ToDateTime in that same culture.
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(this.dateTimePickerStart.Value.ToString());
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(this.dateTimePickerEnd.Value.ToString());
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(this.numericUpDownBulkIntervalLow.Value));
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(this.numericUpDownBulkIntervalHigh.Value));
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(this.lblMinTotalBulkDurationValue.Text);
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(this.lblMaxTotalBulkDurationValue.Text);
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(this.numericUpDownShuffleGroup1.Value));
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(this.numericUpDownShuffleGroup2.Value));
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(this.numericUpDownShuffleGroup3.Value));
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(this.numericUpDownShuffleGroup4.Value));
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(this.numericUpDownShuffleGroup5.Value));
			this.groupBoxListOfLists.Focus();
		}
		
		private void btnClearListOfLists_Click(object sender, EventArgs e)
		{
			if (this.listViewListOfLists.Items.Count == 0)
			{
				return;
			}
			if (MessageBox.Show("Do you wish to clear this list?", "Attention!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
			{
				return;
			}
			this.listViewListOfLists.Items.Clear();
		}
		
		private void btnDeleteSelectedListFromList_Click(object sender, EventArgs e)
		{
			if (this.listViewListOfLists.Items.Count == 0)
			{
				MessageBox.Show("The list is empty.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			int anyRemoved = 0;
			int i = 0;
			// i advances only when the item at i is kept, because Remove shifts the next item into
			// its slot.
			if (0 < this.listViewListOfLists.Items.Count)
			{
				do
				{
					if (this.listViewListOfLists.Items[i].Selected)
					{
						this.listViewListOfLists.Items[i].Remove();
						anyRemoved = 1;
					}
					else
					{
						i++;
					}
				}
				while (i < this.listViewListOfLists.Items.Count);
				if (anyRemoved != 0)
				{
					return;
				}
			}
			MessageBox.Show("Please select an activity to delete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		
		private void lblMinTotalBulkDurationValue_MouseHover(object sender, EventArgs e)
		{
			// The label holds seconds, and integer division drops the leftover seconds, so 5430
			// shows as "1h 30m".
			int minutes = Convert.ToInt32(this.lblMinTotalBulkDurationValue.Text) / 60;
			int hours = minutes / 60;
			this.toolTipGeneralPurpose.SetToolTip(this.lblMinTotalBulkDurationValue, Convert.ToString(hours) + "h " + Convert.ToString(minutes - hours * 60) + "m");
		}
		
		private void lblMaxTotalBulkDurationValue_MouseHover(object sender, EventArgs e)
		{
			int minutes = Convert.ToInt32(this.lblMaxTotalBulkDurationValue.Text) / 60;
			int hours = minutes / 60;
			this.toolTipGeneralPurpose.SetToolTip(this.lblMaxTotalBulkDurationValue, Convert.ToString(hours) + "h " + Convert.ToString(minutes - hours * 60) + "m");
		}
		
		/// <summary>
		/// Focusing a value box checks its radio button, so the submit acts on the field just
		/// edited.
		/// </summary>
		private void numericUpDownSetNewMinActivityDuration_Enter(object sender, EventArgs e)
		{
			this.radioButtonNewMinActivityDuration.Checked = true;
		}
		
		private void numericUpDownSetNewMaxActivityDuration_Enter(object sender, EventArgs e)
		{
			this.radioButtonNewMaxActivityDuration.Checked = true;
		}
		
		private void numericUpDownSubactivityWeight_Enter(object sender, EventArgs e)
		{
			this.radioButtonChangeSubactivityWeight.Checked = true;
		}
		
		private void numericUpDownNumberOfMaxSubactivities_Enter(object sender, EventArgs e)
		{
			this.radioButtonSetNumberOfMaxSubactivities.Checked = true;
		}
		
		private void numericUpDownSetImportantWeightValue_Enter(object sender, EventArgs e)
		{
			this.radioButtonChangeImportantWeight.Checked = true;
		}
		
		private void comboBoxSelectTimeSegment_Enter(object sender, EventArgs e)
		{
			this.radioButtonSelectTimeSegment.Checked = true;
		}
		
		private void numericUpDownObservationMinimumDuration_Enter(object sender, EventArgs e)
		{
			this.radioButtonSetMinimumDuration.Checked = true;
		}
		
		private void numericUpDownObservationMaximumDuration_Enter(object sender, EventArgs e)
		{
			this.radioButtonSetMaximumDuration.Checked = true;
		}
		
		private void numericUpDownSetNoiseCategoryWeightValue_Enter(object sender, EventArgs e)
		{
			this.radioButtonSetNoiseWeightForCategory.Checked = true;
		}
		
		private void btnlblImportJsonToTimelineBrowse_Click(object sender, EventArgs e)
		{
			if (this.openFileDialogImportJsonToTimeline.ShowDialog() == DialogResult.OK)
			{
				this.textBoxlblImportJsonToTimelinePath.Text = this.openFileDialogImportJsonToTimeline.FileName;
			}
		}
		
		private void btnlblImportJsonToTimelineLoad_Click(object sender, EventArgs e)
		{
			if (this.textBoxlblImportJsonToTimelinePath.Text == "")
			{
				MessageBox.Show("Please select a JSON file to load.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// File.Copy without overwrite fails on an existing target, which is why the delete
			// comes first. Both paths are relative to the working folder.
			File.Delete(Path.Combine("timeline", "event.json"));
			File.Copy(this.textBoxlblImportJsonToTimelinePath.Text, Path.Combine("timeline", "event.json"));
			this.webControl1.Visible = true;
			// The page is opened from the same timeline folder the file was copied into.
			this.webControl1.Source = new Uri("file://" + Directory.GetCurrentDirectory() + "/timeline/timeline.html");
			this.lblTimelineTop.Text = "Observations from file: " + this.textBoxlblImportJsonToTimelinePath.Text;
			// The path box is cleared here, so generate sets it again before each load.
			this.textBoxlblImportJsonToTimelinePath.Text = "";
		}
		
		private void textBoxImportDBFileName_Enter(object sender, EventArgs e)
		{
			this.radioButtonImportDB.Checked = true;
		}
		
		private void button1_Enter(object sender, EventArgs e)
		{
			this.radioButtonImportDB.Checked = true;
		}
		
		private void lblNumberOfBulkRepeats_MouseHover(object sender, EventArgs e)
		{
			this.toolTipGeneralPurpose.SetToolTip(this.lblNumberOfBulkRepeats, "Number of days to generate");
		}
		
		private void lblBulkOmissionWeight_MouseHover(object sender, EventArgs e)
		{
			this.toolTipGeneralPurpose.SetToolTip(this.lblBulkOmissionWeight, "Possibility for each activity in the list to be omitted during generation.");
		}
		
		private void lblNumberOfListReapeats_MouseHover(object sender, EventArgs e)
		{
			this.toolTipGeneralPurpose.SetToolTip(this.lblNumberOfListReapeats, "Number of days to generate");
		}
		
		private void comboBoxNewActivityInheritFrom_Enter(object sender, EventArgs e)
		{
			this.radioButtonNewActivityInheritValues.Checked = true;
		}
		
		private void listViewImportants_SelectedIndexChanged(object sender, EventArgs e)
		{
			int i = 0;
			string observationName = "";
			// The loop ends with the last selected item's name. With none selected, as during a
			// deselection, nothing is loaded.
			if (0 < this.listViewImportants.Items.Count)
			{
				do
				{
					if (this.listViewImportants.Items[i].Selected)
					{
						observationName = this.listViewImportants.Items[i].SubItems[0].Text;
					}
					i++;
				}
				while (i < this.listViewImportants.Items.Count);
			}
			if (observationName != "")
			{
				this.loadImportantsDetails(observationName);
			}
		}
		
		private void loadImportantsDetails(string importantObservationName)
		{
			this.lblMinimumObservDurationNow.Text = "(currently " + Convert.ToString(this.getObservationMinimumDuration(importantObservationName)) + ")";
			this.lblMinimumObservDurationNow.Visible = true;
			this.lblMaximumObservDurationNow.Text = "(currently " + Convert.ToString(this.getObservationMaximumDuration(importantObservationName)) + ")";
			this.lblMaximumObservDurationNow.Visible = true;
			int i = 0;
			if (0 < this.listViewImportants.Items.Count)
			{
				do
				{
					// Items with this name are selected, and other items keep their current
					// selection.
					if (this.listViewImportants.Items[i].SubItems[0].Text == importantObservationName)
					{
						this.listViewImportants.Items[i].Selected = true;
					}
					i++;
				}
				while (i < this.listViewImportants.Items.Count);
			}
			this.setPointsToChart();
		}
		
		private void deleteAllFilesFromDirectory(string folderDirectory)
		{
			int i = 0;
			// Only files directly in the folder are deleted; subfolders and their files stay.
			string[] files = Directory.GetFiles(folderDirectory);
			if (0 < files.Length)
			{
				do
				{
					File.Delete(files[i]);
					i++;
				}
				while (i < files.Length);
			}
		}
	}
}
