/*
 * Sets up the main wizard with four pages, added in the order Next steps through them. The first
 * page is kept in a field so that its processing can begin once the form is on screen.
 */
using System;
using System.Windows.Forms;
using Wizard.UI;

namespace DVRMS_Renamer
{
    public partial class frmMain : Wizard.UI.WizardSheet
    {

        private wizAutoPage1 mobjAutoPage;

        #region Constructors

        public frmMain()
        {
            InitializeComponent();

            mobjAutoPage = new wizAutoPage1();
            // The sheet activates index 0 in OnLoad, which runs before Shown.
            this.Pages.Add(mobjAutoPage);
            this.Pages.Add(new wizPage5(this));
            this.Pages.Add(new wizPage6(this));
            this.Pages.Add(new wizPage7(this));
        }

        #endregion


        #region Event handlers

        private void frmMain_Shown(object sender, System.EventArgs e)
        {
            // Processing starts once the wizard is on screen, so that its progress can be seen.
            mobjAutoPage.StartProcessing();
        }

        #endregion

    }
}
