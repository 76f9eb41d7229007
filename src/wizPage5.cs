/*
 * Lets the user turn duplicate checking on and pick a folder to compare against. Both values are
 * restored from Globals when the page is built and saved back to Globals on Next.
 */
using System;
using System.Windows.Forms;
using Wizard.UI;

namespace DVRMS_Renamer
{
    public partial class wizPage5 : Wizard.UI.InternalWizardPage
    {

        private frmMain mobjOwnerForm;

        public wizPage5(frmMain OwnerForm)
        {
            InitializeComponent();
            mobjOwnerForm = OwnerForm;

            // Set the form contols
            this.chkDuplicates.Checked = Globals.compareFolders;
            // Setting Checked above raises CheckedChanged, which InitializeComponent has already
            // wired, so the path box and browse button start enabled when checking is on.
            this.txtPath.Text = Globals.selectedCompareFolder;
        }

        private void wizPage5_WizardPageSetActive(object sender, System.ComponentModel.CancelEventArgs e)
        {
            base.SetWizardButtons((Wizard.UI.WizardButtons.Back | Wizard.UI.WizardButtons.Next));
        }

	    #region Event handlers

	    private void cmdBrowse_Click(object sender, System.EventArgs e)
	    {
		    if (this.folderBrowse.ShowDialog() == DialogResult.OK)
		    {
			    // The chosen folder only fills the text box; Globals is updated on Next.
			    this.txtPath.Text = this.folderBrowse.SelectedPath;
		    }
	    }

        private void wizPage5_WizardNext(object sender, Wizard.UI.WizardPageEventArgs e)
        {
            Globals.compareFolders = this.chkDuplicates.Checked;
            // The path is saved even when the box is unchecked.
            Globals.selectedCompareFolder = this.txtPath.Text;

            // Skip the compare page if we're not comparing folders
            if (this.chkDuplicates.Checked == false)
            {
                e.NewPage = "wizPage7";
            }
        }

        private void chkDuplicates_CheckedChanged(object sender, System.EventArgs e)
        {
            // The path controls are usable only while duplicate checking is on.
            this.txtPath.Enabled = this.chkDuplicates.Checked;
            this.cmdBrowse.Enabled = this.chkDuplicates.Checked;
        }
	
	    #endregion
	
    }
}
