// The print setup dialog: project title,
// print file name and print date, read back by LACVRX.Printout, PrintPrev and DlgPrn_Preview.
using System;
using System.Windows.Forms;

namespace ZALROTO
{
	public partial class DlgPrint : System.Windows.Forms.Form
	{
		/// <summary>
		/// Starts empty and the check boxes start unticked, so the first showing has a blank title
		/// and nothing checked.
		/// </summary>
		public string strProject = "";
		public bool bPrFileName;
		public bool bPrDate;

		// Raised by the Preview button after the controls are copied into the fields.
		public event EventHandler Preview;

		public DlgPrint()
		{
			InitializeComponent();
		}

		// The same dialog is shown again and again, so the fields are loaded every time it appears.
		protected override void OnVisibleChanged(EventArgs e)
		{
			if (this.Visible)
			{
				tbProject.Text = strProject;
				cbPrFileName.Checked = bPrFileName;
				cbPrDate.Checked = bPrDate;
			}
			base.OnVisibleChanged(e);
		}

		private void CopyControls()
		{
			strProject = tbProject.Text;
			bPrFileName = cbPrFileName.Checked;
			bPrDate = cbPrDate.Checked;
		}

		/// <summary>
		/// The button's designer DialogResult closes the modal dialog once the click is handled, so
		/// the fields hold the new values when ShowDialog returns. Cancel has no handler, so the
		/// fields keep their old values and the next showing reloads them.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			CopyControls();
		}

		private void btnPreview_Click(object sender, EventArgs e)
		{
			// Preview leaves the dialog open. The fields are copied first, so the Preview handler
			// sees the current text and check boxes.
			CopyControls();
			if (Preview != null)
				Preview(this, EventArgs.Empty);
		}

		private void InitializeComponent()
		{
			this.lblProject = new System.Windows.Forms.Label();
			this.tbProject = new System.Windows.Forms.TextBox();
			this.cbPrFileName = new System.Windows.Forms.CheckBox();
			this.cbPrDate = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnPreview = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProject
			// 
			this.lblProject.Location = new System.Drawing.Point(12, 14);
			this.lblProject.Name = "lblProject";
			this.lblProject.Size = new System.Drawing.Size(300, 18);
			this.lblProject.TabIndex = 0;
			this.lblProject.Text = "Project title";
			// 
			// tbProject
			// 
			this.tbProject.Location = new System.Drawing.Point(12, 34);
			this.tbProject.Name = "tbProject";
			this.tbProject.Size = new System.Drawing.Size(300, 20);
			this.tbProject.TabIndex = 1;
			// 
			// cbPrFileName
			// 
			this.cbPrFileName.Location = new System.Drawing.Point(12, 64);
			this.cbPrFileName.Name = "cbPrFileName";
			this.cbPrFileName.Size = new System.Drawing.Size(300, 20);
			this.cbPrFileName.TabIndex = 2;
			this.cbPrFileName.Text = "Print file name";
			this.cbPrFileName.UseVisualStyleBackColor = true;
			// 
			// cbPrDate
			// 
			this.cbPrDate.Location = new System.Drawing.Point(12, 88);
			this.cbPrDate.Name = "cbPrDate";
			this.cbPrDate.Size = new System.Drawing.Size(300, 20);
			this.cbPrDate.TabIndex = 3;
			this.cbPrDate.Text = "Print date";
			this.cbPrDate.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(52, 122);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnPreview
			// 
			this.btnPreview.Location = new System.Drawing.Point(142, 122);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(80, 24);
			this.btnPreview.TabIndex = 5;
			this.btnPreview.Text = "Preview";
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(232, 122);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// DlgPrint
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(324, 158);
			this.Controls.Add(this.lblProject);
			this.Controls.Add(this.tbProject);
			this.Controls.Add(this.cbPrFileName);
			this.Controls.Add(this.cbPrDate);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnPreview);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgPrint";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Print";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblProject;
		private System.Windows.Forms.TextBox tbProject;
		private System.Windows.Forms.CheckBox cbPrFileName;
		private System.Windows.Forms.CheckBox cbPrDate;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnPreview;
		private System.Windows.Forms.Button btnCancel;
	}
}
