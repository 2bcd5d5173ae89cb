/*
 * Event handlers for a Windows Forms editor of activities and observations kept in a SQLite
 * database. All database work goes through one shared command and one shared connection. Each
 * handler sets the command text, binds parameters, opens the connection, runs the command, then
 * closes the connection and clears the parameters. Choosing an activity to edit refills several
 * panels. The submit button acts on whichever radio option is checked, and editing a numeric or
 * combo control checks its matching option. Moving an observation to noise spreads a category's
 * noise weight evenly across its observations and reloads the noise list.
 */
using System;
using System.Drawing;

using System.Windows.Forms;




using Awesomium.Core;
using Awesomium.Windows.Forms;


using Devart.Data.SQLite;
using System.Transactions;
using System.Windows.Forms.DataVisualization.Charting;
using Devart.Data;
using Devart.Common;

namespace SyntheticDataGenerator
{
	public partial class GeneratorUI : Form
	{
		/// <summary>
		/// Rebuilds the activity list from scratch on every click, so names added elsewhere show up
		/// without reopening the form. The query has no placeholders, so any parameters left on the
		/// shared command are not used here.
		/// </summary>
		private void comboBoxChooseActivity_Click(object sender, EventArgs e)
		{
			comboBoxChooseActivity.Items.Clear();
			sqLiteMyCommand.CommandText = "SELECT activityName FROM activities";
			sqLiteConnectionToMyDB.Open();
			SQLiteDataReader sqLiteDataReader;
			sqLiteDataReader = sqLiteMyCommand.ExecuteReader();
			// The first Read decides whether there is any row at all, and the do/while then
			// handles that row and every later one. With no rows the list stays empty.
			if (sqLiteDataReader.Read())
			{
				do
				{
					// The row named "emptyActivity" is never offered as a choice.
					if (Convert.ToString(sqLiteDataReader["activityName"]) != "emptyActivity")
						comboBoxChooseActivity.Items.Add(Convert.ToString(sqLiteDataReader["activityName"]));

				} while (sqLiteDataReader.Read());
			}
			// The reader is closed before the connection. Each handler in this file opens the
			// shared connection on entry and closes it before leaving, so it expects to find it
			// closed.
			sqLiteDataReader.Close();
			sqLiteConnectionToMyDB.Close();
		}

		private void trackBarObjectPopulation_ValueChanged(object sender, EventArgs e)
		{
			
			// The track bar holds tenths as integers, so a value of 7 shows as 0.7 and 10 shows as
			// 1. Convert.ToString uses the current culture's decimal separator.
			textBoxObjectPopulation.Text = Convert.ToString(trackBarObjectPopulation.Value / 10.0);
		}

		private void trackBarInZonePopulation_ValueChanged(object sender, EventArgs e)
		{
			textBoxInZonePopulation.Text = Convert.ToString(trackBarInZonePopulation.Value / 10.0);
		}

		private void trackBarActionPopulation_ValueChanged(object sender, EventArgs e)
		{
			textBoxActionPopulation.Text = Convert.ToString(trackBarActionPopulation.Value / 10.0);
		}

		private void trackBarPosturePopulation_ValueChanged(object sender, EventArgs e)
		{
			textBoxPosturePopulation.Text = Convert.ToString(trackBarPosturePopulation.Value / 10.0);
		}

		private void btnQuit_Click(object sender, EventArgs e)
		{
			// Ends the whole application, not only this form.
			Application.Exit();
		}
		
		private void btnSelectOutputFolder_Click(object sender, EventArgs e)
		{
			DialogResult result = folderBrowserDialogSelectOutputFolder.ShowDialog();

			// Only an OK result replaces the path, so cancelling keeps the path shown before.
			if (result == DialogResult.OK)
			{

				txtBoxSelectedOutputPath.Text = folderBrowserDialogSelectOutputFolder.SelectedPath;
			}
		}

		private void checkBoxOutputSelected_CheckedChanged(object sender, EventArgs e)
		{
			// The file name box, the path box and the browse button are always enabled or disabled
			// together, following the check box.
			if (checkBoxOutputSelected.Checked)
			{
				textBoxOutputFileName.Enabled = true;
				txtBoxSelectedOutputPath.Enabled = true;
				btnSelectOutputFolder.Enabled = true;
			}
			else
			{
				textBoxOutputFileName.Enabled = false;
				txtBoxSelectedOutputPath.Enabled = false;
				btnSelectOutputFolder.Enabled = false;
			}
		}
		
