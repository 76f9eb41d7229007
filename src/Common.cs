/*
 * Runs the scan, match and duplicate stages against Windows Forms controls that the caller passes
 * in. LoadDVRMSFiles reads each recording's metadata into a File and a list row. ProcessItems
 * looks each show up, first in the static mcolSeries cache and then on TheTVDB, and fills in a new
 * file name and a confidence. CheckForDuplicates searches a compare folder for files that already
 * bear those new names. Each stage clears the given ListView, rebuilds it with the File in every
 * row's Tag, checks the rows that should go forward, and reads its input from Globals lists that
 * the caller fills between stages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DVRMS_Renamer
{
    public static class Common
    {

        /// <summary>
        /// Lists only the top level of Globals.selectedFolderToScan, because GetFiles is called
        /// without a search option. The progress maximum equals the file count, so the bar ends
        /// full after the last file.
        /// </summary>
        public static void LoadDVRMSFiles(ProgressBar pgrProgress, Label lblWorking, ListView lstItems)
        {
            // Find the dvr-ms video filesw in the specified folder
            string[] filePaths = Directory.GetFiles(Globals.selectedFolderToScan, "*.dvr-ms");

            // Make sure list is empty
            lstItems.Items.Clear();
            pgrProgress.Value = 0;
            pgrProgress.Maximum = filePaths.Length;

            // Loop through results adding the matching files to the file collection
            foreach (string pathFile in filePaths)
            {
                FileInfo objFileInfo = new FileInfo(pathFile);
                lblWorking.Text = "Reading " + objFileInfo.Name + "...";
                lblWorking.Refresh();

                // A missing date, subtitle or description doesn't stop the scan; a failure reading
                // the file or its title ends it.
                DVRMS_Renamer.File objFile = readDVRMSMetadata(pathFile);

                // A missing broadcast date falls back to DateTime's default, so it shows as the
                // first day of year 1 in the short date format.
                ListViewItem lvItem = new ListViewItem(new string[] { objFile.originalFileName, objFile.showTitle, objFile.originalBroadcast.ToShortDateString(), objFile.subTitle, objFile.subTitleDescription }, -1);
                // Every scanned file starts checked, so the caller's next selection takes all of
                // them.
                lvItem.Checked = true;
                // The Tag carries the File itself, and later stages read it back from the checked
                // rows.
                lvItem.Tag = objFile;
                lstItems.Items.Add(lvItem);
                
                pgrProgress.Value += 1;
                pgrProgress.Refresh();
            }

            // AutoResize the lits columns
            lstItems.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Reads four attributes from the recording's metadata dictionary. A missing subtitle or
        /// description becomes an empty string through the null-conditional and null-coalescing
        /// operators. The date needs a try because unboxing a missing or non-DateTime value throws.
        /// </summary>
        private static DVRMS_Renamer.File readDVRMSMetadata(string pathFile)
        {
            System.String showTitle;
            System.DateTime originalBroadcast;
            System.String subTitle;
            System.String subTitleDescription;

            Toub.MediaCenter.Dvrms.Metadata.DvrmsMetadataEditor objDvrmsMetadata = new Toub.MediaCenter.Dvrms.Metadata.DvrmsMetadataEditor(pathFile);
            System.Collections.IDictionary objAttributes = objDvrmsMetadata.GetAttributes();

            showTitle = ((Toub.MediaCenter.Dvrms.Metadata.MetadataItem)objAttributes["Title"]).Value.ToString();
            try
            {
                originalBroadcast = (System.DateTime)(((Toub.MediaCenter.Dvrms.Metadata.MetadataItem)objAttributes["WM/MediaOriginalBroadcastDateTime"]).Value);
            }
            catch
            {
                originalBroadcast = new System.DateTime();
            }
            subTitle = ((Toub.MediaCenter.Dvrms.Metadata.MetadataItem)objAttributes["WM/SubTitle"])?.Value.ToString() ?? "";
            subTitleDescription = ((Toub.MediaCenter.Dvrms.Metadata.MetadataItem)objAttributes["WM/SubTitleDescription"])?.Value.ToString() ?? "";

            // The originalFileName setter splits the full path into folder and name, so the File
            // keeps both.
            return new DVRMS_Renamer.File() {
                            originalFileName = pathFile,
                            showTitle = showTitle , 
                            originalBroadcast = originalBroadcast,
                            subTitle = subTitle ,
                            subTitleDescription = subTitleDescription
                            };

        }

        /// <summary>
        /// Iterates Globals.selectedFilesToScan, which must be filled before the call. readTheTVDB
        /// fills the new name, confidence and link on each File before it is listed.
        /// </summary>
        public static void ProcessItems(ProgressBar pgrProgress, Label lblWorking, ListView lstItems)
        {
            // Make sure list is empty
            lstItems.Items.Clear();
            pgrProgress.Value = 0;
            pgrProgress.Maximum = Globals.selectedFilesToScan.Count;

            // Loop through results adding the matching files to the file collection
            foreach (DVRMS_Renamer.File objFile in Globals.selectedFilesToScan)
            {
                // Pause by a couple of seconds to enable the user see whats happening
                System.Threading.Thread.Sleep(2000);

                // Attempt to match the file to TheTVDB show/epispde
                readTheTVDB(objFile, lblWorking);

                // Add the file to the list 
                ListViewItem lvItem = new ListViewItem(new string[] { objFile.originalFileName, objFile.newFilename, objFile.confidenceDisplay, objFile.subTitle, objFile.subTitleDescription }, -1);

                // Uncheck those items with 0% confidence
                if (objFile.confidence == 0)
                {
                    // An unmatched file keeps the constructor's placeholder name and a confidence
                    // of zero, so it is left unchecked.
                    lvItem.Checked = false;
                }
                else if (objFile.newFilename == objFile.originalFileName)
                {
                    // A match that yields the name the file already has would rename nothing, so
                    // that row is left unchecked too.
                    lvItem.Checked = false;
                }
                else
                {
                    lvItem.Checked = true;
                }
                lvItem.Tag = objFile;
                lstItems.Items.Add(lvItem);

                // Update the progess bar
                pgrProgress.Value += 1;
                pgrProgress.Refresh();
            }

            // AutoResize the lits columns
            lstItems.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Changes the File in place and returns nothing. The label is refreshed before each lookup
        /// because the calls run on this same thread. A series found once is added to mcolSeries,
        /// so later files with the same title skip the network lookup and any selection dialog.
        /// </summary>
        private static void readTheTVDB(DVRMS_Renamer.File file, Label lblWorking)
        {
            // Check the cache for the file
             DVRMS_Renamer.Series objSeries = checkCache(file.showTitle);

	        // Try to get the file from the tvdb
            DVRMS_Renamer.Episode objEpisode = null;
        	if (objSeries == null)
	        {
                lblWorking.Text = "Getting " + file.showTitle + " show details from thetvdb.com...";
                lblWorking.Refresh();
                objSeries = checkTVDB(file.showTitle);
		        if (objSeries != null)
		        {
                    // Only a found series is cached, so a title with no result is searched again
                    // for every file that carries it.
                    mcolSeries.Add(objSeries);
		        }
	        }

	        // Work out the showname
	        if (objSeries != null)
	        {
                lblWorking.Text = "Trying to match " + file.originalFileName + " to an episode...";
                lblWorking.Refresh();
                // Matching uses the broadcast date, subtitle and description read from the
                // recording.
                objEpisode = objSeries.MatchEpisode(file.originalBroadcast, file.subTitle, file.subTitleDescription);
	        }
	
            // Prefil all the relevent attributes on the file object
	        if (objEpisode != null)
	        {
                // Season and episode are zero-padded to at least two digits. For example, season
                // 1, episode 5, named Pilot, gives S01E05 - Pilot.dvr-ms, and a number such as 123
                // is kept whole.
                file.newFilename = "S" + objEpisode.SeasonNumber.ToString("00") + "E" + objEpisode.EpisodeNumber.ToString("00") + " - " + objEpisode.EpisodeName + ".dvr-ms";
                // Removes each ?, :, /, *, double quote, <, > and | from the name; for example,
                // Who? Me: Part 1 becomes Who Me Part 1.
                file.newFilename = System.Text.RegularExpressions.Regex.Replace(file.newFilename, "[?:\\/*\"<>|]" , "");
                file.confidence = objEpisode.Confidence;
                file.url = objEpisode.URL;
                file.urlCaption = objEpisode.URLCaption;
		       
        	}
	        else if (objSeries != null)
	        {
                // With a series but no matching episode, the row still gets the series link, while
                // the name and confidence stay at their defaults.
                file.url = objSeries.url;
                file.urlCaption = objSeries.urlCaption;
	        }

        }

        /// <summary>
        /// A null result means the title is not cached yet.
        /// </summary>
        private static DVRMS_Renamer.Series checkCache(string seriesTitle)
        {
            return mcolSeries.Find(seriesTitle);
        }

        /// <summary>
        /// Returns null when the search finds nothing or the chosen id is 0. Once a nonzero id is
        /// found, a Series is always returned; if reading it fails, the error is shown and the
        /// Series keeps only the fields set before the failure.
        /// </summary>
        private static DVRMS_Renamer.Series checkTVDB(string seriesName)
        {
            DVRMS_Renamer.Series objSeries = new DVRMS_Renamer.Series();

            TvdbLib.TvdbHandler objTVDB = new TvdbLib.TvdbHandler("YOUR_TVDB_API_KEY");
            
            int seriesId = 0;
            var results = objTVDB.SearchSeries(seriesName);

            // Several hits open frmSelectSeries so the user picks one, and its id property
            // supplies the choice.
            if (results.Count > 1)
	        {
                frmSelectSeries objForm = new frmSelectSeries(results);
                objForm.ShowDialog();
                seriesId = objForm.id;
                objForm.Dispose();
                objForm = null;
	        }

            // A single hit is taken without asking, and zero hits leave seriesId at 0.
            if (results.Count == 1)
            {
                seriesId = results[0].Id;
            }

            if (seriesId != 0)
            {
                try
                {
                    TvdbLib.Data.TvdbSeries objTvdbSeries = objTVDB.GetSeries(seriesId, TvdbLib.Data.TvdbLanguage.DefaultLanguage, true, false, false);
                    objSeries.seriesName = objTvdbSeries.SeriesName;
                    objSeries.originalBroadcast = objTvdbSeries.FirstAired;
                    objSeries.subTitleDescription = objTvdbSeries.Overview;
                    // The series link is built from the series id and the default language id.
                    objSeries.url = "http://thetvdb.com/?tab=seasonall&id=" + objTvdbSeries.Id.ToString() + "&lid=" + TvdbLib.Data.TvdbLanguage.DefaultLanguage.Id.ToString();
                    objSeries.urlCaption = "Click to view the series on thetvdv.com website";
                    
                    // Extract episodes for the series
                    for (int n = 0; n < objTvdbSeries.Episodes.Count; n++)
                    {
                        string url;
                        string urlCaption;
                        // Each episode link combines the series, season and episode ids with the
                        // language id.
                        url = "http://thetvdb.com/?tab=episode&seriesid=" + objTvdbSeries.Id.ToString() + "&seasonid=" + objTvdbSeries.Episodes[n].SeasonId.ToString() + "&id=" + objTvdbSeries.Episodes[n].Id.ToString() + "&lid=" + TvdbLib.Data.TvdbLanguage.DefaultLanguage.Id.ToString();
                        urlCaption = "Click to view the episode on thetvdv.com website";
                        // Each Episode carries its season, number, name, first-air date, overview
                        // and link into the Series, where MatchEpisode later searches them.
                        objSeries.EpisodeAdd(new Episode(objTvdbSeries.Episodes[n].SeasonNumber, objTvdbSeries.Episodes[n].EpisodeNumber, objTvdbSeries.Episodes[n].EpisodeName, objTvdbSeries.Episodes[n].FirstAired, objTvdbSeries.Episodes[n].Overview, url, urlCaption));
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to read the series data from thetvdb.com.\n\n" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1 );
                }

                
                return objSeries;
            }
            else
            {
                return null;
            }

        }


        /// <summary>
        /// Reads Globals.selectedFilesToRename and Globals.selectedCompareFolder, which must both
        /// be set first. The compare folder and all its subfolders are listed again for every file,
        /// so the work grows with the number of files times the size of that folder.
        /// </summary>
        public static void CheckForDuplicates(ProgressBar pgrProgress, Label lblWorking, ListView lstItems)
        {
            // Make sure list is empty
            lstItems.Items.Clear();
            pgrProgress.Value = 0;
            pgrProgress.Maximum = Globals.selectedFilesToRename.Count;

            // Loop through results adding the matching files to the file collection
            foreach (DVRMS_Renamer.File objFile in Globals.selectedFilesToRename)
            {

                // Find the dvr-ms video filesw in the specified folder
                string[] filePaths = Directory.GetFiles(Globals.selectedCompareFolder, "*.dvr-ms" , SearchOption.AllDirectories);


                // Loop through results adding the matching files to the file collection
                foreach (string pathFile in filePaths)
                {
                    // Both names are lower-cased, so Pilot.DVR-MS matches pilot.dvr-ms. A name
                    // found in several subfolders adds one row per match, all tagged with the same
                    // File.
                    if (Path.GetFileName(pathFile).ToLower() == objFile.newFilename.ToLower())
                    {
                        // The row's Tag is the renamed recording, not the matched file in the
                        // compare folder, so a delete list built from these rows refers to
                        // recordings in the scanned folder.
                        ListViewItem lvItem = new ListViewItem(new string[] {  objFile.newFilename  }, -1);
                        lvItem.Checked = true;
                        lvItem.Tag = objFile;
                        lstItems.Items.Add(lvItem);
                    }

                }

                // The bar steps once per renamed file, whether or not any match was found.
                pgrProgress.Value += 1;
                pgrProgress.Refresh();
            }

            // AutoResize the lits columns
            lstItems.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

        }


        #region Member variables
        /// <summary>
        /// Static, so series fetched during one pass stay cached for the life of the process and
        /// are reused by later passes.
        /// </summary>
        private static DVRMS_Renamer.SeriesList mcolSeries = new DVRMS_Renamer.SeriesList();
        #endregion Member variables


    }
}
