/*
 * Sets how many main boxes and how many subs each of the two arrays holds, in either a flown or a
 * ground-stacked layout. Scroll-bar handlers step a count up or down within layout-dependent
 * limits and write it into a pair of twin text boxes, one with an M suffix and one with a C
 * suffix. ArrNumBoxChange or ArrNumSubChange then validates that text, enables or clears the
 * per-slot controls, stores the count in the flown or ground field and mirrors the text to the
 * twin box. Sub changes on a ground stack off a pole also recompute the front and rear pivot
 * points through CalcPivot1 or CalcPivot2. Once a change is accepted, the configuration view is
 * redrawn, or AcousticRestart runs when another tab is showing, and DataChanged marks the window
 * title as edited once.
 */
using System;
using System.Drawing;
using Microsoft.VisualBasic.PowerPacks;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace ZALROTO
{
    public partial class LACVRX : Form
    {
        #region --- Arrays Boxes Number Handling ---
        /// <summary>
        /// Steps the main box count of array 2 by one per arrow click. The count and its upper
        /// limit depend on the layout: a flown array uses nArr2BoxNum up to 7, and a ground stack
        /// uses nArr2BoxNumGr up to 2 on a pole or 4 otherwise. The lower limit is 1 in every
        /// layout. For example, a ground stack already holding 4 boxes ignores a further upward
        /// click and returns before anything is recalculated.
        /// </summary>
        private void vsbArr2BoxNum_Scroll(object sender, ScrollEventArgs e)
        {
            // Runs before any early return, so even a click at a limit adds the title asterisk.
            DataChanged();

            // A count typed but not yet committed is handed to its Leave handler first, so the
            // typed value is processed before the count is read below.
            if (this.tbArr2BoxNumM.Focused == true)
            {
                this.tbArr2BoxNumM_Leave(this.tbArr2BoxNumM, new EventArgs());
            }
            if (this.tbArr2BoxNumC.Focused == true)
            {
                this.tbArr2BoxNumC_Leave(this.tbArr2BoxNumC, new EventArgs());
            }

            // bX is the count being stepped and bY its upper bound; both depend on bArr2Flown and
            // bArr2Pole.
            int bX = 0;
            int bY = 0;
            if (this.bArr2Flown == true)
            {
                bX = this.nArr2BoxNum;
                bY = 7;
            }
            else
            {
                bX = this.nArr2BoxNumGr;
                if (this.bArr2Pole == true)
                {
                    bY = 2;
                }
                else
                {
                    bY = 4;
                }
            }

            // bB records the direction of the step. It stays true when a box is added and becomes
            // false when one is removed, and it drives the angle change below.
            bool bB = true;

            // Get the correct number of array boxes.
            if (e.Type == ScrollEventType.SmallDecrement)
            {
                // On a vertical scroll bar, SmallDecrement comes from the upper arrow, so it adds
                // a box. At the limit the click is ignored and nothing else happens.
                if (bX < bY)
                {
                    bX = bX + 1;
                    // Both twin text boxes receive the new count; ArrNumBoxChange reads it back
                    // from tbArr2BoxNumM.
                    this.tbArr2BoxNumM.Text = bX.ToString();
                    this.tbArr2BoxNumC.Text = this.tbArr2BoxNumM.Text;
                }
                else
                {
                    return;
                }
            }
            else if ((e.Type == ScrollEventType.SmallIncrement) && (bX > 1))
            {
                // SmallIncrement comes from the lower arrow and removes a box while more than one
                // remains.
                bX = bX - 1;
                this.tbArr2BoxNumM.Text = bX.ToString();
                this.tbArr2BoxNumC.Text = this.tbArr2BoxNumM.Text;
                bB = false;
            }
            else
            {
                // Any other scroll event type, or the lower arrow when only one box is left,
                // changes nothing.
                return;
            }

            // Only a ground stack adjusts its angle SA2Gr to the new box count; a flown array
            // keeps its angle.
            if (this.bArr2Flown == false)
            {
                if (this.bArr2Pole == true)
                {
                    // On a pole the angle is reset from the mount side instead of stepped: -15 for
                    // a front mount and -2.5 otherwise.
                    if (this.bArr2PoleFront == true)
                    {
                        this.SA2Gr = -15;
                    }
                    else
                    {
                        this.SA2Gr = -2.5f;
                    }

                    // With two boxes on a pole, 15 is added, giving 0 for a front mount or 12.5
                    // otherwise; with one box the reset value stays.
                    if (bX == 2)
                    {
                        this.SA2Gr = this.SA2Gr + 15;
                    }
                }
                else
                {
                    // Without a pole the angle moves 15 per box in the step direction. For
                    // example, -15 becomes 0 when a box is added and returns to -15 when it is
                    // removed.
                    if (bB == true)
                    {
                        this.SA2Gr = this.SA2Gr + 15;
                    }
                    else
                    {
                        this.SA2Gr = this.SA2Gr - 15;
                    }
                    // The stepped angle is shown in both angle text boxes so the two tabs agree.
                    this.tbArr2AngleM.Text = this.SA2Gr.ToString();
                    this.tbArr2AngleC.Text = this.tbArr2AngleM.Text;
                }
            }

            // Applies the new count with bInit true, so added slots copy the type and throw mode
            // of the last existing box. It returns false without changes when the text matches the
            // stored count.
            this.ArrNumBoxChange(2, tbArr2BoxNumM, true);

            // On the configuration tab, the geometry is rebuilt and redrawn only when array 2 is
            // drawn there. On any other tab, an active array 2 restarts the acoustic calculation
            // instead.
            if (this.tabCntrMain.SelectedTab == this.tabArrayConf)
            {
                if (this.bArr2Draw == true)
                {
                    this.Recalculate();
                    this.panelTextA.Refresh();
                    if (this.bDualPoints2 == false)
                    {
                        // The top frame panel is repainted only when bDualPoints2 is not set.
                        this.panelTopFrame.Refresh();
                    }
                }
            }
            else
            {
                if (this.bArr2 == true)
                {
                    this.AcousticRestart();
                }
            }
        }

        /// <summary>
        /// Steps the sub count of array 1 by one per arrow click. The step limits are 1 to 7 when
        /// flown and 0 to 2 when ground-stacked. The current value is read from nArr1SubNumGr in
        /// both layouts, and ArrNumSubChange then accepts at most 2.
        /// </summary>
        private void vsbArr1SubNum_Scroll(object sender, ScrollEventArgs e)
        {
            DataChanged();

            // A pending edit in either focused sub-count box is committed through its Leave
            // handler before the step.
            if (this.tbArr1SubNumM.Focused == true)
            {
                this.tbArr1SubNumM_Leave(this.tbArr1BoxNumM, new EventArgs());
            }
            if (this.tbArr1SubNumC.Focused == true)
            {
                this.tbArr1SubNumC_Leave(this.tbArr1BoxNumC, new EventArgs());
            }

            // iMin and iMax bound the step; with iMin at 0, a ground stack can drop to no sub at
            // all.
            int iMin = 1;
            int iMax = 2;

            if (this.bArr1Flown == true)
            {
                iMax = 7;
            }
            else
            {
                iMin = 0;
            }

            //Get the correct number of array boxes.
            if (e.Type == ScrollEventType.SmallDecrement)
            {
                // The upper arrow adds one sub while the count is below iMax. The new value goes
                // into both text boxes and is stored only once ArrNumSubChange accepts it.
                if (this.nArr1SubNumGr < iMax)
                {
                    this.tbArr1SubNumM.Text = (this.nArr1SubNumGr + 1).ToString();
                    this.tbArr1SubNumC.Text = this.tbArr1SubNumM.Text;
                }
                else
                {
                    return;
                }
            }
            else if ((e.Type == ScrollEventType.SmallIncrement) && (this.nArr1SubNumGr > iMin))
            {
                // The lower arrow removes one sub while the count is above iMin. Other scroll
                // events, and clicks at a limit, return without touching any count.
                this.tbArr1SubNumM.Text = (this.nArr1SubNumGr - 1).ToString();
                this.tbArr1SubNumC.Text = this.tbArr1SubNumM.Text;
            }
            else
            {
                return;
            }

            // Validates the text box and stores the count in the field when it is in range.
            // This enables or disables the sub rows and recomputes the pivots.
            this.ArrNumSubChange(1, this.tbArr1SubNumM, true);

            // On the configuration tab, a drawn array 1 is recalculated and panelText repainted;
            // on other tabs, an active array 1 restarts the acoustic calculation.
            if (this.tabCntrMain.SelectedTab == this.tabArrayConf)
            {
                if (this.bArr1Draw == true)
                {
                    this.Recalculate();
                    this.panelText.Refresh();
                }
            }
            else
            {
                if (this.bArr1 == true)
                {
                    this.AcousticRestart();
                }
            }
        }

        /// <summary>
        /// Performs the same stepping as the array 1 handler, applied to nArr2SubNumGr, the array 2
        /// sub text boxes and bArr2Flown. After a change it redraws panelText or restarts the
        /// acoustics for array 2.
        /// </summary>
        private void vsbArr2SubNum_Scroll(object sender, ScrollEventArgs e)
        {
            DataChanged();

            // Commits a pending typed sub count through its Leave handler so it is processed
            // before nArr2SubNumGr is read.
            if (this.tbArr2SubNumM.Focused == true)
            {
                this.tbArr2SubNumM_Leave(this.tbArr2BoxNumM, new EventArgs());
            }
            if (this.tbArr2SubNumC.Focused == true)
            {
                this.tbArr2SubNumC_Leave(this.tbArr2BoxNumC, new EventArgs());
            }

            // Flown arrays step between 1 and 7 and ground stacks between 0 and 2.
            int iMin = 1;
            int iMax = 2;

            if (this.bArr2Flown == true)
            {
                iMax = 7;
            }
            else
            {
                iMin = 0;
            }

            //Get the correct number of array boxes.
            if (e.Type == ScrollEventType.SmallDecrement)
            {
                // The upper arrow adds a sub below iMax, and the result is written to both twin
                // boxes.
                if (this.nArr2SubNumGr < iMax)
                {
                    this.tbArr2SubNumM.Text = (this.nArr2SubNumGr + 1).ToString();
                    this.tbArr2SubNumC.Text = this.tbArr2SubNumM.Text;
                }
                else
                {
                    return;
                }
            }
            else if ((e.Type == ScrollEventType.SmallIncrement) && (this.nArr2SubNumGr > iMin))
            {
                // The lower arrow removes a sub above iMin; anything else returns before
                // validation.
                this.tbArr2SubNumM.Text = (this.nArr2SubNumGr - 1).ToString();
                this.tbArr2SubNumC.Text = this.tbArr2SubNumM.Text;
            }
            else
            {
                return;
            }

            // Validates the text box and stores the count in nArr2SubNumGr when it is in
            // range.
            this.ArrNumSubChange(2, this.tbArr2SubNumM, true);

            // After an accepted step, array 2 is redrawn on the configuration tab or restarted
            // acoustically elsewhere, depending on bArr2Draw and bArr2.
            if (this.tabCntrMain.SelectedTab == this.tabArrayConf)
            {
                if (this.bArr2Draw == true)
                {
                    this.Recalculate();
                    this.panelText.Refresh();
                }
            }
            else
            {
                if (this.bArr2 == true)
                {
                    this.AcousticRestart();
                }
            }
        }

        /// <summary>
        /// Validates a sub count typed in tb and applies it to array Narr (1 or 2). Slots six and
        /// seven of the array hold the subs: a count of 0 clears both, 1 keeps only slot six and 2
        /// keeps both. Returns true when the count was stored and false when the input was
        /// rejected.
        /// </summary>
        private bool ArrNumSubChange(int Narr, TextBox tb, bool bInit)
        {
            // A ground stack may go down to zero subs, while a flown array needs at least one; the
            // upper limit is 2 in both layouts.
            int iMin = 1;
            if (Narr == 1)
            {
                if (bArr1Flown == false)
                {
                    iMin = 0;
                }
            }
            if (Narr == 2)
            {
                if (bArr2Flown == false)
                {
                    iMin = 0;
                }
            }


            int iMax = 2;
            int iCB;
            // Text that is empty, non-numeric or overflowing becomes -1, so the range check below
            // rejects it.
            if (!Int32.TryParse(tb.Text, out iCB))
            {
                iCB = -1;
            }

            // iB is the stored sub count, used to put the previous value back on rejection.
            int iB = 0;
            if (Narr == 1)
            {
                iB = nArr1SubNumGr;
            }
            else if (Narr == 2)
            {
                iB = nArr2SubNumGr;
            }
            // Out-of-range input restores the old count in the text box. Retry puts the cursor
            // back for another attempt, and Cancel leaves the restored value; neither changes any
            // field. For example, typing 3 on a ground stack asks for 0 to 2.
            if ((iCB < iMin) || (iCB > iMax))
            {
                tb.Text = iB.ToString();
                if (MessageBox.Show("You can only use " + iMin.ToString() + " to " + iMax.ToString() + " total boxes!", "WRONG NUMBER OF BOXES!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == System.Windows.Forms.DialogResult.Retry)
                {
                    tb.Focus();
                    tb.SelectAll();
                }
                return false;
            }

            // Zero subs: each sub slot that is still active is cleared and disabled. Its selector
            // lists are emptied, its gain text is set to 0 and its attenuation entry (index 5 or
            // 6) is reset, so no gain from the removed sub remains.
            if (iCB == 0)
            {
                if (Narr == 1)
                {
                    // The Enabled state of the slot's EQ button marks whether the slot is active,
                    // so a slot that is already off is left alone.
                    if (btnArr1BoxEQ6M.Enabled == true)
                    {
                        btnArr1BoxEQ6M.Enabled = false;
                        cbArr1Box6M.Items.Clear();
                        cbArr1Box6M.Enabled = false;
                        cbArr1Box6C.Items.Clear();
                        cbArr1Box6C.Enabled = false;
                        tbArr1GainBox6.Text = "0";
                        Arr1Att[5] = 0;
                        tbArr1GainBox6.Enabled = false;
                        vsbArr1Box6.Enabled = false;
                    }
                    if (btnArr1BoxEQ7M.Enabled == true)
                    {
                        btnArr1BoxEQ7M.Enabled = false;
                        cbArr1Box7M.Items.Clear();
                        cbArr1Box7M.Enabled = false;
                        cbArr1Box7C.Items.Clear();
                        cbArr1Box7C.Enabled = false;
                        tbArr1GainBox7.Text = "0";
                        Arr1Att[6] = 0;
                        tbArr1GainBox7.Enabled = false;
                        vsbArr1Box7.Enabled = false;
                    }
                }

                else
                {
                    if (btnArr2BoxEQ6M.Enabled == true)
                    {
                        btnArr2BoxEQ6M.Enabled = false;
                        cbArr2Box6M.Items.Clear();
                        cbArr2Box6M.Enabled = false;
                        cbArr2Box6C.Items.Clear();
                        cbArr2Box6C.Enabled = false;
                        tbArr2GainBox6.Text = "0";
                        Arr2Att[5] = 0;
                        tbArr2GainBox6.Enabled = false;
                        vsbArr2Box6.Enabled = false;
                    }
                    if (btnArr2BoxEQ7M.Enabled == true)
                    {
                        btnArr2BoxEQ7M.Enabled = false;
                        cbArr2Box7M.Items.Clear();
                        cbArr2Box7M.Enabled = false;
                        cbArr2Box7C.Items.Clear();
                        cbArr2Box7C.Enabled = false;
                        tbArr2GainBox7.Text = "0";
                        Arr2Att[6] = 0;
                        tbArr2GainBox7.Enabled = false;
                        vsbArr2Box7.Enabled = false;
                    }
                }

                // With zero subs, a ground stack that is not on a pole has its pivots recomputed
                // from the frame alone.
                if (Narr == 1)
                {
                    if ((bArr1Flown == false) && (bArr1Pole == false))
                    {
                        this.CalcPivot1(iCB);
                    }
                }

                if (Narr == 2)
                {
                    if ((bArr2Flown == false) && (bArr2Pole == false))
                    {
                        this.CalcPivot2(iCB);
                    }
                }
            }
            else
                if (iCB == 1)
            {
                // One sub: slot six is switched back on if it was off, and slot seven is cleared
                // and disabled in the same way as for zero.
                if (Narr == 1)
                {
                    if (btnArr1BoxEQ6M.Enabled == false)
                    {
                        btnArr1BoxEQ6M.Enabled = true;
                        cbArr1Box6M.Enabled = true;
                        cbArr1Box6C.Enabled = true;
                        tbArr1GainBox6.Enabled = true;
                        vsbArr1Box6.Enabled = true;
                    }
                    if (btnArr1BoxEQ7M.Enabled == true)
                    {
                        btnArr1BoxEQ7M.Enabled = false;
                        cbArr1Box7M.Items.Clear();
                        cbArr1Box7M.Enabled = false;
                        cbArr1Box7C.Items.Clear();
                        cbArr1Box7C.Enabled = false;
                        tbArr1GainBox7.Text = "0";
                        Arr1Att[6] = 0;
                        tbArr1GainBox7.Enabled = false;
                        vsbArr1Box7.Enabled = false;
                    }
                }

                else
                {
                    if (btnArr2BoxEQ6M.Enabled == false)
                    {
                        btnArr2BoxEQ6M.Enabled = true;
                        cbArr2Box6M.Enabled = true;
                        cbArr2Box6C.Enabled = true;
                        tbArr2GainBox6.Enabled = true;
                        vsbArr2Box6.Enabled = true;
                    }
                    if (btnArr2BoxEQ7M.Enabled == true)
                    {
                        btnArr2BoxEQ7M.Enabled = false;
                        cbArr2Box7M.Items.Clear();
                        cbArr2Box7M.Enabled = false;
                        cbArr2Box7C.Items.Clear();
                        cbArr2Box7C.Enabled = false;
                        tbArr2GainBox7.Text = "0";
                        Arr2Att[6] = 0;
                        tbArr2GainBox7.Enabled = false;
                        vsbArr2Box7.Enabled = false;
                    }
                }
            }
            else if (iCB == 2)
            {
                // Two subs: whichever of slots six and seven is off is switched back on.
                if (Narr == 1)
                {
                    if (btnArr1BoxEQ6M.Enabled == false)
                    {
                        btnArr1BoxEQ6M.Enabled = true;
                        cbArr1Box6M.Enabled = true;
                        cbArr1Box6C.Enabled = true;
                        tbArr1GainBox6.Enabled = true;
                        vsbArr1Box6.Enabled = true;
                    }
                    if (btnArr1BoxEQ7M.Enabled == false)
                    {
                        btnArr1BoxEQ7M.Enabled = true;
                        tbArr1GainBox7.Enabled = true;
                        vsbArr1Box7.Enabled = true;
                    }
                }

                else
                {
                    if (btnArr2BoxEQ6M.Enabled == false)
                    {
                        btnArr2BoxEQ6M.Enabled = true;
                        cbArr2Box6M.Enabled = true;
                        cbArr2Box6C.Enabled = true;
                        tbArr2GainBox6.Enabled = true;
                        vsbArr2Box6.Enabled = true;
                    }
                    if (btnArr2BoxEQ7M.Enabled == false)
                    {
                        btnArr2BoxEQ7M.Enabled = true;
                        tbArr2GainBox7.Enabled = true;
                        vsbArr2Box7.Enabled = true;
                    }
                }
            }

            // Any non-zero count on a ground stack off a pole recomputes the pivots from the sub
            // width; zero was handled above, so pivots are computed at most once per call.
            if (iCB > 0)
            {
                if (Narr == 1)
                {
                    if ((bArr1Flown == false) && (bArr1Pole == false))
                    {
                        this.CalcPivot1(iCB);
                    }
                }
                else if (Narr == 2)
                {
                    if ((bArr2Flown == false) && (bArr2Pole == false))
                    {
                        this.CalcPivot2(iCB);
                    }
                }
            }

            //Set number of boxes variables, and copy the count to the twin text box on the other tab
            if (Narr == 1)
            {
                // The accepted count is written to the ground sub field in both layouts, and the
                // text is copied to both twin boxes so the two tabs show the same value.
                nArr1SubNumGr = iCB;
                tbArr1SubNumM.Text = tbArr1SubNumC.Text = tb.Text;
            }
            else
            {
                nArr2SubNumGr = iCB;
                tbArr2SubNumM.Text = tbArr2SubNumC.Text = tb.Text;
            }

            // SubInitCB runs only after the count fields and text boxes hold the new value.
            SubInitCB(Narr);

            // On the mapping tab, an active array restarts the acoustic calculation; on other
            // tabs, a drawn array is recalculated.
            if (this.tabCntrMain.SelectedTab == this.tabMapping)
            {
                if (((Narr == 1) && (bArr1 == true)) || ((Narr == 2) && (bArr2 == true)))
                {
                    this.AcousticRestart();
                }
            }
            else
            {
                if (((Narr == 1) && (bArr1Draw == true)) || ((Narr == 2) && (bArr2Draw == true)))
                {
                    this.Recalculate();
                }
            }

            return true;
        }

        /// <summary>
        /// Places the front and rear pivot points of ground-stacked array 1 relative to its bottom
        /// point (Arr1GrBotX, Arr1GrBotY), using the tilt SA1BotGS in degrees. NB is the sub count:
        /// with none, the offsets come from Arr1FrameHeight and Arr1FrameDepth, and with subs from
        /// the width of the first sub. In every branch both pivots end up with the same Y and
        /// differ only in X.
        /// </summary>
        private void CalcPivot1(int NB)
        {
            // DegRad turns degrees into radians; cosine and sine are computed once and used by
            // every branch.
            double dA = SA1BotGS * DegRad;
            double dCos = Math.Cos(dA);
            double dSin = Math.Sin(dA);
            // No sub and positive tilt: the rear pivot is the bottom point plus the vector
            // (-Arr1FrameDepth, -Arr1FrameHeight) rotated by the tilt, and the front pivot lies
            // Arr1FrameDepth further along X. At zero or negative tilt, the front pivot is the
            // bottom point plus (0, -Arr1FrameHeight) rotated, and the rear pivot lies
            // Arr1FrameDepth back in X. At 0 degrees, the front pivot is (Arr1GrBotX, Arr1GrBotY -
            // Arr1FrameHeight).
            if (NB == 0)
            {
                //Single box
                if (SA1BotGS > 0)
                {
                    //Rear Pivot
                    PivotRear1 = new PointF {
                        X = (float)(Arr1GrBotX - (Arr1FrameDepth * dCos) + (Arr1FrameHeight * dSin)),
                        Y = (float)(Arr1GrBotY - (Arr1FrameDepth * dSin) - (Arr1FrameHeight * dCos))
                    };

                    //Front Pivot
                    PivotFront1 = new PointF {
                        X = PivotRear1.X + Arr1FrameDepth,
                        Y = PivotRear1.Y
                    };
                }
                else
                {
                    //Front Pivot
                    PivotFront1 = new PointF {
                        X = (float)(Arr1GrBotX + (Arr1FrameHeight * dSin)),
                        Y = (float)(Arr1GrBotY - (Arr1FrameHeight * dCos))
                    };
                    //RearPivot
                    PivotRear1 = new PointF {
                        X = PivotFront1.X - Arr1FrameDepth,
                        Y = PivotFront1.Y
                    };
                }
            }
            else
            {
                // The sub width is the X of the second profile point of the first sub's type:
                // VRX915 for BoxTypes.VRX915S and VRX918 for any other type.
                float dWidth = 0f;
                if (Arr1SubGr[0] == BoxTypes.VRX915S)
                {
                    dWidth = VRX915[1].X;
                }
                else
                {
                    dWidth = VRX918[1].X;
                }

                // At zero or negative tilt, the front pivot is the bottom point and the rear pivot
                // lies dWidth further along X, unrotated; with dWidth 0.6 and bottom point (2, 1),
                // they are (2, 1) and (2.6, 1). At positive tilt, the rear pivot is the bottom
                // point plus (dWidth, 0) rotated, and the front pivot is dWidth back from it in X.
                if (SA1BotGS <= 0)
                {
                    PivotFront1.X = this.Arr1GrBotX;
                    PivotFront1.Y = this.Arr1GrBotY;

                    PivotRear1.X = PivotFront1.X + dWidth;
                    PivotRear1.Y = PivotFront1.Y;
                }
                else
                {
                    //Rear Pivot
                    PivotRear1 = new PointF {
                        X = (float)(Arr1GrBotX + (dWidth * dCos)),
                        Y = (float)(Arr1GrBotY + (dWidth * dSin))
                    };

                    //Front Pivot
                    PivotFront1 = new PointF {
                        X = PivotRear1.X - dWidth,
                        Y = PivotRear1.Y
                    };
                }
            }
        }

        /// <summary>
        /// Applies the same placement as CalcPivot1 to array 2, using SA2BotGS, Arr2GrBotX and
        /// Arr2GrBotY, Arr2FrameHeight and Arr2FrameDepth, and the first entry of Arr2SubGr. The
        /// results are written to PivotFront2 and PivotRear2.
        /// </summary>
        private void CalcPivot2(int NB)
        {
            // The tilt is converted from degrees once, and its cosine and sine are shared by all
            // four cases.
            double dA = SA2BotGS * DegRad;
            double dCos = Math.Cos(dA);
            double dSin = Math.Sin(dA);
            if (NB == 0)
            {
                //Signle box
                if (SA2BotGS > 0)
                {
                    //Rear Pivot
                    PivotRear2 = new PointF {
                        X = (float)(Arr2GrBotX - (Arr2FrameDepth * dCos) + (Arr2FrameHeight * dSin)),
                        Y = (float)(Arr2GrBotY - (Arr2FrameDepth * dSin) - (Arr2FrameHeight * dCos))
                    };

                    //Front Pivot
                    PivotFront2 = new PointF {
                        X = PivotRear2.X + Arr2FrameDepth,
                        Y = PivotRear2.Y
                    };
                }
                else
                {
                    //Front Pivot
                    PivotFront2 = new PointF {
                        X = (float)(Arr2GrBotX + (Arr2FrameHeight * dSin)),
                        Y = (float)(Arr2GrBotY - (Arr2FrameHeight * dCos))
                    };
                    //RearPivot
                    PivotRear2 = new PointF {
                        X = PivotFront2.X - Arr2FrameDepth,
                        Y = PivotFront2.Y
                    };
                }
            }
            else
            {
                // The sub width comes from the profile of the first sub type of array 2.
                float dWidth;
                if (Arr2SubGr[0] == BoxTypes.VRX915S)
                {
                    dWidth = VRX915[1].X;
                }
                else
                {
                    dWidth = VRX918[1].X;
                }

                // At zero or negative tilt, the pivots lie horizontally from the bottom point;
                // otherwise the rear pivot is rotated out by dWidth and the front pivot sits
                // dWidth back in X.
                if (SA2BotGS <= 0)
                {
                    PivotFront2.X = this.Arr2GrBotX;
                    PivotFront2.Y = this.Arr2GrBotY;

                    PivotRear2.X = PivotFront2.X + dWidth;
                    PivotRear2.Y = PivotFront2.Y;
                }
                else
                {
                    //Rear Pivot
                    PivotRear2 = new PointF {
                        X = (float)(Arr2GrBotX + (dWidth * dCos)),
                        Y = (float)(Arr2GrBotY + (dWidth * dSin))
                    };

                    //Front Pivot
                    PivotFront2 = new PointF {
                        X = PivotRear2.X - dWidth,
                        Y = PivotRear2.Y
                    };
                }
            }
        }

        /// <summary>
        /// Validates the main box count typed in tb and resizes array Narr to it in the active
        /// layout, flown or ground. Removed slots have their controls cleared and their types set
        /// to BoxTypes.None. Added slots are switched on and filled from the last existing box,
        /// copying its type and throw mode when bInit is true. Returns false when the text is not a
        /// number, is out of range or equals the current count.
        /// </summary>
        private bool ArrNumBoxChange(int Narr, TextBox tb, bool bInit)
        {
            //Validate non-numeric data.
            int iCB;
            // iOB is the count of the layout in use: nArr1BoxNum or nArr2BoxNum when flown, and
            // the Gr fields when ground-stacked.
            int iOB = 0;

            if (Narr == 1)
            {
                if (bArr1Flown == true)
                {
                    iOB = nArr1BoxNum;
                }
                else
                {
                    iOB = nArr1BoxNumGr;
                }
            }
            else if (Narr == 2)
            {
                if (bArr2Flown == true)
                {
                    iOB = nArr2BoxNum;
                }
                else
                {
                    iOB = nArr2BoxNumGr;
                }
            }

            //Get value of textbox
            try {
                // Int32.Parse throws on empty, non-numeric or overflowing text; the handler shows
                // the exception message and returns the focus to the box with its text selected.
                iCB = Int32.Parse(tb.Text);
            }
            catch (System.Exception ex) {
                MessageBox.Show("Wrong input data. Reason: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tb.Focus();
                tb.SelectAll();
                return false;
            }

            //Check value is valid
            if ((iCB < 0) || (iCB > 7))
            {
                // Values below 0 or above 7 are rejected here without a message.
                return false;
            }

            //If value unchanged, do nothin
            if (iOB == iCB)
            {
                // An unchanged count returns before any control or field is touched.
                return false;
            }

            // After the checks above, only 0 can still fail this test, so this is the dialog shown
            // for zero boxes. Retry refocuses the box, and Cancel restores the old count as text.
            int iMin = 1;
            if ((iCB < iMin) || ( iCB > 7) )
            {
                if (MessageBox.Show("You can only use " + iMin.ToString() + " to 7 total boxes!", "WRONG NUMBER OF BOXES!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == System.Windows.Forms.DialogResult.Retry)
                {
                    tb.Focus();
                    tb.SelectAll();
                }
                else
                {
                    tb.Text = iOB.ToString();
                }
                return false;
            }

            // bRecalc is held false while slots are added or removed and is set back to true after
            // the counts are stored.
            this.bRecalc = false;

            int i; int j;
            BoxTypes bTmpB;
            string sTmp;
            string sTmp2;
            if (Narr == 1)
            {
                // j is the current count. Going from 5 to 3 clears indices 3 and 4, and going from
                // 3 to 5 fills indices 3 and 4 using index 2 as the template.
                if (bArr1Flown == true)
                {
                    j = nArr1BoxNum;
                }
                else
                {
                    j = nArr1BoxNumGr;
                }
                if (j > iCB)
                {
                    //Delete Boxes bx.
                    for (i = iCB; i < j; i++)
                    {
                        // Each removed slot loses its EQ button, type selectors, gain and throw
                        // panel, and its gain text returns to 0.
                        btnArr1BoxesEQ[i].Enabled = false;
                        cbArr1BoxesM[i].Items.Clear();
                        cbArr1BoxesM[i].Enabled = false;
                        cbArr1BoxesC[i].Items.Clear();
                        cbArr1BoxesC[i].Enabled = false;
                        tbArr1GainBoxes[i].Text = "0";
                        tbArr1GainBoxes[i].Enabled = false;
                        vsbArr1Boxes[i].Enabled = false;
                        pnlArr1Throw[i].Enabled = false;

                        if (bArr1Flown == true)
                        {
                            // Only the type array of the active layout is reset; the other layout
                            // keeps its boxes.
                            Arr1Boxes[i] = BoxTypes.None;
                        }
                        else
                        {
                            Arr1BoxesGr[i] = BoxTypes.None;
                        }

                        // All three throw-mode radio buttons of the removed slot are unchecked.
                        if (rbArr1Boxes[i, 0].Checked == true)
                        {
                            rbArr1Boxes[i, 0].Checked = false;
                        }

                        if (rbArr1Boxes[i, 1].Checked == true)
                        {
                            rbArr1Boxes[i, 1].Checked = false;
                        }

                        if (rbArr1Boxes[i, 2].Checked == true)
                        {
                            rbArr1Boxes[i, 2].Checked = false;
                        }

                        // The throw panel is made visible again, undoing the hiding applied to
                        // flown slots with a type above 2.
                        pnlArr1Throw[i].Visible = true;

                        // The attenuation entry is reset to match the zeroed gain text.
                        Arr1Att[i] = 0;
                    }
                }
                else
                {
                    //Get last box for default settings.
                    if (bArr1Flown == true)
                    {
                        // bTmpB, the type of the last existing box, is the template for every
                        // added slot. The current count must be at least 1 here for index j - 1 to
                        // be valid.
                        bTmpB = Arr1Boxes[j - 1];
                    }
                    else
                    {
                        bTmpB = Arr1BoxesGr[j - 1];
                    }

                    //Get Section settings.
                    for (i = j; i < iCB; i++)
                    {
                        btnArr1BoxesEQ[i].Enabled = true;
                        tbArr1GainBoxes[i].Enabled = true;
                        vsbArr1Boxes[i].Enabled = true;
                        pnlArr1Throw[i].Enabled = true;

                        if (bArr1Flown == true)
                        {
                            if (bInit == true)
                            {
                                // With bInit, each new slot inherits the throw mode of the slot
                                // before it, so a run of added boxes all take the mode of the last
                                // existing box.
                                Arr1ThrowMode[i] = Arr1ThrowMode[i - 1];
                            }

                            // Throw modes map to radio columns in reverse order: mode 2 checks
                            // column 0, mode 1 checks column 1 and any other value checks column
                            // 2.
                            if ((int)Arr1ThrowMode[i] == 2)
                            {
                                rbArr1Boxes[i, 0].Checked = true;
                            }
                            else if ((int)Arr1ThrowMode[i] == 1)
                            {
                                rbArr1Boxes[i, 1].Checked = true;
                            }
                            else
                            {
                                rbArr1Boxes[i, 2].Checked = true;
                            }
                        }
                        else
                        {
                            if (bInit == true)
                            {
                                // Ground stacks keep their throw modes in Arr1ThrowModeGr,
                                // separate from the flown modes.
                                this.Arr1ThrowModeGr[i] = Arr1ThrowModeGr[i - 1];
                            }

                            if ((int)Arr1ThrowModeGr[i] == 2)
                            {
                                this.rbArr1Boxes[i, 0].Checked = true;
                            }
                            else if ((int)Arr1ThrowModeGr[i] == 1)
                            {
                                this.rbArr1Boxes[i, 1].Checked = true;
                            }
                            else
                            {
                                this.rbArr1Boxes[i, 2].Checked = true;
                            }
                        }

                        //PoleMounted case, standard Box on top of a VRX918S.
                        cbArr1BoxesM[i].Items.Clear();
                        cbArr1BoxesC[i].Items.Clear();
                        // The list offered depends on the first flown box, Arr1Boxes[0], in both
                        // layouts. If its enum value is above 2, the selectors get two SpksFlown
                        // entries chosen by that type; for example, BoxTypes.VRX918S offers
                        // entries 1 and 4. Index 1 is then selected when the template type is also
                        // above 2, and index 0 otherwise.
                        if (((int)Arr1Boxes[0] > 2) == true)
                        {
                            this.cbArr1BoxesC[i].Enabled = true;
                            this.cbArr1BoxesM[i].Enabled = true;

                            if (this.Arr1Boxes[0] == BoxTypes.VRX918SP)
                            {
                                cbArr1BoxesM[i].Items.Add(SpksFlown[0]);
                                cbArr1BoxesM[i].Items.Add(SpksFlown[3]);
                                cbArr1BoxesC[i].Items.Add(SpksFlown[0]);
                                cbArr1BoxesC[i].Items.Add(SpksFlown[3]);
                            }
                            else if (Arr1Boxes[0] == BoxTypes.VRX918S)
                            {
                                cbArr1BoxesM[i].Items.Add(SpksFlown[1]);
                                cbArr1BoxesM[i].Items.Add(SpksFlown[4]);
                                cbArr1BoxesC[i].Items.Add(SpksFlown[1]);
                                cbArr1BoxesC[i].Items.Add(SpksFlown[4]);
                            }
                            else if (Arr1Boxes[0] == BoxTypes.VRX915S)
                            {
                                cbArr1BoxesM[i].Items.Add(SpksFlown[2]);
                                cbArr1BoxesM[i].Items.Add(SpksFlown[5]);
                                cbArr1BoxesC[i].Items.Add(SpksFlown[2]);
                                cbArr1BoxesC[i].Items.Add(SpksFlown[5]);
                        }

                            if ((int)bTmpB > 2)
                            {
                                cbArr1BoxesM[i].SelectedIndex = 1;
                                cbArr1BoxesC[i].SelectedIndex = 1;
                    }
                    else
                            {
                                cbArr1BoxesM[i].SelectedIndex = 0;
                                cbArr1BoxesC[i].SelectedIndex = 0;
                            }
                }
                else
                {
                            // Otherwise the slot gets a single entry: the text at position
                            // (int)bTmpB of slot 0's list. The template's enum value must
                            // therefore be a valid index into that list.
                            sTmp = (string)cbArr1BoxesM[0].Items[(int)bTmpB];
                            cbArr1BoxesM[i].Items.Add(sTmp);
                            cbArr1BoxesM[i].SelectedIndex = 0;
                            cbArr1BoxesC[i].Items.Add(sTmp);
                            cbArr1BoxesC[i].SelectedIndex = 0;
                        }

                        //if array init
                        if (bInit == true)
                        {
                            // Only with bInit is the template type stored in the new slot; without
                            // it, the type array keeps whatever the slot already held.
                            if (bArr1Flown == true)
                            {
                                Arr1Boxes[i] = bTmpB;
                            }
                            else
                            {
                                Arr1BoxesGr[i] = bTmpB;
                            }
                   }

                   // Flown slots whose type has an enum value above 2 hide their throw panel.
                   if (bArr1Flown == true)
                        {
                            if( (int)Arr1Boxes[i] > 2 )
                            {
                                pnlArr1Throw[i].Visible = false;
                            }
                        }
                    }
                }

                //Set new number of boxes variable
                if (bArr1Flown == true)
                {
                    nArr1BoxNum = iCB;
                    // Seven flown boxes with no frame chosen force the frame selector to index 1
                    // and Arr1Frame to FrameOptions.EYEBOLT, and lock the frame and rear point
                    // selectors. Any other flown count unlocks the frame selector, and also the
                    // rear point selector when the frame is NONE or BOTH.
                    if (nArr1BoxNum == 7)
                    {
                        if (this.Arr1Frame == FrameOptions.NONE)
                        {
                            this.cbFrame.SelectedIndex = 1;
                            this.cbFrame.Enabled = false;
                            this.cbRearPoint.Enabled = false;
                            this.Arr1Frame = FrameOptions.EYEBOLT;
                        }
                    }
                    else
                    {
                        this.cbFrame.Enabled = true;
                        if ((this.Arr1Frame == FrameOptions.NONE) || (this.Arr1Frame == FrameOptions.BOTH))
                        {
                            this.cbRearPoint.Enabled = true;
                        }
                    }
                }
                else
                {
                    // A ground stack only stores its count; the frame selectors are left as they
                    // are.
                    nArr1BoxNumGr = iCB;
                }

                // The edited box is mirrored to its twin so both tabs show the new count.
                if (tb == tbArr1BoxNumM)
                {
                    tbArr1BoxNumC.Text = tbArr1BoxNumM.Text;
                }
                else if (tb == tbArr1BoxNumC)
                {
                    tbArr1BoxNumM.Text = tbArr1BoxNumC.Text;
                }
            }
            else if ( Narr == 2 )
            {
                // Array 2 repeats the array 1 steps with its own controls, type arrays, throw
                // modes and Arr2Frame; cbFrame and cbRearPoint are the same selectors used for
                // array 1.
                if (bArr2Flown == true)
                {
                    j = nArr2BoxNum;
                }
                else
                {
                    j = nArr2BoxNumGr;
                }

                if (j > iCB)
                {
                    //Delete Boxes bx.
                    for (i = iCB; i < j; i++)
                    {
                        // Each removed array 2 slot is disabled, emptied and zeroed like its array
                        // 1 counterpart.
                        btnArr2BoxesEQ[i].Enabled = false;
                        cbArr2BoxesM[i].Items.Clear();
                        cbArr2BoxesM[i].Enabled = false;
                        cbArr2BoxesC[i].Items.Clear();
                        cbArr2BoxesC[i].Enabled = false;
                        tbArr2GainBoxes[i].Text = "0";
                        tbArr2GainBoxes[i].Enabled = false;
                        vsbArr2Boxes[i].Enabled = false;
                        pnlArr2Throw[i].Enabled = false;

                        if (bArr2Flown == true)
                        {
                            Arr2Boxes[i] = BoxTypes.None;
                        }
                        else
                        {
                            Arr2BoxesGr[i] = BoxTypes.None;
                        }

                        if (rbArr2Boxes[i, 0].Checked == true)
                        {
                            rbArr2Boxes[i, 0].Checked = false;
                        }

                        if (rbArr2Boxes[i, 1].Checked == true)
                        {
                            rbArr2Boxes[i, 1].Checked = false;
                        }

                        if (rbArr2Boxes[i, 2].Checked == true)
                        {
                            rbArr2Boxes[i, 2].Checked = false;
                        }

                        pnlArr2Throw[i].Visible = true;

                        Arr2Att[i] = 0f;
                    }
                }
                else
                {
                    //Get last box for default settings.
                    if (bArr2Flown == true)
                    {
                        // The last existing box of array 2 is the template; the current count must
                        // be at least 1.
                        bTmpB = Arr2Boxes[j - 1];
                    }
                    else
                    {
                        bTmpB = Arr2BoxesGr[j - 1];
                    }

                    //Get Section settings.
                    for (i = j; i < iCB; i++)
                    {
                        btnArr2BoxesEQ[i].Enabled = true;
                        tbArr2GainBoxes[i].Enabled = true;
                        vsbArr2Boxes[i].Enabled = true;
                        pnlArr2Throw[i].Enabled = true;

                        if (bArr2Flown == true)
                        {
                            if (bInit == true)
                            {
                                // Under bInit, the throw mode is copied forward slot by slot from
                                // the last existing box.
                                Arr2ThrowMode[i] = Arr2ThrowMode[i - 1];
                            }
                            if ((int)Arr2ThrowMode[i] == 2)
                            {
                                rbArr2Boxes[i, 0].Checked = true;
                            }
                            else if ((int)Arr2ThrowMode[i] == 1)
                            {
                                rbArr2Boxes[i, 1].Checked = true;
                            }
                            else
                            {
                                rbArr2Boxes[i, 2].Checked = true;
                            }
                        }
                        else
                        {
                            if (bInit == true)
                            {
                                Arr2ThrowModeGr[i] = Arr2ThrowModeGr[i - 1];
                            }

                            if ((int)Arr2ThrowModeGr[i] == 2)
                            {
                                rbArr2Boxes[i, 0].Checked = true;
                            }
                            else if ((int)Arr2ThrowModeGr[i] == 1)
                            {
                                rbArr2Boxes[i, 1].Checked = true;
                            }
                            else
                            {
                                rbArr2Boxes[i, 2].Checked = true;
                            }
                        }

                        //PoleMounted case, standard Box on top of a VRX918S.
                        cbArr2BoxesM[i].Items.Clear();
                        cbArr2BoxesC[i].Items.Clear();
                        // The list again depends on the first flown box, Arr2Boxes[0], with two
                        // SpksFlown entries for types above 2.
                        if (((int)Arr2Boxes[0] > 2) == true)
                        {
                            this.cbArr2BoxesC[i].Enabled = true;
                            this.cbArr2BoxesM[i].Enabled = true;

                            if (this.Arr2Boxes[0] == BoxTypes.VRX918SP)
                            {
                                cbArr2BoxesM[i].Items.Add(SpksFlown[0]);
                                cbArr2BoxesM[i].Items.Add(SpksFlown[3]);
                                cbArr2BoxesC[i].Items.Add(SpksFlown[0]);
                                cbArr2BoxesC[i].Items.Add(SpksFlown[3]);
                            }
                            else if (Arr2Boxes[0] == BoxTypes.VRX918S)
                            {
                                cbArr2BoxesM[i].Items.Add(SpksFlown[1]);
                                cbArr2BoxesM[i].Items.Add(SpksFlown[4]);
                                cbArr2BoxesC[i].Items.Add(SpksFlown[1]);
                                cbArr2BoxesC[i].Items.Add(SpksFlown[4]);
                            }
                            else if (Arr2Boxes[0] == BoxTypes.VRX915S)
                            {
                                cbArr2BoxesM[i].Items.Add(SpksFlown[2]);
                                cbArr2BoxesM[i].Items.Add(SpksFlown[5]);
                                cbArr2BoxesC[i].Items.Add(SpksFlown[2]);
                                cbArr2BoxesC[i].Items.Add(SpksFlown[5]);
                            }

                            if ((int)bTmpB > 2)
                            {
                                cbArr2BoxesM[i].SelectedIndex = 1;
                                cbArr2BoxesC[i].SelectedIndex = 1;
                            }
                            else
                            {
                                cbArr2BoxesM[i].SelectedIndex = 0;
                                cbArr2BoxesC[i].SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            // The single entry is taken from slot 0's list at the template's enum
                            // value.
                            sTmp2 = (string)cbArr2BoxesM[0].Items[(int)bTmpB];
                            cbArr2BoxesM[i].Items.Add(sTmp2);
                            cbArr2BoxesM[i].SelectedIndex = 0;
                            cbArr2BoxesC[i].Items.Add(sTmp2);
                            cbArr2BoxesC[i].SelectedIndex = 0;
                        }

                        //if array init
                        if (bInit == true)
                        {
                            if (bArr2Flown == true)
                            {
                                // The template type is stored in the new slot only under bInit.
                                Arr2Boxes[i] = bTmpB;
                            }
                            else
                            {
                                Arr2BoxesGr[i] = bTmpB;
                            }
                       }

                        if (bArr2Flown == true)
                        {
                            if ((int)Arr2Boxes[i] > 2)
                            {
                                // Flown array 2 slots with a type above 2 hide their throw panel.
                                pnlArr2Throw[i].Visible = false;
                            }
                        }
                    }
                }

                //Set new number of boxes variable
                if (bArr2Flown == true)
                {
                    nArr2BoxNum = iCB;
                    // Seven flown boxes without a frame force the eyebolt frame and lock the
                    // shared selectors; fewer boxes unlock them.
                    if (nArr2BoxNum == 7)
                    {
                        if (this.Arr2Frame == FrameOptions.NONE)
                        {
                            cbFrame.SelectedIndex = 1;
                            cbFrame.Enabled = false;
                            cbRearPoint.Enabled = false;
                            Arr2Frame = FrameOptions.EYEBOLT;
                        }
                    }
                    else
                    {
                        this.cbFrame.Enabled = true;
                        if ((this.Arr2Frame == FrameOptions.NONE) || (this.Arr2Frame == FrameOptions.BOTH))
                        {
                            this.cbRearPoint.Enabled = true;
                        }
                    }
                }
                else
                {
                    nArr2BoxNumGr = iCB;
                }

                // The count is mirrored to the twin text box of array 2.
                if (tb == tbArr2BoxNumM)
                {
                    tbArr2BoxNumC.Text = tbArr2BoxNumM.Text;
                }
                else if (tb == tbArr2BoxNumC)
                {
                    tbArr2BoxNumM.Text = tbArr2BoxNumC.Text;
                }
            }

            // Recalculation is re-enabled before the final refresh.
            this.bRecalc = true;

            // On the mapping tab, only the array that changed restarts the acoustic calculation,
            // and only if it is active. On other tabs, BoxesInit runs and panelPlotA is repainted.
            if (this.tabCntrMain.SelectedTab == this.tabMapping)
            {
                if (((Narr == 1) && (bArr1 == true)))
                {
                    this.AcousticRestart();
                }
                if (((Narr == 2) && (bArr2 == true)))
                {
                    this.AcousticRestart();
                }
            }
            else
            {
                this.BoxesInit();
                this.panelPlotA.Refresh();
            }
            return true;
        }

        /// <summary>
        /// Appends one asterisk to the window title on the first change. While bFileChange stays
        /// true, later calls return at once, so repeated edits add no further asterisks.
        /// </summary>
        private void DataChanged() {
            // Check if this is the first change since openning the project/file.
            if (bFileChange) {
                // Dont change the title again.
                return;
            }
            // Add * to title.
            this.bFileChange = true;
            this.Text = this.Text + "*";
        }

        /// <summary>
        /// The Enter key (character 13) commits the count immediately through the Leave handler.
        /// Marking the key handled stops the text box from processing the character itself.
        /// </summary>
        private void tbArr1BoxNumM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.tbArr1BoxNumM_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leaving the box hands its text to SetBoxNum together with the flown and pole flags of
        /// array 1.
        /// </summary>
        private void tbArr1BoxNumM_Leave(object sender, EventArgs e)
        {
            SetBoxNum(1, this.tbArr1BoxNumM, bArr1Flown, bArr1Pole);
        }

        /// <summary>
        /// Enter in the C twin box commits its count through its own Leave handler and is marked
        /// handled.
        /// </summary>
        private void tbArr1BoxNumC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.tbArr1BoxNumC_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// The C twin box passes its own text to SetBoxNum with the same array 1 flags.
        /// </summary>
        private void tbArr1BoxNumC_Leave(object sender, EventArgs e)
        {
            SetBoxNum(1, this.tbArr1BoxNumC, this.bArr1Flown, this.bArr1Pole);
        }
        #endregion
    }
}
