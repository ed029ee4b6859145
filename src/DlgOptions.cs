// The Options dialog (Tools > Options):
// units, rays, group messages, temperature and humidity, read back by LACVRX.DlgOpt_Apply.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ZALROTO
{
	public partial class DlgOptions : System.Windows.Forms.Form
	{
		// 1 = imperial (ft, lbs), 2 = metric (m, kg)
		public int nUnits;
		/// <summary>
		/// Mirrors the "Show rays" check box. Like the other public fields, it changes only when
		/// Apply or OK parses both number boxes.
		/// </summary>
		public bool bRaysSh;
		// Temperature (°C) and relative humidity (%)
		public float C;
		public float H;
		public bool bUseGroupMsgs;

		// Raised by Apply and OK after the controls are copied into the fields.
		public event EventHandler Apply;

		/// <summary>
		/// The fields start from the saved settings: at start-up LACVRX calls DlgOpt_Apply without
		/// showing the dialog, and that reads every field, not only nUnits.
		/// </summary>
		public DlgOptions()
		{
			InitializeComponent();
			// The settings are only read here. Nothing in this class writes them back.
			nUnits = Properties.Settings.Default.nUnits;
			bRaysSh = Properties.Settings.Default.bRaysSh;
			C = Properties.Settings.Default.Temp;
			H = Properties.Settings.Default.Humid;
			bUseGroupMsgs = Properties.Settings.Default.bUseGroupMsgs;
		}

		// The same dialog is shown again and again, so the fields are loaded every time it appears.
		protected override void OnVisibleChanged(EventArgs e)
		{
			if (this.Visible)
			{
				// Any value other than 2 selects Imperial, so a stored 0 or 3 shows as Imperial
				// and the next successful Apply stores 1.
				rbMetric.Checked = (nUnits == 2);
				rbImperial.Checked = (nUnits != 2);
				cbRaysSh.Checked = bRaysSh;
				cbUseGroupMsgs.Checked = bUseGroupMsgs;
				// Uses the same culture as ParseBox, so the text shown parses back to the same
				// number; under a culture with a comma for decimals, 21.5 shows as "21,5".
				tbTemp.Text = C.ToString(CultureInfo.CurrentCulture);
				tbHumid.Text = H.ToString(CultureInfo.CurrentCulture);
			}
			base.OnVisibleChanged(e);
		}

		/// <summary>
		/// Copies the controls into the fields and raises Apply. A number that does not parse is
		/// refused with a message, nothing is copied and false is returned.
		/// </summary>
		private bool ApplyControls()
		{
			// Both boxes are parsed before any field is written, so a bad humidity leaves every
			// field unchanged. The || stops at the first failure, so only that box gets the
			// message and the focus.
			float c, h;
			if (!ParseBox(tbTemp, out c) || !ParseBox(tbHumid, out h))
				return false;
			nUnits = rbMetric.Checked ? 2 : 1;
			bRaysSh = cbRaysSh.Checked;
			bUseGroupMsgs = cbUseGroupMsgs.Checked;
			C = c;
			H = h;
			// The event is raised only after all fields are updated, so handlers read one
			// consistent set of values.
			if (Apply != null)
				Apply(this, EventArgs.Empty);
			return true;
		}

		/// <summary>
		/// On failure, TryParse leaves f at 0. The box text is selected so the user can type over
		/// it.
		/// </summary>
		private bool ParseBox(TextBox tb, out float f)
		{
			// Float leaves out AllowThousands, so a group separator is refused.
			if (float.TryParse(tb.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out f))
				return true;
			MessageBox.Show("Wrong input data, please retry.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
			tb.Focus();
			tb.SelectAll();
			return false;
		}

		// Number boxes take digits, the decimal separator, the minus sign and control keys (Backspace).
		private void tbNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only single keys are filtered, not their position or count, so text such as "1-2"
			// can be typed and is refused later by ParseBox.
			NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
			string s = e.KeyChar.ToString();
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)
				&& s != nfi.NumberDecimalSeparator && s != nfi.NegativeSign)
				e.Handled = true;
		}

		private void btnApply_Click(object sender, EventArgs e)
		{
			// The dialog stays open whether parsing succeeds or not, so the result is not checked.
			ApplyControls();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// btnOK has no DialogResult in the designer code, so setting it here only on success
			// keeps the modal dialog open after a parse error.
			if (ApplyControls())
				this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.grbUnits = new System.Windows.Forms.GroupBox();
			this.rbImperial = new System.Windows.Forms.RadioButton();
			this.rbMetric = new System.Windows.Forms.RadioButton();
			this.cbRaysSh = new System.Windows.Forms.CheckBox();
			this.cbUseGroupMsgs = new System.Windows.Forms.CheckBox();
			this.grbAir = new System.Windows.Forms.GroupBox();
			this.lblTemp = new System.Windows.Forms.Label();
			this.tbTemp = new System.Windows.Forms.TextBox();
			this.lblHumid = new System.Windows.Forms.Label();
			this.tbHumid = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnApply = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grbUnits.SuspendLayout();
			this.grbAir.SuspendLayout();
			this.SuspendLayout();
			// 
			// grbUnits
			// 
			this.grbUnits.Controls.Add(this.rbImperial);
			this.grbUnits.Controls.Add(this.rbMetric);
			this.grbUnits.Location = new System.Drawing.Point(12, 12);
			this.grbUnits.Name = "grbUnits";
			this.grbUnits.Size = new System.Drawing.Size(260, 70);
			this.grbUnits.TabIndex = 0;
			this.grbUnits.TabStop = false;
			this.grbUnits.Text = "Units";
			// 
			// rbImperial
			// 
			this.rbImperial.Location = new System.Drawing.Point(12, 18);
			this.rbImperial.Name = "rbImperial";
			this.rbImperial.Size = new System.Drawing.Size(230, 20);
			this.rbImperial.TabIndex = 0;
			this.rbImperial.Text = "Imperial (ft, lbs)";
			this.rbImperial.UseVisualStyleBackColor = true;
			// 
			// rbMetric
			// 
			this.rbMetric.Location = new System.Drawing.Point(12, 42);
			this.rbMetric.Name = "rbMetric";
			this.rbMetric.Size = new System.Drawing.Size(230, 20);
			this.rbMetric.TabIndex = 1;
			this.rbMetric.Text = "Metric (m, kg)";
			this.rbMetric.UseVisualStyleBackColor = true;
			// 
			// cbRaysSh
			// 
			this.cbRaysSh.Location = new System.Drawing.Point(24, 90);
			this.cbRaysSh.Name = "cbRaysSh";
			this.cbRaysSh.Size = new System.Drawing.Size(240, 20);
			this.cbRaysSh.TabIndex = 1;
			this.cbRaysSh.Text = "Show rays";
			this.cbRaysSh.UseVisualStyleBackColor = true;
			// 
			// cbUseGroupMsgs
			// 
			this.cbUseGroupMsgs.Location = new System.Drawing.Point(24, 114);
			this.cbUseGroupMsgs.Name = "cbUseGroupMsgs";
			this.cbUseGroupMsgs.Size = new System.Drawing.Size(240, 20);
			this.cbUseGroupMsgs.TabIndex = 2;
			this.cbUseGroupMsgs.Text = "Use group messages";
			this.cbUseGroupMsgs.UseVisualStyleBackColor = true;
			// 
			// grbAir
			// 
			this.grbAir.Controls.Add(this.lblTemp);
			this.grbAir.Controls.Add(this.tbTemp);
			this.grbAir.Controls.Add(this.lblHumid);
			this.grbAir.Controls.Add(this.tbHumid);
			this.grbAir.Location = new System.Drawing.Point(12, 142);
			this.grbAir.Name = "grbAir";
			this.grbAir.Size = new System.Drawing.Size(260, 76);
			this.grbAir.TabIndex = 3;
			this.grbAir.TabStop = false;
			this.grbAir.Text = "Air";
			// 
			// lblTemp
			// 
			this.lblTemp.Location = new System.Drawing.Point(12, 22);
			this.lblTemp.Name = "lblTemp";
			this.lblTemp.Size = new System.Drawing.Size(150, 18);
			this.lblTemp.TabIndex = 0;
			this.lblTemp.Text = "Temperature (°C)";
			// 
			// tbTemp
			// 
			this.tbTemp.Location = new System.Drawing.Point(170, 19);
			this.tbTemp.Name = "tbTemp";
			this.tbTemp.Size = new System.Drawing.Size(76, 20);
			this.tbTemp.TabIndex = 1;
			this.tbTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumber_KeyPress);
			// 
			// lblHumid
			// 
			this.lblHumid.Location = new System.Drawing.Point(12, 48);
			this.lblHumid.Name = "lblHumid";
			this.lblHumid.Size = new System.Drawing.Size(150, 18);
			this.lblHumid.TabIndex = 2;
			this.lblHumid.Text = "Humidity (%)";
			// 
			// tbHumid
			// 
			this.tbHumid.Location = new System.Drawing.Point(170, 45);
			this.tbHumid.Name = "tbHumid";
			this.tbHumid.Size = new System.Drawing.Size(76, 20);
			this.tbHumid.TabIndex = 3;
			this.tbHumid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHumid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumber_KeyPress);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(12, 230);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnApply
			// 
			this.btnApply.Location = new System.Drawing.Point(102, 230);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(80, 24);
			this.btnApply.TabIndex = 5;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(192, 230);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// DlgOptions
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(284, 266);
			this.Controls.Add(this.grbUnits);
			this.Controls.Add(this.cbRaysSh);
			this.Controls.Add(this.cbUseGroupMsgs);
			this.Controls.Add(this.grbAir);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.grbUnits.ResumeLayout(false);
			this.grbAir.ResumeLayout(false);
			this.grbAir.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox grbUnits;
		private System.Windows.Forms.RadioButton rbImperial;
		private System.Windows.Forms.RadioButton rbMetric;
		private System.Windows.Forms.CheckBox cbRaysSh;
		private System.Windows.Forms.CheckBox cbUseGroupMsgs;
		private System.Windows.Forms.GroupBox grbAir;
		private System.Windows.Forms.Label lblTemp;
		private System.Windows.Forms.TextBox tbTemp;
		private System.Windows.Forms.Label lblHumid;
		private System.Windows.Forms.TextBox tbHumid;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.Button btnCancel;
	}
}
