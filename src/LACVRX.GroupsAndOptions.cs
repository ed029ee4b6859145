/*
 * Event handlers and helpers for the main form: the single- or dual-point switch, a hover readout
 * of plot points, opening one EQ dialog for a chosen box, group brackets and their context menu,
 * the options dialog round trip, design-factor buttons and switching between coordinate and
 * distance/angle entry. Most handlers pick flown or ground data for each array from bArr1Flown and
 * bArr2Flown and end with Recalculate and a repaint. The options dialog is filled from form fields
 * before ShowDialog, and DlgOpt_Apply copies the same fields back. bEQclick is set only while the
 * EQ dialog is being loaded.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;
using System.CodeDom;
using System.Media;
using System.Windows.Forms.DataVisualization.Charting;
using EQGraphControl;
using System.Drawing.Drawing2D;

namespace ZALROTO
{
	public partial class LACVRX : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets dual-point mode on array 1 when bArr1Draw is set, otherwise on array 2. While
		/// bRecalc is false the handler does nothing at all, not even DataChanged. Choosing this
		/// button enables the front and rear point controls only when a drawn array uses
		/// ARRAYFRAME; if no drawn array uses it, they keep their current state. Clearing the
		/// button always disables them.
		/// </summary>
		private void rbSinglePointNo_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!bRecalc)
				return;
			DataChanged();
			if(rbSinglePointNo.Checked)
			{
				if((bArr1Draw && Arr1Frame == FrameOptions.ARRAYFRAME) || (bArr2Draw && Arr2Frame == FrameOptions.ARRAYFRAME))
				{
					lblFrPnt.Enabled = true;
					lblRrPnt.Enabled = true;
					cbFrontPoint.Enabled = true;
					cbRearPoint.Enabled = true;
				}
				// If neither array is drawn, this branch still sets bDualPoints2.
				if(bArr1Draw)
					bDualPoints1 = true;
				else
					bDualPoints2 = true;
			}
			else
			{
				lblFrPnt.Enabled = false;
				lblRrPnt.Enabled = false;
				cbFrontPoint.Enabled = false;
				cbRearPoint.Enabled = false;
				if(bArr1Draw)
					bDualPoints1 = false;
				else
					bDualPoints2 = false;
			}
			// Recalculate runs after the flag changes, so the new point mode is used before the
			// two panels repaint.
			Recalculate();
			panelTopFrame.Refresh();
			panelTextA.Refresh();
		}

		/// <summary>
		/// A right click assigns contMenuSusp to the panel, and the panel keeps that menu for every
		/// later right click.
		/// </summary>
		private void panelPlotA_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				panelPlotA.ContextMenuStrip = contMenuSusp;
			}
		}

		/// <summary>
		/// Turns the cursor into plot units and looks for a nearby point: box corners of the drawn
		/// array first, then array 1's CG, frame and T.H. points. A hit is shown as text in tbMess
		/// next to the cursor; a miss hides tbMess.
		/// </summary>
		private void panelPlotA_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
				// Screen Y grows downward, so Y is flipped against YmaxPl. With Wgr = 50 px per
				// unit, XminPl = -2 and e.X = 150, x = 150/50 - 2 = 1.0.
				PointF p = new PointF(e.X / Wgr + XminPl, YmaxPl - e.Y / Hgr);
				// The hit radius is 5 pixels turned into plot units with the horizontal scale
				// only. With Wgr = 50 the radius is 0.1 units.
				float tr = 5 / Wgr;
				bool b = false;
				float x = 0, y = 0;
				int i, j;
				int k = 0;
				if(bArr1Draw)
				{
					// A flown array checks nArr1BoxNum boxes. A ground array also counts its subs,
					// so BoxesCoords1 rows hold the sub boxes as well. Each box has four corners.
					if(bArr1Flown)
						k = nArr1BoxNum;
					else
						k = nArr1BoxNumGr + nArr1SubNumGr;
					for(i = 0; i < k; i++)
					{
						for(j = 0; j < 4; j++)
						{
							if(Distance(new PointF(BoxesCoords1[i, j].X, BoxesCoords1[i, j].Y), p) < tr)
							{
								x = BoxesCoords1[i, j].X;
								y = BoxesCoords1[i, j].Y;
								b = true;
								// This break leaves only the corner loop, and the box loop goes
								// on. If several boxes have a corner in range, the coordinates
								// shown come from the last one.
								break;
							}
						}
					}
				}
				else if (bArr2Draw)
				{
					if(bArr2Flown)
						k = nArr2BoxNum;
					else
						k = nArr2BoxNumGr + nArr2SubNumGr;
					for(i = 0; i < k; i++)
					{
						for(j = 0; j < 4; j++)
						{
							if(Distance(new PointF(BoxesCoords2[i, j].X, BoxesCoords2[i, j].Y), p) < tr)
							{
								x = BoxesCoords2[i, j].X;
								y = BoxesCoords2[i, j].Y;
								b = true;
								break;
							}
						}
					}
				}
				if(b)
				{
					tbMess.Text = "X = " + x.ToString(Form02) + ", Y = " + y.ToString(Form02);
				}
				else
				{
					// Without a corner hit, the fallback checks only array 1's points. The CG is
					// checked only for a flown array.
					if(bArr1Flown)
					{
						// Check CG
						if(Distance(new PointF(CGXYaxisX1, CGXYaxisY1), p) < tr)
						{
							x = CGXYaxisX1;
							y = CGXYaxisY1;
							tbMess.Text = "CGX = " + x.ToString(Form02) + ", CGY = " + y.ToString(Form02);
							b = true;
						}
					}
					// Check frame points
					if(Arr1Frame == FrameOptions.ARRAYFRAME)
					{
						if(!b)
						{
							for(i = 0; i < 4; i++)
							{
								if(Distance(new PointF(TopFrameX1[i], TopFrameY1[i]), p) < tr)
								{
									x = TopFrameX1[i];
									y = TopFrameY1[i];
									b = true;
									break;
								}
							}
							if(b)
							{
								// The prefix shows the frame kind: TF for a flown array, GF for a
								// ground one.
								if(bArr1Flown)
									tbMess.Text = "TFX = " + x.ToString(Form02) + ", TFY = " + y.ToString(Form02);
								else
									tbMess.Text = "GFX = " + x.ToString(Form02) + ", GFY = " + y.ToString(Form02);
							}
						}
						// Check T.H. points
						if(!b)
						{
							// Six T.H. points are checked.
							for(i = 0; i < 6; i++)
							{
								if(Distance(new PointF(THX1[i], THY1[i]), p) < tr)
								{
									x = THX1[i];
									y = THY1[i];
									b = true;
									break;
								}
							}
							if(b)
							{
								tbMess.Text = "THX = " + x.ToString(Form02) + ", THY = " + y.ToString(Form02);
							}
						}
					}
				}
				if(b)
				{
					// tbMess is sized to the measured text and placed 5 px right of and 20 px
					// below the cursor. Example: panel width 400, cursor X 350, text width 80
					// gives 355 + 80 > 400, so mx = 400 - 80 - 1 = 319. If the box would pass the
					// bottom edge, it is moved above the cursor.
					SizeF sizeText = grMess.MeasureString(tbMess.Text, tbMess.Font);
					int nw = (int)sizeText.Width;
					tbMess.Width = nw;
					int mx, my;
					mx = e.Location.X + 5;
					my = e.Location.Y + 20;
					if(e.Location.X + 5 + sizeText.Width > panelPlotA.Width)
						mx = panelPlotA.Width - (int)sizeText.Width - 1;
					if(e.Location.Y + 20 + tbMess.Height > panelPlotA.Height)
						my = e.Location.Y - tbMess.Height;
					tbMess.Location = new Point(mx, my);
					tbMess.Visible = true;
				}
				else
					tbMess.Visible = false;
		}
		
		/// <summary>
		/// The button Tag holds both the array and the box. Tags below 7 mean array 1, box s.
		/// Higher tags mean array 2, box s - 7. For example, Tag 9 gives array 2, box index 2 and
		/// the title "Box 3".
		/// </summary>
		private void btnArrBoxEQ_Click(object sender, System.EventArgs e)
		{
			int s = (int)(sender as Button).Tag;	// Get I.D.
			int nArrID = 0;
			if(s < 7)
				nArrID = 1;
			else
			{
				nArrID = 2;
				s -= 7;
			}
			// bEQclick is true only while the dialog is loaded. It is cleared after the try/catch,
			// so it is also cleared when an exception has been shown.
			bEQclick = true;
			// A new dialog is built only when none exists or the last one was disposed. Events are
			// attached only at that point, so reusing the dialog never adds a second handler. The
			// constructor gets the enable-all flag of the clicked box.
			if(eqgraph == null || eqgraph.IsDisposed)
			{
				if(nArrID == 1)
				{
					if(bArr1Flown)
						eqgraph = new EQGraphControl.EQGraphControl(FilterCount, bEnableAllBtn1[s]);
					else
						eqgraph = new EQGraphControl.EQGraphControl(FilterCount, bEnableAllBtnGr1[s]);
				}
				else
				{
					if(bArr2Flown)
						eqgraph = new EQGraphControl.EQGraphControl(FilterCount, bEnableAllBtn2[s]);
					else
						eqgraph = new EQGraphControl.EQGraphControl(FilterCount, bEnableAllBtnGr2[s]);
				}
				eqgraph.Owner = this;
				eqgraph.ShowInTaskbar = false;
				eqgraph.MinimizeBox = false;
				eqgraph.CurveChanged += new EQGraphControl.EQGraphControl.CurveUpdateEventHandler(eqgraph_CurveChanged);
				eqgraph.UpdateGraph += new System.EventHandler(eqgraph_UpdateGraph);
				eqgraph.LMouseDown += new System.EventHandler(eqgraph_MouseDown);
				eqgraph.CloseOK += new System.EventHandler(eqgraph_CloseOK);
				eqgraph.CloseCancel += new System.EventHandler(eqgraph_CloseCancel);
			}
			// Stores which box the dialog is editing, separately for each array.
			if(nArrID == 1)
				nDlgEq1 = s;
			else 
				nDlgEq2 = s;
			try
			{
				// Setup Flts or FltsGr in eqgraph dialog
				int i, j, nnn;
				// b stays true only if every filter of every box has freq 1000 and gain 0. In that
				// case FiltersInit runs before any values go to the dialog. The break leaves only
				// the filter loop, but b cannot become true again. For a ground array, this count
				// leaves out the subs.
				bool b = true;
				if(nArrID == 1)
				{
					if(bArr1Flown)
						nnn = nArr1BoxNum;
					else
						nnn = nArr1BoxNumGr;
					for(i = 0; i < nnn; i++)
					{ 
						for(j = 0; j < FilterCount; j++)
						{
							if(FltsCalc1[i, j].freq != 1000) 
							{
								b = false; 
								break;
							}
							if(FltsCalc1[i, j].gain != 0) 
							{
								b = false; 
								break;
							}
						}
					}
				}
				else 
				// Array 2
				{
					if(bArr2Flown)
						nnn = nArr2BoxNum;
					else
						nnn = nArr2BoxNumGr;
					for(i = 0; i < nnn; i++)
					{
						for(j = 0; j < FilterCount; j++)
						{
							if(FltsCalc2[i, j].freq != 1000) 
							{
								b = false; 
								break;
							}
							if(FltsCalc2[i, j].gain != 0) 
							{
								b = false; 
								break;
							}
						}
					}
				}
				if(b)
					FiltersInit();
				// The dialog gets the box identity, each filter of that box, a title and the box's
				// enable-all flag, in that order.
				eqgraph.SetBox(nArrID, s);
				for(j = 0; j < FilterCount; j++)
				{
					if(nArrID == 1)
						eqgraph.updateControls(j, FltsCalc1[s, j]);
					else
						eqgraph.updateControls(j, FltsCalc2[s, j]);
				}
				eqgraph.SetTitle("EQ - Array " + nArrID.ToString() + ", Box " + (s + 1).ToString());

				if(nArrID == 1)
				{
					if(bArr1Flown)
						eqgraph.SetEnableAll(bEnableAllBtn1[s]);
					else
						eqgraph.SetEnableAll(bEnableAllBtnGr1[s]);
				}
				else
				{
					if(bArr2Flown)
						eqgraph.SetEnableAll(bEnableAllBtn2[s]);
					else
						eqgraph.SetEnableAll(bEnableAllBtnGr2[s]);
				}
				// The _0 arrays are filled only when the dialog is not visible yet, so they keep
				// the state from when it was opened. Clicking another box while the dialog is open
				// loads that box but keeps this copy.
				if(!eqgraph.Visible)
				{
					if(nArrID == 1)
					{
						if(bArr1Flown)
						{
							for(i = 0; i < nArr1BoxNum; i++)
							{
								bEnableAllBtn1_0[i] = bEnableAllBtn1[i];
								for(j = 0; j < FilterCount; j++)
									FltsCalc1_0[i, j] = FltsCalc1[i, j];
							}
						}
						else
						{
							for(i = 0; i < nArr1BoxNumGr; i++)
							{
								bEnableAllBtnGr1_0[i] = bEnableAllBtnGr1[i];
								for(j = 0; j < FilterCount; j++)
									FltsCalc1_0[i, j] = FltsCalc1[i, j];
							}
						}
					}
					else
					{
						if(bArr2Flown)
						{
							for(i = 0; i < nArr2BoxNum; i++)
							{
								bEnableAllBtn2_0[i] = bEnableAllBtn2[i];
								for(j = 0; j < FilterCount; j++)
									FltsCalc2_0[i, j] = FltsCalc2[i, j];
							}
						}
						else
						{
							for(i = 0; i < nArr2BoxNumGr; i++)
							{
								bEnableAllBtnGr2_0[i] = bEnableAllBtnGr2[i];
								for(j = 0; j < FilterCount; j++)
									FltsCalc2_0[i, j] = FltsCalc2[i, j];
							}
						}
					}
					// The dialog opens modeless, and because Owner is set it stays above the main
					// form, which can still be used.
					eqgraph.Show();
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.ToString());
			}
			bEQclick = false;
		}

		/// <summary>
		/// Maps a right click to a 1-based box number using the spacing between the first two box
		/// labels: i = Y / dy + 1. With dy = 24 and Y = 50, i = 2 + 1 = 3. The first group that
		/// lists this box is stored in nGr. The menu then appears with only its second item
		/// enabled, and Tag 1 marks array 1. A click on a box that is in no group shows nothing.
		/// </summary>
		private void panelGroup1M_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				Collection<Collection<int>> g;
				if(bArr1Flown)
				{
					if(colGroupsArr1 == null || colGroupsArr1.Count == 0) return;
					g = colGroupsArr1;
				}
				else
				{
					if(colGroupsArrGr1 == null || colGroupsArrGr1.Count == 0) return;
					g = colGroupsArrGr1;
				}
				int dy, i, j;
				dy = lblArr1Box2M.Location.Y - lblArr1Box1M.Location.Y;
				i = e.Location.Y / dy + 1;
				nGr = -1;
				if(g.Count > 0)
				{
					for(j = 0; j < g.Count; j++)
					{
						for(int k = 0; k < g[j].Count; k++)
						{
							if(i == g [j] [k])
							{
								nGr = j;
								break;
							}
						}
						if(nGr != -1)
							break;
					}
					if(nGr != -1)
					{
						contMenuGroup.Items[0].Enabled = false;
						contMenuGroup.Items[1].Enabled = true;
						contMenuGroup.Items[2].Enabled = false;
						contMenuGroup.Tag = 1;
						contMenuGroup.Show(panelGroup1M, e.Location);
					}
				}
			}
		}

		/// <summary>
		/// Same lookup as the M panel for array 1, using the spacing of the C-column labels.
		/// </summary>
		private void panelGroup1C_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				Collection<Collection<int>> g;
				if(bArr1Flown)
				{
					if(colGroupsArr1 == null || colGroupsArr1.Count == 0) return;
					g = colGroupsArr1;
				}
				else
				{
					if(colGroupsArrGr1 == null || colGroupsArrGr1.Count == 0) return;
					g = colGroupsArrGr1;
				}
				int dy, i, j;
				dy = lblArr1Box2C.Location.Y - lblArr1Box1C.Location.Y;
				i = e.Location.Y / dy + 1;
				nGr = -1;
				if(g.Count > 0)
				{
					for(j = 0; j < g.Count; j++)
					{
						for(int k = 0; k < g[j].Count; k++)
						{
							if(i == g [j] [k])
							{
								nGr = j;
								break;
							}
						}
						if(nGr != -1)
							break;
					}
					if(nGr != -1)
					{
						contMenuGroup.Items[0].Enabled = false;
						contMenuGroup.Items[1].Enabled = true;
						contMenuGroup.Items[2].Enabled = false;
						contMenuGroup.Tag = 1;
						contMenuGroup.Show(panelGroup1C, e.Location);
					}
				}
			}
		}

		/// <summary>
		/// Same lookup for array 2; Tag 2 tells the menu handlers which array the group in nGr
		/// belongs to.
		/// </summary>
		private void panelGroup2M_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				Collection<Collection<int>> g;
				if(bArr2Flown)
				{
					if(colGroupsArr2 == null || colGroupsArr2.Count == 0) return;
					g = colGroupsArr2;
				}
				else
				{
					if(colGroupsArrGr2 == null || colGroupsArrGr2.Count == 0) return;
					g = colGroupsArrGr2;
				}
				int dy, i, j;
				dy = lblArr2Box2M.Location.Y - lblArr2Box1M.Location.Y;
				i = e.Location.Y / dy + 1;
				nGr = -1;
				if(g.Count > 0)
				{
					for(j = 0; j < g.Count; j++)
					{
						for(int k = 0; k < g[j].Count; k++)
						{
							if(i == g [j] [k])
							{
								nGr = j;
								break;
							}
						}
						if(nGr != -1)
							break;
					}
					if(nGr != -1)
					{
						contMenuGroup.Items[0].Enabled = false;
						contMenuGroup.Items[1].Enabled = true;
						contMenuGroup.Items[2].Enabled = false;
						contMenuGroup.Tag = 2;
						contMenuGroup.Show(panelGroup2M, e.Location);
					}
				}
			}

		}

		/// <summary>
		/// Array 2 lookup using the C-column labels, with Tag 2.
		/// </summary>
		private void panelGroup2C_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				Collection<Collection<int>> g;
				if(bArr2Flown)
				{
					if(colGroupsArr2 == null || colGroupsArr2.Count == 0) return;
					g = colGroupsArr2;
				}
				else
				{
					if(colGroupsArrGr2 == null || colGroupsArrGr2.Count == 0) return;
					g = colGroupsArrGr2;
				}
				int dy, i, j;
				dy = lblArr2Box2C.Location.Y - lblArr2Box1C.Location.Y;
				i = e.Location.Y / dy + 1;
				nGr = -1;
				if(g.Count > 0)
				{
					for(j = 0; j < g.Count; j++)
					{
						for(int k = 0; k < g[j].Count; k++)
						{
							if(i == g [j] [k])
							{
								nGr = j;
								break;
							}
						}
						if(nGr != -1)
							break;
					}
					if(nGr != -1)
					{
						contMenuGroup.Items[0].Enabled = false;
						contMenuGroup.Items[1].Enabled = true;
						contMenuGroup.Items[2].Enabled = false;
						contMenuGroup.Tag = 2;
						contMenuGroup.Show(panelGroup2C, e.Location);
					}
				}
			}

		}

		/// <summary>
		/// Draws one bracket for each group: a 2-pixel vertical line at x = 1 from the first listed
		/// member to the last, plus a 10-pixel tick at each member. Members are 1-based box
		/// numbers, so 1 is subtracted to get label indexes. The line spans the first and last
		/// entries in the list.
		/// </summary>
		private void panelGroup1M_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Collection<Collection<int>> g;
			if(bArr1Flown)
			{
				if(colGroupsArr1 == null || colGroupsArr1.Count == 0) return;
				g = colGroupsArr1;
			}
			else
			{
				if(colGroupsArrGr1 == null || colGroupsArrGr1.Count == 0) return;
				g = colGroupsArrGr1;
			}

			int yhgr, y1, y2;
			// yhgr turns a label's Top into a panel Y at the label's middle, taking the first
			// label's Top as panel 0. With Height 20 and a first Top of 100, yhgr = -90, so a
			// label at Top 148 maps to 58.
			yhgr = lblArr1BoxM_Arr[0].Height / 2 -lblArr1BoxM_Arr[0].Top;
			int i, j;
			int nx = 0;
			if(bArr1Flown)
				nx = nArr1BoxNum;
			else
				nx = nArr1BoxNumGr;
			using(Pen p = new Pen(Color.Black))
			{
				p.Width = 2;
				for(i = 0; i < g.Count; i++)
				{
					if(g[i].Count != 0)
					{
						y1 = g[i][0] - 1;
						y2 = g[i][g[i].Count - 1] - 1;
						if(y1 >= 0 && y2 >= 0)
						{
							// A group is drawn only if it starts before the last box or holds one
							// position. The line end is clamped to the last box, and ticks for
							// members past nx are skipped.
							if(y1 < nx - 1 || y1 == y2)
							{
								int z1 = lblArr1BoxM_Arr[y1].Top + yhgr;
								int z2;
								if(y2 < nx - 1)
									z2 = lblArr1BoxM_Arr[y2].Top + yhgr;
								else
									z2 = lblArr1BoxM_Arr[nx - 1].Top + yhgr;
								e.Graphics.DrawLine(p, 1, z1, 1, z2);
								for(j = 0; j < g[i].Count; j++)
								{
									y1 = g[i][j] - 1;
									if(y1 < nx)
									{
										z1 = lblArr1BoxM_Arr[y1].Top + yhgr;
										e.Graphics.DrawLine(p, 0, z1, 10, z1);
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same bracket drawing for array 1, measured against the C-column labels.
		/// </summary>
		private void panelGroup1C_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Collection<Collection<int>> g;
			if(bArr1Flown)
			{
				if(colGroupsArr1 == null || colGroupsArr1.Count == 0) return;
				g = colGroupsArr1;
			}
			else
			{
				if(colGroupsArrGr1 == null || colGroupsArrGr1.Count == 0) return;
				g = colGroupsArrGr1;
			}

			int yhgr, y1, y2;
			yhgr = lblArr1BoxC_Arr[0].Height / 2 -lblArr1BoxC_Arr[0].Top;
			int i, j;
			int nx = 0;
			if(bArr1Flown)
				nx = nArr1BoxNum;
			else
				nx = nArr1BoxNumGr;
			using(Pen p = new Pen(Color.Black))
			{
				p.Width = 2;
				for(i = 0; i < g.Count; i++)
				{
					if(g[i].Count != 0)
					{
						y1 = g[i][0] - 1;
						y2 = g[i][g[i].Count - 1] - 1;
						if(y1 >= 0 && y2 >= 0)
						{
							if(y1 < nx - 1 || y1 == y2)
							{
								int z1 = lblArr1BoxC_Arr[y1].Top + yhgr;
								int z2;
								if(y2 < nx - 1)
									z2 = lblArr1BoxC_Arr[y2].Top + yhgr;
								else
									z2 = lblArr1BoxC_Arr[nx - 1].Top + yhgr;
								e.Graphics.DrawLine(p, 1, z1, 1, z2);
								for(j = 0; j < g[i].Count; j++)
								{
									y1 = g[i][j] - 1;
									if(y1 < nx)
									{
										z1 = lblArr1BoxC_Arr[y1].Top + yhgr;
										e.Graphics.DrawLine(p, 0, z1, 10, z1);
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same bracket drawing for array 2 using the M-column labels and its own box counts.
		/// </summary>
		private void panelGroup2M_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Collection<Collection<int>> g;
			if(bArr2Flown)
			{
				if(colGroupsArr2 == null || colGroupsArr2.Count == 0) return;
				g = colGroupsArr2;
			}
			else
			{
				if(colGroupsArrGr2 == null || colGroupsArrGr2.Count == 0) return;
				g = colGroupsArrGr2;
			}

			int yhgr, y1, y2;
			yhgr = lblArr2BoxM_Arr[0].Height / 2 -lblArr2BoxM_Arr[0].Top;
			int i, j;
			int nx = 0;
			if(bArr2Flown)
				nx = nArr2BoxNum;
			else
				nx = nArr2BoxNumGr;
			using(Pen p = new Pen(Color.Black))
			{
				p.Width = 2;
				for(i = 0; i < g.Count; i++)
				{
					if(g[i].Count != 0)
					{
						y1 = g[i][0] - 1;
						y2 = g[i][g[i].Count - 1] - 1;
						if(y1 >= 0 && y2 >= 0)
						{
							if(y1 < nx - 1 || y1 == y2)
							{
								int z1 = lblArr2BoxM_Arr[y1].Top + yhgr;
								int z2;
								if(y2 < nx - 1)
									z2 = lblArr2BoxM_Arr[y2].Top + yhgr;
								else
									z2 = lblArr2BoxM_Arr[nx - 1].Top + yhgr;
								e.Graphics.DrawLine(p, 1, z1, 1, z2);
								for(j = 0; j < g[i].Count; j++)
								{
									y1 = g[i][j] - 1;
									if(y1 < nx)
									{
										z1 = lblArr2BoxM_Arr[y1].Top + yhgr;
										e.Graphics.DrawLine(p, 0, z1, 10, z1);
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same bracket drawing for array 2 using the C-column labels.
		/// </summary>
		private void panelGroup2C_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Collection<Collection<int>> g;
			if(bArr2Flown)
			{
				if(colGroupsArr2 == null || colGroupsArr2.Count == 0) return;
				g = colGroupsArr2;
			}
			else
			{
				if(colGroupsArrGr2 == null || colGroupsArrGr2.Count == 0) return;
				g = colGroupsArrGr2;
			}

			int yhgr, y1, y2;
			yhgr = lblArr2BoxC_Arr[0].Height / 2 -lblArr2BoxC_Arr[0].Top;
			int i, j;
			int nx = 0;
			if(bArr2Flown)
				nx = nArr2BoxNum;
			else
				nx = nArr2BoxNumGr;
			using(Pen p = new Pen(Color.Black))
			{
				p.Width = 2;
				for(i = 0; i < g.Count; i++)
				{
					if(g[i].Count != 0)
					{
						y1 = g[i][0] - 1;
						y2 = g[i][g[i].Count - 1] - 1;
						if(y1 >= 0 && y2 >= 0)
						{
							if(y1 < nx - 1 || y1 == y2)
							{
								int z1 = lblArr2BoxC_Arr[y1].Top + yhgr;
								int z2;
								if(y2 < nx - 1)
									z2 = lblArr2BoxC_Arr[y2].Top + yhgr;
								else
									z2 = lblArr2BoxC_Arr[nx - 1].Top + yhgr;
								e.Graphics.DrawLine(p, 1, z1, 1, z2);
								for(j = 0; j < g[i].Count; j++)
								{
									y1 = g[i][j] - 1;
									if(y1 < nx)
									{
										z1 = lblArr2BoxC_Arr[y1].Top + yhgr;
										e.Graphics.DrawLine(p, 0, z1, 10, z1);
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The dialog is loaded with the current units, ray display, temperature, humidity and
		/// group-message setting before the modal ShowDialog.
		/// </summary>
		private void optionsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DlgOpt.nUnits = this.nUnits;
			DlgOpt.bRaysSh = bRaysSh;
			DlgOpt.C = Temp;
			DlgOpt.H = Humid;
			DlgOpt.bUseGroupMsgs = bUseGroupMsgs;
			DlgOpt.ShowDialog();
		}

		/// <summary>
		/// Ray display, group messages, temperature and humidity are always copied back, and
		/// SetRoom always runs. Text boxes are rewritten and Recalculate runs only when the unit
		/// choice changed.
		/// </summary>
		private void DlgOpt_Apply(object sender, System.EventArgs e)
		{
			bRaysSh = DlgOpt.bRaysSh;
			if(nUnits != DlgOpt.nUnits)
			{
				nUnits = DlgOpt.nUnits;
				// In coordinate mode the plane and array endpoint boxes are refilled from stored
				// values, flown or ground for each array, with zero written as "0". In the other
				// mode SetCoords relabels the fields and calls SLockRecalc.
				if(rbCoords.Checked)
				{ 
					int i, j;
					for(i = 0; i < 4; i++)
					{
						for(j = 0; j < 4; j++)
						{
							if(PlaneCoords[i, j] == 0)
								tbPlArr[i, j].Text = "0";
							else
								SetTextBox(tbPlArr[i, j], PlaneCoords[i, j]);
						}
					}
					if(bArr1Flown)
					{
						SetTextBox(tbArr1TopX, Arr1TopX);
						SetTextBox(tbArr1TopY, Arr1TopY);
						SetTextBox(tbArr1BotX, Arr1BotX);
						SetTextBox(tbArr1BotY, Arr1BotY);
					}
					else
					{
						SetTextBox(tbArr1TopX, Arr1GrTopX);
						SetTextBox(tbArr1TopY, Arr1GrTopY);
						SetTextBox(tbArr1BotX, Arr1GrBotX);
						SetTextBox(tbArr1BotY, Arr1GrBotY);
					}
					if(bArr2Flown)
					{
						SetTextBox(tbArr2TopX, Arr2TopX);
						SetTextBox(tbArr2TopY, Arr2TopY);
						SetTextBox(tbArr2BotX, Arr2BotX);
						SetTextBox(tbArr2BotY, Arr2BotY);
					}
					else
					{
						SetTextBox(tbArr2TopX, Arr2GrTopX);
						SetTextBox(tbArr2TopY, Arr2GrTopY);
						SetTextBox(tbArr2BotX, Arr2GrBotX);
						SetTextBox(tbArr2BotY, Arr2GrBotY);
					}
				}
				else
					SetCoords();
				// The SLock boxes are refilled in both modes, so they show the new units.
				if(SLockX == 0)
					tbSLockX.Text = "0";
				else
					SetTextBox(tbSLockX, SLockX);
				if(SLockY == 0)
					tbSLockY.Text = "0";
				else
					SetTextBox(tbSLockY, SLockY);
				SetUnits();
				Recalculate();
			}
			bUseGroupMsgs = DlgOpt.bUseGroupMsgs;
			Temp = DlgOpt.C;
			Humid = DlgOpt.H;
			SetRoom();
			// Only the panel of the active tab is repainted. The colour map is recomputed first
			// when it is selected.
			if(tabCntrMain.SelectedTab == tabArrayConf)
				panelTextA.Refresh();
			else
			{
				if(rbColMap.Checked)
					ColMapCalc(true);
				panelText.Refresh();
			}
		}

		/// <summary>
		/// nUnits equal to 1 selects feet and pounds; any other value selects metres and kilograms.
		/// </summary>
		private void SetUnits()
		{
			if(nUnits == 1)
				lblCableWeight.Text = "(lbs)";
			else
				lblCableWeight.Text = "(kg)";
			if(nUnits == 1)
			{
				lblSp.Text = "(ft)";
				lblSpBot.Text = "(ft)";
				lblSLockMes.Text = "(ft)";
				lblPl1.Text = "(ft)";
				lblPl2.Text = "(ft)";
				lblPl3.Text = "(ft)";
				lblPl4.Text = "(ft)";
			}
			else
			{
				lblSp.Text = "(m)";
				lblSpBot.Text = "(m)";
				lblSLockMes.Text = "(m)";
				lblPl1.Text = "(m)";
				lblPl2.Text = "(m)";
				lblPl3.Text = "(m)";
				lblPl4.Text = "(m)";
			}
		}

		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DlgAbout = new AboutBox();
			DlgAbout.ShowDialog();
		}

		/// <summary>
		/// The handler does not test Checked, so it also runs when this button is cleared. One
		/// switch between design factors therefore runs two handlers and two recalculations.
		/// </summary>
		private void rbDF5_1_CheckedChanged(object sender, System.EventArgs e)
		{
			DsgnFtr = DesignFactor.DF5;
			Recalculate();
		}

		/// <summary>
		/// Sets design factor 7 and recalculates, whether the button was checked or cleared.
		/// </summary>
		private void rbDF7_1_CheckedChanged(object sender, System.EventArgs e)
		{
			DsgnFtr = DesignFactor.DF7;
			Recalculate();
		}

		/// <summary>
		/// Sets design factor 10 and recalculates, whether the button was checked or cleared.
		/// </summary>
		private void rbDF10_1_CheckedChanged(object sender, System.EventArgs e)
		{
			DsgnFtr = DesignFactor.DF10;
			Recalculate();
		}

		/// <summary>
		/// Unlike the single-point handler, this one has no bRecalc guard, so DataChanged runs on
		/// every change. The four plane unit labels are shown only in coordinate mode.
		/// </summary>
		private void rbCoords_CheckedChanged(object sender, System.EventArgs e)
		{
			DataChanged();
			SetCoords();
			panelText.Refresh();
			if(rbCoords.Checked)
			{
				lblPl1.Visible = true;
				lblPl2.Visible = true;
				lblPl3.Visible = true;
				lblPl4.Visible = true;
			}
			else
			{
				lblPl1.Visible = false;
				lblPl2.Visible = false;
				lblPl3.Visible = false;
				lblPl4.Visible = false;
			}
		}

		/// <summary>
		/// Coordinate mode disables the SLock inputs, labels the fields as X and Y and refills the
		/// plane boxes. The other mode enables the SLock inputs, labels the fields as distance (in
		/// the current unit) and angle, and recomputes them with SLockRecalc.
		/// </summary>
		private void SetCoords()
		{
			if(rbCoords.Checked)
			{
				tbSLockX.Enabled = false;
				tbSLockY.Enabled = false;
				lblSLock.Enabled = false;
				lblSLockMes.Enabled = false;

				lblFrontX.Text = "Hor.(X)";
				lblFrontY.Text = "Ver.(Y)";
				lblRearX.Text = "Hor.(X)";
				lblRearY.Text = "Ver.(Y)";
				int i, j;
				for(i = 0; i < 4; i++)
					for(j = 0; j < 4; j++)
					{
						if(PlaneCoords[i, j] == 0)
							tbPlArr[i, j].Text = "0";
						else
							SetTextBox(tbPlArr[i, j], PlaneCoords[i, j]);
					}
			}
			else
			{
				tbSLockX.Enabled = true;
				tbSLockY.Enabled = true;
				lblSLock.Enabled = true;
				lblSLockMes.Enabled = true;

				if(nUnits == 1)
				{
					lblFrontX.Text = "Dist.(ft)";
					lblRearX.Text = "Dist.(ft)";
				}
				else
				{
					lblFrontX.Text = "Dist.(m)";
					lblRearX.Text = "Dist.(m)";
				}
				lblFrontY.Text = "Angle(°)";
				lblRearY.Text = "Angle(°)";

				SLockRecalc();
			}
		}
	}
}