		/// <summary>
		/// Uses the same query and "emptyActivity" filter as comboBoxChooseActivity_Click, but
		/// fills the combo used for editing.
		/// </summary>
		private void comboBoxChooseActivityToEdit_Click(object sender, EventArgs e)
		{
			comboBoxChooseActivityToEdit.Items.Clear();
			sqLiteMyCommand.CommandText = "SELECT activityName FROM activities";
			sqLiteConnectionToMyDB.Open();
			SQLiteDataReader sqLiteDataReader;
			sqLiteDataReader = sqLiteMyCommand.ExecuteReader();
			if (sqLiteDataReader.Read())
			{
				do
				{
					if (Convert.ToString(sqLiteDataReader["activityName"]) != "emptyActivity")
						comboBoxChooseActivityToEdit.Items.Add(Convert.ToString(sqLiteDataReader["activityName"]));

				} while (sqLiteDataReader.Read());
			}
			sqLiteDataReader.Close();
			sqLiteConnectionToMyDB.Close();
		}

		/// <summary>
		/// Resets the noise panel to the four fixed categories, an empty observation list and a
		/// zero category weight.
		/// </summary>
		private void clearAndInitializeComponents()
		{
			// Initialize comboBox for selecting Noise
			comboBoxChooseNoiseCategoryToEdit.Items.Clear();
			comboBoxChooseNoiseCategoryToEdit.Items.Add("object");
			comboBoxChooseNoiseCategoryToEdit.Items.Add("location");
			comboBoxChooseNoiseCategoryToEdit.Items.Add("action");
			comboBoxChooseNoiseCategoryToEdit.Items.Add("posture");

			listViewNoiseObservationsOfCategory.Items.Clear();
			lblNoiseCategoryWeightValue.Text = "0";
		}

		private void fillActivityDurationGroupbox()
		{
			sqLiteMyCommand.CommandText = "SELECT minActivityTime, maxActivityTime FROM activities WHERE activityName = :activityName";
			// Parameters are cleared first because the shared command may still hold bindings from
			// an earlier call.
			sqLiteMyCommand.Parameters.Clear();
			sqLiteMyCommand.Parameters.AddWithValue("activityName", comboBoxChooseActivityToEdit.Text);
			sqLiteConnectionToMyDB.Open();
			SQLiteDataReader sqLiteDataReader;
			sqLiteDataReader = sqLiteMyCommand.ExecuteReader();
			// If several rows match the name, the last row read sets the labels. If none match,
			// the labels keep their previous text but are still made visible below.
			if (sqLiteDataReader.Read())
			{
				do
				{
					lblCurrentMinActivityDurationValue.Text = Convert.ToString(sqLiteDataReader["minActivityTime"]);
					lblCurrentMaxActivityDurationValue.Text = Convert.ToString(sqLiteDataReader["maxActivityTime"]);
				} while (sqLiteDataReader.Read());
			}
			sqLiteDataReader.Close();
			sqLiteConnectionToMyDB.Close();
			sqLiteMyCommand.Parameters.Clear();
			lblCurrentMinActivityDurationValue.Visible = true;
			lblCurrentMaxActivityDurationValue.Visible = true;
		}


		private void comboBoxChooseActivityToEdit_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Order of the refresh: fillBoxesFromDatabase runs first, then the noise panel is
			// reset, then the sub-activity list and the duration labels are filled for the chosen
			// name.
			fillBoxesFromDatabase();
			clearAndInitializeComponents();
			fillSubActivitiesListView(comboBoxChooseActivityToEdit.Text);
			fillActivityDurationGroupbox();


		}

