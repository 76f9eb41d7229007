namespace DVRMS_Renamer
{
partial class wizPage5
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
		this.chkDuplicates = new System.Windows.Forms.CheckBox();
		this.txtPath = new System.Windows.Forms.TextBox();
		this.cmdBrowse = new System.Windows.Forms.Button();
		this.folderBrowse = new System.Windows.Forms.FolderBrowserDialog();
		this.SuspendLayout();
		// 
		// Banner
		// 
		this.Banner.Size = new System.Drawing.Size(533, 64);
		this.Banner.Subtitle = "Do you want to check if any of the renamed files aleady exist in another folder";
		this.Banner.Title = "Check for Duplicates";
		// 
		// chkDuplicates
		// 
		this.chkDuplicates.AutoSize = true;
		this.chkDuplicates.Location = new System.Drawing.Point(25, 91);
		this.chkDuplicates.Name = "chkDuplicates";
		this.chkDuplicates.Size = new System.Drawing.Size(139, 17);
		this.chkDuplicates.TabIndex = 2;
		this.chkDuplicates.Text = "&Check for duplicate files";
		this.chkDuplicates.UseVisualStyleBackColor = true;
		this.chkDuplicates.CheckedChanged += new System.EventHandler(this.chkDuplicates_CheckedChanged);
		// 
		// txtPath
		// 
		this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.txtPath.Enabled = false;
		this.txtPath.Location = new System.Drawing.Point(42, 114);
		this.txtPath.Name = "txtPath";
		this.txtPath.Size = new System.Drawing.Size(413, 20);
		this.txtPath.TabIndex = 3;
		// 
		// cmdBrowse
		// 
		this.cmdBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.cmdBrowse.Enabled = false;
		this.cmdBrowse.Location = new System.Drawing.Point(461, 112);
		this.cmdBrowse.Name = "cmdBrowse";
		this.cmdBrowse.Size = new System.Drawing.Size(26, 23);
		this.cmdBrowse.TabIndex = 4;
		this.cmdBrowse.Text = "...";
		this.cmdBrowse.UseVisualStyleBackColor = true;
		this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
		// 
		// wizPage5
		// 
		this.Controls.Add(this.cmdBrowse);
		this.Controls.Add(this.txtPath);
		this.Controls.Add(this.chkDuplicates);
		this.Name = "wizPage5";
		this.Size = new System.Drawing.Size(533, 310);
		this.WizardPageSetActive += new System.ComponentModel.CancelEventHandler(this.wizPage5_WizardPageSetActive);
		this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.wizPage5_WizardNext);
		this.Controls.SetChildIndex(this.Banner, 0);
		this.Controls.SetChildIndex(this.chkDuplicates, 0);
		this.Controls.SetChildIndex(this.txtPath, 0);
		this.Controls.SetChildIndex(this.cmdBrowse, 0);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	private System.Windows.Forms.CheckBox chkDuplicates;
	private System.Windows.Forms.TextBox txtPath;
	private System.Windows.Forms.Button cmdBrowse;
	private System.Windows.Forms.FolderBrowserDialog folderBrowse;
}
}
