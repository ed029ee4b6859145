/*
 * Switches a loudspeaker array (1 or 2) into ground-stacked mode. It refills that array's form
 * controls from the stored ground values, then reloads its filter table and redraws or restarts
 * the acoustic calculation. ArrGroundSet does the control work and calls SubInitCB for the
 * subwoofer slots. The mouse-click handlers call it, or ArrFlownSet, only when the array's flown
 * flag differs from the mode clicked. vsbArr1BoxNum_Scroll steps array 1's box count within a
 * limit that depends on flown, pole or ground-stack mode, and moves the ground angle with it.
 * Array 1 and array 2 run the same steps on separate fields and controls, and both the M and C
 * control copies are kept equal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALROTO
{
	public partial class LACVRX : Form
	{
		/// <summary>
		/// Runs in fixed phases, each split by Narr (1 for array 1, anything else for array 2):
		/// control visibility and colours, angle, count and delay fields, main box combos and
		/// gains, sub slots, pole or stack radios, positions, then the filter swap and redraws. The
		/// filter swap needs bRecalc set back to true and BoxesInit run first.
		/// </summary>
		private void ArrGroundSet(int Narr)
		{
			bRecalc = false;
			FrameOptions frameOptions;
			FrameOptions frameOptions2;
			bool flag;
			bool flag2;
			// Flown and ground selectors swap colours (Khaki marks ground) and the box 5 controls
			// are hidden and disabled. In ground mode the sub count editors take the row where the
			// box 5 EQ button sits.
			if (Narr == 1)
			{
				this.bArr1Flown = false;
				this.Arr1FlownM.BackColor = Color.White;
				this.Arr1GroundM.BackColor = Color.Khaki;
				this.Arr1FlownC.BackColor = Color.White;
				this.Arr1GroundC.BackColor = Color.Khaki;
				this.PanArr1GrM.Visible = true;
				this.PanArr1GrC.Visible = true;
				this.lblArr1Box5M.Visible = false;
				this.lblArr1Box5C.Visible = false;
				this.btnArr1BoxEQ5M.Enabled = false;
				this.cbArr1Box5M.Enabled = false;
				this.cbArr1Box5C.Enabled = false;
				this.tbArr1GainBox5.Enabled = false;
				this.vsbArr1Box5.Enabled = false;
				this.panArr1Box5.Enabled = false;
				this.panArr1Box6.Enabled = false;
				this.panArr1Box7.Enabled = false;
				this.panArr1Box5.Visible = false;
				this.panArr1Box6.Visible = false;
				this.panArr1Box7.Visible = false;
				this.tbArr1SubNumM.Enabled = true;
				this.vsbArr1SubNumM.Enabled = true;
				this.tbArr1SubNumC.Enabled = true;
				this.vsbArr1SubNumC.Enabled = true;
				this.btnArr1BoxEQ5M.Visible = false;
				this.cbArr1Box5M.Visible = false;
				this.cbArr1Box5C.Visible = false;
				this.tbArr1GainBox5.Visible = false;
				this.vsbArr1Box5.Visible = false;
				if (this.bArr1Draw)
				{
					this.grbDFact.Enabled = false;
					this.grbSinglePnt.Enabled = false;
					this.grbCable.Enabled = false;
					this.rbSinglePointNo.Checked = false;
					this.rbSinglePointYes.Checked = false;
					this.grbFrame.Enabled = false;
					// The frame option is read before the combo selection is cleared and written
					// back after it, so the array keeps its frame setting across the clear.
					frameOptions = this.Arr1Frame;
					this.cbFrame.SelectedIndex = -1;
					this.Arr1Frame = frameOptions;
				}
				this.panArrFr1C.Visible = false;
				this.panArrFr1M.Visible = false;
			}
			else
			{
				this.bArr2Flown = false;
				this.Arr2FlownM.BackColor = Color.White;
				this.Arr2GroundM.BackColor = Color.Khaki;
				this.Arr2FlownC.BackColor = Color.White;
				this.Arr2GroundC.BackColor = Color.Khaki;
				this.PanArr2GrM.Visible = true;
				this.PanArr2GrC.Visible = true;
				this.lblArr2Box5M.Visible = false;
				this.lblArr2Box5C.Visible = false;
				this.btnArr2BoxEQ5M.Enabled = false;
				this.cbArr2Box5M.Enabled = false;
				this.cbArr2Box5C.Enabled = false;
				this.tbArr2GainBox5.Enabled = false;
				this.vsbArr2Box5.Enabled = false;
				this.panArr2Box5.Enabled = false;
				this.panArr2Box6.Enabled = false;
				this.panArr2Box7.Enabled = false;
				this.panArr2Box5.Visible = false;
				this.panArr2Box6.Visible = false;
				this.panArr2Box7.Visible = false;
				this.tbArr2SubNumM.Enabled = true;
				this.vsbArr2SubNumM.Enabled = true;
				this.tbArr2SubNumC.Enabled = true;
				this.vsbArr2SubNumC.Enabled = true;
				this.btnArr2BoxEQ5M.Visible = false;
				this.cbArr2Box5M.Visible = false;
				this.cbArr2Box5C.Visible = false;
				this.tbArr2GainBox5.Visible = false;
				this.vsbArr2Box5.Visible = false;
				if (this.bArr2Draw)
				{
					this.grbDFact.Enabled = false;
					this.grbSinglePnt.Enabled = false;
					this.grbCable.Enabled = false;
					this.rbSinglePointNo.Checked = false;
					this.rbSinglePointYes.Checked = false;
					this.grbFrame.Enabled = false;
					frameOptions2 = this.Arr2Frame;
					this.cbFrame.SelectedIndex = -1;
					this.Arr2Frame = frameOptions2;
				}
				this.panArrFr2C.Visible = false;
				this.panArrFr2M.Visible = false;
			}
			if (Narr == 1)
			{
				// Sub count box, scroll bar and label take the X of the matching delay controls
				// and the Y of the box 5 EQ button. The label sits 4 pixels lower to line up with
				// the text.
				Point location = this.btnArr1BoxEQ5M.Location;
				int rowY = location.Y;
				this.tbArr1SubNumM.Location = new Point(this.tbArr1Del.Location.X, rowY);
				this.vsbArr1SubNumM.Location = new Point(this.vsbArr1Del.Location.X, rowY);
				this.lblArr1SubNumM.Location = new Point(this.lblArr1Del.Location.X, rowY + 4);
				this.tbArr1SubNumM.Visible = true;
				this.vsbArr1SubNumM.Visible = true;
				this.lblArr1SubNumM.Visible = true;
				this.tbArr1SubNumC.Location = new Point(this.tbArr1Del.Location.X, rowY);
				this.vsbArr1SubNumC.Location = new Point(this.vsbArr1Del.Location.X, rowY);
				this.lblArr1SubNumC.Location = new Point(this.lblArr1Del.Location.X, rowY + 4);
				this.tbArr1SubNumC.Visible = true;
				this.vsbArr1SubNumC.Visible = true;
				this.lblArr1SubNumC.Visible = true;
				this.lblArr1Box6M.Text = "1";
				this.lblArr1Box7M.Text = "2";
				this.lblArr1Box6C.Text = "1";
				this.lblArr1Box7C.Text = "2";
				// A whole-number angle is written with plain ToString, for example 5f gives "5".
				// Any fractional value such as 2.5f uses the Form01 format string instead.
				if (this.SA1Gr == (float)((int)this.SA1Gr))
				{
					this.tbArr1AngleM.Text = this.SA1Gr.ToString();
				}
				else
				{
					this.tbArr1AngleM.Text = this.SA1Gr.ToString(this.Form01);
				}
				this.tbArr1AngleC.Text = this.tbArr1AngleM.Text;
				this.tbArr1BoxNumM.Text = this.nArr1BoxNumGr.ToString();
				this.tbArr1BoxNumC.Text = this.tbArr1BoxNumM.Text;
				// The leave handler of whichever count box belongs to the visible tab (Mapping or
				// the other one) is run by hand, so the count just written is taken in as if the
				// user had left that field.
				if (this.tabCntrMain.SelectedTab == this.tabMapping)
				{
					this.tbArr1BoxNumM_Leave(this, new EventArgs());
				}
				else
				{
					this.tbArr1BoxNumC_Leave(this, new EventArgs());
				}
				this.tbArr1SubNumM.Text = this.nArr1SubNumGr.ToString();
				this.tbArr1SubNumC.Text = this.tbArr1SubNumM.Text;
				// A zero delay is shown as "0"; any other delay uses the Form03 format string.
				if (this.Arr1DelGr == 0f)
				{
					this.tbArr1Del.Text = this.Arr1DelGr.ToString("0");
				}
				else
				{
					this.tbArr1Del.Text = this.Arr1DelGr.ToString(this.Form03);
				}
				this.pnlArr1C.Refresh();
			}
			else
			{
				Point location = this.btnArr2BoxEQ5M.Location;
				int rowY = location.Y;
				this.tbArr2SubNumM.Location = new Point(this.tbArr2Del.Location.X, rowY);
				this.vsbArr2SubNumM.Location = new Point(this.vsbArr2Del.Location.X, rowY);
				this.lblArr2SubNumM.Location = new Point(this.lblArr2Del.Location.X, rowY + 4);
				this.tbArr2SubNumM.Visible = true;
				this.vsbArr2SubNumM.Visible = true;
				this.lblArr2SubNumM.Visible = true;
				this.tbArr2SubNumC.Location = new Point(this.tbArr2Del.Location.X, rowY);
				this.vsbArr2SubNumC.Location = new Point(this.vsbArr2Del.Location.X, rowY);
				this.lblArr2SubNumC.Location = new Point(this.lblArr2Del.Location.X, rowY + 4);
				this.tbArr2SubNumC.Visible = true;
				this.vsbArr2SubNumC.Visible = true;
				this.lblArr2SubNumC.Visible = true;
				this.lblArr2Box6M.Text = "1";
				this.lblArr2Box7M.Text = "2";
				this.lblArr2Box6C.Text = "1";
				this.lblArr2Box7C.Text = "2";
				if (this.SA2Gr == (float)((int)this.SA2Gr))
				{
					this.tbArr2AngleM.Text = this.SA2Gr.ToString();
				}
				else
				{
					this.tbArr2AngleM.Text = this.SA2Gr.ToString(this.Form01);
				}
				this.tbArr2AngleC.Text = this.tbArr2AngleM.Text;
				this.tbArr2BoxNumM.Text = this.nArr2BoxNumGr.ToString();
				this.tbArr2BoxNumC.Text = this.tbArr2BoxNumM.Text;
				if (this.tabCntrMain.SelectedTab == this.tabMapping)
				{
					this.tbArr2BoxNumM_Leave(this, new EventArgs());
				}
				else
				{
					this.tbArr2BoxNumC_Leave(this, new EventArgs());
				}
				this.tbArr2SubNumM.Text = this.nArr2SubNumGr.ToString();
				this.tbArr2SubNumC.Text = this.tbArr2SubNumM.Text;
				if (this.Arr2DelGr == 0f)
				{
					this.tbArr2Del.Text = this.Arr2DelGr.ToString("0");
				}
				else
				{
					this.tbArr2Del.Text = this.Arr2DelGr.ToString(this.Form03);
				}
			}
			if (Narr == 1)
			{
				// Box 1's list is cut back to the three ground speaker entries only when it holds
				// more than three. The selection then follows the stored ground box type. A type
				// other than the three listed leaves the selection unchanged.
				if (this.cbArr1Box1M.Items.Count > 3)
				{
					this.cbArr1Box1M.Items.Clear();
					this.cbArr1Box1C.Items.Clear();
					for (int i = 0; i < 3; i++)
					{
						this.cbArr1Box1M.Items.Add(this.SpksGround[i]);
						this.cbArr1Box1C.Items.Add(this.SpksGround[i]);
					}
					if (this.Arr1BoxesGr[0] == BoxTypes.VRX932LAP)
					{
						this.cbArr1Box1M.SelectedItem = this.SpksGround[0];
						this.cbArr1Box1C.SelectedItem = this.SpksGround[0];
					}
					else if (this.Arr1BoxesGr[0] == BoxTypes.VRX932LA_1)
					{
						this.cbArr1Box1M.SelectedItem = this.SpksGround[1];
						this.cbArr1Box1C.SelectedItem = this.SpksGround[1];
					}
					else if (this.Arr1BoxesGr[0] == BoxTypes.VRX928LA)
					{
						this.cbArr1Box1M.SelectedItem = this.SpksGround[2];
						this.cbArr1Box1C.SelectedItem = this.SpksGround[2];
					}
				}
				// Boxes after the first get a disabled combo holding only box 1's selected item,
				// so every ground box shows box 1's type.
				for (int i = 0; i < this.nArr1BoxNumGr; i++)
				{
					if (i > 0)
					{
						this.cbArr1BoxesM[i].Items.Clear();
						this.cbArr1BoxesM[i].Items.Add(this.cbArr1Box1M.SelectedItem);
						this.cbArr1BoxesM[i].SelectedIndex = 0;
						this.cbArr1BoxesM[i].Enabled = false;
						this.cbArr1BoxesC[i].Items.Clear();
						this.cbArr1BoxesC[i].Items.Add(this.cbArr1Box1M.SelectedItem);
						this.cbArr1BoxesC[i].SelectedIndex = 0;
						this.cbArr1BoxesC[i].Enabled = false;
					}
					// The gain box shows the stored attenuation negated, for example an
					// attenuation of 3 is shown as "-3" and 1.5 as -1.5 through Form01.
					if (this.Arr1AttGr[i] == (float)((int)this.Arr1AttGr[i]))
					{
						this.tbArr1GainBoxes[i].Text = (-this.Arr1AttGr[i]).ToString();
					}
					else
					{
						this.tbArr1GainBoxes[i].Text = (-this.Arr1AttGr[i]).ToString(this.Form01);
					}
					// Throw mode maps to the radio column in reverse: mode 0 checks column 2, mode
					// 1 column 1, and any other value column 0.
					if (this.Arr1ThrowModeGr[i] == 0)
					{
						this.rbArr1Boxes[i, 2].Checked = true;
					}
					else if (this.Arr1ThrowModeGr[i] == 1)
					{
						this.rbArr1Boxes[i, 1].Checked = true;
					}
					else
					{
						this.rbArr1Boxes[i, 0].Checked = true;
					}
					// This comparison uses enum order: box types declared after QShort hide the
					// throw panel, and the rest show and enable it.
					if (this.Arr1BoxesGr[i] > BoxTypes.QShort)
					{
						this.pnlArr1Throw[i].Visible = false;
					}
					else
					{
						this.pnlArr1Throw[i].Visible = true;
						this.pnlArr1Throw[i].Enabled = true;
					}
				}
				// Slots from the ground box count up to 4 are blanked: gain "0", radios cleared,
				// controls disabled. Their throw panels stay visible but disabled. With 2 ground
				// boxes, slots 2 and 3 are blanked.
				if (this.nArr1BoxNumGr < 4)
				{
					for (int i = this.nArr1BoxNumGr; i < 4; i++)
					{
						this.tbArr1GainBoxes[i].Text = "0";
						this.tbArr1GainBoxes[i].Enabled = false;
						this.rbArr1Boxes[i, 2].Checked = false;
						this.rbArr1Boxes[i, 1].Checked = false;
						this.rbArr1Boxes[i, 0].Checked = false;
						this.btnArr1BoxesEQ[i].Enabled = false;
						this.cbArr1BoxesM[i].Items.Clear();
						this.cbArr1BoxesM[i].Enabled = false;
						this.cbArr1BoxesC[i].Items.Clear();
						this.cbArr1BoxesC[i].Enabled = false;
						this.vsbArr1Boxes[i].Enabled = false;
						this.pnlArr1Throw[i].Visible = true;
						this.pnlArr1Throw[i].Enabled = false;
					}
				}
			}
			else
			{
				if (this.cbArr2Box1M.Items.Count > 3)
				{
					this.cbArr2Box1M.Items.Clear();
					this.cbArr2Box1C.Items.Clear();
					for (int i = 0; i < 3; i++)
					{
						this.cbArr2Box1M.Items.Add(this.SpksGround[i]);
						this.cbArr2Box1C.Items.Add(this.SpksGround[i]);
					}
					if (this.Arr2BoxesGr[0] == BoxTypes.VRX932LAP)
					{
						this.cbArr2Box1M.SelectedItem = this.SpksGround[0];
						this.cbArr2Box1C.SelectedItem = this.SpksGround[0];
					}
					else if (this.Arr2BoxesGr[0] == BoxTypes.VRX932LA_1)
					{
						this.cbArr2Box1M.SelectedItem = this.SpksGround[1];
						this.cbArr2Box1C.SelectedItem = this.SpksGround[1];
					}
					else if (this.Arr2BoxesGr[0] == BoxTypes.VRX928LA)
					{
						this.cbArr2Box1M.SelectedItem = this.SpksGround[2];
						this.cbArr2Box1C.SelectedItem = this.SpksGround[2];
					}
				}
				for (int i = 0; i < this.nArr2BoxNumGr; i++)
				{
					if (i > 0)
					{
						this.cbArr2BoxesM[i].Items.Clear();
						this.cbArr2BoxesM[i].Items.Add(this.cbArr2Box1M.SelectedItem);
						this.cbArr2BoxesM[i].SelectedIndex = 0;
						this.cbArr2BoxesM[i].Enabled = false;
						this.cbArr2BoxesC[i].Items.Clear();
						this.cbArr2BoxesC[i].Items.Add(this.cbArr2Box1M.SelectedItem);
						this.cbArr2BoxesC[i].SelectedIndex = 0;
						this.cbArr2BoxesC[i].Enabled = false;
					}
					if (this.Arr2AttGr[i] == (float)((int)this.Arr2AttGr[i]))
					{
						this.tbArr2GainBoxes[i].Text = (-this.Arr2AttGr[i]).ToString();
					}
					else
					{
						this.tbArr2GainBoxes[i].Text = (-this.Arr2AttGr[i]).ToString(this.Form01);
					}
					if (this.Arr2ThrowModeGr[i] == 0)
					{
						this.rbArr2Boxes[i, 2].Checked = true;
					}
					else if (this.Arr2ThrowModeGr[i] == 1)
					{
						this.rbArr2Boxes[i, 1].Checked = true;
					}
					else
					{
						this.rbArr2Boxes[i, 0].Checked = true;
					}
					if (this.Arr2BoxesGr[i] > BoxTypes.QShort)
					{
						this.pnlArr2Throw[i].Visible = false;
					}
					else
					{
						this.pnlArr2Throw[i].Visible = true;
						this.pnlArr2Throw[i].Enabled = true;
					}
				}
				if (this.nArr2BoxNumGr < 4)
				{
					for (int i = this.nArr2BoxNumGr; i < 4; i++)
					{
						this.tbArr2GainBoxes[i].Text = "0";
						this.tbArr2GainBoxes[i].Enabled = false;
						this.rbArr2Boxes[i, 2].Checked = false;
						this.rbArr2Boxes[i, 1].Checked = false;
						this.rbArr2Boxes[i, 0].Checked = false;
						this.btnArr2BoxesEQ[i].Enabled = false;
						this.cbArr2BoxesM[i].Items.Clear();
						this.cbArr2BoxesM[i].Enabled = false;
						this.cbArr2BoxesC[i].Items.Clear();
						this.cbArr2BoxesC[i].Enabled = false;
						this.vsbArr2Boxes[i].Enabled = false;
						this.pnlArr2Throw[i].Visible = true;
						this.pnlArr2Throw[i].Enabled = false;
					}
				}
			}
			if (Narr == 1)
			{
				// Box 6 combos are emptied here in every case; SubInitCB fills them again when at
				// least one sub is set. No subs disables all box 6 controls. Fewer than two subs
				// empties box 7 and disables its EQ, gain and scroll bar. The box 7 combos are
				// always disabled, because their type follows sub 1.
				this.cbArr1Box6M.Items.Clear();
				this.cbArr1Box6C.Items.Clear();
				if (this.nArr1SubNumGr == 0)
				{
					this.cbArr1Box6M.Enabled = false;
					this.btnArr1BoxEQ6M.Enabled = false;
					this.tbArr1GainBox6.Enabled = false;
					this.vsbArr1Box6.Enabled = false;
					this.cbArr1Box6C.Enabled = false;
				}
				if (this.nArr1SubNumGr <= 1)
				{
					this.cbArr1Box7M.Items.Clear();
					this.btnArr1BoxEQ7M.Enabled = false;
					this.tbArr1GainBox7.Enabled = false;
					this.vsbArr1Box7.Enabled = false;
					this.cbArr1Box7C.Items.Clear();
				}
				this.cbArr1Box7M.Enabled = false;
				this.cbArr1Box7C.Enabled = false;
				if (this.nArr1SubNumGr > 0)
				{
					// Sub gains go to gain text boxes from index 5 on: sub 0 fills index 5 and sub
					// 1 fills index 6. The same negation and format rule as the main boxes
					// applies.
					for (int i = 0; i < this.nArr1SubNumGr; i++)
					{
						if (this.Arr1AttSubGr[i] == (float)((int)this.Arr1AttSubGr[i]))
						{
							this.tbArr1GainBoxes[i + 5].Text = (-this.Arr1AttSubGr[i]).ToString();
						}
						else
						{
							this.tbArr1GainBoxes[i + 5].Text = (-this.Arr1AttSubGr[i]).ToString(this.Form01);
						}
					}
				}
			}
			else
			{
				this.cbArr2Box6M.Items.Clear();
				this.cbArr2Box6C.Items.Clear();
				if (this.nArr2SubNumGr == 0)
				{
					this.cbArr2Box6M.Enabled = false;
					this.btnArr2BoxEQ6M.Enabled = false;
					this.tbArr2GainBox6.Enabled = false;
					this.vsbArr2Box6.Enabled = false;
					this.cbArr2Box6C.Enabled = false;
				}
				if (this.nArr2SubNumGr <= 1)
				{
					this.cbArr2Box7M.Items.Clear();
					this.btnArr2BoxEQ7M.Enabled = false;
					this.tbArr2GainBox7.Enabled = false;
					this.vsbArr2Box7.Enabled = false;
					this.cbArr2Box7C.Items.Clear();
				}
				this.cbArr2Box7M.Enabled = false;
				this.cbArr2Box7C.Enabled = false;
				if (this.nArr2SubNumGr > 0)
				{
					for (int i = 0; i < this.nArr2SubNumGr; i++)
					{
						if (this.Arr2AttSubGr[i] == (float)((int)this.Arr2AttSubGr[i]))
						{
							this.tbArr2GainBoxes[i + 5].Text = (-this.Arr2AttSubGr[i]).ToString();
						}
						else
						{
							this.tbArr2GainBoxes[i + 5].Text = (-this.Arr2AttSubGr[i]).ToString(this.Form01);
						}
					}
				}
			}
			// bRecalc stays false while SubInitCB and the pole or stack radios change control
			// state. It is set to true only after that, just before BoxesInit.
			bRecalc = false;
			this.SubInitCB(Narr);
			if (Narr == 1)
			{
				flag = this.bArr1Pole;
			}
			else
			{
				flag = this.bArr2Pole;
			}
			// Pole mode checks the pole radios, hides and disables every angle editor and label,
			// and shows the front/rear panels. Otherwise only the ground-stack radios are checked.
			if (flag)
			{
				if (Narr == 1)
				{
					this.rbArr1PoleM.Checked = true;
					this.rbArr1PoleC.Checked = true;
					this.tbArr1AngleM.Enabled = false;
					this.tbArr1AngleM.Visible = false;
					this.vsbArr1AngleM.Enabled = false;
					this.vsbArr1AngleM.Visible = false;
					this.tbArr1AngleC.Enabled = false;
					this.tbArr1AngleC.Visible = false;
					this.vsbArr1AngleC.Enabled = false;
					this.vsbArr1AngleC.Visible = false;
					this.lblArr1AngleM.Visible = false;
					this.lblArr1AngleC.Visible = false;
					this.pnlFrontRear1M.Visible = true;
					this.pnlFrontRear1C.Visible = true;
				}
				else
				{
					this.rbArr2PoleM.Checked = true;
					this.rbArr2PoleC.Checked = true;
					this.tbArr2AngleM.Enabled = false;
					this.tbArr2AngleM.Visible = false;
					this.vsbArr2AngleM.Enabled = false;
					this.vsbArr2AngleM.Visible = false;
					this.tbArr2AngleC.Enabled = false;
					this.tbArr2AngleC.Visible = false;
					this.vsbArr2AngleC.Enabled = false;
					this.vsbArr2AngleC.Visible = false;
					this.lblArr2AngleM.Visible = false;
					this.lblArr2AngleC.Visible = false;
					this.pnlFrontRear2M.Visible = true;
					this.pnlFrontRear2C.Visible = true;
				}
			}
			else if (Narr == 1)
			{
				this.rbArr1GrStM.Checked = true;
				this.rbArr1GrStC.Checked = true;
			}
			else
			{
				this.rbArr2GrStM.Checked = true;
				this.rbArr2GrStC.Checked = true;
			}
			this.bRecalc = true;
			this.BoxesInit();
			if (Narr == 1)
			{
				// Top and bottom X/Y fields are filled from the stored ground position values.
				this.SetTextBox(this.tbArr1TopX, this.Arr1GrTopX);
				this.SetTextBox(this.tbArr1TopY, this.Arr1GrTopY);
				this.SetTextBox(this.tbArr1BotX, this.Arr1GrBotX);
				this.SetTextBox(this.tbArr1BotY, this.Arr1GrBotY);
				// Order matters here. The current calculation filters for the flown box count are
				// first saved into Flts1, then FltsCalc1 is overwritten with the ground filters
				// for the ground box count. Swapping the two loops would save the ground values in
				// place of the flown ones.
				for (int i = 0; i < this.nArr1BoxNum; i++)
				{
					for (int j = 0; j < this.FilterCount; j++)
					{
						this.Flts1[i, j] = this.FltsCalc1[i, j];
					}
				}
				for (int i = 0; i < this.nArr1BoxNumGr; i++)
				{
					for (int j = 0; j < this.FilterCount; j++)
					{
						this.FltsCalc1[i, j] = this.FltsGr1[i, j];
					}
				}
				this.panelGroup1M.Refresh();
				this.panelGroup1C.Refresh();
			}
			else
			{
				this.SetTextBox(this.tbArr2TopX, this.Arr2GrTopX);
				this.SetTextBox(this.tbArr2TopY, this.Arr2GrTopY);
				this.SetTextBox(this.tbArr2BotX, this.Arr2GrBotX);
				this.SetTextBox(this.tbArr2BotY, this.Arr2GrBotY);
				for (int i = 0; i < this.nArr2BoxNum; i++)
				{
					for (int j = 0; j < this.FilterCount; j++)
					{
						this.Flts2[i, j] = this.FltsCalc2[i, j];
					}
				}
				for (int i = 0; i < this.nArr2BoxNumGr; i++)
				{
					for (int j = 0; j < this.FilterCount; j++)
					{
						this.FltsCalc2[i, j] = this.FltsGr2[i, j];
					}
				}
				this.panelGroup2M.Refresh();
				this.panelGroup2C.Refresh();
			}
			// The acoustic restart is tied to the array's bArr flag, and the frame and plot redraw
			// to its draw flag.
			if (Narr == 1)
			{
				flag = this.bArr1;
			}
			else
			{
				flag = this.bArr2;
			}
			if (flag || ((Narr == 2) && this.bArr2))
			{
				this.AcousticRestart();
			}
			if (Narr == 1)
			{
				flag2 = this.bArr1Draw;
			}
			else
			{
				flag2 = this.bArr2Draw;
			}
			if (flag2 || ((Narr == 2) && this.bArr2Draw))
			{
				this.panelTopFrame.Refresh();
				this.panelPlotA.Refresh();
			}
		}

		/// <summary>
		/// Enables and fills the box 6 and box 7 sub controls of array Narr from its ground sub
		/// count and types. It does nothing when that array has no ground subs. Box 6 lists get
		/// every SpksGroundSubs entry only when empty; ArrGroundSet empties them right before
		/// calling, so from there they are always refilled.
		/// </summary>
		private void SubInitCB(int Narr)
		{
			if (Narr == 1)
			{
				if (this.nArr1SubNumGr >= 1)
				{
					this.cbArr1Box6M.Enabled = true;
					this.btnArr1BoxEQ6M.Enabled = true;
					this.tbArr1GainBox6.Enabled = true;
					this.vsbArr1Box6.Enabled = true;
					this.cbArr1Box6C.Enabled = true;
					if (this.cbArr1Box6M.Items.Count == 0)
					{
						for (int i = 0; i < this.SpksGroundSubs.Length; i++)
						{
							this.cbArr1Box6M.Items.Add(this.SpksGroundSubs[i]);
							this.cbArr1Box6C.Items.Add(this.SpksGroundSubs[i]);
						}
					}
					// The first sub's type picks the list index: VRX918SP is 0, VRX918S is 1 and
					// VRX915S is 2. Any other type leaves the selection as it was.
					if (this.Arr1SubGr[0] == BoxTypes.VRX918SP)
					{
						this.cbArr1Box6M.SelectedIndex = 0;
						this.cbArr1Box6C.SelectedIndex = 0;
					}
					else if (this.Arr1SubGr[0] == BoxTypes.VRX918S)
					{
						this.cbArr1Box6M.SelectedIndex = 1;
						this.cbArr1Box6C.SelectedIndex = 1;
					}
					else if (this.Arr1SubGr[0] == BoxTypes.VRX915S)
					{
						this.cbArr1Box6M.SelectedIndex = 2;
						this.cbArr1Box6C.SelectedIndex = 2;
					}
					// With two subs, the second sub's stored type is overwritten with the first
					// one's. Its combos are rebuilt with that single matching entry, which is then
					// selected.
					if (this.nArr1SubNumGr == 2)
					{
						this.btnArr1BoxEQ7M.Enabled = true;
						this.tbArr1GainBox7.Enabled = true;
						this.vsbArr1Box7.Enabled = true;
						this.Arr1SubGr[1] = this.Arr1SubGr[0];
						this.cbArr1Box7M.Items.Clear();
						this.cbArr1Box7C.Items.Clear();
						if (this.Arr1SubGr[1] == BoxTypes.VRX918SP)
						{
							this.cbArr1Box7M.Items.Add(this.SpksGroundSubs[0]);
							this.cbArr1Box7C.Items.Add(this.SpksGroundSubs[0]);
						}
						else if (this.Arr1SubGr[1] == BoxTypes.VRX918S)
						{
							this.cbArr1Box7M.Items.Add(this.SpksGroundSubs[1]);
							this.cbArr1Box7C.Items.Add(this.SpksGroundSubs[1]);
						}
						else if (this.Arr1SubGr[1] == BoxTypes.VRX915S)
						{
							this.cbArr1Box7M.Items.Add(this.SpksGroundSubs[2]);
							this.cbArr1Box7C.Items.Add(this.SpksGroundSubs[2]);
						}
						this.cbArr1Box7M.SelectedIndex = 0;
						this.cbArr1Box7C.SelectedIndex = 0;
					}
				}
			}
			else if (this.nArr2SubNumGr >= 1)
			{
				this.cbArr2Box6M.Enabled = true;
				this.btnArr2BoxEQ6M.Enabled = true;
				this.tbArr2GainBox6.Enabled = true;
				this.vsbArr2Box6.Enabled = true;
				this.cbArr2Box6C.Enabled = true;
				if (this.cbArr2Box6M.Items.Count == 0)
				{
					for (int i = 0; i < this.SpksGroundSubs.Length; i++)
					{
						this.cbArr2Box6M.Items.Add(this.SpksGroundSubs[i]);
						this.cbArr2Box6C.Items.Add(this.SpksGroundSubs[i]);
					}
				}
				if (this.Arr2SubGr[0] == BoxTypes.VRX918SP)
				{
					this.cbArr2Box6M.SelectedIndex = 0;
					this.cbArr2Box6C.SelectedIndex = 0;
				}
				else if (this.Arr2SubGr[0] == BoxTypes.VRX918S)
				{
					this.cbArr2Box6M.SelectedIndex = 1;
					this.cbArr2Box6C.SelectedIndex = 1;
				}
				else if (this.Arr2SubGr[0] == BoxTypes.VRX915S)
				{
					this.cbArr2Box6M.SelectedIndex = 2;
					this.cbArr2Box6C.SelectedIndex = 2;
				}
				if (this.nArr2SubNumGr == 2)
				{
					this.btnArr2BoxEQ7M.Enabled = true;
					this.tbArr2GainBox7.Enabled = true;
					this.vsbArr2Box7.Enabled = true;
					this.Arr2SubGr[1] = this.Arr2SubGr[0];
					this.cbArr2Box7M.Items.Clear();
					this.cbArr2Box7C.Items.Clear();
					if (this.Arr2SubGr[1] == BoxTypes.VRX918SP)
					{
						this.cbArr2Box7M.Items.Add(this.SpksGroundSubs[0]);
						this.cbArr2Box7C.Items.Add(this.SpksGroundSubs[0]);
					}
					else if (this.Arr2SubGr[1] == BoxTypes.VRX918S)
					{
						this.cbArr2Box7M.Items.Add(this.SpksGroundSubs[1]);
						this.cbArr2Box7C.Items.Add(this.SpksGroundSubs[1]);
					}
					else if (this.Arr2SubGr[1] == BoxTypes.VRX915S)
					{
						this.cbArr2Box7M.Items.Add(this.SpksGroundSubs[2]);
						this.cbArr2Box7C.Items.Add(this.SpksGroundSubs[2]);
					}
					this.cbArr2Box7M.SelectedIndex = 0;
					this.cbArr2Box7C.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Left click on array 2's flown selector. It switches mode only if the array is not
		/// already flown. It refreshes the top frame whenever bArr2 is set, even when no switch was
		/// made.
		/// </summary>
		private void Arr2Flown_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (!this.bArr2Flown)
				{
					this.ArrFlownSet(2);
				}
				if (this.bArr2)
				{
					this.panelTopFrame.Refresh();
				}
			}
		}

		/// <summary>
		/// Left click on array 2's ground selector. It switches to ground only when the array is
		/// currently flown. It refreshes the top frame when array 2's draw flag is set.
		/// </summary>
		private void Arr2Ground_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (this.bArr2Flown)
				{
					this.ArrGroundSet(2);
				}
				if (this.bArr2Draw)
				{
					this.panelTopFrame.Refresh();
				}
			}
		}

		/// <summary>
		/// Same as the flown selector click, but the top frame refresh depends on bArr2Draw instead
		/// of bArr2.
		/// </summary>
		private void lblArr2Flown_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (!this.bArr2Flown)
				{
					this.ArrFlownSet(2);
				}
				if (this.bArr2Draw)
				{
					this.panelTopFrame.Refresh();
				}
			}
		}

		/// <summary>
		/// Label twin of Arr2Ground_MouseClick, with the same switch and refresh rule.
		/// </summary>
		private void lblArr2GroundM_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (this.bArr2Flown)
				{
					this.ArrGroundSet(2);
				}
				if (this.bArr2Draw)
				{
					this.panelTopFrame.Refresh();
				}
			}
		}

		/// <summary>
		/// Steps array 1's box count by one from its scroll bar and keeps both count text boxes
		/// equal. It updates the ground angle, applies the new count through ArrNumBoxChange, then
		/// recalculates or restarts. Edge-of-range clicks and any scroll type other than small
		/// steps return before anything past the count is changed.
		/// </summary>
		private void vsbArr1BoxNum_Scroll(object sender, ScrollEventArgs e)
		{
			// A count box that has focus is committed through its own leave handler first, so a
			// value typed but not yet taken in is the base for the step.
			this.DataChanged();
			if (this.tbArr1BoxNumM.Focused)
			{
				this.tbArr1BoxNumM_Leave(this.tbArr1BoxNumM, new EventArgs());
			}
			if (this.tbArr1BoxNumC.Focused)
			{
				this.tbArr1BoxNumC_Leave(this.tbArr1BoxNumC, new EventArgs());
			}
			int count;
			int maxCount;
			// Upper limits: 7 boxes when flown, 2 on a ground pole, 4 ground-stacked. The lower
			// limit is 1 in every mode.
			if (this.bArr1Flown)
			{
				count = this.nArr1BoxNum;
				maxCount = 7;
			}
			else
			{
				count = this.nArr1BoxNumGr;
				if (this.bArr1Pole)
				{
					maxCount = 2;
				}
				else
				{
					maxCount = 4;
				}
			}
			// bAdded records whether a box was added, since that decides which way the ground
			// angle moves.
			bool bAdded = true;
			// SmallDecrement adds a box and SmallIncrement removes one. At 4 ground-stacked boxes
			// a further add returns at once, and at 1 box a remove falls to the final return.
			if (e.Type == ScrollEventType.SmallDecrement)
			{
				if (count < maxCount)
				{
					count++;
					this.tbArr1BoxNumM.Text = count.ToString();
					this.tbArr1BoxNumC.Text = this.tbArr1BoxNumM.Text;
				}
				else
				{
					return;
				}
			}
			else if (e.Type == ScrollEventType.SmallIncrement && count > 1)
			{
				count--;
				this.tbArr1BoxNumM.Text = count.ToString();
				this.tbArr1BoxNumC.Text = this.tbArr1BoxNumM.Text;
				bAdded = false;
			}
			else
			{
				return;
			}
			if (!this.bArr1Flown)
			{
				// On a pole the angle is set outright, not stepped. Front starts at -15 and rear
				// at -2.5, plus 15 when the new count is 2. So 2 boxes give 0 front and 12.5 rear,
				// and 1 box gives -15 or -2.5. The angle text boxes are not written here;
				// ArrGroundSet hides them in pole mode.
				if (this.bArr1Pole)
				{
					if (this.bArr1PoleFront)
					{
						this.SA1Gr = -15f;
					}
					else
					{
						this.SA1Gr = -2.5f;
					}
					if (count == 2)
					{
						this.SA1Gr += 15f;
					}
				}
				else
				{
					// Ground-stacked, each added box raises the angle by 15 and each removed box
					// lowers it by 15. For example 0 becomes 15 after an add, and back to 0 after
					// a remove.
					if (bAdded)
					{
						this.SA1Gr += 15f;
					}
					else
					{
						this.SA1Gr -= 15f;
					}
					this.tbArr1AngleM.Text = this.SA1Gr.ToString();
					this.tbArr1AngleC.Text = this.tbArr1AngleM.Text;
				}
			}
			// On the array configuration tab with drawing on, it recalculates and redraws the text
			// panel. The top frame is redrawn only when bDualPoints1 is false. On any other tab,
			// it restarts the acoustic calculation if array 1 is active.
			this.ArrNumBoxChange(1, this.tbArr1BoxNumM, true);
			if (this.tabCntrMain.SelectedTab == this.tabArrayConf)
			{
				if (this.bArr1Draw)
				{
					this.Recalculate();
					this.panelTextA.Refresh();
					if (!this.bDualPoints1)
					{
						this.panelTopFrame.Refresh();
					}
				}
			}
			else if (this.bArr1)
			{
				this.AcousticRestart();
			}
		}

	}
}
