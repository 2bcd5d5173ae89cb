/*
 * Drives the timeline tab. Loading needs a chosen JSON file, and loading one copies it to
 * timeline/event.json, points the web control at timeline.html in the copied folder and names the
 * file in the label.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Awesomium.Windows.Forms;
using Xunit;

namespace Tests
{
    public class TimelineTests
    {
        [Fact]
        public void LoadsAChosenJsonFileIntoTheTimeline()
        {
            using (Generator generator = new Generator().Start())
            {
                // Loading before any file is chosen reports one error.
                Assert.Equal(new[] { "Error: Please select a JSON file to load." }, generator.Click("btnlblImportJsonToTimelineLoad_Click"));
                string json = Path.Combine(generator.Folder, "day1.json");
                File.WriteAllText(json, "{\"model\": {\"activities\": []}}");

                // The browse handler's file dialog is answered with this path, which the load then
                // uses.
                generator.ClickChoosingFile("btnlblImportJsonToTimelineBrowse_Click", "openFileDialogImportJsonToTimeline", json);
                Assert.Empty(generator.Click("btnlblImportJsonToTimelineLoad_Click"));

                Assert.Equal(File.ReadAllText(json), File.ReadAllText(Path.Combine("timeline", "event.json")));
                Assert.Equal(new Uri(Path.Combine(generator.Folder, "timeline", "timeline.html")), generator.Get<WebControl>("webControl1").Source);
                Assert.Equal("Observations from file: " + json, generator.Get<Label>("lblTimelineTop").Text);
            }
        }
    }
}
