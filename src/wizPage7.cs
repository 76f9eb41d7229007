using System;
using System.Windows.Forms;
using Wizard.UI;

namespace DVRMS_Renamer
{
    public partial class wizPage7 : Wizard.UI.InternalWizardPage
    {

	    private frmMain mobjOwnerForm;

        #region Constructors

        public wizPage7(frmMain OwnerForm)
	    {
		    InitializeComponent();
		
            mobjOwnerForm = OwnerForm;
	    }
	
	    #endregion


	    #region Event Handlers

	    private void wizPage7_WizardPageSetActive(object sender, System.ComponentModel.CancelEventArgs e)
	    {
		    base.SetWizardButtons((Wizard.UI.WizardButtons.Back | Wizard.UI.WizardButtons.Next));

		    // The lists may have changed since the page was last shown.
		    wizPage7_Load(sender, e);
	    }

	    /// <summary>
	    /// Renames run before deletes. A rename or delete that fails, such as a move onto an existing
	    /// name, is reported and the others still run.
	    /// </summary>
	    private void wizPage7_WizardNext(object sender, Wizard.UI.WizardPageEventArgs e)
	    {
		    // Process the selected rename files
            string sourceFile = "";
            string targetFile = "";

            if (Globals.selectedFilesToRename.Count > 0)
		    {
                foreach (File file in Globals.selectedFilesToRename)
			    {
				    sourceFile = file.sourcePath + file.originalFileName;
				    targetFile = file.sourcePath + file.newFilename;
				    try
				    {
					    System.IO.File.Move(sourceFile, targetFile);
				    }
				    catch (Exception ex)
				    {
					    // The recording keeps its name, and a delete below looks for it there.
					    file.newFilename = file.originalFileName;
					    MessageBox.Show("Failed to rename \"" + file.originalFileName + "\".\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				    }
			    }
		    }

		    // Process the selected deleted files
		    if (Globals.selectedFilesToDelete.Count  > 0)
		    {
                foreach (File file in Globals.selectedFilesToDelete)
			    {
				    // The renames ran first, so the duplicate stands under its new name.
				    sourceFile = file.sourcePath + file.newFilename;
				    try
				    {
					    System.IO.File.Delete(sourceFile);
				    }
				    catch (Exception ex)
				    {
					    MessageBox.Show("Failed to delete \"" + file.newFilename + "\".\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				    }
			    }
		    }

	    }

	    private void wizPage7_WizardBack(object sender, Wizard.UI.WizardPageEventArgs e)
	    {
            // Back always returns to wizPage5, whichever way this page was reached.
            e.NewPage = "wizPage5";
	    }

	    /// <summary>
	    /// The text is built when the page loads, and again each time it becomes active, from the
	    /// lists filled on earlier pages.
	    /// </summary>
	    private void wizPage7_Load(object sender, System.EventArgs e)
	    {
		    String msg = "";

		    // Update the review records
		    if (Globals.selectedFilesToRename.Count > 0)
		    {
			    msg = "Rename the following files:\r\n";
                foreach (File file in Globals.selectedFilesToRename)
			    {
				    msg += "    \"" + file.originalFileName + "\"  ->  \"" + file.newFilename + "\"\r\n" ;
			    }
		    }

		    if (Globals.selectedFilesToDelete.Count > 0)
		    {
			    // A blank line separates the two sections only when the rename section exists.
			    if (msg.Trim().Length > 0)
			    {
				    msg += "\r\n";
			    }
			    msg += "Delete the following duplicate files:\r\n";
                foreach (File file in Globals.selectedFilesToDelete)
			    {
				    msg +=  "    \"" + file.originalFileName + "\"\r\n" ;
			    }
		    }

		    this.txtReview.Text = msg;

	    }

	    #endregion

    }

}
