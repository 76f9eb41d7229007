using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TvdbLib.Data;

namespace DVRMS_Renamer
{
    /// <summary>
    /// Lets the user choose one of several series that a search found.
    /// </summary>
    public partial class frmSelectSeries : Form
    {

        // The chosen series' id; stays 0 when the choice is cancelled.
        public int id;

        private List<TvdbSearchResult> mcolResults;

        #region Constructors

        public frmSelectSeries(List<TvdbSearchResult> results)
        {
            InitializeComponent();

            mcolResults = results;
            foreach (TvdbSearchResult objResult in results)
            {
                lstSeries.Items.Add(objResult.SeriesName);
            }
        }

        #endregion


        #region Event handlers

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            if (lstSeries.SelectedIndex >= 0)
            {
                id = mcolResults[lstSeries.SelectedIndex].Id;
                this.Close();
            }
        }

        #endregion

    }
}
