/*
 * Switches one of two arrays, picked by Narr, into its flown configuration and writes that array's
 * stored state back into its paired controls (the names ending in M and C). The work runs in fixed
 * stages: button colours and the flown box list, which extra box panels show and are enabled,
 * angle and box-count fields, then delay, gain and throw-mode controls, box selections,
 * coordinates, frame choices and filter tables. bRecalc stays false through all the control
 * updates and is set true only just before BoxesInit. After that, AcousticRestart and the drawing
 * panels run only when the array's own flags allow it.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZALROTO {
    public partial class LACVRX : Form {
        /// <summary>
        /// Narr equal to 1 selects array 1, and any other value takes the array 2 branch of every
        /// if/else below. The last two checks test for 2 explicitly, so Narr 3 updates array 2's
        /// controls but never restarts or redraws anything.
        /// </summary>
        private void ArrFlownSet(int Narr) {
            // bRecalc stays false for every control change up to the line where it is set true
            // before BoxesInit; anything that reads it while these texts, selections and checks
            // change sees false.
            bRecalc = false;
            int i;
            // Flown look: the Flown buttons turn Khaki and the Ground buttons white. The first
            // box's combos are then refilled from SpksFlown in its order, so combo index k holds
            // SpksFlown[k].
            if (Narr == 1)
            {
                Arr1FlownM.BackColor = System.Drawing.Color.Khaki;
                Arr1GroundM.BackColor = System.Drawing.Color.White;
                Arr1FlownC.BackColor = System.Drawing.Color.Khaki;
                Arr1GroundC.BackColor = System.Drawing.Color.White;
                // The array's flown flag is set here, before any of the later control changes.
                bArr1Flown = true;
                // Clearing first keeps the lists from growing on repeated calls; both combos end
                // with exactly SpksFlown.Length items.
                cbArr1Box1M.Items.Clear();
                cbArr1Box1C.Items.Clear();
                for (i = 0; i < SpksFlown.Length; i++)
                {
                    cbArr1Box1M.Items.Add(SpksFlown[i]);
                    cbArr1Box1C.Items.Add(SpksFlown[i]);
                }
                // The ground panels are hidden and the box-5 labels shown whatever the count is;
                // whether slot 5's panel shows is decided separately just below.
                PanArr1GrM.Visible = false;
                PanArr1GrC.Visible = false;
                lblArr1Box5M.Visible = true;
                lblArr1Box5C.Visible = true;
                // Panels for boxes 5 to 7 (indices 4 to 6) are hidden only when the count reaches
                // that slot and the slot's box value cast to int is above 2; otherwise they show.
                // Example: nArr1BoxNum 6 with Arr1Boxes[4] = 3 hides panel 5, and panel 7 stays
                // visible because 6 is not above 6.
                if (nArr1BoxNum > 4)
                {
                    if ((int)Arr1Boxes[4] > 2)
                    {
                        panArr1Box5.Visible = false;
                    }
                    else
                    {
                        panArr1Box5.Visible = true;
                    }
                }
                else
                {
                    panArr1Box5.Visible = true;
                }
                if (nArr1BoxNum > 5)
                {
                    if ((int)Arr1Boxes[5] > 2)
                    {
                        panArr1Box6.Visible = false;
                    }
                    else
                    {
                        panArr1Box6.Visible = true;
                    }
                }
                else
                {
                    panArr1Box6.Visible = true;
                }
                if (nArr1BoxNum > 6)
                {
                    if ((int)Arr1Boxes[6] > 2)
                    {
                        panArr1Box7.Visible = false;
                    }
                    else
                    {
                        panArr1Box7.Visible = true;
                    }
                }
                else
                {
                    panArr1Box7.Visible = true;
                }
                // The frame panels are made visible and placed against the current angle labels,
                // so their position follows those labels' size and place at the time of this call.
                panArrFr1C.Visible = true;
                // The panel goes 5 pixels right of the angle label's right edge and 4 pixels above
                // its top.
                panArrFr1C.Location = new System.Drawing.Point(lblArr1AngleC.Location.X + lblArr1AngleC.Width + 5, lblArr1AngleC.Location.Y - 4);
                // Text is the resource prefix, then SA1 plus 7.5 formatted with the float's
                // default culture-dependent ToString, then the degree resource; an SA1 of 2 gives
                // 9.5 in the middle. The M label copies this text, so both views read the same.
                lblArrFr1C.Text = ZALROTO.Properties.Resources.StrArFr + (SA1 + 7.5f).ToString() + ZALROTO.Properties.Resources.StrDeg;
                panArrFr1M.Visible = true;
                panArrFr1M.Location = new System.Drawing.Point(lblArr1AngleM.Location.X + lblArr1AngleM.Width + 5, lblArr1AngleM.Location.Y - 4);
                lblArrFr1M.Text = lblArrFr1C.Text;
            }
            else
            {
                // Same flown setup as for array 1, using array 2's controls, SA2 and Arr2Boxes.
                Arr2FlownM.BackColor = System.Drawing.Color.Khaki;
                Arr2GroundM.BackColor = System.Drawing.Color.White;
                Arr2FlownC.BackColor = System.Drawing.Color.Khaki;
                Arr2GroundC.BackColor = System.Drawing.Color.White;
                bArr2Flown = true;
                cbArr2Box1M.Items.Clear();
                cbArr2Box1C.Items.Clear();
                for (i = 0; i < SpksFlown.Length; i++)
                {
                    cbArr2Box1M.Items.Add(SpksFlown[i]);
                    cbArr2Box1C.Items.Add(SpksFlown[i]);
                }
                PanArr2GrM.Visible = false;
                PanArr2GrC.Visible = false;
                lblArr2Box5M.Visible = true;
                lblArr2Box5C.Visible = true;
                if (nArr2BoxNum > 4)
                {
                    if ((int)Arr2Boxes[4] > 2)
                    {
                        panArr2Box5.Visible = false;
                    }
                    else
                    {
                        panArr2Box5.Visible = true;
                    }
                }
                else
                {
                    panArr2Box5.Visible = true;
                }
                if (nArr2BoxNum > 5)
                {
                    if ((int)Arr2Boxes[5] > 2)
                    {
                        panArr2Box6.Visible = false;
                    }
                    else
                    {
                        panArr2Box6.Visible = true;
                    }
                }
                else
                {
                    panArr2Box6.Visible = true;
                }
                if (nArr2BoxNum > 6)
                {
                    if ((int)Arr2Boxes[6] > 2)
                    {
                        panArr2Box7.Visible = false;
                    }
                    else
                    {
                        panArr2Box7.Visible = true;
                    }
                }
                else
                {
                    panArr2Box7.Visible = true;
                }
                panArrFr2C.Visible = true;
                panArrFr2C.Location = new System.Drawing.Point(lblArr2AngleC.Location.X + lblArr2AngleC.Width + 5, lblArr2AngleC.Location.Y - 4);
                lblArrFr2C.Text = ZALROTO.Properties.Resources.StrArFr + (SA2 + 7.5f).ToString() + ZALROTO.Properties.Resources.StrDeg;
                panArrFr2M.Visible = true;
                panArrFr2M.Location = new System.Drawing.Point(lblArr2AngleM.Location.X + lblArr2AngleM.Width + 5, lblArr2AngleM.Location.Y - 4);
                lblArrFr2M.Text = lblArrFr2C.Text;
            }
            // Enable state for slots 5 to 7 depends only on the count. A slot past the count is
            // disabled and its M and C combos emptied, so no box type stays selectable there.
            // Example: a count of 5 enables slot 5 and disables and clears slots 6 and 7.
            if (Narr == 1)
            {
                if (nArr1BoxNum > 4)
                {
                    panArr1Box5.Enabled = true;
                    btnArr1BoxEQ5M.Enabled = true;
                }
                else
                {
                    panArr1Box5.Enabled = false;
                    btnArr1BoxEQ5M.Enabled = false;
                    cbArr1Box5M.Items.Clear();
                    cbArr1Box5M.Enabled = false;
                    cbArr1Box5C.Items.Clear();
                    cbArr1Box5C.Enabled = false;
                    tbArr1GainBox5.Enabled = false;
                    vsbArr1Box5.Enabled = false;
                }
                if (nArr1BoxNum > 5)
                {
                    panArr1Box6.Enabled = true;
                }
                else
                {
                    btnArr1BoxEQ6M.Enabled = false;
                    panArr1Box6.Enabled = false;
                    cbArr1Box6M.Items.Clear();
                    cbArr1Box6M.Enabled = false;
                    cbArr1Box6C.Items.Clear();
                    cbArr1Box6C.Enabled = false;
                    tbArr1GainBox6.Enabled = false;
                    // For array 1 only, out-of-range slots 6 and 7 also get their gain text reset
                    // to "0".
                    tbArr1GainBox6.Text = "0";
                    vsbArr1Box6.Enabled = false;
                }
                if (nArr1BoxNum > 6)
                {
                    panArr1Box7.Enabled = true;
                }
                else
                {
                    btnArr1BoxEQ7M.Enabled = false;
                    panArr1Box7.Enabled = false;
                    cbArr1Box7M.Items.Clear();
                    cbArr1Box7M.Enabled = false;
                    cbArr1Box7C.Items.Clear();
                    cbArr1Box7C.Enabled = false;
                    tbArr1GainBox7.Enabled = false;
                    tbArr1GainBox7.Text = "0";
                    vsbArr1Box7.Enabled = false;
                }
            }
            else
            {
                // Array 2 counterpart. Its out-of-range slots are cleared and disabled, but their
                // gain text is left as it was.
                if (nArr2BoxNum > 4)
                {
                    panArr2Box5.Enabled = true;
                    btnArr2BoxEQ5M.Enabled = true;
                }
                else
                {
                    panArr2Box5.Enabled = false;
                    btnArr2BoxEQ5M.Enabled = false;
                    cbArr2Box5M.Items.Clear();
                    cbArr2Box5M.Enabled = false;
                    cbArr2Box5C.Items.Clear();
                    cbArr2Box5C.Enabled = false;
                    tbArr2GainBox5.Enabled = false;
                    vsbArr2Box5.Enabled = false;
                }
                if (nArr2BoxNum > 5)
                {
                    panArr2Box6.Enabled = true;
                }
                else
                {
                    btnArr2BoxEQ6M.Enabled = false;
                    panArr2Box6.Enabled = false;
                    cbArr2Box6M.Items.Clear();
                    cbArr2Box6M.Enabled = false;
                    cbArr2Box6C.Items.Clear();
                    cbArr2Box6C.Enabled = false;
                    tbArr2GainBox6.Enabled = false;
                    vsbArr2Box6.Enabled = false;
                }
                if (nArr2BoxNum > 6)
                {
                    panArr2Box7.Enabled = true;
                }
                else
                {
                    btnArr2BoxEQ7M.Enabled = false;
                    panArr2Box7.Enabled = false;
                    cbArr2Box7M.Items.Clear();
                    cbArr2Box7M.Enabled = false;
                    cbArr2Box7C.Items.Clear();
                    cbArr2Box7C.Enabled = false;
                    tbArr2GainBox7.Enabled = false;
                    vsbArr2Box7.Enabled = false;
                }
            }
            if (Narr == 1)
            {
                // In flown mode the sub-number controls are disabled and hidden, box 5's controls
                // are shown, and slot labels 6 and 7 are set back to their plain numbers.
                tbArr1SubNumM.Enabled = false;
                vsbArr1SubNumM.Enabled = false;
                tbArr1SubNumC.Enabled = false;
                vsbArr1SubNumC.Enabled = false;
                btnArr1BoxEQ5M.Visible = true;
                cbArr1Box5M.Visible = true;
                cbArr1Box5C.Visible = true;
                tbArr1GainBox5.Visible = true;
                vsbArr1Box5.Visible = true;
                tbArr1SubNumM.Visible = false;
                vsbArr1SubNumM.Visible = false;
                lblArr1SubNumM.Visible = false;
                tbArr1SubNumC.Visible = false;
                vsbArr1SubNumC.Visible = false;
                lblArr1SubNumC.Visible = false;
                lblArr1Box6M.Text = "6";
                lblArr1Box7M.Text = "7";
                lblArr1Box6C.Text = "6";
                lblArr1Box7C.Text = "7";
                // Angle scrollbars and labels are enabled and shown for both views.
                vsbArr1AngleM.Enabled = true;
                vsbArr1AngleM.Visible = true;
                lblArr1AngleM.Visible = true;
                vsbArr1AngleC.Enabled = true;
                vsbArr1AngleC.Visible = true;
                lblArr1AngleC.Visible = true;
                // A whole-number angle is written with plain ToString and a fractional one with
                // the Form01 format. The C box then copies the M text, so both hold the same
                // string.
                if ((int)SA1 == SA1)
                {
                    tbArr1AngleM.Text = SA1.ToString();
                }
                else
                {
                    tbArr1AngleM.Text = SA1.ToString(Form01);
                }
                tbArr1AngleC.Text = tbArr1AngleM.Text;
                tbArr1AngleM.Enabled = true;
                tbArr1AngleM.Visible = true;
                // Refresh forces an immediate repaint instead of waiting for the message loop.
                tbArr1AngleM.Refresh();
                tbArr1AngleC.Enabled = true;
                tbArr1AngleC.Visible = true;
                tbArr1AngleC.Refresh();
                // The real count is written to both text boxes first. The field is then set to a
                // value that differs from it, 1 when the count is above 1 and 7 otherwise, before
                // ArrNumBoxChange is given tbArr1BoxNumM. Example: a count of 5 leaves the text
                // "5" and the field 1; a count of 1 leaves the text "1" and the field 7.
                tbArr1BoxNumM.Text = nArr1BoxNum.ToString();
                tbArr1BoxNumC.Text = tbArr1BoxNumM.Text;
                if (nArr1BoxNum > 1)
                {
                    nArr1BoxNum = 1;
                }
                else
                {
                    nArr1BoxNum = 7;
                }
                // Everything after this reads nArr1BoxNum as ArrNumBoxChange leaves it, not the
                // value assigned just above.
                ArrNumBoxChange(1, tbArr1BoxNumM, false);
            }
            else
            {
                tbArr2SubNumM.Enabled = false;
                vsbArr2SubNumM.Enabled = false;
                tbArr2SubNumC.Enabled = false;
                vsbArr2SubNumC.Enabled = false;
                // Array 2 version of the same mode switch, angle text and box-count handover.
                btnArr2BoxEQ5M.Visible = true;
                cbArr2Box5M.Visible = true;
                cbArr2Box5C.Visible = true;
                tbArr2GainBox5.Visible = true;
                vsbArr2Box5.Visible = true;
                tbArr2SubNumM.Visible = false;
                vsbArr2SubNumM.Visible = false;
                lblArr2SubNumM.Visible = false;
                tbArr2SubNumC.Visible = false;
                vsbArr2SubNumC.Visible = false;
                lblArr2SubNumC.Visible = false;
                lblArr2Box6M.Text = "6";
                lblArr2Box7M.Text = "7";
                lblArr2Box6C.Text = "6";
                lblArr2Box7C.Text = "7";
                vsbArr2AngleM.Enabled = true;
                vsbArr2AngleM.Visible = true;
                lblArr2AngleM.Visible = true;
                vsbArr2AngleC.Enabled = true;
                vsbArr2AngleC.Visible = true;
                lblArr2AngleC.Visible = true;
                if ((int)SA2 == SA2)
                {
                    tbArr2AngleM.Text = SA2.ToString();
                }
                else
                {
                    tbArr2AngleM.Text = SA2.ToString(Form01);
                }
                tbArr2AngleC.Text = tbArr2AngleM.Text;
                tbArr2AngleM.Enabled = true;
                tbArr2AngleM.Visible = true;
                tbArr2AngleM.Refresh();
                tbArr2AngleC.Enabled = true;
                tbArr2AngleC.Visible = true;
                tbArr2AngleC.Refresh();
                tbArr2BoxNumM.Text = nArr2BoxNum.ToString();
                tbArr2BoxNumC.Text = tbArr2BoxNumM.Text;
                if (nArr2BoxNum > 1)
                {
                    nArr2BoxNum = 1;
                }
                else
                {
                    nArr2BoxNum = 7;
                }
                ArrNumBoxChange(2, tbArr2BoxNumM, false);
            }
            if (Narr == 1)
            {
                // A delay of exactly zero shows as "0"; any other value goes through Form03.
                if (Arr1Del == 0f)
                {
                    tbArr1Del.Text = Arr1Del.ToString("0");
                }
                else
                {
                    tbArr1Del.Text = Arr1Del.ToString(Form03);
                }
                // Each gain box shows the negated attenuation. Arr1Att[i] of 3 gives "-3", while
                // 2.5 is not whole and goes through Form01. tbArr1GainBoxes, Arr1Att,
                // Arr1ThrowMode and rbArr1Boxes need at least nArr1BoxNum rows, or the indexing
                // throws IndexOutOfRangeException.
                for (i = 0; i < nArr1BoxNum; i++)
                {
                    if ((int)Arr1Att[i] == Arr1Att[i])
                    {
                        tbArr1GainBoxes[i].Text = (-Arr1Att[i]).ToString();
                    }
                    else
                    {
                        tbArr1GainBoxes[i].Text = (-Arr1Att[i]).ToString(Form01);
                    }
                    // Throw mode maps to the radio columns in reverse: mode 0 checks column 2,
                    // mode 1 checks column 1, and any other value checks column 0.
                    if (Arr1ThrowMode[i] == 0)
                    {
                        rbArr1Boxes[i, 2].Checked = true;
                    }
                    else if (Arr1ThrowMode[i] == 1)
                    {
                        rbArr1Boxes[i, 1].Checked = true;
                    }
                    else
                    {
                        rbArr1Boxes[i, 0].Checked = true;
                    }
                }
                // The front/rear panels are hidden for the flown array in both views.
                pnlFrontRear1M.Visible = false;
                pnlFrontRear1C.Visible = false;
            }
            else
            {
                // Array 2 delay, gain and throw-mode controls follow the same rules as array 1's.
                if (Arr2Del == 0f)
                {
                    tbArr2Del.Text = Arr2Del.ToString("0");
                }
                else
                {
                    tbArr2Del.Text = Arr2Del.ToString(Form03);
                }
                for (i = 0; i < nArr2BoxNum; i++)
                {
                    if ((int)Arr2Att[i] == Arr2Att[i])
                    {
                        tbArr2GainBoxes[i].Text = (-Arr2Att[i]).ToString();
                    }
                    else
                    {
                        tbArr2GainBoxes[i].Text = (-Arr2Att[i]).ToString(Form01);
                    }
                    if (Arr2ThrowMode[i] == 0)
                    {
                        rbArr2Boxes[i, 2].Checked = true;
                    }
                    else if (Arr2ThrowMode[i] == 1)
                    {
                        rbArr2Boxes[i, 1].Checked = true;
                    }
                    else
                    {
                        rbArr2Boxes[i, 0].Checked = true;
                    }
                }
                pnlFrontRear2M.Visible = false;
                pnlFrontRear2C.Visible = false;
            }
            if (Narr == 1)
            {
                // Box 1 uses its enum value directly as the combo index, which relies on that
                // value following SpksFlown's order. A value at or beyond the item count makes
                // SelectedIndex throw ArgumentOutOfRangeException. On the mapping tab the M combo
                // is set first, otherwise the C combo; both end on the same index.
                if (tabCntrMain.SelectedTab == tabMapping)
                {
                    cbArr1Box1M.SelectedIndex = (int)Arr1Boxes[0];
                    cbArr1Box1C.SelectedIndex = (int)Arr1Boxes[0];
                }
                else
                {
                    cbArr1Box1C.SelectedIndex = (int)Arr1Boxes[0];
                    cbArr1Box1M.SelectedIndex = (int)Arr1Boxes[0];
                }
                // Boxes 2 onward are set through SelectedItem. A value of 0 picks SpksFlown[0],
                // and the five enum members compared below pick SpksFlown[1] to SpksFlown[5]. Any
                // other value leaves that pair's current selection as it was.
                if (nArr1BoxNum > 1)
                {
                    for (i = 1; i < nArr1BoxNum; i++)
                    {
                        if (Arr1Boxes[i] == 0)
                        {
                            cbArr1BoxesM[i].SelectedItem = SpksFlown[0];
                            cbArr1BoxesC[i].SelectedItem = SpksFlown[0];
                        }
                        else if (Arr1Boxes[i] == BoxTypes.VRX932LA_1)
                        {
                            cbArr1BoxesM[i].SelectedItem = SpksFlown[1];
                            cbArr1BoxesC[i].SelectedItem = SpksFlown[1];
                        }
                        else if (Arr1Boxes[i] == BoxTypes.VRX928LA)
                        {
                            cbArr1BoxesM[i].SelectedItem = SpksFlown[2];
                            cbArr1BoxesC[i].SelectedItem = SpksFlown[2];
                        }
                        else if (Arr1Boxes[i] == BoxTypes.VRX918SP)
                        {
                            cbArr1BoxesM[i].SelectedItem = SpksFlown[3];
                            cbArr1BoxesC[i].SelectedItem = SpksFlown[3];
                        }
                        else if (Arr1Boxes[i] == BoxTypes.VRX918S)
                        {
                            cbArr1BoxesM[i].SelectedItem = SpksFlown[4];
                            cbArr1BoxesC[i].SelectedItem = SpksFlown[4];
                        }
                        else if (Arr1Boxes[i] == BoxTypes.VRX915S)
                        {
                            cbArr1BoxesM[i].SelectedItem = SpksFlown[5];
                            cbArr1BoxesC[i].SelectedItem = SpksFlown[5];
                        }
                    }
                }
            }
            else
            {
                // Same selection steps for array 2's combos and Arr2Boxes.
                if (tabCntrMain.SelectedTab == tabMapping)
                {
                    cbArr2Box1M.SelectedIndex = (int)Arr2Boxes[0];
                    cbArr2Box1C.SelectedIndex = (int)Arr2Boxes[0];
                }
                else
                {
                    cbArr2Box1C.SelectedIndex = (int)Arr2Boxes[0];
                    cbArr2Box1M.SelectedIndex = (int)Arr2Boxes[0];
                }
                if (nArr2BoxNum > 1)
                {
                    for (i = 1; i < nArr2BoxNum; i++)
                    {
                        if (Arr2Boxes[i] == 0)
                        {
                            cbArr2BoxesM[i].SelectedItem = SpksFlown[0];
                            cbArr2BoxesC[i].SelectedItem = SpksFlown[0];
                        }
                        else if (Arr2Boxes[i] == BoxTypes.VRX932LA_1)
                        {
                            cbArr2BoxesM[i].SelectedItem = SpksFlown[1];
                            cbArr2BoxesC[i].SelectedItem = SpksFlown[1];
                        }
                        else if (Arr2Boxes[i] == BoxTypes.VRX928LA)
                        {
                            cbArr2BoxesM[i].SelectedItem = SpksFlown[2];
                            cbArr2BoxesC[i].SelectedItem = SpksFlown[2];
                        }
                        else if (Arr2Boxes[i] == BoxTypes.VRX918SP)
                        {
                            cbArr2BoxesM[i].SelectedItem = SpksFlown[3];
                            cbArr2BoxesC[i].SelectedItem = SpksFlown[3];
                        }
                        else if (Arr2Boxes[i] == BoxTypes.VRX918S)
                        {
                            cbArr2BoxesM[i].SelectedItem = SpksFlown[4];
                            cbArr2BoxesC[i].SelectedItem = SpksFlown[4];
                        }
                        else if (Arr2Boxes[i] == BoxTypes.VRX915S)
                        {
                            cbArr2BoxesM[i].SelectedItem = SpksFlown[5];
                            cbArr2BoxesC[i].SelectedItem = SpksFlown[5];
                        }
                    }
                }
            }
            // bRecalc goes back to true only after every box selection is in place, and BoxesInit
            // runs after that.
            bRecalc = true;
            BoxesInit();
            if (Narr == 1)
            {
                // The top and bottom coordinates are written through SetTextBox for array 1.
                SetTextBox(tbArr1TopX, Arr1TopX);
                SetTextBox(tbArr1TopY, Arr1TopY);
                SetTextBox(tbArr1BotX, Arr1BotX);
                SetTextBox(tbArr1BotY, Arr1BotY);
                // The drawing-side controls (frame, front and rear point combos, single-point
                // radios) carry no array number in their names, so they are shared. They are
                // loaded here for whichever array this call handles, and only when that array's
                // draw flag is set.
                if (bArr1Draw)
                {
                    grbDFact.Enabled = true;
                    grbSinglePnt.Enabled = true;
                    grbCable.Enabled = true;
                    // Dual points being true checks the "No" single-point radio; false checks
                    // "Yes".
                    if (bDualPoints1)
                    {
                        rbSinglePointNo.Checked = true;
                    }
                    else
                    {
                        rbSinglePointYes.Checked = true;
                    }
                    grbFrame.Enabled = true;
                    // Frame 0 selects frame index 0 and restores the hole choices: the front is
                    // stored one-based and the rear offset by 2, so front 1 gives index 0 and rear
                    // 3 gives index 1. Any other frame value is used directly as the frame index,
                    // and both point combos are disabled.
                    if (Arr1Frame == 0)
                    {
                        cbFrame.SelectedIndex = 0;
                        cbRearPoint.Enabled = true;
                        cbFrontPoint.SelectedIndex = Arr1FrRPHoleChoice - 1;
                        cbRearPoint.SelectedIndex = Arr1RrRPHoleChoice - 2;
                    }
                    else
                    {
                        cbFrame.SelectedIndex = (int)Arr1Frame;
                        cbFrontPoint.Enabled = false;
                        cbRearPoint.Enabled = false;
                    }
                }
                // The current calc filters are copied into FltsGr1 before FltsCalc1 is overwritten
                // from Flts1; swapping these loops would lose the old values. nArr1BoxNumGr rows
                // are saved and nArr1BoxNum rows loaded, each FilterCount wide.
                for (i = 0; i < nArr1BoxNumGr; i++)
                {
                    for (int j = 0; j < FilterCount; j++)
                    {
                        FltsGr1[i, j] = FltsCalc1[i, j];
                    }
                }
                for (i = 0; i < nArr1BoxNum; i++)
                {
                    for (int j = 0; j < FilterCount; j++)
                    {
                        FltsCalc1[i, j] = Flts1[i, j];
                    }
                }
                // The group panels are repainted only after both filter tables are updated.
                panelGroup1M.Refresh();
                panelGroup1C.Refresh();
            }
            else
            {
                // Array 2 coordinates, shared drawing controls and filter tables follow the same
                // steps as array 1.
                SetTextBox(tbArr2TopX, Arr2TopX);
                SetTextBox(tbArr2TopY, Arr2TopY);
                SetTextBox(tbArr2BotX, Arr2BotX);
                SetTextBox(tbArr2BotY, Arr2BotY);
                if (bArr2Draw)
                {
                    grbDFact.Enabled = true;
                    grbSinglePnt.Enabled = true;
                    grbCable.Enabled = true;
                    if (bDualPoints2)
                    {
                        rbSinglePointNo.Checked = true;
                    }
                    else
                    {
                        rbSinglePointYes.Checked = true;
                    }
                    grbFrame.Enabled = true;
                    if (Arr2Frame == 0)
                    {
                        cbFrame.SelectedIndex = 0;
                        cbRearPoint.Enabled = true;
                        cbFrontPoint.SelectedIndex = Arr2FrRPHoleChoice - 1;
                        cbRearPoint.SelectedIndex = Arr2RrRPHoleChoice - 2;
                    }
                    else
                    {
                        cbFrame.SelectedIndex = (int)Arr2Frame;
                        cbFrontPoint.Enabled = false;
                        cbRearPoint.Enabled = false;
                    }
                }
                // The save-then-load order matters here too: FltsGr2 takes FltsCalc2 before
                // FltsCalc2 is overwritten from Flts2.
                for (i = 0; i < nArr2BoxNumGr; i++)
                {
                    for (int j = 0; j < FilterCount; j++)
                    {
                        FltsGr2[i, j] = FltsCalc2[i, j];
                    }
                }
                for (i = 0; i < nArr2BoxNum; i++)
                {
                    for (int j = 0; j < FilterCount; j++)
                    {
                        FltsCalc2[i, j] = Flts2[i, j];
                    }
                }
                panelGroup2M.Refresh();
                panelGroup2C.Refresh();
            }
            // AcousticRestart runs only when the chosen array's active flag is set; a Narr other
            // than 1 or 2 never reaches it.
            if ((Narr == 1 && bArr1) || (Narr == 2 && bArr2))
            {
                AcousticRestart();
            }
            // The top frame and plot panels repaint only when the chosen array's draw flag is set,
            // as the last step after all state above is in place.
            if ((Narr == 1 && bArr1Draw) || (Narr == 2 && bArr2Draw))
            {
                panelTopFrame.Refresh();
                panelPlotA.Refresh();
            }
        }
    }
}
