namespace DVRMS_Renamer
{
partial class wizPage7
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
		this.SuspendLayout();
		// 
		// Banner
		// 
		this.Banner.Size = new System.Drawing.Size(572, 64);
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
		this.txtReview.Size = new System.Drawing.Size(566, 320);
		this.txtReview.TabIndex = 1;
		// 
		// wizPage7
		// 
		this.Controls.Add(this.txtReview);
		this.Name = "wizPage7";
		this.Size = new System.Drawing.Size(572, 393);
		this.WizardPageSetActive += new System.ComponentModel.CancelEventHandler(this.wizPage7_WizardPageSetActive);
		this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.wizPage7_WizardNext);
		this.WizardBack += new Wizard.UI.WizardPageEventHandler(this.wizPage7_WizardBack);
		this.Load += new System.EventHandler(this.wizPage7_Load);
		this.Controls.SetChildIndex(this.txtReview, 0);
		this.Controls.SetChildIndex(this.Banner, 0);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	private System.Windows.Forms.TextBox txtReview;
}
}
