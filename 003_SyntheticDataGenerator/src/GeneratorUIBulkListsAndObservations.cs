using System;
using System.IO;
using System.Windows.Forms;
using Devart.Data.SQLite;

namespace SyntheticDataGenerator
{
	public partial class GeneratorUI : Form
	{
		private void btnAddNewObservation_Click(object sender, EventArgs e)
		{
			int i = 0;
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
			short num = 0;
			int i2 = 0;
			if (sqLiteDataReader.Read())
			{
				do
				{
					if (this.textBoxNewObservationName.Text == Convert.ToString(sqLiteDataReader["observationName"]))
					{
						i2 = 1;
					}
					if (Convert.ToInt16(sqLiteDataReader["observationID"]) > (int)num)
					{
						num = Convert.ToInt16(sqLiteDataReader["observationID"]);
					}
				}
				while (sqLiteDataReader.Read());
				if (i2 == 1)
				{
					sqLiteDataReader.Close();
					this.sqLiteConnectionToMyDB.Close();
					MessageBox.Show("Another observation with this name already exists.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}
			sqLiteDataReader.Close();
			this.sqLiteConnectionToMyDB.Close();
			decimal value = this.numericUpDownNewObservationMaxTime.Value;
			if (this.numericUpDownNewObservationMinTime.Value > value)
			{
				MessageBox.Show("Cannot set a minimum duration higher than the maximum duration.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				decimal d = (decimal)i;
				this.numericUpDownNewObservationMinTime.Value = d;
				d = (decimal)i;
				this.numericUpDownNewObservationMaxTime.Value = d;
				return;
			}
			string text = Convert.ToString(num + 1);
			string text2 = this.textBoxNewObservationName.Text;
			string value2 = Convert.ToString(this.numericUpDownNewObservationMinTime.Value, System.Globalization.CultureInfo.InvariantCulture);
			string value3 = Convert.ToString(this.numericUpDownNewObservationMaxTime.Value, System.Globalization.CultureInfo.InvariantCulture);
			string text3 = this.comboBoxNewObservationCategory.Text;
			this.fillComboBoxNewActivityInheritFrom();
			this.comboBoxNewActivityInheritFrom.Items.Add("emptyActivity");
			int num2 = 0;
			if (0 < this.comboBoxNewActivityInheritFrom.Items.Count)
			{
				do
				{
					this.addObservationToObservationWeightsTable(this.comboBoxNewActivityInheritFrom.Items[num2].ToString(), text, text3);
					num2++;
				}
				while (num2 < this.comboBoxNewActivityInheritFrom.Items.Count);
			}
			this.sqLiteConnectionToMyDB.Open();
			this.sqLiteMyCommand.CommandText = "INSERT INTO observations VALUES (" + text + ", @observationName, " + value2 + ", " + value3 + ", @observationCategory)";
			this.sqLiteMyCommand.Parameters.Clear();
			this.sqLiteMyCommand.Parameters.AddWithValue("@observationName", text2);
			this.sqLiteMyCommand.Parameters.AddWithValue("@observationCategory", text3);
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
		
		private int getObservationID(string observationName)
		{
			this.sqLiteMyCommand.CommandText = "SELECT observationID FROM observations WHERE observationName = @observationName";
			this.sqLiteMyCommand.Parameters.Clear();
			this.sqLiteMyCommand.Parameters.AddWithValue("@observationName", observationName);
			this.sqLiteConnectionToMyDB.Open();
			SQLiteDataReader sqLiteDataReader = this.sqLiteMyCommand.ExecuteReader();
			this.sqLiteMyCommand.Parameters.Clear();
			sqLiteDataReader.Read();
			short result = Convert.ToInt16(sqLiteDataReader["observationID"]);
			sqLiteDataReader.Close();
			this.sqLiteConnectionToMyDB.Close();
			return (int)result;
		}
		
		private void deleteObservationFromObservationWeightsTable(string activityName, int observationID)
		{
			string value = activityName + "ObservationWeights";
			this.sqLiteConnectionToMyDB.Open();
			this.sqLiteMyCommand.CommandText = "DELETE FROM " + value + " WHERE observationID = " + Convert.ToString(observationID);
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
			int observationID = this.getObservationID(this.comboBoxRemoveObservation.Text);
			this.fillComboBoxNewActivityInheritFrom();
			this.comboBoxNewActivityInheritFrom.Items.Add("emptyActivity");
			int num = 0;
			if (0 < this.comboBoxNewActivityInheritFrom.Items.Count)
			{
				do
				{
					this.deleteObservationFromObservationWeightsTable(this.comboBoxNewActivityInheritFrom.Items[num].ToString(), observationID);
					num++;
				}
				while (num < this.comboBoxNewActivityInheritFrom.Items.Count);
			}
			this.deleteObservationFromObservations(observationID);
			this.comboBoxRemoveObservation.Items.Clear();
			MessageBox.Show("The observation was successfully deleted.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		
		private void btnSubmitNewActivityDuration_Click(object sender, EventArgs e)
		{
			bool flag = true;
			int num = 0;
			if (this.comboBoxChooseActivityToEdit.Text == "")
			{
				MessageBox.Show("Please select an activity to edit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (this.radioButtonNewMinActivityDuration.Checked == flag)
			{
				decimal value = (decimal)Convert.ToInt32(this.lblCurrentMaxActivityDurationValue.Text);
				if (this.numericUpDownSetNewMinActivityDuration.Value > value)
				{
					MessageBox.Show("Cannot set a minimum duration higher than the current maximum duration.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					decimal d = (decimal)num;
					this.numericUpDownSetNewMinActivityDuration.Value = d;
					return;
				}
				this.sqLiteConnectionToMyDB.Open();
				this.sqLiteMyCommand.CommandText = "UPDATE activities SET minActivityTime = " + Convert.ToString(Convert.ToInt32(this.numericUpDownSetNewMinActivityDuration.Value)) + " WHERE activityName = @activityName";
				this.sqLiteMyCommand.Parameters.Clear();
				this.sqLiteMyCommand.Parameters.AddWithValue("@activityName", this.comboBoxChooseActivityToEdit.Text);
				this.sqLiteMyCommand.ExecuteNonQuery();
				this.sqLiteMyCommand.Parameters.Clear();
				this.sqLiteConnectionToMyDB.Close();
				MessageBox.Show("New minimum activity duration was successfully set.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			if (this.radioButtonNewMaxActivityDuration.Checked == flag)
			{
				decimal value2 = (decimal)Convert.ToInt32(this.lblCurrentMinActivityDurationValue.Text);
				if (this.numericUpDownSetNewMaxActivityDuration.Value < value2)
				{
					MessageBox.Show("Cannot set a maximum duration lower than the current minimum duration.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					decimal d2 = (decimal)num;
					this.numericUpDownSetNewMaxActivityDuration.Value = d2;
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
			decimal d3 = (decimal)num;
			this.numericUpDownSetNewMinActivityDuration.Value = d3;
			d3 = (decimal)num;
			this.numericUpDownSetNewMaxActivityDuration.Value = d3;
		}
		
		private void comboBoxChooseActivity_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.comboBoxChooseActivityToEdit.Items.Clear();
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
			decimal value = this.numericUpDownBulkIntervalHigh.Value;
			if (this.numericUpDownBulkIntervalLow.Value > value)
			{
				MessageBox.Show("Interval between activities was not defined correctly.\nPlease select a low value that is not higher than the high value.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			int num = this.getActivityMinDuration(this.comboBoxBulkActivityToAdd.Text) + Convert.ToInt32(this.lblMinTotalBulkDurationValue.Text);
			int num2 = this.getActivityMaxDuration(this.comboBoxBulkActivityToAdd.Text) + Convert.ToInt32(this.lblMaxTotalBulkDurationValue.Text);
			if (this.listViewBulkActivitiesList.Items.Count != 0)
			{
				num = Convert.ToInt32(this.numericUpDownBulkIntervalLow.Value) + num;
				num2 = Convert.ToInt32(this.numericUpDownBulkIntervalHigh.Value) + num2;
			}
			this.lblMinTotalBulkDurationValue.Text = Convert.ToString(num);
			this.lblMaxTotalBulkDurationValue.Text = Convert.ToString(num2);
			this.listViewBulkActivitiesList.Items.Add(this.comboBoxBulkActivityToAdd.Text);
			int index = this.listViewBulkActivitiesList.Items.Count - 1;
			this.listViewBulkActivitiesList.Items[index].SubItems.Add(this.comboBoxBulkActivityGroup.Text);
			this.groupBoxBulkActivities.Focus();
		}
		
		private void btnBulkActivitiesDeleteSelected_Click(object sender, EventArgs e)
		{
			bool flag = true;
			if (this.listViewBulkActivitiesList.Items.Count == 0)
			{
				MessageBox.Show("The list is empty.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			decimal value = this.numericUpDownBulkIntervalHigh.Value;
			if (this.numericUpDownBulkIntervalLow.Value > value)
			{
				MessageBox.Show("Interval between activities was not defined correctly.\nPlease select a low value that is not higher than the high value.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			string text = "";
			int num = 0;
			int num2 = 0;
			int removedMinDuration = 0;
			int removedMaxDuration = 0;
			if (0 < this.listViewBulkActivitiesList.Items.Count)
			{
				do
				{
					if (this.listViewBulkActivitiesList.Items[num2].Selected == flag)
					{
						text = this.listViewBulkActivitiesList.Items[num2].SubItems[0].Text;
						removedMinDuration += this.getActivityMinDuration(text);
						removedMaxDuration += this.getActivityMaxDuration(text);
						this.listViewBulkActivitiesList.Items[num2].Remove();
						num++;
					}
					else
					{
						num2++;
					}
				}
				while (num2 < this.listViewBulkActivitiesList.Items.Count);
			}
			if (num == 0)
			{
				MessageBox.Show("Please select an activity to delete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			int num3 = 0;
			int num4 = 0;
			if (this.listViewBulkActivitiesList.Items.Count != 0)
			{
				decimal value2 = this.numericUpDownBulkIntervalLow.Value;
				num3 = Convert.ToInt32(this.lblMinTotalBulkDurationValue.Text) - removedMinDuration - num * Convert.ToInt32(value2);
				decimal value3 = this.numericUpDownBulkIntervalHigh.Value;
				num4 = Convert.ToInt32(this.lblMaxTotalBulkDurationValue.Text) - removedMaxDuration - num * Convert.ToInt32(value3);
			}
			this.lblMinTotalBulkDurationValue.Text = Convert.ToString(num3);
			this.lblMaxTotalBulkDurationValue.Text = Convert.ToString(num4);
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
			DateTime value = this.dateTimePickerEnd.Value;
			if (this.dateTimePickerStart.Value > value)
			{
				MessageBox.Show("Start time is later than end time. Please select different time values.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			string text = this.listViewBulkActivitiesList.Items[0].SubItems[0].Text + " " + this.listViewBulkActivitiesList.Items[0].SubItems[1].Text;
			if (this.listViewBulkActivitiesList.Items.Count > 1)
			{
				int num = 1;
				if (1 < this.listViewBulkActivitiesList.Items.Count)
				{
					do
					{
						text = string.Concat(new string[]
						{
							text,
							" ",
							this.listViewBulkActivitiesList.Items[num].SubItems[0].Text,
							" ",
							this.listViewBulkActivitiesList.Items[num].SubItems[1].Text
						});
						num++;
					}
					while (num < this.listViewBulkActivitiesList.Items.Count);
				}
			}
			this.listViewListOfLists.Items.Add(text);
			decimal value2 = this.numericUpDownBulkOmissionWeight.Value;
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(value2));
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(this.dateTimePickerStart.Value.ToString());
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(this.dateTimePickerEnd.Value.ToString());
			decimal value3 = this.numericUpDownBulkIntervalLow.Value;
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(value3));
			decimal value4 = this.numericUpDownBulkIntervalHigh.Value;
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(value4));
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(this.lblMinTotalBulkDurationValue.Text);
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(this.lblMaxTotalBulkDurationValue.Text);
			decimal value5 = this.numericUpDownShuffleGroup1.Value;
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(value5));
			decimal value6 = this.numericUpDownShuffleGroup2.Value;
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(value6));
			decimal value7 = this.numericUpDownShuffleGroup3.Value;
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(value7));
			decimal value8 = this.numericUpDownShuffleGroup4.Value;
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(value8));
			decimal value9 = this.numericUpDownShuffleGroup5.Value;
			this.listViewListOfLists.Items[this.listViewListOfLists.Items.Count - 1].SubItems.Add(Convert.ToString(value9));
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
			bool flag = true;
			if (this.listViewListOfLists.Items.Count == 0)
			{
				MessageBox.Show("The list is empty.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			int num = 0;
			int num2 = 0;
			if (0 < this.listViewListOfLists.Items.Count)
			{
				do
				{
					if (this.listViewListOfLists.Items[num2].Selected == flag)
					{
						this.listViewListOfLists.Items[num2].Remove();
						num = 1;
					}
					else
					{
						num2++;
					}
				}
				while (num2 < this.listViewListOfLists.Items.Count);
				if (num != 0)
				{
					return;
				}
			}
			MessageBox.Show("Please select an activity to delete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		
		private void lblMinTotalBulkDurationValue_MouseHover(object sender, EventArgs e)
		{
			int num = Convert.ToInt32(this.lblMinTotalBulkDurationValue.Text) / 60;
			int num2 = num / 60;
			this.toolTipGeneralPurpose.SetToolTip(this.lblMinTotalBulkDurationValue, Convert.ToString(num2) + "h " + Convert.ToString(num - num2 * 60) + "m");
		}
		
		private void lblMaxTotalBulkDurationValue_MouseHover(object sender, EventArgs e)
		{
			int num = Convert.ToInt32(this.lblMaxTotalBulkDurationValue.Text) / 60;
			int num2 = num / 60;
			this.toolTipGeneralPurpose.SetToolTip(this.lblMaxTotalBulkDurationValue, Convert.ToString(num2) + "h " + Convert.ToString(num - num2 * 60) + "m");
		}
		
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
			File.Delete(Path.Combine("timeline", "event.json"));
			File.Copy(this.textBoxlblImportJsonToTimelinePath.Text, Path.Combine("timeline", "event.json"));
			this.webControl1.Visible = true;
			this.webControl1.Source = new Uri("file://" + Directory.GetCurrentDirectory() + "/timeline/timeline.html");
			this.lblTimelineTop.Text = "Observations from file: " + this.textBoxlblImportJsonToTimelinePath.Text;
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
			bool flag = true;
			int num = 0;
			string text = "";
			if (0 < this.listViewImportants.Items.Count)
			{
				do
				{
					if (this.listViewImportants.Items[num].Selected == flag)
					{
						text = this.listViewImportants.Items[num].SubItems[0].Text;
					}
					num++;
				}
				while (num < this.listViewImportants.Items.Count);
			}
			if (text != "")
			{
				this.loadImportantsDetails(text);
			}
		}
		
		private void loadImportantsDetails(string importantObservationName)
		{
			this.lblMinimumObservDurationNow.Text = "(currently " + Convert.ToString(this.getObservationMinimumDuration(importantObservationName)) + ")";
			this.lblMinimumObservDurationNow.Visible = true;
			this.lblMaximumObservDurationNow.Text = "(currently " + Convert.ToString(this.getObservationMaximumDuration(importantObservationName)) + ")";
			this.lblMaximumObservDurationNow.Visible = true;
			int num = 0;
			if (0 < this.listViewImportants.Items.Count)
			{
				do
				{
					if (this.listViewImportants.Items[num].SubItems[0].Text == importantObservationName)
					{
						this.listViewImportants.Items[num].Selected = true;
					}
					num++;
				}
				while (num < this.listViewImportants.Items.Count);
			}
			this.setPointsToChart();
		}
		
		private void deleteAllFilesFromDirectory(string folderDirectory)
		{
			int num = 0;
			string[] files = Directory.GetFiles(folderDirectory);
			if (0 < files.Length)
			{
				do
				{
					File.Delete(files[num]);
					num++;
				}
				while (num < files.Length);
			}
		}
	}
}
