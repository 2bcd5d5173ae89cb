/*
 * Checks the window's start in a copied build folder: a normal start replaces the working database
 * and recreates the text files, while a missing script ends the start with one error.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class GeneratorStartTests
    {
        [Fact]
        public void StartsFromAFreshCopyOfTheInitialDatabase()
        {
            using (Generator generator = new Generator())
            {
                // Overwrites the working database and deletes the four text files, so the start
                // must restore them; the relative names resolve in the copy.
                File.WriteAllText("myDB.sqlite", "changes of an earlier session");
                string[] files = { "Configuration.txt", "Parameters.txt", "Results.txt", "Generated_Observations.txt" };
                Array.ForEach(files, File.Delete);

                generator.Start();

                Assert.Empty(generator.Messages);
                Assert.Equal(File.ReadAllBytes(Path.Combine("myInitialDB", "myDB.sqlite")), File.ReadAllBytes("myDB.sqlite"));
                Assert.Equal(new[] { "Generate activities", "Timeline", "Add / Remove", "Database values" },
                    generator.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.All(files, file => Assert.True(File.Exists(file)));
            }
        }

        [Fact]
        public void AMissingScriptStopsTheStart()
        {
            using (Generator generator = new Generator())
            {
                File.Delete("myFunctions.py");

                generator.Start();

                Assert.Equal("Error: Python files not found.\nPlease download Synthetic Data Generator again\nor contact software's publisher.", Assert.Single(generator.Messages));
                // The tab control field is still unset after the error.
                Assert.Null(generator.Get<TabControl>("tabControl1"));
            }
        }
    }
}
