namespace DVRMS_Renamer
{
partial class wizAutoPage1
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
		this.txtReview = new System.Windows.Forms.TextBox();
		this.lblScanningFiles = new System.Windows.Forms.Label();
		this.pgrScanningFiles = new System.Windows.Forms.ProgressBar();
		this.lblFindingDuplicates = new System.Windows.Forms.Label();
		this.pgrFindingDuplicates = new System.Windows.Forms.ProgressBar();
		this.lblMatching = new System.Windows.Forms.Label();
		this.pgrMatching = new System.Windows.Forms.ProgressBar();
		this.SuspendLayout();
		// 
		// Banner
		// 
		this.Banner.Size = new System.Drawing.Size(639, 64);
		this.Banner.Subtitle = "Review the changes that will be performed";
		this.Banner.Title = "Review";
		// 
		// txtReview
		// 
		this.txtReview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.txtReview.Enabled = false;
		this.txtReview.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtReview.Location = new System.Drawing.Point(3, 70);
		this.txtReview.Multiline = true;
		this.txtReview.Name = "txtReview";
		this.txtReview.Size = new System.Drawing.Size(633, 328);
		this.txtReview.TabIndex = 1;
		// 
		// lblScanningFiles
		// 
		this.lblScanningFiles.AutoSize = true;
		this.lblScanningFiles.Location = new System.Drawing.Point(29, 137);
		this.lblScanningFiles.Name = "lblScanningFiles";
		this.lblScanningFiles.Size = new System.Drawing.Size(83, 13);
		this.lblScanningFiles.TabIndex = 10;
		this.lblScanningFiles.Text = "lblScanningFiles";
		// 
		// pgrScanningFiles
		// 
		this.pgrScanningFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.pgrScanningFiles.Location = new System.Drawing.Point(32, 153);
		this.pgrScanningFiles.Name = "pgrScanningFiles";
		this.pgrScanningFiles.Size = new System.Drawing.Size(565, 23);
		this.pgrScanningFiles.TabIndex = 9;
		// 
		// lblFindingDuplicates
		// 
		this.lblFindingDuplicates.AutoSize = true;
		this.lblFindingDuplicates.Location = new System.Drawing.Point(29, 241);
		this.lblFindingDuplicates.Name = "lblFindingDuplicates";
		this.lblFindingDuplicates.Size = new System.Drawing.Size(101, 13);
		this.lblFindingDuplicates.TabIndex = 14;
		this.lblFindingDuplicates.Text = "lblFindingDuplicates";
		// 
		// pgrFindingDuplicates
		// 
		this.pgrFindingDuplicates.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.pgrFindingDuplicates.Location = new System.Drawing.Point(32, 257);
		this.pgrFindingDuplicates.Name = "pgrFindingDuplicates";
		this.pgrFindingDuplicates.Size = new System.Drawing.Size(565, 23);
		this.pgrFindingDuplicates.TabIndex = 13;
		// 
		// lblMatching
		// 
		this.lblMatching.AutoSize = true;
		this.lblMatching.Location = new System.Drawing.Point(29, 186);
		this.lblMatching.Name = "lblMatching";
		this.lblMatching.Size = new System.Drawing.Size(61, 13);
		this.lblMatching.TabIndex = 16;
		this.lblMatching.Text = "lblMatching";
		// 
		// pgrMatching
		// 
		this.pgrMatching.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.pgrMatching.Location = new System.Drawing.Point(32, 202);
		this.pgrMatching.Name = "pgrMatching";
		this.pgrMatching.Size = new System.Drawing.Size(565, 23);
		this.pgrMatching.TabIndex = 15;
		// 
		// wizAutoPage1
		// 
		this.Controls.Add(this.lblMatching);
		this.Controls.Add(this.pgrMatching);
		this.Controls.Add(this.lblFindingDuplicates);
		this.Controls.Add(this.pgrFindingDuplicates);
		this.Controls.Add(this.lblScanningFiles);
		this.Controls.Add(this.pgrScanningFiles);
		this.Controls.Add(this.txtReview);
		this.Name = "wizAutoPage1";
		this.Size = new System.Drawing.Size(639, 401);
		this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.wizAutoPage1_WizardNext);
		this.Load += new System.EventHandler(this.wizAutoPage1_Load);
		this.Controls.SetChildIndex(this.txtReview, 0);
		this.Controls.SetChildIndex(this.Banner, 0);
		this.Controls.SetChildIndex(this.pgrScanningFiles, 0);
		this.Controls.SetChildIndex(this.lblScanningFiles, 0);
		this.Controls.SetChildIndex(this.pgrFindingDuplicates, 0);
		this.Controls.SetChildIndex(this.lblFindingDuplicates, 0);
		this.Controls.SetChildIndex(this.pgrMatching, 0);
		this.Controls.SetChildIndex(this.lblMatching, 0);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	private System.Windows.Forms.TextBox txtReview;
	private System.Windows.Forms.Label lblScanningFiles;
	private System.Windows.Forms.ProgressBar pgrScanningFiles;
	private System.Windows.Forms.Label lblFindingDuplicates;
	private System.Windows.Forms.ProgressBar pgrFindingDuplicates;
	private System.Windows.Forms.Label lblMatching;
	private System.Windows.Forms.ProgressBar pgrMatching;
}
}
