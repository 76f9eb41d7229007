/*
 * Sets up each wizard test. Folder copies recordings from the data folder beside the test assembly
 * into a fresh temporary directory. Reset points Globals at that folder, clears the compare and
 * delete choices, and writes a small TV listing whose path goes in the TVDB_DATA variable. Tests
 * call Reset before StartWizard, then drive the form by control name through Find and Click.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

// Globals and Common's series cache last for the process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DVRMS_Renamer.Tests
{
    static class Helpers
    {
        /// <summary>
        /// Two series with two episodes each; the start recordings are expected to become series
        /// 1's two episodes.
        /// </summary>
        const string TvdbData = @"<Data>
  <Series><id>1</id><SeriesName>Start Show</SeriesName></Series>
  <Series><id>2</id><SeriesName>Match Show</SeriesName></Series>
  <Episode><id>11</id><seriesid>1</seriesid><seasonid>5</seasonid><SeasonNumber>1</SeasonNumber><EpisodeNumber>1</EpisodeNumber><EpisodeName>Opening Night</EpisodeName><FirstAired>2001-02-03</FirstAired></Episode>
  <Episode><id>12</id><seriesid>1</seriesid><seasonid>5</seasonid><SeasonNumber>1</SeasonNumber><EpisodeNumber>2</EpisodeNumber><EpisodeName>Curtain Call</EpisodeName><FirstAired>2001-02-10</FirstAired></Episode>
  <Episode><id>21</id><seriesid>2</seriesid><seasonid>6</seasonid><SeasonNumber>1</SeasonNumber><EpisodeNumber>1</EpisodeNumber><EpisodeName>Other</EpisodeName><FirstAired>2002-02-25</FirstAired></Episode>
  <Episode><id>22</id><seriesid>2</seriesid><seasonid>6</seasonid><SeasonNumber>1</SeasonNumber><EpisodeNumber>2</EpisodeNumber><EpisodeName>What: Now?</EpisodeName><FirstAired>2002-03-04</FirstAired></Episode>
</Data>";

        /// <summary>
        /// A new folder holding copies of the named recordings from data/.
        /// </summary>
        public static string Folder(params string[] recordings)
        {
            // A GUID name gives every call its own empty folder, so no test sees another's files.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            foreach (string name in recordings)
            {
                // File.Copy throws if the recording is missing from data or if the same name is
                // passed twice.
                System.IO.File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name), Path.Combine(folder, name));
            }
            return folder;
        }

        /// <summary>
        /// Scans the folder as the start does, with none of an earlier test's choices, on the
        /// tests' own TV data.
        /// </summary>
        public static void Reset(string folderToScan)
        {
            Globals.selectedFolderToScan = folderToScan;
            Globals.selectedCompareFolder = null;
            Globals.compareFolders = false;
            Globals.selectedFilesToDelete.Clear();
            // Folder() with no names only makes an empty folder to hold this listing.
            string data = Path.Combine(Folder(), "tvdb.xml");
            System.IO.File.WriteAllText(data, TvdbData);
            // The variable is process-wide, which is one more reason the tests run one at a time.
            Environment.SetEnvironmentVariable("TVDB_DATA", data);
        }

        public static frmMain StartWizard()
        {
            frmMain form = new frmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static Control Find(Control form, string name)
        {
            // Searches nested controls too; [0] throws when no control has the name, which fails
            // the test.
            return form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string button)
        {
            ((Button)Find(form, button)).PerformClick();
            // PerformClick raises Click only when the button is visible and enabled; DoEvents then
            // handles the messages the handler queued.
            Application.DoEvents();
        }
    }
}
