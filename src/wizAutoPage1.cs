/*
 * Runs the scan, match and duplicate stages in order on one hidden ListView, copying checked rows
 * into Globals lists between stages. It also switches the page between the progress layout and the
 * review layout.
 */
using System;
using System.Windows.Forms;
using Wizard.UI;

namespace DVRMS_Renamer
{
    public partial class wizAutoPage1 : Wizard.UI.InternalWizardPage
    {

        #region StartProcessing

	    /// <summary>
	    /// Each stage refills lstItems, and the loop after it copies the checked Files into the
	    /// Globals list that the next stage reads, so the stages must keep this order.
	    /// </summary>
	    public void StartProcessing()
	    {
                // lstItems is never added to the page's controls; it only carries rows and their
                // checked state from stage to stage.
                ListView lstItems = new ListView();

                FormLayout(Globals.FormLayouts.flProgress);

		        // Paints the progress layout before the long stages begin.
		        this.Refresh();

		        // Load the DVRMS files
		        Common.LoadDVRMSFiles(pgrScanningFiles, lblScanningFiles, lstItems);

		        // Save the selected files to scan
		        Globals.selectedFilesToScan.Clear();
                // LoadDVRMSFiles checks every row, so every file found goes on to matching.
                for (int i = 0; i < lstItems.Items.Count; i++)
                {
                    if (lstItems.Items[i].Checked)
                    {
                        DVRMS_Renamer.File objFile = (DVRMS_Renamer.File)lstItems.Items[i].Tag;
                        Globals.selectedFilesToScan.Add(objFile);
                    }
                }

		        // Process the items
                Common.ProcessItems(pgrMatching, lblMatching, lstItems);

                // Save the selected files to rename
                Globals.selectedFilesToRename.Clear();

                // Only rows that ProcessItems left checked, those with a nonzero confidence and a
                // changed name, are kept for renaming.
                for (int i = 0; i < lstItems.Items.Count; i++)
                {
                    if (lstItems.Items[i].Checked)
                    {
                        DVRMS_Renamer.File objFile = (DVRMS_Renamer.File)lstItems.Items[i].Tag;
                        Globals.selectedFilesToRename.Add(objFile);
                    }
                }

                // Without a compare folder, the duplicate stage is skipped and
                // selectedFilesToDelete keeps its earlier contents.
                if (Globals.selectedCompareFolder != null)
                {
                    // Find any duplicates
                    Common.CheckForDuplicates(pgrFindingDuplicates, lblFindingDuplicates, lstItems);

                    // Save the selected files to dekete
                    Globals.selectedFilesToDelete.Clear();
 
                    for (int i = 0; i < lstItems.Items.Count; i++)
                    {
                        if (lstItems.Items[i].Checked)
                        {
                            DVRMS_Renamer.File objFile = (DVRMS_Renamer.File)lstItems.Items[i].Tag;
                            Globals.selectedFilesToDelete.Add(objFile);
                        }
                    }
                }

                // The review layout returns before Next is enabled.
                FormLayout(Globals.FormLayouts.flStandard);

	            // Enable the next button
                SetWizardButtons(Wizard.UI.WizardButtons.Next);
	    }

        #endregion


        public wizAutoPage1()
	    {
		    InitializeComponent();
	    }


        #region Event handlers

        private void wizAutoPage1_WizardNext(object sender, Wizard.UI.WizardPageEventArgs e)
	    {

	    }

	    private void wizAutoPage1_Load(object sender, System.EventArgs e)
	    {
		    lblScanningFiles.Text = "Working...";
            lblMatching.Text = "Waiting...";
		    lblFindingDuplicates.Text = "Waiting...";
	    }
	
	    #endregion

        #region Local functions

        /// <summary>
        /// flProgress shows the labels and bars and hides the review box, and flStandard does the
        /// reverse. The duplicate label and bar also need a compare folder to be set.
        /// </summary>
        private void FormLayout(Globals.FormLayouts fl)
	    {
		    lblScanningFiles.Visible = (fl == Globals.FormLayouts.flProgress);
		    pgrScanningFiles.Visible = (fl == Globals.FormLayouts.flProgress);
            lblMatching.Visible = (fl == Globals.FormLayouts.flProgress);
            pgrMatching.Visible = (fl == Globals.FormLayouts.flProgress);
            lblFindingDuplicates.Visible = (fl == Globals.FormLayouts.flProgress & Globals.selectedCompareFolder != null);
            pgrFindingDuplicates.Visible = (fl == Globals.FormLayouts.flProgress & Globals.selectedCompareFolder != null);
		    txtReview.Visible = (fl == Globals.FormLayouts.flStandard);

		    if (fl == Globals.FormLayouts.flProgress)
		    {
			    this.Banner.Title = "Processing";
			    this.Banner.Subtitle = "Scanning your folder for DVR-MS files reading and matching the details from the files";
		    }
		    else
		    {
			    this.Banner.Title = "Review";
			    this.Banner.Subtitle = "Review the changes that will be performed";
		    }

        }

        #endregion

    }
}
