/*
 * Drives the rename wizard through its Next and Back buttons and checks the result on disk and in
 * Globals. The first test lets the scan match two recordings against the tests' TV data. The other
 * two fill Globals.selectedFilesToRename themselves after the form starts, to test the duplicates
 * page and the review page. Each test makes its folders, calls Helpers.Reset, then opens the form.
 */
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
                // Visible turns false once the last Next finishes the wizard.
                Assert.False(form.Visible);
            }

            // Both originals are gone and the new names follow the S01E01 - Episode pattern;
            // sorting makes the check independent of GetFiles order.
            Assert.Equal(new[] { "S01E01 - Opening Night.dvr-ms", "S01E02 - Curtain Call.dvr-ms" },
                Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name));
        }

        [Fact]
        public void DuplicatesPageListsTheNamesFoundInTheCompareFolder()
        {
            string folder = Helpers.Folder();
            string compare = Helpers.Folder();
            Directory.CreateDirectory(Path.Combine(compare, "Season 1"));
            // Lower case and inside a subfolder: the page must search subfolders and match names
            // whatever their case.
            System.IO.File.WriteAllText(Path.Combine(compare, "Season 1", "s01e01 - found.dvr-ms"), "");
            Helpers.Reset(folder);

            using (frmMain form = Helpers.StartWizard())
            {
                // These files need not exist on disk; a's new name matches the compare file apart
                // from case, and b's matches nothing.
                Globals.selectedFilesToRename.Add(new File() { originalFileName = Path.Combine(folder, "a.dvr-ms"), newFilename = "S01E01 - Found.dvr-ms" });
                Globals.selectedFilesToRename.Add(new File() { originalFileName = Path.Combine(folder, "b.dvr-ms"), newFilename = "S01E02 - Elsewhere.dvr-ms" });
                Helpers.Click(form, "cmdNext");

                // Unchecked skips the compare page; checked goes to it.
                Helpers.Click(form, "cmdNext");
                // Finding wizPage7 in the control tree is how these tests tell that page is
                // showing.
                Assert.Single(form.Controls.Find("wizPage7", true));
                Helpers.Click(form, "cmdBack");
                ((CheckBox)Helpers.Find(form, "chkDuplicates")).Checked = true;
                Helpers.Find(form, "txtPath").Text = compare;
                Helpers.Click(form, "cmdNext");

                ListView lstDuplicates = (ListView)Helpers.Find(form, "lstDuplicates");
                // The list shows the wizard's new name, not the compare folder's spelling or the
                // original name.
                Assert.Equal(new[] { "S01E01 - Found.dvr-ms" }, lstDuplicates.Items.Cast<ListViewItem>().Select(item => item.Text));
                Helpers.Click(form, "cmdNext");
                Assert.Single(form.Controls.Find("wizPage7", true));
            }

            Assert.Equal(1, Globals.selectedFilesToDelete.Count);
            // The entry is stored under the bare file name, though a was added with its full path.
            Assert.Equal("a.dvr-ms", Globals.selectedFilesToDelete.Item(0).originalFileName);
        }

        [Fact]
        public void ReviewListsTheChangesAndNextPerformsThem()
        {
            string folder = Helpers.Folder();
            string compare = Helpers.Folder();
            System.IO.File.WriteAllText(Path.Combine(compare, "S01E02 - Copy.dvr-ms"), "");
            System.IO.File.WriteAllText(Path.Combine(compare, "S01E03 - Taken.dvr-ms"), "");
            Helpers.Reset(folder);

            using (frmMain form = Helpers.StartWizard())
            {
                // taken.dvr-ms can't take its new name, which is in use; the other renames and the deletes still run.
                foreach (string name in new[] { "taken.dvr-ms", "S01E03 - Taken.dvr-ms", "keep.dvr-ms", "dup.dvr-ms" })
                {
                    // S01E03 - Taken.dvr-ms already exists here, so renaming taken.dvr-ms onto it
                    // must fail.
                    System.IO.File.WriteAllText(Path.Combine(folder, name), "");
                }
                Globals.selectedFilesToRename.Add(new File() { originalFileName = Path.Combine(folder, "taken.dvr-ms"), newFilename = "S01E03 - Taken.dvr-ms" });
                Globals.selectedFilesToRename.Add(new File() { originalFileName = Path.Combine(folder, "keep.dvr-ms"), newFilename = "S01E01 - Kept.dvr-ms" });
                Globals.selectedFilesToRename.Add(new File() { originalFileName = Path.Combine(folder, "dup.dvr-ms"), newFilename = "S01E02 - Copy.dvr-ms" });
                Helpers.Click(form, "cmdNext");
                Helpers.Click(form, "cmdNext");
                string renames = "Rename the following files:\r\n    \"taken.dvr-ms\"  ->  \"S01E03 - Taken.dvr-ms\"\r\n" +
                    "    \"keep.dvr-ms\"  ->  \"S01E01 - Kept.dvr-ms\"\r\n    \"dup.dvr-ms\"  ->  \"S01E02 - Copy.dvr-ms\"\r\n";
                // Each rename is indented four spaces, quotes the original name without its folder
                // and then the new name, and ends in CRLF; with no duplicates chosen there is no
                // delete section.
                Assert.Equal(renames, Helpers.Find(form, "txtReview").Text);

                // Back to the duplicates choice: the review shows what the compare page found.
                Helpers.Click(form, "cmdBack");
                ((CheckBox)Helpers.Find(form, "chkDuplicates")).Checked = true;
                Helpers.Find(form, "txtPath").Text = compare;
                Helpers.Click(form, "cmdNext");
                Helpers.Click(form, "cmdNext");
                // A blank line then lists the originals whose new names exist in the compare
                // folder; keep's new name has no counterpart there.
                Assert.Equal(renames + "\r\nDelete the following duplicate files:\r\n    \"taken.dvr-ms\"\r\n    \"dup.dvr-ms\"\r\n", Helpers.Find(form, "txtReview").Text);

                // The failed rename is reported, and its message closed as a user would.
                int messages = 0;
                // Every 100 ms on the UI thread, the timer closes and counts each open form other
                // than the wizard, so a report waiting for the user does not stall Click.
                Timer timer = new Timer() { Interval = 100, Enabled = true };
                timer.Tick += delegate
                {
                    // ToArray copies the list first, since closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form message in Application.OpenForms.Cast<Form>().Where(open => open != form).ToArray())
                    {
                        messages++;
                        message.Close();
                    }
                };
                Helpers.Click(form, "cmdNext");
                timer.Dispose();
                Assert.Equal(1, messages);
            }

            // Only keep's rename and the file already named S01E03 - Taken remain: both duplicates
            // are gone under either name, taken.dvr-ms included, though its rename failed.
            Assert.Equal(new[] { "S01E01 - Kept.dvr-ms", "S01E03 - Taken.dvr-ms" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name));
        }
    }
}
