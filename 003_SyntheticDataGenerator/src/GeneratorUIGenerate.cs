/*
 * Runs the three Generate buttons of the generator window and the links that open their results.
 * Each button handler checks the form and builds an anonymous parameters object. It then hands
 * that object to generate, together with the name of a Python script, a results folder and the
 * label that opens that folder. generate writes Configuration.txt and Parameters.txt into the
 * working directory and runs the script with python, waiting for it to finish. If the script
 * succeeds, generate passes every JSON file in the results folder to Exporter.export and shows
 * Results.txt. It can also copy the folder to the location the user chose, and it loads the first
 * JSON file into the Timeline tab.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using semantics;

namespace SyntheticDataGenerator
{
	public partial class GeneratorUI : Form
	{
		// Each generation job writes its JSON and RDF files into a results folder of its own; the
		// Python scripts use the same names.
		private const string SingleActivityResultsFolder = "SingleActivityResults";
		private const string BulkActivitiesResultsFolder = "BulkActivitiesResults";
		private const string ListOfBulkActivitiesResultsFolder = "ListOfBulkActivitiesResults";

		private void btnGenerate_Click(object sender, EventArgs e)
		{
			if (this.comboBoxChooseActivity.Text == "")
			{
				MessageBox.Show("Please select an activity to generate.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!this.checkStartTimeAndOutputFolder())
			{
				return;
			}
			// The single-activity job sends only the chosen activity and the picker times;
			// generate writes the times as "yyyy-MM-ddTHH:mm:ss".
			this.generate("GenerateSingleActivity.py", SingleActivityResultsFolder, this.lblViewSingleActivityResultsFolder, new
			{
				activity = this.comboBoxChooseActivity.Text,
				start = this.dateTimePickerStart.Value,
				end = this.dateTimePickerEnd.Value
			});
		}

		private void btnGenerateBulk_Click(object sender, EventArgs e)
		{
			if (this.listViewBulkActivitiesList.Items.Count == 0)
			{
				MessageBox.Show("Please add some activities to the list.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!this.checkStartTimeAndOutputFolder())
			{
				return;
			}
			// The list view's first two columns are flattened into "name group name group ..." and
			// paired again, so a row ("Cooking", "2") becomes ["Cooking", 2]; the five shuffle
			// weights go out as an array in group order, and the NumericUpDown values are written
			// as JSON numbers.
			this.generate("GenerateBulkActivities.py", BulkActivitiesResultsFolder, this.lblViewBulkResultsFolder, new
			{
				activities = activitiesAndGroups(this.listViewBulkActivitiesList.Items.Cast<ListViewItem>().SelectMany(item => new[] { item.SubItems[0].Text, item.SubItems[1].Text }).ToArray()),
				omission = this.numericUpDownBulkOmissionWeight.Value,
				start = this.dateTimePickerStart.Value,
				end = this.dateTimePickerEnd.Value,
				intervalLow = this.numericUpDownBulkIntervalLow.Value,
				intervalHigh = this.numericUpDownBulkIntervalHigh.Value,
				shuffle = new[] { this.numericUpDownShuffleGroup1.Value, this.numericUpDownShuffleGroup2.Value, this.numericUpDownShuffleGroup3.Value, this.numericUpDownShuffleGroup4.Value, this.numericUpDownShuffleGroup5.Value },
				repeats = this.numericUpDownNumberOfBulkRepeats.Value
			});
		}

		private void btnGenerateListOfBulkActivities_Click(object sender, EventArgs e)
		{
			if (this.listViewListOfLists.Items.Count == 0)
			{
				MessageBox.Show("Please add some lists of activities to the list.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Only the output folder is checked here, not the time pickers, because each row
			// carries its own start and end; the cells are parsed with Convert under the current
			// culture, and a cell that does not parse throws.
			if (!this.checkOutputFolder())
			{
				return;
			}
			// Each row holds the settings of one bulk list, as btnAddBulkListToList_Click wrote them:
			// the activities and their groups, the omission, the start window, the interval, the
			// minimum and maximum duration and the five shuffle weights.
			this.generate("GenerateListOfBulkActivities.py", ListOfBulkActivitiesResultsFolder, this.lblViewListOfBulkResultsFolder, new
			{
				lists = this.listViewListOfLists.Items.Cast<ListViewItem>().Select(row => new
				{
					activities = activitiesAndGroups(row.SubItems[0].Text.Split(' ')),
					omission = Convert.ToDecimal(row.SubItems[1].Text),
					start = Convert.ToDateTime(row.SubItems[2].Text),
					end = Convert.ToDateTime(row.SubItems[3].Text),
					intervalLow = Convert.ToDecimal(row.SubItems[4].Text),
					intervalHigh = Convert.ToDecimal(row.SubItems[5].Text),
					shuffle = Enumerable.Range(8, 5).Select(column => Convert.ToDecimal(row.SubItems[column].Text))
				}),
				repeats = this.numericUpDownNumberOfListRepeats.Value
			});
		}

		/// <summary>
		/// The activities of a bulk list, each with its shuffle group, from the words "activity
		/// group activity group ...".
		/// </summary>
		private static object[] activitiesAndGroups(string[] words)
		{
			// Words are taken two at a time; integer division drops a trailing odd word and gives
			// an empty array for no words. For example, ["Cooking", "1", "Reading", "3"] gives
			// [["Cooking", 1], ["Reading", 3]], and a group that is not an integer makes
			// Convert.ToInt32 throw.
			return Enumerable.Range(0, words.Length / 2).Select(i => new object[] { words[2 * i], Convert.ToInt32(words[2 * i + 1]) }).ToArray();
		}

		private bool checkStartTimeAndOutputFolder()
		{
			// Only a start strictly later than the end is rejected; equal times pass.
			if (this.dateTimePickerStart.Value > this.dateTimePickerEnd.Value)
			{
				MessageBox.Show("Start time is later than end time. Please select different time values.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			return this.checkOutputFolder();
		}

		/// <summary>The folder that "Create copy" copies the output into: "Output location" / "Output folder name".</summary>
		private string outputCopyFolder()
		{
			return Path.Combine(this.txtBoxSelectedOutputPath.Text, this.textBoxOutputFileName.Text);
		}

		private bool checkOutputFolder()
		{
			// The copy location is required only when the copy checkbox is ticked; text made only
			// of spaces is not empty and passes.
			if (this.checkBoxOutputSelected.Checked && (this.txtBoxSelectedOutputPath.Text == "" || this.textBoxOutputFileName.Text == ""))
			{
				MessageBox.Show("Please select an output location and an output folder name for the copy.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes the populations and the job's parameters, runs the job's Python script and waits
		/// for it, turns each JSON file it wrote into RDF, and shows the results.
		/// </summary>
		private void generate(string script, string resultsFolder, Label lblViewResultsFolder, object parameters)
		{
			// CreateDirectory does nothing when the folder already exists, so the clean-up call
			// and the script always find the folder.
			Directory.CreateDirectory(resultsFolder);
			this.deleteAllFilesFromDirectory(resultsFolder);
			// The date format applies only to Parameters.txt and has no fractional seconds or time
			// zone; Configuration.txt holds no dates.
			JsonSerializerSettings settings = new JsonSerializerSettings { DateFormatString = "yyyy-MM-ddTHH:mm:ss" };
			// Each slider value is divided by ten, so a slider at 7 writes 0.7; @object makes the
			// JSON key "object".
			File.WriteAllText("Configuration.txt", JsonConvert.SerializeObject(new
			{
				@object = this.trackBarObjectPopulation.Value / 10.0,
				location = this.trackBarInZonePopulation.Value / 10.0,
				action = this.trackBarActionPopulation.Value / 10.0,
				posture = this.trackBarPosturePopulation.Value / 10.0
			}));
			File.WriteAllText("Parameters.txt", JsonConvert.SerializeObject(parameters, settings));
			// With UseShellExecute off and no WorkingDirectory set, python starts in this
			// process's current directory, so the script and both text files are found by the
			// relative names used here.
			ProcessStartInfo startInfo = new ProcessStartInfo("python", script)
			{
				UseShellExecute = false,
				CreateNoWindow = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true
			};
			using (Process python = Process.Start(startInfo))
			{
				// Standard error is drained asynchronously while standard output is read to its
				// end, so a full pipe on either stream cannot leave both processes waiting on each
				// other.
				Task<string> errors = python.StandardError.ReadToEndAsync();
				string output = python.StandardOutput.ReadToEnd();
				python.WaitForExit();
				// On a non-zero exit code, the script's output and errors are shown and nothing is
				// exported, shown or copied.
				if (python.ExitCode != 0)
				{
					MessageBox.Show("The generation failed:\n" + output + errors.Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			// Files are sorted by path length first, then by name, so "run2.json" comes before
			// "run10.json"; the first one is the file that the Timeline tab loads.
			string[] jsonFiles = Directory.GetFiles(resultsFolder, "*.json").OrderBy(file => file.Length).ThenBy(file => file).ToArray();
			// One Exporter instance handles every file in turn.
			Exporter exporter = new Exporter();
			foreach (string jsonFile in jsonFiles)
			{
				exporter.export(jsonFile);
			}
			// Results.txt is read from the working directory; its lines are joined with CRLF so
			// the multi-line TextBox breaks them.
			this.textBoxResultsFromFile.Text = string.Join("\r\n", File.ReadAllLines("Results.txt"));
			this.lblShowInNotepad.Visible = true;
			lblViewResultsFolder.Visible = true;
			if (this.checkBoxOutputSelected.Checked)
			{
				string copyFolder = this.outputCopyFolder();
				Directory.CreateDirectory(copyFolder);
				// Only the files at the top of the results folder are copied, and an existing file
				// of the same name in the copy folder is overwritten.
				foreach (string file in Directory.GetFiles(resultsFolder))
				{
					File.Copy(file, Path.Combine(copyFolder, Path.GetFileName(file)), true);
				}
				this.lblViewExtraOutputFolder.Visible = true;
			}
			// The Timeline tab shows the first generated file, as if it had been loaded there.
			this.textBoxlblImportJsonToTimelinePath.Text = Path.GetFullPath(jsonFiles[0]);
			// The Timeline tab's Load handler is called directly, with this form as the sender.
			this.btnlblImportJsonToTimelineLoad_Click(this, EventArgs.Empty);
		}

		private void lblShowInNotepad_Click(object sender, EventArgs e)
		{
			Process.Start("notepad.exe", "Results.txt");
		}

		private void lblViewSingleActivityResultsFolder_Click(object sender, EventArgs e)
		{
			this.openFolder(SingleActivityResultsFolder);
		}

		private void lblViewBulkResultsFolder_Click(object sender, EventArgs e)
		{
			this.openFolder(BulkActivitiesResultsFolder);
		}

		private void lblViewListOfBulkResultsFolder_Click(object sender, EventArgs e)
		{
			this.openFolder(ListOfBulkActivitiesResultsFolder);
		}

		private void lblViewExtraOutputFolder_Click(object sender, EventArgs e)
		{
			this.openFolder(this.outputCopyFolder());
		}

		private void openFolder(string folder)
		{
			// The full path is quoted so that Explorer receives a path containing spaces as a
			// single argument; relative folder names resolve against the current directory.
			Process.Start("explorer.exe", "\"" + Path.GetFullPath(folder) + "\"");
		}
	}
}
