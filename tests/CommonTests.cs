/*
 * Uses xUnit to check four steps: scanning a folder into list rows, proposing names from series
 * data, scoring episodes in Series.MatchEpisode, and choosing among search results in
 * frmSelectSeries. The ListView, ProgressBar and Label handed to the Common methods are never
 * shown, so the tests read only the rows left behind. State passes through Globals, which is why
 * the match test clears selectedFilesToScan before filling it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TvdbLib.Data;
using Xunit;

namespace DVRMS_Renamer.Tests
{
    public class CommonTests
    {
        [Fact]
        public void ScanReadsEachRecordingIntoACheckedRow()
        {
            string folder = Helpers.Folder("start1.dvr-ms", "start2.dvr-ms");
            // This file is not a recording, so the count of exactly two rows shows that the scan
            // skips it.
            System.IO.File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
            // start2 becomes a recording with no subtitle or description, such as a movie.
            using (TagLib.Asf.File movie = new TagLib.Asf.File(Path.Combine(folder, "start2.dvr-ms")))
            {
                ((TagLib.Asf.Tag)movie.GetTag(TagLib.TagTypes.Asf)).RemoveDescriptors("WM/SubTitle");
                ((TagLib.Asf.Tag)movie.GetTag(TagLib.TagTypes.Asf)).RemoveDescriptors("WM/SubTitleDescription");
                // Saved before the scan so that the scan reads the stripped tags.
                movie.Save();
            }
            Helpers.Reset(folder);
            ListView lstItems = new ListView();

            Common.LoadDVRMSFiles(new ProgressBar(), new Label(), lstItems);

            // Sorting by file name keeps the assertions independent of the order in which the scan
            // lists files.
            ListViewItem[] rows = lstItems.Items.Cast<ListViewItem>().OrderBy(row => row.Text).ToArray();
            // ToShortDateString follows the current culture, so the expected date cell matches on
            // any machine.
            Assert.Equal(new[] { "start1.dvr-ms", "Start Show", new DateTime(2001, 2, 3).ToShortDateString(), "Opening Night", "The doors open." },
                rows[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
            // Without subtitle and description, start2 still gets a row with empty text cells, and
            // its date cell shows DateTime.MinValue.
            Assert.Equal(new[] { "start2.dvr-ms", "Start Show", DateTime.MinValue.ToShortDateString(), "", "" },
                rows[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
            Assert.Equal(2, rows.Length);
            Assert.All(rows, row => Assert.True(row.Checked));
            // Each row's Tag carries the File it came from, holding the bare file name.
            Assert.Equal(new[] { "start1.dvr-ms", "start2.dvr-ms" }, rows.Select(row => ((File)row.Tag).originalFileName));
        }

        [Fact]
        public void MatchProposesNamesAndUnchecksTheUnmatched()
        {
            Helpers.Reset(Helpers.Folder());
            Globals.selectedFilesToScan.Clear();
            // The expected 80% is 50 for the subtitle plus 30 for the date, with the empty
            // description adding nothing; the proposed name drops the colon and question mark.
            Globals.selectedFilesToScan.Add(new File() { originalFileName = "/rec/a.dvr-ms", showTitle = "Match Show", originalBroadcast = new DateTime(2002, 3, 4), subTitle = "What: Now?", subTitleDescription = "" });
            Globals.selectedFilesToScan.Add(new File() { originalFileName = "/rec/b.dvr-ms", showTitle = "Nobody Knows This Show", subTitle = "Other", subTitleDescription = "" });
            ListView lstItems = new ListView();

            Common.ProcessItems(new ProgressBar(), new Label(), lstItems);

            // Take(3) compares only the old name, the proposed name and the confidence.
            Assert.Equal(new[] { "a.dvr-ms", "S01E02 - What Now.dvr-ms", "80%" }, lstItems.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(cell => cell.Text));
            Assert.True(lstItems.Items[0].Checked);
            Assert.Equal(new[] { "b.dvr-ms", "Not matched", "0%" }, lstItems.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(cell => cell.Text));
            Assert.False(lstItems.Items[1].Checked);
        }

        [Fact]
        public void MatchEpisodeWeighsEachClueAndTakesTheBest()
        {
            DateTime aired = new DateTime(2005, 6, 7);
            Series series = new Series();
            series.EpisodeAdd(new Episode(1, 1, "Alpha", aired, "About alpha", "", ""));
            series.EpisodeAdd(new Episode(1, 2, "Beta", DateTime.MinValue, "", "", ""));
            series.EpisodeAdd(new Episode(1, 3, "Gamma", aired, "About gamma", "", ""));

            // " BETA " equals Beta's name after trimming and ignoring case, for 50; the MinValue
            // date and the empty description score nothing.
            Episode objEpisode = series.MatchEpisode(DateTime.MinValue, " BETA ", "");
            Assert.Equal(new[] { 2, 50 }, new[] { objEpisode.EpisodeNumber, objEpisode.Confidence });
            // A time 21 hours into the aired day still matches on the date, giving 30 to both
            // Alpha and Gamma. Only a higher score replaces the best, so Alpha, added first, wins
            // the tie.
            objEpisode = series.MatchEpisode(aired.AddHours(21), "", "");
            Assert.Equal(new[] { 1, 30 }, new[] { objEpisode.EpisodeNumber, objEpisode.Confidence });
            // "about gamma" equals Gamma's overview when case is ignored, for 20.
            objEpisode = series.MatchEpisode(DateTime.MinValue, "", "about gamma");
            Assert.Equal(new[] { 3, 20 }, new[] { objEpisode.EpisodeNumber, objEpisode.Confidence });
            // Gamma scores 50 + 30 + 20 = 100 and beats Alpha's date-only 30.
            objEpisode = series.MatchEpisode(aired, "Gamma", "About gamma");
            Assert.Equal(new[] { 3, 100 }, new[] { objEpisode.EpisodeNumber, objEpisode.Confidence });

            // A MinValue date and empty texts match nothing, not even Beta's missing date and overview.
            Assert.Null(series.MatchEpisode(DateTime.MinValue, "", ""));
            // No episode fits any of these clues, so every score stays 0.
            Assert.Null(series.MatchEpisode(new DateTime(1999, 1, 1), "Delta", "Unknown"));
        }

        [Fact]
        public void SelectSeriesGivesTheChosenIdOrNoneWhenCancelled()
        {
            List<TvdbSearchResult> results = new List<TvdbSearchResult>() {
                new TvdbSearchResult() { Id = 11, SeriesName = "One" },
                new TvdbSearchResult() { Id = 22, SeriesName = "Two" } };

            // Both runs select the second row, so OK yields its Id, 22, while Cancel leaves id at
            // 0.
            Assert.Equal(22, Choose(results, "cmdOK"));
            Assert.Equal(0, Choose(results, "cmdCancel"));
        }

        private static int Choose(List<TvdbSearchResult> results, string button)
        {
            using (frmSelectSeries form = new frmSelectSeries(results))
            {
                ListBox lstSeries = (ListBox)Helpers.Find(form, "lstSeries");
                Assert.Equal(new[] { "One", "Two" }, lstSeries.Items.Cast<string>());
                // ShowDialog blocks until the form closes, so the selection and the click run in
                // Shown. OK closes the form through cmdOK_Click, and Cancel closes it through its
                // DialogResult.
                form.Shown += delegate
                {
                    lstSeries.SelectedIndex = 1;
                    ((Button)Helpers.Find(form, button)).PerformClick();
                };
                form.ShowDialog();
                return form.id;
            }
        }
    }
}
