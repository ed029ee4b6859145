// The EQ editor library EQGraphControl: the filter
// record, the curve change event data, and the EQ window that edits the filters of one box and
// computes their summed gain.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EQGraphControl
{
	/// <summary>
	/// One EQ filter. type is "PEQ" (parametric, uses gain and q), "LPSh2" (second-order low shelf)
	/// or "HPSh2" (second-order high shelf); shelves use gain and slope in dB per octave. freq is
	/// in Hz and gain in dB. bLink and bLinkGain are only carried for the program, which copies
	/// linked filters to the other boxes itself.
	/// </summary>
	public struct filter
	{
		public string type;
		public double freq;
		public double gain;
		public double q;
		public double slope;
		public bool enable;
		public bool bLink;
		public bool bLinkGain;
	}

	/// <summary>A filter changed by the user in the window; index is 1-based.</summary>
	public class CurveUpdateEventArgs : EventArgs
	{
		public int index;
		public filter curve;

		public CurveUpdateEventArgs(int index, filter curve)
		{
			this.index = index;
			this.curve = curve;
		}
	}

	/// <summary>
	/// EQ window for one box: a graph of the summed curve and a row of controls per filter. The
	/// program also keeps a hidden instance as a calculator (updateControls, then GetGain).
	/// </summary>
	public class EQGraphControl : Form
	{
		public delegate void CurveUpdateEventHandler(object sender, CurveUpdateEventArgs e);

		public event CurveUpdateEventHandler CurveChanged;
		public event EventHandler UpdateGraph;
		public event EventHandler LMouseDown;
		public event EventHandler CloseOK;
		public event EventHandler CloseCancel;

		const double Fs = 48000.0;		// sample rate of the biquads
		const double FMin = 20.0, FMax = 20000.0, DbMax = 24.0;
		static readonly string[] Types = { "PEQ", "LPSh2", "HPSh2" };

		filter[] flts;
		bool bEnableAll;
		filter[] fltsLoaded;	// as the program last loaded them, for Cancel to put back
		bool bEnableAllLoaded;
		bool bLoading;		// set while the program loads values, so no event is raised
		int nArray, nBox;

		Panel panGraph;
		CheckBox chkEnableAll;
		ComboBox[] cbType;
		NumericUpDown[] nudFreq, nudGain, nudQ, nudSlope;
		CheckBox[] chkEnable;

		class GraphPanel : Panel
		{
			public GraphPanel()
			{
				DoubleBuffered = true;
				ResizeRedraw = true;
			}
		}

		public EQGraphControl(int filterCount, bool enableAll)
		{
			flts = new filter[filterCount];
			for (int i = 0; i < filterCount; i++)
			{
				flts[i].type = "PEQ";
				flts[i].freq = 1000;
				flts[i].q = 4;
				flts[i].slope = 6;
			}
			bEnableAll = enableAll;
			fltsLoaded = (filter[])flts.Clone();
			bEnableAllLoaded = enableAll;
			BuildLayout(filterCount);
			bLoading = true;
			for (int i = 0; i < filterCount; i++)
				LoadRow(i);
			chkEnableAll.Checked = enableAll;
			bLoading = false;
			HookMouseDown(this);
		}

		public int Narray { get { return nArray; } }
		public int Nbox { get { return nBox; } }

		/// <summary>Array (1 = top, 2 = sub) and box index the window is editing.</summary>
		public void SetBox(int nArray, int nBox)
		{
			this.nArray = nArray;
			this.nBox = nBox;
		}

		public void SetTitle(string title)
		{
			Text = title;
		}

		public void SetEnableAll(bool b)
		{
			bEnableAll = b;
			bEnableAllLoaded = b;
			bLoading = true;
			chkEnableAll.Checked = b;
			bLoading = false;
			panGraph.Invalidate();
		}

		public bool GetEnableAll()
		{
			return bEnableAll;
		}

		/// <summary>Loads filter index (0-based) into the window without raising any event.</summary>
		public void updateControls(int index, filter f)
		{
			flts[index] = f;
			fltsLoaded[index] = f;
			bLoading = true;
			LoadRow(index);
			bLoading = false;
			panGraph.Invalidate();
		}

		/// <summary>
		/// Fills gains[i] with the summed gain in dB of the enabled filters at frequencies[i], or 0
		/// when "enable all" is off. Only the indices present in both arrays are written.
		/// </summary>
		public void GetGain(float[] frequencies, float[] gains)
		{
			int n = Math.Min(frequencies.Length, gains.Length);
			for (int i = 0; i < n; i++)
				gains[i] = (float)Response(frequencies[i]);
		}

		double Response(double f)
		{
			double db = 0;
			if (bEnableAll)
				foreach (filter flt in flts)
					db += FilterGain(flt, f);
			return db;
		}

		/// <summary>
		/// Magnitude in dB at f of one filter, from the Audio EQ Cookbook biquads at 48 kHz. The
		/// shelf slope maps to the cookbook S as slope / 12, so 12 dB/oct is the steepest shelf.
		/// </summary>
		static double FilterGain(filter flt, double f)
		{
			if (!flt.enable || flt.gain == 0 || flt.freq <= 0 || flt.freq >= Fs / 2)
				return 0;
			double A = Math.Pow(10, flt.gain / 40), w0 = 2 * Math.PI * flt.freq / Fs;
			double c = Math.Cos(w0), alpha, sa;
			double b0, b1, b2, a0, a1, a2;
			switch (flt.type)
			{
				case "PEQ":
					alpha = Math.Sin(w0) / (2 * Math.Max(flt.q, 0.01));
					b0 = 1 + alpha * A; b1 = -2 * c; b2 = 1 - alpha * A;
					a0 = 1 + alpha / A; a1 = -2 * c; a2 = 1 - alpha / A;
					break;
				case "LPSh2":
				case "HPSh2":
					double S = Math.Min(Math.Max(flt.slope / 12, 0.01), 1);
					alpha = Math.Sin(w0) / 2 * Math.Sqrt((A + 1 / A) * (1 / S - 1) + 2);
					sa = 2 * Math.Sqrt(A) * alpha;
					if (flt.type == "LPSh2")
					{
						b0 = A * ((A + 1) - (A - 1) * c + sa);
						b1 = 2 * A * ((A - 1) - (A + 1) * c);
						b2 = A * ((A + 1) - (A - 1) * c - sa);
						a0 = (A + 1) + (A - 1) * c + sa;
						a1 = -2 * ((A - 1) + (A + 1) * c);
						a2 = (A + 1) + (A - 1) * c - sa;
					}
					else
					{
						b0 = A * ((A + 1) + (A - 1) * c + sa);
						b1 = -2 * A * ((A - 1) + (A + 1) * c);
						b2 = A * ((A + 1) + (A - 1) * c - sa);
						a0 = (A + 1) - (A - 1) * c + sa;
						a1 = 2 * ((A - 1) - (A + 1) * c);
						a2 = (A + 1) - (A - 1) * c - sa;
					}
					break;
				default:
					return 0;
			}
			// |H(e^jw)|^2 of a biquad, written with cos w and cos 2w
			double w = 2 * Math.PI * f / Fs, c1 = Math.Cos(w), c2 = Math.Cos(2 * w);
			double num = b0 * b0 + b1 * b1 + b2 * b2 + 2 * (b0 * b1 + b1 * b2) * c1 + 2 * b0 * b2 * c2;
			double den = a0 * a0 + a1 * a1 + a2 * a2 + 2 * (a0 * a1 + a1 * a2) * c1 + 2 * a0 * a2 * c2;
			return 10 * Math.Log10(num / den);
		}

		#region Layout

		void BuildLayout(int n)
		{
			int[] x = { 8, 36, 126, 212, 290, 368, 450 };
			string[] head = { "#", "Type", "Freq (Hz)", "Gain (dB)", "Q", "Slope (dB/oct)", "On" };
			int y0 = 280, dy = 28;

			Text = "EQ";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(536, y0 + 22 + n * dy + 44);

			panGraph = new GraphPanel();
			panGraph.Location = new Point(8, 8);
			panGraph.Size = new Size(520, 260);
			panGraph.BackColor = Color.White;
			panGraph.BorderStyle = BorderStyle.FixedSingle;
			panGraph.Paint += new PaintEventHandler(panGraph_Paint);
			Controls.Add(panGraph);

			for (int k = 0; k < head.Length; k++)
				Controls.Add(new Label { Text = head[k], Location = new Point(x[k], y0), AutoSize = true });

			cbType = new ComboBox[n];
			nudFreq = new NumericUpDown[n];
			nudGain = new NumericUpDown[n];
			nudQ = new NumericUpDown[n];
			nudSlope = new NumericUpDown[n];
			chkEnable = new CheckBox[n];
			for (int i = 0; i < n; i++)
			{
				int y = y0 + 22 + i * dy;
				Controls.Add(new Label { Text = (i + 1).ToString(), Location = new Point(x[0], y + 3), AutoSize = true });
				cbType[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(x[1], y), Width = 80, Tag = i };
				cbType[i].Items.AddRange(Types);
				cbType[i].SelectedIndexChanged += new EventHandler(Row_Changed);
				nudFreq[i] = NewNud(x[2], y, 20, 20000, 0, 1, i);
				nudGain[i] = NewNud(x[3], y, -(decimal)DbMax, (decimal)DbMax, 1, 0.5m, i);
				nudQ[i] = NewNud(x[4], y, 0.1m, 20, 2, 0.1m, i);
				nudSlope[i] = NewNud(x[5], y, 1, 12, 1, 0.5m, i);
				chkEnable[i] = new CheckBox { Location = new Point(x[6], y + 2), AutoSize = true, Tag = i };
				chkEnable[i].CheckedChanged += new EventHandler(Row_Changed);
				Controls.Add(cbType[i]);
				Controls.Add(chkEnable[i]);
			}

			int yb = y0 + 22 + n * dy + 10;
			chkEnableAll = new CheckBox { Text = "Enable all", Location = new Point(8, yb + 4), AutoSize = true };
			chkEnableAll.CheckedChanged += new EventHandler(chkEnableAll_CheckedChanged);
			Button btnOK = new Button { Text = "OK", Location = new Point(360, yb), Size = new Size(80, 25) };
			Button btnCancel = new Button { Text = "Cancel", Location = new Point(448, yb), Size = new Size(80, 25) };
			btnOK.Click += new EventHandler(btnOK_Click);
			btnCancel.Click += new EventHandler(btnCancel_Click);
			Controls.Add(chkEnableAll);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			AcceptButton = btnOK;
			CancelButton = btnCancel;
		}

		NumericUpDown NewNud(int x, int y, decimal min, decimal max, int dec, decimal inc, int i)
		{
			NumericUpDown nud = new NumericUpDown { Location = new Point(x, y), Width = 70, Minimum = min, Maximum = max,
				DecimalPlaces = dec, Increment = inc, Tag = i };
			nud.ValueChanged += new EventHandler(Row_Changed);
			Controls.Add(nud);
			return nud;
		}

		// Every control reports a left button press, so the program can stop its workers before
		// the change that follows.
		void HookMouseDown(Control c)
		{
			c.MouseDown += delegate(object s, MouseEventArgs e)
			{
				if (e.Button == MouseButtons.Left && LMouseDown != null)
					LMouseDown(this, EventArgs.Empty);
			};
			foreach (Control k in c.Controls)
				HookMouseDown(k);
		}

		#endregion Layout

		#region Controls

		void LoadRow(int i)
		{
			filter f = flts[i];
			cbType[i].SelectedIndex = Array.IndexOf(Types, f.type);
			SetNud(nudFreq[i], f.freq);
			SetNud(nudGain[i], f.gain);
			SetNud(nudQ[i], f.q);
			SetNud(nudSlope[i], f.slope);
			chkEnable[i].Checked = f.enable;
			ShowRowFields(i);
		}

		static void SetNud(NumericUpDown nud, double v)
		{
			nud.Value = Math.Max(nud.Minimum, Math.Min(nud.Maximum, (decimal)v));
		}

		// Q is used by the parametric filter only, slope by the shelves only.
		void ShowRowFields(int i)
		{
			nudQ[i].Enabled = flts[i].type == "PEQ";
			nudSlope[i].Enabled = flts[i].type == "LPSh2" || flts[i].type == "HPSh2";
		}

		// Only the field of the control that changed is taken over, so values the controls cannot
		// show exactly stay as the program set them.
		void Row_Changed(object sender, EventArgs e)
		{
			if (bLoading)
				return;
			int i = (int)((Control)sender).Tag;
			filter f = flts[i];
			if (sender == cbType[i])
				f.type = (string)cbType[i].SelectedItem;
			else if (sender == nudFreq[i])
				f.freq = (double)nudFreq[i].Value;
			else if (sender == nudGain[i])
				f.gain = (double)nudGain[i].Value;
			else if (sender == nudQ[i])
				f.q = (double)nudQ[i].Value;
			else if (sender == nudSlope[i])
				f.slope = (double)nudSlope[i].Value;
			else
				f.enable = chkEnable[i].Checked;
			flts[i] = f;
			ShowRowFields(i);
			panGraph.Invalidate();
			if (CurveChanged != null)
				CurveChanged(this, new CurveUpdateEventArgs(i + 1, f));
			if (UpdateGraph != null)
				UpdateGraph(this, EventArgs.Empty);
		}

		void chkEnableAll_CheckedChanged(object sender, EventArgs e)
		{
			if (bLoading)
				return;
			bEnableAll = chkEnableAll.Checked;
			panGraph.Invalidate();
			if (UpdateGraph != null)
				UpdateGraph(this, EventArgs.Empty);
		}

		// OK and Cancel hide the window; the program keeps the instance and reopens it.
		void btnOK_Click(object sender, EventArgs e)
		{
			if (CloseOK != null)
				CloseOK(this, EventArgs.Empty);
			Hide();
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			Revert();
			if (CloseCancel != null)
				CloseCancel(this, EventArgs.Empty);
			Hide();
		}

		// Closing the window by its close box counts as Cancel.
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing && CloseCancel != null)
			{
				Revert();
				CloseCancel(this, EventArgs.Empty);
			}
			base.OnFormClosing(e);
		}

		// Cancel puts back the filters and "enable all" as the program last loaded them, so the
		// program reads the gains of the box as they were (GetGain in its CloseCancel handler).
		void Revert()
		{
			bLoading = true;
			for (int i = 0; i < flts.Length; i++)
			{
				flts[i] = fltsLoaded[i];
				LoadRow(i);
			}
			bEnableAll = bEnableAllLoaded;
			chkEnableAll.Checked = bEnableAll;
			bLoading = false;
			panGraph.Invalidate();
		}

		#endregion Controls

		#region Graph

		void panGraph_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle r = new Rectangle(34, 8, panGraph.ClientSize.Width - 44, panGraph.ClientSize.Height - 28);
			double lw = Math.Log(FMax / FMin);
			Func<double, float> X = f => r.Left + (float)(r.Width * Math.Log(f / FMin) / lw);
			Func<double, float> Y = db => r.Top + (float)(r.Height * (DbMax - Math.Max(-DbMax, Math.Min(DbMax, db))) / (2 * DbMax));

			using (Pen grid = new Pen(Color.Gainsboro), axis = new Pen(Color.Gray), curve = new Pen(Color.RoyalBlue, 2))
			{
				foreach (double f in new double[] { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 })
				{
					float x = X(f);
					g.DrawLine(grid, x, r.Top, x, r.Bottom);
					string s = f >= 1000 ? (f / 1000).ToString() + "k" : f.ToString();
					SizeF sz = g.MeasureString(s, Font);
					g.DrawString(s, Font, Brushes.Black, x - sz.Width / 2, r.Bottom + 2);
				}
				for (double db = -DbMax; db <= DbMax; db += 6)
				{
					float y = Y(db);
					g.DrawLine(db == 0 ? axis : grid, r.Left, y, r.Right, y);
					string s = db.ToString();
					SizeF sz = g.MeasureString(s, Font);
					g.DrawString(s, Font, Brushes.Black, r.Left - sz.Width - 2, y - sz.Height / 2);
				}
				g.DrawRectangle(axis, r);

				PointF[] pts = new PointF[r.Width + 1];
				for (int px = 0; px <= r.Width; px++)
				{
					double f = FMin * Math.Pow(FMax / FMin, px / (double)r.Width);
					pts[px] = new PointF(r.Left + px, Y(Response(f)));
				}
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.DrawLines(curve, pts);
			}
		}

		#endregion Graph
	}
}
