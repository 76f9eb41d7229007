/*
 * Shows what Common.CheckForDuplicates puts in lstDuplicates and turns the user's ticks into
 * Globals.selectedFilesToDelete. When the page becomes active, it switches to its progress layout
 * and repaints. It then runs the check, brings back the list and enables Back and Next. On Next,
 * it rebuilds the delete list from the checked rows, reading the File from each row's Tag.
 */
using System;
using System.Windows.Forms;
using Wizard.UI;

namespace DVRMS_Renamer
{
    public partial class wizPage6 : Wizard.UI.InternalWizardPage
    {

	    private frmMain mobjOwnerForm;

        #region Constructors

        public wizPage6(frmMain OwnerForm)
	    {
		    InitializeComponent();

            mobjOwnerForm = OwnerForm;
	    }

	    #endregion


	    #region Event Handlers

	    /// <summary>
	    /// The compare page: looks for the proposed names in the compare folder each time it
	    /// becomes active.
	    /// </summary>
	    private void wizPage6_WizardPageSetActive(object sender, System.ComponentModel.CancelEventArgs e)
	    {
		    FormLayout(Globals.FormLayouts.flProgress);

		    // The check below holds this handler on the UI thread until it ends, so the progress
		    // label and bar are painted first.
		    this.Refresh();

		    Common.CheckForDuplicates(pgrFindingDuplicates, lblFindingDuplicates, lstDuplicates);

		    FormLayout(Globals.FormLayouts.flStandard);

		    base.SetWizardButtons((Wizard.UI.WizardButtons.Back | Wizard.UI.WizardButtons.Next));
	    }

	    /// <summary>
	    /// Clearing first means that leaving and coming back replaces the earlier choice rather
	    /// than adding to it.
	    /// </summary>
	    private void wizPage6_WizardNext(object sender, Wizard.UI.WizardPageEventArgs e)
	    {
		    // Save the selected files to delete
		    Globals.selectedFilesToDelete.Clear();

		    for (int i = 0; i < lstDuplicates.Items.Count; i++)
		    {
			    if (lstDuplicates.Items[i].Checked)
			    {
				    // A checked row whose Tag is not a File makes this cast throw.
				    DVRMS_Renamer.File objFile = (DVRMS_Renamer.File)lstDuplicates.Items[i].Tag;
				    Globals.selectedFilesToDelete.Add(objFile);
			    }
		    }
	    }

	    #endregion


        #region Local functions

        /// <summary>
        /// flProgress shows only the label and bar, and flStandard only the list, so the two never
        /// show together.
        /// </summary>
        private void FormLayout(Globals.FormLayouts fl)
	    {
		    lblFindingDuplicates.Visible = (fl == Globals.FormLayouts.flProgress);
		    pgrFindingDuplicates.Visible = (fl == Globals.FormLayouts.flProgress);
		    lstDuplicates.Visible = (fl == Globals.FormLayouts.flStandard);
        }

        #endregion

    }
}
