using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DVRMS_Renamer.Tests
{
    public class WizardTests
    {
        [Fact]
        public void StartMatchesAndRenamesTheRecordings()
        {
            string folder = Helpers.Folder("start1.dvr-ms", "start2.dvr-ms");
            Helpers.Reset(folder);

            using (frmMain form = Helpers.StartWizard())
            {
                Helpers.Click(form, "cmdNext");
                Helpers.Click(form, "cmdNext");
                Helpers.Click(form, "cmdNext");
                Assert.False(form.Visible);
            }

            Assert.Equal(new[] { "S01E01 - Opening Night.dvr-ms", "S01E02 - Curtain Call.dvr-ms" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name));
        }

        [Fact]
        public void DuplicatesPageListsTheNamesFoundInTheCompareFolder()
        {
            string folder = Helpers.Folder();
            string compare = Helpers.Folder();
            Directory.CreateDirectory(Path.Combine(compare, "Season 1"));
            System.IO.File.WriteAllText(Path.Combine(compare, "Season 1", "s01e01 - found.dvr-ms"), "");
            Helpers.Reset(folder);

            using (frmMain form = Helpers.StartWizard())
            {
                Globals.selectedFilesToRename.Add(new File() { originalFileName = Path.Combine(folder, "a.dvr-ms"), newFilename = "S01E01 - Found.dvr-ms" });
                Globals.selectedFilesToRename.Add(new File() { originalFileName = Path.Combine(folder, "b.dvr-ms"), newFilename = "S01E02 - Elsewhere.dvr-ms" });
                Helpers.Click(form, "cmdNext");

                // Unchecked skips the compare page; checked goes to it.
                Helpers.Click(form, "cmdNext");
                Assert.Single(form.Controls.Find("wizPage7", true));
                Helpers.Click(form, "cmdBack");
                ((CheckBox)Helpers.Find(form, "chkDuplicates")).Checked = true;
                Helpers.Find(form, "txtPath").Text = compare;
                Helpers.Click(form, "cmdNext");

                ListView lstDuplicates = (ListView)Helpers.Find(form, "lstDuplicates");
                Assert.Equal(new[] { "S01E01 - Found.dvr-ms" }, lstDuplicates.Items.Cast<ListViewItem>().Select(item => item.Text));
                Helpers.Click(form, "cmdNext");
                Assert.Single(form.Controls.Find("wizPage7", true));
            }

            Assert.Equal(1, Globals.selectedFilesToDelete.Count);
            Assert.Equal("a.dvr-ms", Globals.selectedFilesToDelete.Item(0).originalFileName);
        }

        [Fact]
        public void ReviewListsTheChangesAndNextPerformsThem()
        {
            string folder = Helpers.Folder();
            Helpers.Reset(folder);

            using (frmMain form = Helpers.StartWizard())
            {
                System.IO.File.WriteAllText(Path.Combine(folder, "keep.dvr-ms"), "");
                System.IO.File.WriteAllText(Path.Combine(folder, "dup.dvr-ms"), "");
                File dup = new File() { originalFileName = Path.Combine(folder, "dup.dvr-ms"), newFilename = "S01E02 - Copy.dvr-ms" };
                Globals.selectedFilesToRename.Add(new File() { originalFileName = Path.Combine(folder, "keep.dvr-ms"), newFilename = "S01E01 - Kept.dvr-ms" });
                Globals.selectedFilesToRename.Add(dup);
                Globals.selectedFilesToDelete.Add(dup);
                Helpers.Click(form, "cmdNext");
                Helpers.Click(form, "cmdNext");

                Assert.Equal("Rename the following files:\r\n    \"keep.dvr-ms\"  ->  \"S01E01 - Kept.dvr-ms\"\r\n    \"dup.dvr-ms\"  ->  \"S01E02 - Copy.dvr-ms\"\r\n\r\n" +
                    "Delete the following duplicate files:\r\n    \"dup.dvr-ms\"\r\n", Helpers.Find(form, "txtReview").Text);
                Helpers.Click(form, "cmdNext");
            }

            Assert.Equal(new[] { "S01E01 - Kept.dvr-ms" }, Directory.GetFiles(folder).Select(Path.GetFileName));
        }
    }
}
