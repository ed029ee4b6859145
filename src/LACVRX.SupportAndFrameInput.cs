/*
 * Event handlers and helpers on the main form keep each array's paired M and C controls in step
 * and set pole or ground-stack mounting, sub count, frame type and rigging holes. They also save
 * the project and reset the filter defaults. Each M/C radio pair checks its partner, so one click
 * runs both handlers. Both handlers write the same shared fields (bArr1PoleFront, SA1Gr and their
 * array-2 twins) before Recalculate or AcousticRestart rebuilds results from them. bArr1Draw picks
 * which array the frame and point controls edit. FiltersInit fills the default filter tables and
 * the working FltsCalc copies, and FiltersInitInd resets one row and pushes it to the EQ graph if
 * that is open.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;

namespace ZALROTO
{  // Class LACVRX
    public partial class LACVRX : Form
    {  // Class LACVRX

        #region Arr1/Arr2 Controls

        /// <summary>
        /// Handles the M-side front-pole radio for array 1. Setting rbFS1C runs
        /// rbFS1C_CheckedChanged, which sets rbFS1M again; it is already true, so no further event
        /// fires. That handler then writes the pole fields and calls Recalculate. Control returns
        /// here, the fields are written again, and acoustics restart only when the mapping tab is
        /// showing and bArr1 is set. Trace: a click on rbFS1M with nArr1BoxNumGr 2 leaves SA1Gr at
        /// 0; with any other count it is -15.
        /// </summary>
        private void rbFS1M_CheckedChanged(object sender, EventArgs e)
        {  // rbFS1M_CheckedChanged
            // CheckedChanged also fires when a button is unchecked, so this guard limits the work
            // to the button that became checked.
            if ( rbFS1M.Checked )
            {  // if
                rbFS1C.Checked = true;
                bArr1PoleFront = true;
                SA1Gr = -15f;
                // With exactly two boxes the front-pole angle is raised by 15, from -15 to 0.
                if ( nArr1BoxNumGr == 2 )
                    SA1Gr = 0f;
                if ( ( tabCntrMain.SelectedTab == tabMapping ) && bArr1 )
                    AcousticRestart();
            }  // if
        }  // rbFS1M_CheckedChanged

        /// <summary>
        /// Rear-pole counterpart of rbFS1M_CheckedChanged. Unlike the front handler, it restarts
        /// acoustics without checking the selected tab or bArr1.
        /// </summary>
        private void rbRS1M_CheckedChanged(object sender, EventArgs e)
        {  // rbRS1M_CheckedChanged
            if ( rbRS1M.Checked )
            {  // if
                rbRS1C.Checked = true;
                bArr1PoleFront = false;
                // Rear pole starts at -2.5 and is raised by the same 15 to 12.5 when exactly two
                // boxes are in use.
                SA1Gr = -2.5f;
                if ( nArr1BoxNumGr == 2 )
                    SA1Gr = 12.5f;
                AcousticRestart();
            }  // if
        }  // rbRS1M_CheckedChanged

        /// <summary>
        /// C-side front-pole radio. It mirrors the M side but calls Recalculate instead of
        /// restarting acoustics. Because each side checks the other, a click on either one ends
        /// with both the M logic and Recalculate having run.
        /// </summary>
        private void rbFS1C_CheckedChanged(object sender, EventArgs e)
        {  // rbFS1C_CheckedChanged
            if ( rbFS1C.Checked )
            {  // if
                rbFS1M.Checked = true;
                bArr1PoleFront = true;
                SA1Gr = -15f;
                if ( nArr1BoxNumGr == 2 )
                    SA1Gr = 0f;
                Recalculate();
            }  // if
        }  // rbFS1C_CheckedChanged

        /// <summary>
        /// C-side rear-pole radio for array 1; same values as rbRS1M_CheckedChanged, followed by
        /// Recalculate.
        /// </summary>
        private void rbRS1C_CheckedChanged(object sender, EventArgs e)
        {  // rbRS1C_CheckedChanged
            if ( rbRS1C.Checked )
            {  // if
                rbRS1M.Checked = true;
                bArr1PoleFront = false;
                SA1Gr = -2.5f;
                if ( nArr1BoxNumGr == 2 )
                    SA1Gr = 12.5f;
                Recalculate();
            }  // if
        }  // rbRS1C_CheckedChanged

        /// <summary>
        /// Array-2 copy of rbFS1M_CheckedChanged, using SA2Gr, nArr2BoxNumGr, bArr2PoleFront and
        /// bArr2.
        /// </summary>
        private void rbFS2M_CheckedChanged(object sender, EventArgs e)
        {  // rbFS2M_CheckedChanged
            if ( rbFS2M.Checked )
            {  // if
                rbFS2C.Checked = true;
                bArr2PoleFront = true;
                SA2Gr = -15f;
                if ( nArr2BoxNumGr == 2 )
                    SA2Gr = 0f;
                if ( ( tabCntrMain.SelectedTab == tabMapping ) && bArr2 )
                    AcousticRestart();
            }  // if
        }  // rbFS2M_CheckedChanged

        /// <summary>
        /// Array-2 rear pole, M side: -2.5, or 12.5 with two boxes, then an unconditional acoustic
        /// restart.
        /// </summary>
        private void rbRS2M_CheckedChanged(object sender, EventArgs e)
        {  // rbRS2M_CheckedChanged
            if ( rbRS2M.Checked )
            {  // if
                rbRS2C.Checked = true;
                bArr2PoleFront = false;
                SA2Gr = -2.5f;
                if ( nArr2BoxNumGr == 2 )
                    SA2Gr = 12.5f;
                AcousticRestart();
            }  // if
        }  // rbRS2M_CheckedChanged

        /// <summary>
        /// Array-2 front pole, C side; same angles as the M side, then Recalculate.
        /// </summary>
        private void rbFS2C_CheckedChanged(object sender, EventArgs e)
        {  // rbFS2C_CheckedChanged
            if ( rbFS2C.Checked )
            {  // if
                rbFS2M.Checked = true;
                bArr2PoleFront = true;
                SA2Gr = -15f;
                if ( nArr2BoxNumGr == 2 )
                    SA2Gr = 0f;
                Recalculate();
            }  // if
        }  // rbFS2C_CheckedChanged

        /// <summary>
        /// Array-2 rear pole, C side; same angles as the M side, then Recalculate.
        /// </summary>
        private void rbRS2C_CheckedChanged(object sender, EventArgs e)
        {  // rbRS2C_CheckedChanged
            if ( rbRS2C.Checked )
            {  // if
                rbRS2M.Checked = true;
                bArr2PoleFront = false;
                SA2Gr = -2.5f;
                if ( nArr2BoxNumGr == 2 )
                    SA2Gr = 12.5f;
                Recalculate();
            }  // if
        }  // rbRS2C_CheckedChanged

        /// <summary>
        /// Switches array 1 to pole mount. It acts only while bRecalc is true and only for the
        /// button that became checked.
        /// </summary>
        private void rbArr1PoleC_CheckedChanged(object sender, EventArgs e)
        {  // rbArr1PoleC_CheckedChanged
            if ( !bRecalc )
                return;
            if ( rbArr1PoleC.Checked )
            {  // pole
                // Keeps the M-side pole button in step with this C-side one.
                rbArr1PoleM.Checked = true;
                // A pole mount takes no angle entry, so both angle text boxes, their scroll bars
                // and their labels are disabled and hidden.
                tbArr1AngleM.Enabled = false;
                tbArr1AngleM.Visible = false;
                vsbArr1AngleM.Enabled = false;
                vsbArr1AngleM.Visible = false;
                tbArr1AngleC.Enabled = false;
                tbArr1AngleC.Visible = false;
                vsbArr1AngleC.Enabled = false;
                vsbArr1AngleC.Visible = false;
                lblArr1AngleM.Visible = false;
                lblArr1AngleC.Visible = false;
                // Showing the front/rear panels raises their VisibleChanged handlers, which
                // re-check the front or rear radio stored in bArr1PoleFront.
                pnlFrontRear1M.Visible = true;
                pnlFrontRear1C.Visible = true;
                bArr1Pole = true;

                // if more - switch to 2
                if ( nArr1BoxNumGr > 2 )
                {  // if
                    // Both box-count fields are set to 2 before ArrNumBoxChange reads
                    // tbArr1BoxNumM, so a pole mount holds at most two boxes; for example 4 boxes
                    // become 2.
                    tbArr1BoxNumC.Text = ( 2 ).ToString();
                    tbArr1BoxNumM.Text = ( 2 ).ToString();
                    ArrNumBoxChange( 1, tbArr1BoxNumM, true );
                }  // if

                // SA1Gr is set after ArrNumBoxChange has run, with the same values the radio
                // handlers use: front -15 (0 for two boxes) and rear -2.5 (12.5 for two boxes).
                // rbFS1M decides between front and rear.
                if ( rbFS1M.Checked )
                {  // if
                    SA1Gr = -15F;
                    if ( nArr1BoxNumGr == 2 )
                        SA1Gr = 0F;
                }
                else
                {
                    SA1Gr = -2.5F;
                    if ( nArr1BoxNumGr == 2 )
                        SA1Gr = 12.5F;
                }

                // Results are recalculated first. The frame panel is repainted only while it shows
                // array 1.
                Recalculate();

                if ( bArr1Draw )
                    panelTopFrame.Refresh();
            }  // pole
        } // rbArr1PoleC_CheckedChanged

        /// <summary>
        /// Switches array 1 to ground stack, under the same bRecalc and checked-button guards as
        /// the pole handler.
        /// </summary>
        private void rbArr1GrStC_CheckedChanged(object sender, EventArgs e)
        {  // rbArr1GrStC_CheckedChanged
            if ( !bRecalc )
                return;
            if ( rbArr1GrStC.Checked )
            {  // ground stack
                // Keeps the M-side ground-stack button in step with this C-side one.
                rbArr1GrStM.Checked = true;
                // Ground stack brings back the angle entry and hides the front/rear pole panels.
                tbArr1AngleM.Enabled = true;
                tbArr1AngleM.Visible = true;
                vsbArr1AngleM.Enabled = true;
                vsbArr1AngleM.Visible = true;
                tbArr1AngleC.Enabled = true;
                tbArr1AngleC.Visible = true;
                vsbArr1AngleC.Enabled = true;
                vsbArr1AngleC.Visible = true;
                lblArr1AngleM.Visible = true;
                lblArr1AngleC.Visible = true;
                pnlFrontRear1M.Visible = false;
                pnlFrontRear1C.Visible = false;
                bArr1Pole = false;

                // The starting angle grows by 15 per box, less 7.5: 1 box gives 7.5 and 3 boxes
                // give 37.5. The value goes into both angle text boxes so M and C show the same
                // number.
                SA1Gr = ( nArr1BoxNumGr * 15 ) - 7.5f;
                tbArr1AngleC.Text = SA1Gr.ToString();
                tbArr1AngleM.Text = tbArr1AngleC.Text;
                // The bottom angle and the bottom offsets start at zero for a fresh ground stack.
                SA1BotGS = 0f;

                // Arr1FrameInit runs before the pivots are built from Arr1FrameHeight and
                // Arr1FrameDepth.
                Arr1FrameInit();
                Arr1GrBotX = 0f;
                Arr1GrBotY = 0f;
                // Without subs both pivots sit at the top of the frame: front at (0, -height) and
                // rear one frame depth behind it at (-depth, -height).
                if ( nArr1SubNumGr == 0 )
                {  // no subs
                    PivotFront1 = new PointF( 0f, -Arr1FrameHeight );
                    PivotRear1 = new PointF( -Arr1FrameDepth, -Arr1FrameHeight );
                }  // no subs
                else
                {  // sub area
                    // With subs the front pivot is the origin. The rear pivot's X comes from point
                    // 1 of the outline table for the first sub's type. Only Arr1SubGr[0] is
                    // checked, and any type other than VRX915S uses the VRX918 table.
                    PivotFront1 = new PointF( 0f, 0f );
                    float Offset = 0f;
                    if ( Arr1SubGr[ 0 ] == BoxTypes.VRX915S )
                        Offset = VRX915[ 1 ].X;
                    else
                        Offset = VRX918[ 1 ].X;
                    PivotRear1 = new PointF( Offset, 0f );
                }  // sub area

                // Recalculate runs after the angle and pivots are in place, then the frame panel
                // repaints if it shows array 1.
                Recalculate();

                if ( bArr1Draw )
                    panelTopFrame.Refresh();
            }  // ground stack
        }  // rbArr1GrStC_CheckedChanged

        /// <summary>
        /// Enter (character 13) commits the sub count the same way leaving the box does. Marking
        /// the key handled keeps the text box from processing it further.
        /// </summary>
        private void tbArr1SubNumM_KeyPress(object sender, KeyPressEventArgs e)
        {  // tbArr1SubNumM_KeyPress
            if ( e.KeyChar == (char)13 )
            {
                tbArr1SubNumM_Leave( sender, new EventArgs() );
                e.Handled = true;
            }
        }  // tbArr1SubNumM_KeyPress

        /// <summary>
        /// The Leave handlers pass their own text box rather than sender, so the Enter path always
        /// works on this field. The M and C boxes of array 1 both feed array 1.
        /// </summary>
        private void tbArr1SubNumM_Leave(object sender, EventArgs e)
        {  // tbArr1SubNumM_Leave
            TextBox tb = tbArr1SubNumM;
            ArrNumSubChange( 1, tb, true );
        }  // tbArr1SubNumM_Leave

        /// <summary>
        /// Enter handler for the array-2 M sub-count box; it commits through the Leave handler.
        /// </summary>
        private void tbArr2SubNumM_KeyPress(object sender, KeyPressEventArgs e)
        {  // tbArr2SubNumM_KeyPress
            if ( e.KeyChar == (char)13 )
            {
                tbArr2SubNumM_Leave( sender, new EventArgs() );
                e.Handled = true;
            }
        }  // tbArr2SubNumM_KeyPress

        /// <summary>
        /// Commits the array-2 sub count from the M box.
        /// </summary>
        private void tbArr2SubNumM_Leave(object sender, EventArgs e)
        {  // tbArr2SubNumM_Leave
            TextBox tb = tbArr2SubNumM;
            ArrNumSubChange( 2, tb, true );
        }  // tbArr2SubNumM_Leave

        /// <summary>
        /// Enter handler for the array-1 C sub-count box.
        /// </summary>
        private void tbArr1SubNumC_KeyPress(object sender, KeyPressEventArgs e)
        {  // tbArr1SubNumC_KeyPress
            if ( e.KeyChar == (char)13 )
            {
                tbArr1SubNumC_Leave( sender, new EventArgs() );
                e.Handled = true;
            }
        }  // tbArr1SubNumC_KeyPress

        /// <summary>
        /// Commits the array-1 sub count from the C box; same array number as the M box.
        /// </summary>
        private void tbArr1SubNumC_Leave(object sender, EventArgs e)
        {  // tbArr1SubNumC_Leave
            TextBox tb = tbArr1SubNumC;
            ArrNumSubChange( 1, tb, true );
        }  // tbArr1SubNumC_Leave

        /// <summary>
        /// Enter handler for the array-2 C sub-count box.
        /// </summary>
        private void tbArr2SubNumC_KeyPress(object sender, KeyPressEventArgs e)
        {  // tbArr2SubNumC_KeyPress
            if ( e.KeyChar == (char)13 )
            {
                tbArr2SubNumC_Leave( sender, new EventArgs() );
                e.Handled = true;
            }
        }  // tbArr2SubNumC_KeyPress

        /// <summary>
        /// Commits the array-2 sub count from the C box.
        /// </summary>
        private void tbArr2SubNumC_Leave(object sender, EventArgs e)
        {  // tbArr2SubNumC_Leave
            TextBox tb = tbArr2SubNumC;
            ArrNumSubChange( 2, tb, true );
        }  // tbArr2SubNumC_Leave

        // PRIVATE

        private bool ArrSubNumBoxChange(int Narr, TextBox tb)
        {  // ArrSubNumBoxChange
            int NewValue;
            // Int32.Parse throws on empty, non-numeric or out-of-range text. The exception's
            // message is shown, focus returns with the text selected, and false reports that
            // nothing changed.
            try
            {
                NewValue = Int32.Parse( tb.Text );
            }
            catch ( Exception q )
            {
                MessageBox.Show( "Wrong input data. Reason: " + q.Message,
                                "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error );
                tb.Focus();
                tb.SelectAll();
                return false;
            }

            // Correct numbers only
            int OldValue = 0;

            // Any Narr other than 1 or 2 leaves OldValue at 0, and later steps then change no
            // array state, though AcousticRestart still runs.
            if ( Narr == 1 )
            {
                OldValue = nArr1SubNumGr;
            }
            else
            if ( Narr == 2 )
            {
                OldValue = nArr2SubNumGr;
            }

            // A value above 2 or below 0 returns false with no message, and the typed text stays
            // in the box.
            if ( ( NewValue < 0 ) || ( NewValue > 2 ) )
                return false;

            // An unchanged count returns false, so no acoustic restart happens.
            if ( OldValue == NewValue )
                return false;

            const int MIN_BOX_ARRAY = 1;
            
            // With the minimum at 1, a value of 0 passes the first range check but is stopped
            // here, so only 1 or 2 is ever applied. Retry reselects the text and Cancel restores
            // the old count; both paths return false.
            if ( ( NewValue < MIN_BOX_ARRAY ) || ( NewValue > 2 ) )
            {  // WRONG NUMBER OF BOXES!
                if ( MessageBox.Show( "You can only use " + MIN_BOX_ARRAY.ToString() + " to 2 total boxes!",
                        "WRONG NUMBER OF BOXES!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error ) == DialogResult.Retry )
                {  // Retry input
                    tb.Focus();
                    tb.SelectAll();
                }
                else
                    // Cancel - return back old value
                    tb.Text = OldValue.ToString();
                return false;
            }  // WRONG NUMBER OF BOXES!
            // Number of Subs changed + proper number of Subs


            int i;
            BoxTypes BoxRef;
            string BoxRefStr;
            // Only the rows between the two counts change: going from 2 to 1 clears row 1, and
            // going from 1 to 2 fills row 1.
            if ( Narr == 1 )
            {
                if ( OldValue > NewValue )
                {  // clear descending
                    // Each dropped row is disabled and its combos are emptied. Its gain text is
                    // reset to 0, its box type is set to None in the flown or ground list chosen
                    // by bArr1Flown, and its three radio buttons are unchecked.
                    for ( i = NewValue; i < OldValue; i ++ )
                    {
                        btnArr1BoxesEQ[ i ].Enabled = false;
                        cbArr1BoxesM[ i ].Items.Clear();
                        cbArr1BoxesM[ i ].Enabled = false;
                        cbArr1BoxesC[ i ].Items.Clear();
                        cbArr1BoxesC[ i ].Enabled = false;
                        tbArr1GainBoxes[ i ].Text = ( 0 ).ToString();
                        tbArr1GainBoxes[ i ].Enabled = false;
                        vsbArr1Boxes[ i ].Enabled = false;
                        pnlArr1Throw[ i ].Enabled = false;
                        if ( bArr1Flown )
                            Arr1Boxes[ i ] = BoxTypes.None;
                        else
                            Arr1BoxesGr[ i ] = BoxTypes.None;
                        if ( rbArr1Boxes[ i, 0 ].Checked )  // None
                            rbArr1Boxes[ i, 0 ].Checked = false;
                        if ( rbArr1Boxes[ i, 1 ].Checked )  // Split
                            rbArr1Boxes[ i, 1 ].Checked = false;
                        if ( rbArr1Boxes[ i, 2 ].Checked )  // Floor
                            rbArr1Boxes[ i, 2 ].Checked = false;
                    }
                }  // clear descending
                else
                {  // add ascending
                    // make a reference
                    BoxRef = Arr1Boxes[ Math.Max( OldValue - 1, 0 ) ];
                    // New rows copy the type of the last existing row, index OldValue - 1, or row
                    // 0 when OldValue is 0. The reference is read from Arr1Boxes in both modes but
                    // written to Arr1Boxes or Arr1BoxesGr according to bArr1Flown.
                    for ( i = OldValue; i < NewValue; i ++ )
                    {
                        btnArr1BoxesEQ[ i ].Enabled = true;
                        tbArr1GainBoxes[ i ].Enabled = true;
                        vsbArr1Boxes[ i ].Enabled = true;
                        pnlArr1Throw[ i ].Enabled = true;
                        if ( rbArr1Boxes[ i, 0 ].Checked )  // None
                            rbArr1Boxes[ i, 0 ].Checked = false;
                        if ( rbArr1Boxes[ i, 1 ].Checked )  // Split
                            rbArr1Boxes[ i, 1 ].Checked = false;
                        if ( rbArr1Boxes[ i, 2 ].Checked )  // Floor
                            rbArr1Boxes[ i, 2 ].Checked = false;

                        // The display text is copied only when the type's numeric value is at most
                        // 2, using it as an index into row 0's M combo. Each new row's two combos
                        // then hold that single entry, selected. Any other type leaves the new
                        // combos empty.
                        if ( (int)BoxRef <= 2 )
                        {
                            // The cast requires row 0's combo items to be strings.
                            BoxRefStr = (string)cbArr1BoxesM[ 0 ].Items[ (int)BoxRef ];
                            // Add new item - FOR SUB box - always float Flown, no drop
                            cbArr1BoxesM[ i ].Items.Add( BoxRefStr );
                            cbArr1BoxesM[ i ].SelectedIndex = 0;
                            cbArr1BoxesC[ i ].Items.Add( BoxRefStr );
                            cbArr1BoxesC[ i ].SelectedIndex = 0;
                        }

                        if ( bArr1Flown )
                            Arr1Boxes[ i ] = BoxRef;
                        else
                            Arr1BoxesGr[ i ] = BoxRef;
                    }
                }  // add ascending
                // nArr1SubNumGr is the count the ground-stack handler tests when it places the
                // pivots.
                nArr1SubNumGr = NewValue;
            }
            else
            if ( Narr == 2 )
            {  // Narr == 2
                // Array 2 is reshaped the same way, using the Arr2 controls and lists and
                // bArr2Flown.
                if ( OldValue > NewValue )
                {  // clear descending
                    for ( i = NewValue; i < OldValue; i ++ )
                    {
                        btnArr2BoxesEQ[ i ].Enabled = false;
                        cbArr2BoxesM[ i ].Items.Clear();
                        cbArr2BoxesM[ i ].Enabled = false;
                        cbArr2BoxesC[ i ].Items.Clear();
                        cbArr2BoxesC[ i ].Enabled = false;
                        tbArr2GainBoxes[ i ].Text = ( 0 ).ToString();
                        tbArr2GainBoxes[ i ].Enabled = false;
                        vsbArr2Boxes[ i ].Enabled = false;
                        pnlArr2Throw[ i ].Enabled = false;
                        if ( bArr2Flown )
                            Arr2Boxes[ i ] = BoxTypes.None;
                        else
                            Arr2BoxesGr[ i ] = BoxTypes.None;
                        if ( rbArr2Boxes[ i, 0 ].Checked )  // None
                            rbArr2Boxes[ i, 0 ].Checked = false;
                        if ( rbArr2Boxes[ i, 1 ].Checked )  // Split
                            rbArr2Boxes[ i, 1 ].Checked = false;
                        if ( rbArr2Boxes[ i, 2 ].Checked )  // Floor
                            rbArr2Boxes[ i, 2 ].Checked = false;
                    }
                }  // clear descending
                else
                {  // add ascending
                    // make a reference
                    BoxRef = Arr2Boxes[ Math.Max( OldValue - 1, 0 ) ];
                    for ( i = OldValue; i < NewValue; i ++ )
                    {
                        btnArr2BoxesEQ[ i ].Enabled = true;
                        tbArr2GainBoxes[ i ].Enabled = true;
                        vsbArr2Boxes[ i ].Enabled = true;
                        pnlArr2Throw[ i ].Enabled = true;
                        if ( rbArr2Boxes[ i, 0 ].Checked )  // None
                            rbArr2Boxes[ i, 0 ].Checked = false;
                        if ( rbArr2Boxes[ i, 1 ].Checked )  // Split
                            rbArr2Boxes[ i, 1 ].Checked = false;
                        if ( rbArr2Boxes[ i, 2 ].Checked )  // Floor
                            rbArr2Boxes[ i, 2 ].Checked = false;

                        if ( (int)BoxRef <= 2 )
                        {
                            BoxRefStr = (string)cbArr2BoxesM[ 0 ].Items[ (int)BoxRef ];

                            // Add new item - FOR SUB box - always float Flown, no drop
                            cbArr2BoxesM[ i ].Items.Add( BoxRefStr );
                            cbArr2BoxesM[ i ].SelectedIndex = 0;
                            cbArr2BoxesC[ i ].Items.Add( BoxRefStr );
                            cbArr2BoxesC[ i ].SelectedIndex = 0;
                        }

                        if ( bArr2Flown )
                            Arr2Boxes[ i ] = BoxRef;
                        else
                            Arr2BoxesGr[ i ] = BoxRef;
                    }
                }  // add ascending
                // Stores the new array-2 sub count after its rows are updated.
                nArr2SubNumGr = NewValue;
            }  // Narr == 2

            // Acoustics restart once after the count is stored, and true tells the caller that the
            // count changed.
            AcousticRestart();

            return true;
        }  // ArrSubNumBoxChange

        /// <summary>
        /// When this panel becomes visible, the radio pair matching bArr1PoleFront is checked.
        /// Setting a button that is already checked raises no event, so the radio handlers run only
        /// when the stored side differs from the one shown. Trace: with bArr1PoleFront false and
        /// rbFS1M checked, rbRS1M becomes checked and its handler sets SA1Gr to -2.5 (12.5 for two
        /// boxes) and restarts acoustics.
        /// </summary>
        private void pnlFrontRear1M_VisibleChanged(object sender, EventArgs e)
        {  // pnlFrontRear1M_VisibleChanged
            if ( pnlFrontRear1M.Visible )
            {  // if
                if ( bArr1PoleFront )
                {  // front
                    // The C assignment is normally already true, because the M handler checks its
                    // twin.
                    rbFS1M.Checked = true;
                    rbFS1C.Checked = true;
                }  // front
                else
                {  // rear
                    rbRS1M.Checked = true;
                    rbRS1C.Checked = true;
                }  // rear
            }  // if
        }  // pnlFrontRear1M_VisibleChanged

        /// <summary>
        /// The C panel repeats the same sync, so whichever panel's event fires second finds the
        /// buttons already set.
        /// </summary>
        private void pnlFrontRear1C_VisibleChanged(object sender, EventArgs e)
        {  // pnlFrontRear1C_VisibleChanged
            if ( pnlFrontRear1C.Visible )
            {  // if
                if ( bArr1PoleFront )
                {  // front
                    rbFS1M.Checked = true;
                    rbFS1C.Checked = true;
                }  // front
                else
                {  // rear
                    rbRS1M.Checked = true;
                    rbRS1C.Checked = true;
                }  // rear
            }  // if
        }  // pnlFrontRear1C_VisibleChanged

        /// <summary>
        /// Same front/rear sync for array 2's M panel, driven by bArr2PoleFront.
        /// </summary>
        private void pnlFrontRear2M_VisibleChanged(object sender, EventArgs e)
        {  // pnlFrontRear2M_VisibleChanged
            if ( pnlFrontRear2M.Visible )
            {  // if
                if ( bArr2PoleFront )
                {  // front
                    rbFS2M.Checked = true;
                    rbFS2C.Checked = true;
                }  // front
                else
                {  // rear
                    rbRS2M.Checked = true;
                    rbRS2C.Checked = true;
                }  // rear
            }  // if
        }  // pnlFrontRear2M_VisibleChanged

        /// <summary>
        /// Same front/rear sync for array 2's C panel.
        /// </summary>
        private void pnlFrontRear2C_VisibleChanged(object sender, EventArgs e)
        {  // pnlFrontRear2C_VisibleChanged
            if ( pnlFrontRear2C.Visible )
            {  // if
                if ( bArr2PoleFront )
                {  // front
                    rbFS2M.Checked = true;
                    rbFS2C.Checked = true;
                }  // front
                else
                {  // rear
                    rbRS2M.Checked = true;
                    rbRS2C.Checked = true;
                }  // rear
            }  // if
        }  // pnlFrontRear2C_VisibleChanged

        /// <summary>
        /// Applies the frame combo to the array being drawn: array 1 when bArr1Draw is true,
        /// otherwise array 2.
        /// </summary>
        private void cbFrame_SelectedIndexChanged(object sender, EventArgs e)
        {  // cbFrame_SelectedIndexChanged
            // Index 0 is the array frame. The rear-point combo is enabled only when the array has
            // dual points, and the single-point group only when the array is flown. The
            // front-point combo is left as it was.
            if ( cbFrame.SelectedIndex == 0 )
            {
                if ( bArr1Draw )
                {  // Arr 1
                    Arr1Frame = FrameOptions.ARRAYFRAME;
                    if ( bDualPoints1 )
                        cbRearPoint.Enabled = true;
                    if ( bArr1Flown )
                        grbSinglePnt.Enabled = true;
                    else
                        grbSinglePnt.Enabled = false;
                }  // Arr 1
                else
                {  // Arr 2
                    Arr2Frame = FrameOptions.ARRAYFRAME;
                    if ( bDualPoints2 )
                        cbRearPoint.Enabled = true;
                    if ( bArr2Flown )
                        grbSinglePnt.Enabled = true;
                    else
                        grbSinglePnt.Enabled = false;
                }  // Arr 2
            }
            else
           if ( cbFrame.SelectedIndex == 3 )
           {  // BOTH
               // Index 3 is mapped to FrameOptions.BOTH by name, and all point choices are
               // disabled.
               if ( bArr1Draw )
                   Arr1Frame = FrameOptions.BOTH;
               else
                   Arr2Frame = FrameOptions.BOTH;
               cbFrontPoint.Enabled = false;
               cbRearPoint.Enabled = false;
               grbSinglePnt.Enabled = false;
           }  // BOTH
            else
            {
                // Other indices are cast straight to FrameOptions, so for them the combo's item
                // order has to match the enum's numbering.
                if ( bArr1Draw )
                    Arr1Frame = (FrameOptions)cbFrame.SelectedIndex;
                else
                    Arr2Frame = (FrameOptions)cbFrame.SelectedIndex;
                cbFrontPoint.Enabled = false;
                cbRearPoint.Enabled = false;
                grbSinglePnt.Enabled = false;
            }

            // Recalculate runs before the frame and text panels repaint, and DataChanged then
            // flags the project as modified.
            Recalculate();
            panelTopFrame.Refresh();
            panelTextA.Refresh();

            DataChanged();
        }  // cbFrame_SelectedIndexChanged

        /// <summary>
        /// Front hole numbers start at 1: combo index 0 gives hole 1 and index 2 gives hole 3.
        /// Recalculate always runs, but repainting and DataChanged happen only while bRecalc is
        /// set.
        /// </summary>
        private void cbFrontPoint_SelectedIndexChanged(object sender, EventArgs e)
        {  // cbFrontPoint_SelectedIndexChanged
            if ( bArr1Draw )
                Arr1FrRPHoleChoice = cbFrontPoint.SelectedIndex + 1;
            else
                Arr2FrRPHoleChoice = cbFrontPoint.SelectedIndex + 1;
            Recalculate();
            if ( bRecalc )
            {
                panelTextA.Refresh();
                panelTopFrame.Refresh();
                DataChanged();
            }
        }  // cbFrontPoint_SelectedIndexChanged

        /// <summary>
        /// Rear hole numbers start at 2: combo index 0 gives hole 2. Reselecting the current hole
        /// returns early, so it neither recalculates nor marks the data changed.
        /// </summary>
        private void cbRearPoint_SelectedIndexChanged(object sender, EventArgs e)
        {  // cbRearPoint_SelectedIndexChanged
            if ( bArr1Draw )
            {  // Arr 1
                if ( Arr1RrRPHoleChoice == ( cbRearPoint.SelectedIndex + 2 ) )
                    return;
            }
            else
            {  // Arr 2
                if ( Arr2RrRPHoleChoice == ( cbRearPoint.SelectedIndex + 2 ) )
                    return;
            }

            // Stores the new rear hole for the array being drawn, before Recalculate reads it.
            if ( bArr1Draw )
                Arr1RrRPHoleChoice = cbRearPoint.SelectedIndex + 2;
            else
                Arr2RrRPHoleChoice = cbRearPoint.SelectedIndex + 2;
            Recalculate();
            if ( bRecalc )
            {
                DataChanged();
                panelTextA.Refresh();
                panelTopFrame.Refresh();
            }
        }  // cbRearPoint_SelectedIndexChanged

        #endregion Arr1/Arr2 Controls

        #region File Handling


        /// <summary>
        /// Saves only while the File menu is enabled. An empty FileName sends null to SaveProject,
        /// the same call Save As makes; otherwise the stored name is reused.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {  // saveToolStripMenuItem_Click
            if ( fileToolStripMenuItem.Enabled )
            {  // if
                // Has file been saved before?
                if ( FileName.Length == 0 )
                {  // Has never been saved
                    SaveProject( null );
                }  // Has never been saved
                else
                {  // file exists already
                    SaveProject( FileName );
                }  // file exists already
            }  // if
        }  // saveToolStripMenuItem_Click

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {  // saveAsToolStripMenuItem_Click
            // Save As always passes null, even when a file name is stored.
            SaveProject( null );
        }  // saveAsToolStripMenuItem_Click

        /// <summary>
        /// Makes the same null-or-FileName choice as the menu Save, without the File-menu check.
        /// </summary>
        private void saveToolStripButton_Click( object sender, EventArgs e )
        {  // saveToolStripButton_Click
            // Has file been saved before?
            if ( FileName.Length == 0 )
            {  // Has never been saved
                SaveProject( null );
            }  // Has never been saved
            else
            {  // file exists already
                SaveProject( FileName );
            }  // file exists already
        }  // saveToolStripButton_Click

        #endregion File Handling

        #region Filters and GEQ

        /// <summary>
        /// Resets every default filter set: Flts1 and Flts2 for rows 0..6, the ground sets FltsGr1
        /// and FltsGr2 only for rows 0..3, and all EQ gains. Then the ground defaults for the first
        /// four box types, and the flown ones for rows 4..6, are copied into the working sets
        /// FltsCalc1 and FltsCalc2.
        /// </summary>
        private void FiltersInit()
        {
            int i;
            BoxTypes bt;
            int nBox;
            int n;
            // COEF_SHIFT (4.0) fills every q and the slope of filter 5; COEF_SHIFT_MB (6.0) is the
            // slope of every other filter.
            const double COEF_SHIFT = 4.0;
            const double COEF_SHIFT_MB = 6.0;

            // The flown tables are reset for rows 0..6 over nFlt filters. The ground tables have
            // rows only up to 3, hence each i < 4 test.
            for ( i = 0; i < 7; i ++ )
            {  // i
                for ( n = 0; n < nFlt; n ++ )
                {  // n
                    Flts1[ i, n ].enable = false;
                    Flts1[ i, n ].gain = 0.0;
                    Flts1[ i, n ].q = COEF_SHIFT;
                    Flts2[ i, n ].enable = false;
                    Flts2[ i, n ].gain = 0.0;
                    Flts2[ i, n ].q = COEF_SHIFT;
                    
                    // only for 4 Boxes
                    if ( i < 4 )
                    {
                        FltsGr1[ i, n ].enable = false;
                        FltsGr1[ i, n ].gain = 0.0;
                        FltsGr1[ i, n ].q = COEF_SHIFT;
                        FltsGr2[ i, n ].enable = false;
                        FltsGr2[ i, n ].gain = 0.0;
                        FltsGr2[ i, n ].q = COEF_SHIFT;
                    }

                    if ( n == 5 )
                    {
                        Flts1[ i, n ].slope = COEF_SHIFT;
                        Flts2[ i, n ].slope = COEF_SHIFT;
                        // only for 4 Boxes
                        if ( i < 4 )
                        {
                            FltsGr1[ i, n ].slope = COEF_SHIFT;
                            FltsGr2[ i, n ].slope = COEF_SHIFT;
                        }
                    }
                    else
                    {
                        Flts1[ i, n ].slope = COEF_SHIFT_MB;
                        Flts2[ i, n ].slope = COEF_SHIFT_MB;
                        // only for 4 Boxes
                        if ( i < 4 )
                        {
                            FltsGr1[ i, n ].slope = COEF_SHIFT_MB;
                            FltsGr2[ i, n ].slope = COEF_SHIFT_MB;
                        }
                    }

                    // bLinkGain is cleared for every filter before the switch, which turns it back
                    // on only for filters 0 and 5.
                    Flts1[ i, n ].bLinkGain = false;
                    Flts2[ i, n ].bLinkGain = false;
                    if ( i < 4 )
                    {
                        FltsGr1[ i, n ].bLinkGain = false;
                        FltsGr2[ i, n ].bLinkGain = false;
                    }

                    // Defaults by filter index: 0 is LPSh2 at 100 Hz, linked and gain-linked; 1 is
                    // PEQ at 250 Hz, linked; 2 and 3 are PEQ at 630 and 1600 Hz, unlinked; 4 is
                    // HPSh2 at 8000 Hz, linked; 5 is HPSh2 at 3500 Hz, linked and gain-linked; any
                    // higher index is PEQ at 1000 Hz, linked.
                    switch ( n )
                    {
                        case 0:
                            Flts1[ i, n ].type = "LPSh2";
                            Flts1[ i, n ].freq = 100;
                            Flts1[ i, n ].bLink = true;
                            Flts1[ i, n ].bLinkGain = true;
                            Flts2[ i, n ].type = "LPSh2";
                            Flts2[ i, n ].freq = 100;
                            Flts2[ i, n ].bLink = true;
                            Flts2[ i, n ].bLinkGain = true;
                            if ( i < 4 )
                            {
                                FltsGr1[ i, n ].type = "LPSh2";
                                FltsGr1[ i, n ].freq = 100;
                                FltsGr1[ i, n ].bLink = true;
                                FltsGr1[ i, n ].bLinkGain = true;
                                FltsGr2[ i, n ].type = "LPSh2";
                                FltsGr2[ i, n ].freq = 100;
                                FltsGr2[ i, n ].bLink = true;
                                FltsGr2[ i, n ].bLinkGain = true;
                            }
                            break;
                        case 1:
                            Flts1[ i, n ].type = "PEQ";
                            Flts1[ i, n ].freq = 250;
                            Flts1[ i, n ].bLink = true;
                            Flts2[ i, n ].type = "PEQ";
                            Flts2[ i, n ].freq = 250;
                            Flts2[ i, n ].bLink = true;
                            if ( i < 4 )
                            {
                                FltsGr1[ i, n ].type = "PEQ";
                                FltsGr1[ i, n ].freq = 250;
                                FltsGr1[ i, n ].bLink = true;
                                FltsGr2[ i, n ].type = "PEQ";
                                FltsGr2[ i, n ].freq = 250;
                                FltsGr2[ i, n ].bLink = true;
                            }
                            break;
                        case 2:
                            Flts1[ i, n ].type = "PEQ";
                            Flts1[ i, n ].freq = 630;
                            Flts1[ i, n ].bLink = false;
                            Flts2[ i, n ].type = "PEQ";
                            Flts2[ i, n ].freq = 630;
                            Flts2[ i, n ].bLink = false;
                            if ( i < 4 )
                            {
                                FltsGr1[ i, n ].type = "PEQ";
                                FltsGr1[ i, n ].freq = 630;
                                FltsGr1[ i, n ].bLink = false;
                                FltsGr2[ i, n ].type = "PEQ";
                                FltsGr2[ i, n ].freq = 630;
                                FltsGr2[ i, n ].bLink = false;
                            }
                            break;
                        case 3:
                            Flts1[ i, n ].type = "PEQ";
                            Flts1[ i, n ].freq = 1600;
                            Flts1[ i, n ].bLink = false;
                            Flts2[ i, n ].type = "PEQ";
                            Flts2[ i, n ].freq = 1600;
                            Flts2[ i, n ].bLink = false;
                            if ( i < 4 )
                            {
                                FltsGr1[ i, n ].type = "PEQ";
                                FltsGr1[ i, n ].freq = 1600;
                                FltsGr1[ i, n ].bLink = false;
                                FltsGr2[ i, n ].type = "PEQ";
                                FltsGr2[ i, n ].freq = 1600;
                                FltsGr2[ i, n ].bLink = false;
                            }
                            break;
                        case 4:
                            Flts1[ i, n ].type = "HPSh2";
                            Flts1[ i, n ].freq = 8000;
                            Flts1[ i, n ].bLink = true;
                            Flts2[ i, n ].type = "HPSh2";
                            Flts2[ i, n ].freq = 8000;
                            Flts2[ i, n ].bLink = true;
                            if ( i < 4 )
                            {
                                FltsGr1[ i, n ].type = "HPSh2";
                                FltsGr1[ i, n ].freq = 8000;
                                FltsGr1[ i, n ].bLink = true;
                                FltsGr2[ i, n ].type = "HPSh2";
                                FltsGr2[ i, n ].freq = 8000;
                                FltsGr2[ i, n ].bLink = true;
                            }
                            break;
                        case 5:
                            Flts1[ i, n ].type = "HPSh2";
                            Flts1[ i, n ].freq = 3500;
                            Flts1[ i, n ].bLink = true;
                            Flts1[ i, n ].bLinkGain = true;
                            Flts2[ i, n ].type = "HPSh2";
                            Flts2[ i, n ].freq = 3500;
                            Flts2[ i, n ].bLink = true;
                            Flts2[ i, n ].bLinkGain = true;
                            if ( i < 4 )
                            {
                                FltsGr1[ i, n ].type = "HPSh2";
                                FltsGr1[ i, n ].freq = 3500;
                                FltsGr1[ i, n ].bLink = true;
                                FltsGr1[ i, n ].bLinkGain = true;
                                FltsGr2[ i, n ].type = "HPSh2";
                                FltsGr2[ i, n ].freq = 3500;
                                FltsGr2[ i, n ].bLink = true;
                                FltsGr2[ i, n ].bLinkGain = true;
                            }
                            break;
                        default:
                            Flts1[ i, n ].type = "PEQ";
                            Flts1[ i, n ].freq = 1000;
                            Flts1[ i, n ].bLink = true;
                            Flts2[ i, n ].type = "PEQ";
                            Flts2[ i, n ].freq = 1000;
                            Flts2[ i, n ].bLink = true;
                            if ( i < 4 )
                            {
                                FltsGr1[ i, n ].type = "PEQ";
                                FltsGr1[ i, n ].freq = 1000;
                                FltsGr1[ i, n ].bLink = true;
                                FltsGr2[ i, n ].type = "PEQ";
                                FltsGr2[ i, n ].freq = 1000;
                                FltsGr2[ i, n ].bLink = true;
                            }
                            break;
                    }
                }  // n
                // Rows i and i + 7 of GainEQ are zeroed across 27 columns, so one pass of i over
                // 0..6 clears rows 0..13.
                for ( nBox = 0; nBox < 27; nBox ++ )
                {  // Gains
                    GainEQ[ i, nBox ] = 0.0F;
                    GainEQ[ i + 7, nBox ] = 0.0F;
                }  // Gains
            }  // i

            // The enum counter bt walks 0..3 through casts. For these four rows the working sets
            // take the ground defaults.
            for ( bt = 0; (int)bt < 4; bt ++ )
            {  // bt
                for ( n = 0; n < FilterCount; n ++ )
                {  // n
                    FltsCalc1[ (int)bt, n ] = FltsGr1[ (int)bt, n ];
                    FltsCalc2[ (int)bt, n ] = FltsGr2[ (int)bt, n ];
                }  // n
            }  // bt
            // Boxes 5..7, which only a flown array has, take the flown defaults.
            for ( i = 4; i < 7; i ++ )
            {  // i
                for ( n = 0; n < FilterCount; n ++ )
                {  // n
                    FltsCalc1[ i, n ] = Flts1[ i, n ];
                    FltsCalc2[ i, n ] = Flts2[ i, n ];
                }  // n
            }  // i
        }  // FiltersInit

        /// <summary>
        /// Resets row nF of the given table to the per-filter defaults FiltersInit uses; other rows
        /// keep their values. For example, nF 2 touches only row 2. If the EQ graph window exists
        /// and is not disposed, each filter of the row is sent to it. GEQ acoustics restart only
        /// when the mapping tab is selected.
        /// </summary>
        private void FiltersInitInd(int nF, EQGraphControl.filter[,] Flts)
        {
            int n;
            const double COEF_SHIFT = 4.0;
            const double COEF_SHIFT_MB = 6.0;

            for ( n = 0; n < FilterCount; n ++ )
            {  // n
                Flts[ nF, n].enable = false;
                Flts[ nF, n].gain = 0.0;
                Flts[ nF, n].q = COEF_SHIFT;
                // Cleared here and set true again in the switch for filters 0 and 5.
                Flts[ nF, n].bLinkGain = false;
                if ( n == 5 )
                {
                    Flts[ nF, n ].slope = COEF_SHIFT;
                }
                else
                {
                    Flts[ nF, n ].slope = COEF_SHIFT_MB;
                }
                
                switch ( n )
                {  // nFlt
                    case 0:  // LPF 100 Hz
                        Flts[ nF, n ].type = "LPSh2";
                        Flts[ nF, n ].freq = 100;
                        Flts[ nF, n ].bLink = true;
                        Flts[ nF, n ].bLinkGain = true;
                        break;
                    case 1:  // EQF 250 Hz
                        Flts[ nF, n ].type = "PEQ";
                        Flts[ nF, n ].freq = 250;
                        Flts[ nF, n ].bLink = true;
                        break;
                    case 2:  // EQF 630 Hz
                        Flts[ nF, n ].type = "PEQ";
                        Flts[ nF, n ].freq = 630;
                        Flts[ nF, n ].bLink = false;
                        break;
                    case 3:  // EQF 1600 Hz
                        Flts[ nF, n ].type = "PEQ";
                        Flts[ nF, n ].freq = 1600;
                        Flts[ nF, n ].bLink = false;
                        break;
                    case 4:  // HPF 8k Hz
                        Flts[ nF, n ].type = "HPSh2";
                        Flts[ nF, n ].freq = 8000;
                        Flts[ nF, n ].bLink = true;
                        break;
                    case 5:  // HPF 3.5kHz
                        Flts[ nF, n ].type = "HPSh2";
                        Flts[ nF, n ].freq = 3500;
                        Flts[ nF, n ].bLink = true;
                        Flts[ nF, n ].bLinkGain = true;
                        break;
                    default:  // EQF 1k Hz
                        Flts[ nF, n ].type = "PEQ";
                        Flts[ nF, n ].freq = 1000;
                        Flts[ nF, n ].bLink = true;
                        break;
                }  // nFlt
            }  // n

            // updateControls is called once per filter index so the graph shows the reset values.
            // The step is skipped when the graph was never opened or has been closed.
            if ( eqgraph != null && !eqgraph.IsDisposed )
            {
                for ( n = 0; n < FilterCount; n ++ )
                {  // n
                    eqgraph.updateControls( n, Flts[ nF, n ] );
                }  // n
            }

            // The GEQ restart runs after the table and graph are updated, so it reads the reset
            // values.
            if ( tabCntrMain.SelectedTab == tabMapping )
                AcousticRestartGEQ();
        }  // FiltersInitInd

        #endregion "Filters and GEQ

    }  // Class LACVRX
}
