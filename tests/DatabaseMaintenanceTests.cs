/*
 * Tests Submit on the Add / Remove tab with each database radio button. Every test first changes
 * WatchingTV's maxActivityTime from the shipped 3600 to 9999, as a marker of the current session's
 * changes. It then checks the messages shown and which database file carries the marker. Query
 * reads the working myDB.sqlite unless another database path is given.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The database maintenance of the "Add / Remove" tab: Submit with each radio button.</summary>
    public class DatabaseMaintenanceTests
    {
        private static Generator StartAndChangeTheDatabase()
        {
            Generator generator = new Generator().Start();
            generator.Query("UPDATE activities SET maxActivityTime = 9999 WHERE activityName = 'WatchingTV'");
            return generator;
        }

        private static string WatchingTVMaximum(Generator generator, string database = "myDB.sqlite")
        {
            return Assert.Single(generator.Query("SELECT maxActivityTime FROM activities WHERE activityName = 'WatchingTV'", database));
        }

        /// <summary>
        /// Messages must match exactly and in order, so a missing confirmation or an extra box
        /// fails the test.
        /// </summary>
        private static void Submit(Generator generator, string radioButton, params string[] messages)
        {
            generator.Get<RadioButton>(radioButton).Checked = true;
            Assert.Equal(messages, generator.Click("btnSubmitDBFileAction_Click"));
        }

        [Fact]
        public void ExportsAndImportsTheDatabase()
        {
            using (Generator generator = StartAndChangeTheDatabase())
            {
                string export = Path.Combine(generator.Folder, "exported.sqlite");
                generator.Get<RadioButton>("radioButtonExportDB").Checked = true;
                // The save dialog is answered with the path. The exported file holds 9999, so the
                // export includes the session's changes.
                Assert.Equal(new[] { "Success: Database file was successfully exported." }, generator.ClickChoosingFile("btnSubmitDBFileAction_Click", "saveFileDialogOutputDatabase", export));
                Assert.Equal("9999", WatchingTVMaximum(generator, export));
                // With the overwrite prompt off, no dialog asks first, and the handler's own
                // refusal to replace the database in use is reached; the working database keeps
                // 9999.
                generator.Get<SaveFileDialog>("saveFileDialogOutputDatabase").OverwritePrompt = false;
                Assert.Equal(new[] { "Error: You are trying to replace a database which is currently in use!\nOperation was cancelled." },
                    generator.ClickChoosingFile("btnSubmitDBFileAction_Click", "saveFileDialogOutputDatabase", Path.Combine(generator.Folder, "myDB.sqlite")));
                Assert.Equal("9999", WatchingTVMaximum(generator));

                // Discarding restores 3600, so the changes made since the start do not survive.
                Submit(generator, "radioButtonDBDiscardChanges", "Attention!: Do you wish to discard all changes made during this session?", "Success: All changes were discarded.");
                Assert.Equal("3600", WatchingTVMaximum(generator));

                // An empty file name and then a missing file are each refused, and the database is
                // left unchanged.
                Submit(generator, "radioButtonImportDB", "Error: Please select a database file to import.");
                generator.Get<TextBox>("textBoxImportDBFileName").Text = Path.Combine(generator.Folder, "missing.sqlite");
                Submit(generator, "radioButtonImportDB", "Error: The selected database file could not be imported.\nOperation was cancelled.");
                Assert.Equal("3600", WatchingTVMaximum(generator));
                generator.Get<TextBox>("textBoxImportDBFileName").Text = Path.Combine(generator.Folder, "myDB.sqlite");
                // Importing the working file over itself succeeds and changes nothing.
                Submit(generator, "radioButtonImportDB", "Success: Database file was successfully imported.");
                Assert.Equal("3600", WatchingTVMaximum(generator));
                // button1_Click fills the import name through the open dialog without showing any
                // message. The next import brings in 9999 and sets the edit box back to
                // PreparingBreakfast.
                Assert.Empty(generator.ClickChoosingFile("button1_Click", "openFileDialogImportDB", export));
                Submit(generator, "radioButtonImportDB", "Success: Database file was successfully imported.");
                Assert.Equal("9999", WatchingTVMaximum(generator));
                Assert.Equal("PreparingBreakfast", generator.Get<ComboBox>("comboBoxChooseActivityToEdit").Text);
            }
        }

        [Fact]
        public void KeepsRestoresAndEmptiesTheDefaultDatabase()
        {
            using (Generator generator = StartAndChangeTheDatabase())
            {
                // Making the values default writes the marker into myInitialDB/myDB.sqlite under
                // the working directory.
                Submit(generator, "radioButtonMakeDBValuesDefault", "Attention!: Current values will become default for every \nfuture use of Synthetic Data Generator. \nAre you sure?", "Success: Default database file was successfully set.");
                Assert.Equal("9999", WatchingTVMaximum(generator, Path.Combine("myInitialDB", "myDB.sqlite")));

                // The empty database holds only emptyActivity, which the edit combo box does not
                // list.
                Submit(generator, "radioButtonLoadEmptyDB", "Attention!: Do you wish to load an empty database?\nAll changes made to the current database will be discarded", "Success: Empty database was loaded.");
                Assert.Equal(new[] { "emptyActivity" }, generator.Query("SELECT activityName FROM activities"));
                Assert.Empty(generator.Get<ComboBox>("comboBoxChooseActivityToEdit").Items);

                // Restoring resets both the default copy written above and the working database to
                // 3600.
                Submit(generator, "radioButtonRestoreInitialDatabase", "Attention!: Do you wish to restore the initial database that \nwas distributed with Synthetic Observation Generator?", "Success: The initial database file was successfully restored.");
                Assert.Equal("3600", WatchingTVMaximum(generator, Path.Combine("myInitialDB", "myDB.sqlite")));
                Assert.Equal("3600", WatchingTVMaximum(generator));
            }
        }
    }
}