		private void btnSubmitImportantObservationChanges_Click(object sender, EventArgs e)
		{
			// Weights are turned into whole hundredths before they go into the SQL text, so no
			// decimal separator appears in the statement.
			const int hundredthsPerUnit = 100;
			string observationName = "";
			// Scans every row, so if several are selected the last selected one is used. An empty
			// name means nothing was selected.
			for (int i = 0; i < listViewImportants.Items.Count; i++)
			{
				if (listViewImportants.Items[i].Selected)
					observationName = listViewImportants.Items[i].SubItems[0].Text;

			}
			if (observationName == "")
			{
				MessageBox.Show("Please select an observation to edit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				string observationWeightsTableName = getActivityObservationWeightsTableName(comboBoxChooseActivityToEdit.Text);
				// change ImportantWeight
				if (radioButtonChangeImportantWeight.Checked)
				{
					// The limit is rounded to two places so that it compares on the same scale as
					// the two-decimal value entered.
					double maxWeight = Math.Round(getMaximumObservationWeight(observationName), 2);
					double newWeight = Convert.ToDouble(numericUpDownSetImportantWeightValue.Value);
					if (newWeight <= maxWeight)
					{
						sqLiteConnectionToMyDB.Open();
						// For example, 0.35 becomes 35 and the statement reads "35/100.00". The
						// literal 100.00 makes SQLite divide as a real, giving 0.35, not integer
						// zero. Convert.ToInt16 rounds to the nearest integer and throws on values
						// beyond its range.
						decimal newWeightInHundredths = numericUpDownSetImportantWeightValue.Value * hundredthsPerUnit;
						sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInActivity = " +
							Convert.ToString(Convert.ToInt16(newWeightInHundredths)) + "/100.00 WHERE observationID IN(SELECT observationID FROM observations WHERE observationName = :observationName)";
						sqLiteMyCommand.Parameters.Clear();
						sqLiteMyCommand.Parameters.AddWithValue("observationName", observationName);
						sqLiteMyCommand.ExecuteNonQuery();
						sqLiteConnectionToMyDB.Close();
						sqLiteMyCommand.Parameters.Clear();
						MessageBox.Show("New observation weight was successfully set.", "Success",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show("Please select a new value in range [0 - " + Convert.ToString(maxWeight)
							+ "].", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						// Setting Value raises ValueChanged, which only checks this same radio
						// button again.
						numericUpDownSetImportantWeightValue.Value = Convert.ToDecimal(maxWeight);
						// Returning here skips the refresh at the end of the handler.
						return;
					}
				}
				else if (radioButtonSelectTimeSegment.Checked)
				{
					// Each preset writes five segment weights that add up to 100. If the combo
					// text matches none of the presets, nothing is written.
					if (comboBoxSelectTimeSegment.Text == "All")
					{
						sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInTimeSegment1 = 20, "
							+ "generateInTimeSegment2 = 20, generateInTimeSegment3 = 20, generateInTimeSegment4 = 20, "
							+ "generateInTimeSegment5 = 20 WHERE observationID IN(SELECT observationID FROM observations WHERE observationName = :observationName)";

					}
					else if (comboBoxSelectTimeSegment.Text == "Poisson")
					{
						sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInTimeSegment1 = 10, "
							+ "generateInTimeSegment2 = 25, generateInTimeSegment3 = 30, generateInTimeSegment4 = 25, "
							+ "generateInTimeSegment5 = 10 WHERE observationID IN(SELECT observationID FROM observations WHERE observationName = :observationName)";
					}
					else if (comboBoxSelectTimeSegment.Text == "1")
					{
						sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInTimeSegment1 = 70, "
							+ "generateInTimeSegment2 = 15, generateInTimeSegment3 = 5, generateInTimeSegment4 = 5, "
							+ "generateInTimeSegment5 = 5 WHERE observationID IN(SELECT observationID FROM observations WHERE observationName = :observationName)";
					}
					else if (comboBoxSelectTimeSegment.Text == "2")
					{
						sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInTimeSegment1 = 15, "
							+ "generateInTimeSegment2 = 70, generateInTimeSegment3 = 5, generateInTimeSegment4 = 5, "
							+ "generateInTimeSegment5 = 5 WHERE observationID IN(SELECT observationID FROM observations WHERE observationName = :observationName)";
					}
					else if (comboBoxSelectTimeSegment.Text == "3")
					{
						sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInTimeSegment1 = 5, "
							+ "generateInTimeSegment2 = 15, generateInTimeSegment3 = 70, generateInTimeSegment4 = 5, "
							+ "generateInTimeSegment5 = 5 WHERE observationID IN(SELECT observationID FROM observations WHERE observationName = :observationName)";
					}
					else if (comboBoxSelectTimeSegment.Text == "4")
					{
						sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInTimeSegment1 = 5, "
							+ "generateInTimeSegment2 = 5, generateInTimeSegment3 = 15, generateInTimeSegment4 = 70, "
							+ "generateInTimeSegment5 = 5 WHERE observationID IN(SELECT observationID FROM observations WHERE observationName = :observationName)";
					}
					else if (comboBoxSelectTimeSegment.Text == "5")
					{
						sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInTimeSegment1 = 5, "
							+ "generateInTimeSegment2 = 5, generateInTimeSegment3 = 5, generateInTimeSegment4 = 15, "
							+ "generateInTimeSegment5 = 70 WHERE observationID IN(SELECT observationID FROM observations WHERE observationName = :observationName)";
					}
					else
					{
						MessageBox.Show("Please select the most probable time segment.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					// Reaching this point means one preset chose the command text, since any other
					// text returned above. The name is bound only after that choice.
					sqLiteMyCommand.Parameters.Clear();
					sqLiteMyCommand.Parameters.AddWithValue("observationName", observationName);
					sqLiteConnectionToMyDB.Open();
					sqLiteMyCommand.ExecuteNonQuery();
					sqLiteConnectionToMyDB.Close();
					sqLiteMyCommand.Parameters.Clear();
					MessageBox.Show("New observation time segment weights were successfully set.", "Success",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				// Now it's time for setting the max and min duration
				// Set Minimum Duration
				else if (radioButtonSetMinimumDuration.Checked)
				{
					// The new value is compared with the stored maximum. A minimum equal to the
					// maximum is accepted.
					int maxDur = getObservationMaximumDuration(observationName);
					if (numericUpDownObservationMinimumDuration.Value > maxDur)
					{
						MessageBox.Show("Cannot set a minimum duration higher than the current maximum duration.",
						"Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						// Resetting to 0 raises ValueChanged, which checks the minimum-duration
						// option again. Nothing is written to the database.
						numericUpDownObservationMinimumDuration.Value = 0;
						return;
					}
					else
					{

						sqLiteConnectionToMyDB.Open();
						decimal newMinimumDuration = numericUpDownObservationMinimumDuration.Value;
						// The decimal is passed as a parameter, so no culture's separator reaches the SQL.
						sqLiteMyCommand.CommandText = "UPDATE observations SET minObservationTime = :minObservationTime"
							+ " WHERE observationName = :observationName";
						sqLiteMyCommand.Parameters.Clear();
						// The value is bound as a decimal parameter, so no culture-formatted
						// number is placed in the SQL text.
						sqLiteMyCommand.Parameters.AddWithValue("minObservationTime", newMinimumDuration);
						sqLiteMyCommand.Parameters.AddWithValue("observationName", observationName);
						sqLiteMyCommand.ExecuteNonQuery();
						sqLiteConnectionToMyDB.Close();
						sqLiteMyCommand.Parameters.Clear();
						MessageBox.Show("New value for minimum duration was successfully set and submitted to database.", "Success",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (radioButtonSetMaximumDuration.Checked)
				{
					// Same check as for the minimum, in the other direction. A maximum equal to
					// the minimum is accepted.
					int minDur = getObservationMinimumDuration(observationName);
					if (numericUpDownObservationMaximumDuration.Value < minDur)
					{
						MessageBox.Show("Cannot set a maximum duration lower than the current minimum duration.",
						"Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						// The reset value stays on the form only; nothing is written to the
						// database.
						numericUpDownObservationMaximumDuration.Value = 0;
						return;
					}
					else
					{
						sqLiteConnectionToMyDB.Open();
						decimal newMaximumDuration = numericUpDownObservationMaximumDuration.Value;
						sqLiteMyCommand.CommandText = "UPDATE observations SET maxObservationTime = :maxObservationTime"
							+ " WHERE observationName = :observationName";
						sqLiteMyCommand.Parameters.Clear();
						sqLiteMyCommand.Parameters.AddWithValue("maxObservationTime", newMaximumDuration);
						sqLiteMyCommand.Parameters.AddWithValue("observationName", observationName);
						sqLiteMyCommand.ExecuteNonQuery();
						sqLiteConnectionToMyDB.Close();
						sqLiteMyCommand.Parameters.Clear();
						MessageBox.Show("New value for maximum duration was successfully set and submitted to database.", "Success",
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				// Now move observation to noise
				else if (radioButtonMoveToNoise.Checked)
				{
					// The category decides which noise observations share the redistributed weight
					// below.
					string category = getObservationCategory(observationName);
					// First get total weight of noise for given category
					double weightSumInCategory = 0;
					double observationsInCategory = 0;

					// Columns 3 and 4 of the matching row give the category's weight sum and its
					// count. If no row matches, both stay 0, and the shared weight below works out
					// to 0 / (0 + 1) = 0.
					for (int i = 0; i < listViewTotalWeights.Items.Count; i++)
					{
						if (listViewTotalWeights.Items[i].SubItems[0].Text == category)
						{
							weightSumInCategory = Convert.ToDouble(listViewTotalWeights.Items[i].SubItems[3].Text);
							observationsInCategory = Convert.ToDouble(listViewTotalWeights.Items[i].SubItems[4].Text);
						}
					}
					// Now set to 0 that observation
					sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET isImportant = 0 WHERE observationID IN " +
							"(SELECT observationID FROM observations WHERE observationName = :observationName)";
					// This update must run before the next one. Once isImportant is cleared, the
					// moved observation matches isImportant = 0 and receives the shared weight.
					sqLiteMyCommand.Parameters.Clear();
					sqLiteMyCommand.Parameters.AddWithValue("observationName", observationName);
					sqLiteConnectionToMyDB.Open();
					sqLiteMyCommand.ExecuteNonQuery();
					sqLiteConnectionToMyDB.Close();

					// Each noise observation in the category gets sum / (count + 1), rounded to
					// two places. For example, a sum of 0.6 with count 2 gives 0.2. Replace turns
					// a comma separator into a dot so the SQL literal stays valid.
					sqLiteMyCommand.CommandText = "UPDATE " + observationWeightsTableName + " SET generateInActivity = " + Convert.ToString(Math.Round(weightSumInCategory / (observationsInCategory + 1), 2)).Replace(",", ".") +
						" WHERE isImportant = 0 AND observationID IN(SELECT observationID FROM observations WHERE observationCategory = :category)";
					sqLiteMyCommand.Parameters.Clear();
					sqLiteMyCommand.Parameters.AddWithValue("category", category);

					sqLiteConnectionToMyDB.Open();
					sqLiteMyCommand.ExecuteNonQuery();
					sqLiteConnectionToMyDB.Close();
					sqLiteMyCommand.Parameters.Clear();
					MessageBox.Show("The selected observation was successfully moved to noise observations.", "Success",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					// Redraws the noise panel for the category the observation now belongs to.
					loadNoiseObservationsByCategory(category);
				}

				// Runs after every branch that did not return, including when no radio option is
				// checked and nothing was written.
				fillBoxesFromDatabase();
				loadImportantsDetails(observationName);
			}
		}

		/// <summary>
		/// Previews the chosen preset on the chart. Choosing a preset also checks the time-segment
		/// option, so the next submit writes that preset.
		/// </summary>
		private void comboBoxSelectTimeSegment_SelectedIndexChanged(object sender, EventArgs e)
		{
			radioButtonSelectTimeSegment.Checked = true;
			chartTimeSegments.Series["Series1"].Points.Clear();
			int i, segment1, segment2, segment3, segment4, segment5;
			string observationName;
			chartTimeSegments.Series["Series1"].Color = Color.LimeGreen;

			observationName = "";
			for (i = 0; i < listViewImportants.Items.Count; i++)
			{
				if (listViewImportants.Items[i].Selected)
					observationName = listViewImportants.Items[i].SubItems[0].Text;

			}
			// The chart is cleared in every case but plotted only when both a preset and an
			// observation are chosen.
			if (comboBoxSelectTimeSegment.Text != "" && observationName != "")
			{
				// Text matching no preset leaves all five at zero and plots five zero points.
				segment1 = 0; segment2 = 0; segment3 = 0; segment4 = 0; segment5 = 0;
				if (comboBoxSelectTimeSegment.Text == "All")
				{
					segment1 = 20; segment2 = 20; segment3 = 20; segment4 = 20; segment5 = 20;
				}
				else if (comboBoxSelectTimeSegment.Text == "Poisson")
				{
					segment1 = 10; segment2 = 25; segment3 = 30; segment4 = 25; segment5 = 10;
				}
				else if (comboBoxSelectTimeSegment.Text == "1")
				{
					segment1 = 70; segment2 = 15; segment3 = 5; segment4 = 5; segment5 = 5;
				}
				else if (comboBoxSelectTimeSegment.Text == "2")
				{
					segment1 = 15; segment2 = 70; segment3 = 5; segment4 = 5; segment5 = 5;
				}
				else if (comboBoxSelectTimeSegment.Text == "3")
				{
					segment1 = 5; segment2 = 15; segment3 = 70; segment4 = 5; segment5 = 5;
				}
				else if (comboBoxSelectTimeSegment.Text == "4")
				{
					segment1 = 5; segment2 = 5; segment3 = 15; segment4 = 70; segment5 = 5;
				}
				else if (comboBoxSelectTimeSegment.Text == "5")
				{
					segment1 = 5; segment2 = 5; segment3 = 5; segment4 = 15; segment5 = 70;
				}
				// The points are added in the order segment 1 through segment 5. For example, the
				// "1" preset plots 70, 15, 5, 5, 5, which matches the values written to the
				// database for the same preset.
				chartTimeSegments.Series["Series1"].Points.AddY(segment1);
				chartTimeSegments.Series["Series1"].Points.AddY(segment2);
				chartTimeSegments.Series["Series1"].Points.AddY(segment3);
				chartTimeSegments.Series["Series1"].Points.AddY(segment4);
				chartTimeSegments.Series["Series1"].Points.AddY(segment5);
			}
		}

		private void numericUpDownSetImportantWeightValue_ValueChanged(object sender, EventArgs e)
		{
			// Any change, including one made by code, checks this option, so Submit acts on the
			// control edited last.
			radioButtonChangeImportantWeight.Checked = true;
		}

		private void numericUpDownObservationMinimumDuration_ValueChanged(object sender, EventArgs e)
		{
			// Same reason as for the weight control: the last edited control chooses the submit
			// action.
			radioButtonSetMinimumDuration.Checked = true;
		}

		private void numericUpDownObservationMaximumDuration_ValueChanged(object sender, EventArgs e)
		{
			// Same reason again, for the maximum-duration control.
			radioButtonSetMaximumDuration.Checked = true;
		}

		private void loadNoiseObservationsByCategory(string category)
		{
			// With no activity chosen there is no weights table to query, so the noise panel is
			// left as it is.
			if (comboBoxChooseActivityToEdit.Text != "")
			{

				// The per-observation weight is looked up with the noise category combo's text as
				// it stands on entry. The combo is set to the category argument only at the end.
				lblNoiseCategoryWeightValue.Text = Convert.ToString(getNoiseWeightOfActivity(getActivityObservationWeightsTableName(comboBoxChooseActivityToEdit.Text), comboBoxChooseNoiseCategoryToEdit.Text));
				listViewNoiseObservationsOfCategory.Items.Clear();
				SQLiteDataReader sqLiteDataReader;
				string observationWeightsTableName = getActivityObservationWeightsTableName(comboBoxChooseActivityToEdit.Text);
				// Lists observations of the category that are marked isImportant = 0 in this
				// activity's weights table. The category is bound as a parameter, while the table
				// name is joined into the text.
				sqLiteMyCommand.CommandText = "SELECT observationName FROM observations WHERE observationCategory = :category AND observationID IN (SELECT observationID FROM " + observationWeightsTableName + " WHERE isImportant = 0)";
				sqLiteMyCommand.Parameters.Clear();
				sqLiteMyCommand.Parameters.AddWithValue("category", category);
				sqLiteConnectionToMyDB.Open();
				sqLiteDataReader = sqLiteMyCommand.ExecuteReader();
				// Counts the rows as they are listed, for use in the total below.
				int noiseObservationCount = 0;
				if (sqLiteDataReader.Read())
				{
					do
					{
						listViewNoiseObservationsOfCategory.Items.Add(Convert.ToString(sqLiteDataReader["observationName"]));
						noiseObservationCount++;
					} while (sqLiteDataReader.Read());
				}
				// Total noise weight = per-observation weight × count. For example, 0.2 × 3 gives
				// 0.6. The label text is parsed back with the same culture that formatted it.
				lblTotalNoiseCategoryWeightValue.Text = Convert.ToString(Convert.ToDouble(lblNoiseCategoryWeightValue.Text) * noiseObservationCount);
				sqLiteDataReader.Close();
				sqLiteConnectionToMyDB.Close();
				sqLiteMyCommand.Parameters.Clear();
				// Shows the category that was loaded, which matters when the call comes from the
				// move-to-noise branch.
				comboBoxChooseNoiseCategoryToEdit.Text = category;
			}

		}
		private void comboBoxChooseNoiseCategoryToEdit_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo's own text is the category, so the list and labels follow the user's
			// choice.
			loadNoiseObservationsByCategory(comboBoxChooseNoiseCategoryToEdit.Text);
		}
	}


}
