namespace DVRMS_Renamer
{
partial class wizPage6
{
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null)) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Component Designer generated code
	
	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.lstDuplicates = new System.Windows.Forms.ListView();
		this.colFileName = new System.Windows.Forms.ColumnHeader();
		this.lblFindingDuplicates = new System.Windows.Forms.Label();
		this.pgrFindingDuplicates = new System.Windows.Forms.ProgressBar();
		this.SuspendLayout();
		// 
		// Banner
		// 
		this.Banner.Size = new System.Drawing.Size(572, 64);
		this.Banner.Subtitle = "These files already exist in the compare folder; the checked ones will be deleted";
		this.Banner.Title = "Duplicates";
		// 
		// lstDuplicates
		// 
		this.lstDuplicates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.lstDuplicates.CheckBoxes = true;
		this.lstDuplicates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
		this.colFileName});
		this.lstDuplicates.Location = new System.Drawing.Point(3, 70);
		this.lstDuplicates.Name = "lstDuplicates";
		this.lstDuplicates.Size = new System.Drawing.Size(566, 320);
		this.lstDuplicates.TabIndex = 1;
		this.lstDuplicates.UseCompatibleStateImageBehavior = false;
		this.lstDuplicates.View = System.Windows.Forms.View.Details;
		// 
		// colFileName
		// 
		this.colFileName.Text = "File name";
		// 
		// lblFindingDuplicates
		// 
		this.lblFindingDuplicates.AutoSize = true;
		this.lblFindingDuplicates.Location = new System.Drawing.Point(29, 137);
		this.lblFindingDuplicates.Name = "lblFindingDuplicates";
		this.lblFindingDuplicates.Size = new System.Drawing.Size(101, 13);
		this.lblFindingDuplicates.TabIndex = 14;
		this.lblFindingDuplicates.Text = "Finding duplicates...";
		// 
		// pgrFindingDuplicates
		// 
		this.pgrFindingDuplicates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.pgrFindingDuplicates.Location = new System.Drawing.Point(32, 153);
		this.pgrFindingDuplicates.Name = "pgrFindingDuplicates";
		this.pgrFindingDuplicates.Size = new System.Drawing.Size(505, 23);
		this.pgrFindingDuplicates.TabIndex = 13;
		// 
		// wizPage6
		// 
		this.Controls.Add(this.lblFindingDuplicates);
		this.Controls.Add(this.pgrFindingDuplicates);
		this.Controls.Add(this.lstDuplicates);
		this.Name = "wizPage6";
		this.Size = new System.Drawing.Size(572, 393);
		this.WizardPageSetActive += new System.ComponentModel.CancelEventHandler(this.wizPage6_WizardPageSetActive);
		this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.wizPage6_WizardNext);
		this.Controls.SetChildIndex(this.lstDuplicates, 0);
		this.Controls.SetChildIndex(this.Banner, 0);
		this.Controls.SetChildIndex(this.pgrFindingDuplicates, 0);
		this.Controls.SetChildIndex(this.lblFindingDuplicates, 0);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	private System.Windows.Forms.ListView lstDuplicates;
	private System.Windows.Forms.ColumnHeader colFileName;
	private System.Windows.Forms.Label lblFindingDuplicates;
	private System.Windows.Forms.ProgressBar pgrFindingDuplicates;
}
}
