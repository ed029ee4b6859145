/*
 * Handles the form's interactive controls for rays, frequency-response probes, measurement planes,
 * the response-graph marker and the per-box gains of the two arrays. Dragging a ray turns the
 * start angle of its array, which feeds Recalculate and a repaint. Up to six probes are each
 * stored as an offset from one of up to four planes. bgWorkerFR_DoWork computes their responses on
 * a background thread into LevFR and rounds PmaxFR/PminFR into a scale, and the completed handler
 * then either restarts that worker or repaints panFRtxt. Plane commands add a parallel copy, or
 * compact the slots on delete while keeping probe plane numbers in step. Gain edits store
 * attenuation as the negated gain and copy it to every box in the same group.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.IO;

namespace ZALROTO
{
    public partial class LACVRX : System.Windows.Forms.Form
    {
        // 1-Get Ray angle
        private void GetRayAngle(float mX, float mY)
        {
            // Rays 1 to 7 belong to the first array and higher numbers to the second; NN becomes
            // the ray's 1-based place within its array, so ray 9 is the second ray of array 2.
            int j = 1;
            int NN = nRayNum;
            if (nRayNum > 7)
            {
                j = 2;
                NN = NN - 7;
            }
            int i;
            // SAt is the ray's current angle, rebuilt from the array's start angle by subtracting
            // each step before it; flown arrays take their steps from the box types, ground stacks
            // from the box count and the sub flag.
            float SAt = 0;
            bool bArrFlown = true;
            if ((j == 1 && !bArr1Flown) || (j == 2 && !bArr2Flown)) bArrFlown = false;
            if (j == 1)
            {
                if (bArrFlown)
                {
                    SAt = SA1;
                    // Each step subtracts 15 degrees when the previous box type is at or below
                    // BoxTypes.TLA, otherwise 7.5 when the box at i is; a step with neither
                    // changes nothing. Example: SA1 = 0 and NN = 2 with boxes 0 and 1 both at or
                    // below TLA gives SAt = -30.
                    for (i = 1; i <= NN; i++)
                    {
                        if (Arr1Boxes[i - 1] <= BoxTypes.TLA)
                            SAt = SAt - 15;
                        else if (Arr1Boxes[i] <= BoxTypes.TLA) // TLA
                            SAt = SAt - 7.5f;
                    }
                }
                else
                {
                    SAt = SA1Gr;
                    // Ground stack: 15 degrees per ray, but the loop stops after nArr1BoxNumGr - 1
                    // steps, and a ray at or past the last box loses another 7.5 when a sub is
                    // present. Example: SA1Gr = 20, four boxes and NN = 2 give SAt = -10.
                    for (i = 1; i <= NN; i++)
                    {
                        SAt = SAt - 15;
                        if (i == nArr1BoxNumGr - 1) break;
                    }
                    if (NN >= nArr1BoxNumGr)
                        if (nArr1SubNumGr > 0)
                            SAt = SAt - 7.5f;
                }
            }
            else
            {
                if (bArrFlown)
                {
                    // Second array, same stepping as the first-array branch but with SA2 and
                    // Arr2Boxes.
                    SAt = SA2;
                    for (i = 1; i <= NN; i++)
                    {
                        if (Arr2Boxes[i - 1] <= BoxTypes.TLA)
                            SAt = SAt - 15;
                        else if (Arr2Boxes[i] <= BoxTypes.TLA) // TLA
                            SAt = SAt - 7.5f;
                    }
                }
                else
                {
                    SAt = SA2Gr;
                    // Same ground-stack stepping for the second array, bounded by nArr2BoxNumGr
                    // and nArr2SubNumGr.
                    for (i = 1; i <= NN; i++)
                    {
                        SAt = SAt - 15;
                        if (i == nArr2BoxNumGr - 1) break;
                    }
                    if (NN >= nArr2BoxNumGr)
                        if (nArr2SubNumGr > 0)
                            SAt = SAt - 7.5f;
                }
            }
            // Direction from the ray's origin pRst[nRayNum] to the mouse, turned from radians into
            // degrees by dividing by DegRad.
            float SA = (float)(System.Math.Atan2(mY - pRst[nRayNum].Y, mX - pRst[nRayNum].X) / DegRad);
            if (j == 1)
            {
                // nLB is the box count minus NN minus 1; it is set here and again in the ground
                // branch below, where it shifts the allowed range.
                nLB = nArr1BoxNumGr - NN - 1;
            }
            else
            {
                nLB = nArr2BoxNumGr - NN - 1;
            }
            int nS;
            int nSmax = 0, nSmin = 0, nPad = 0;
            if (bArrFlown)
            {
                // For flown arrays the allowed range is ±90 around a pad built from the boxes
                // before this ray: each box at or below TLA subtracts 15, except that one
                // following a box above TLA resets the pad to -7. Example: NN = 2 with both boxes
                // at or below TLA gives nPad = -30 and a range of -120 to 60.
                for (i = 0; i < NN; i++)
                {
                    if (j == 1)
                    {
                        if (Arr1Boxes[i] <= BoxTypes.TLA)
                        {
                            if (i > 0 && Arr1Boxes[i - 1] > BoxTypes.TLA)
                                nPad = -7;
                            else
                                nPad = nPad - 15;
                        }
                    }
                    else
                    {
                        if (Arr2Boxes[i] <= BoxTypes.TLA)
                        {
                            if (i > 0 && Arr2Boxes[i - 1] > BoxTypes.TLA)
                                nPad = -7;
                            else
                                nPad = nPad - 15;
                        }
                    }
                }
                nSmax = 90 + nPad;
                nSmin = -90 + nPad;
            }
            else
            {
                if (j == 1)
                {
                    nLB = nArr1BoxNumGr - NN - 1;
                }
                else
                {
                    nLB = nArr2BoxNumGr - NN - 1;
                }
                // Ground range is ±30 around 15 degrees per nLB, raised by 7 with a sub; a ray at
                // or past the last box uses plain ±30. Example: four boxes, NN = 1 and no sub give
                // nLB = 2 and a range of 0 to 60.
                nSmax = 30 + 15 * nLB;
                nSmin = -30 + 15 * nLB;
                if ((j == 1 && nArr1SubNumGr > 0) || (j == 2 && nArr2SubNumGr > 0))
                {
                    nSmax = nSmax + 7;
                    nSmin = nSmin + 7;
                }
                if ((j == 1 && NN >= nArr1BoxNumGr) || (j == 2 && NN >= nArr2BoxNumGr))
                {
                    nSmax = 30;
                    nSmin = -30;
                }
            }
            // The mouse angle is clamped to the range, otherwise rounded to the nearest whole
            // degree with halves going away from zero: 23.6 becomes 24 and -3.5 becomes -4.
            if (SA > nSmax)
                nS = nSmax;
            else if (SA < nSmin)
                nS = nSmin;
            else if (SA < 0)
                nS = (int)(SA * 1 - 0.5);
            else
                nS = (int)(SA * 1 + 0.5);
            SA = nS;
            // SATemp is how far the ray must turn; a move under half a degree returns before any
            // recalculation. Example: SAt = 10 and a rounded target of 24 give SATemp = 14.
            float SATemp = SA - SAt;
            if (SATemp > -0.5f && SATemp < 0.5f) return;
            if (j == 1)
            {
                // The whole array turns by SATemp: its start angle moves and the text box shows
                // the new value; for a ground stack SA1BotGS moves by the same amount so both stay
                // in step.
                if (bArrFlown)
                {
                    SA1 = SA1 + SATemp;
                    tbArr1AngleM.Text = SA1.ToString(Form01);
                }
                else
                {
                    SA1Gr = SA1Gr + SATemp;
                    SA1BotGS = SA1BotGS + SATemp;
                    tbArr1AngleM.Text = SA1Gr.ToString(Form01);
                }
            }
            else
            {
                if (bArrFlown)
                {
                    SA2 = SA2 + SATemp;
                    tbArr2AngleM.Text = SA2.ToString(Form01);
                }
                else
                {
                    SA2Gr = SA2Gr + SATemp;
                    SA2BotGS = SA2BotGS + SATemp;
                    tbArr2AngleM.Text = SA2Gr.ToString(Form01);
                }
            }
            // Recalculate runs before the repaint so the view shows the new angles; colour-map
            // mode repaints GLwin, every other mode panelText.
            Recalculate();
            if (rbColMap.Checked)
            {
                GLwin.Refresh();
            }
            else
            {
                panelText.Refresh();
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. Cancellation is checked before setup, before each
        /// probe and before each GetCompFR call, so a cancelled run stops between probes with only
        /// some rows of LevFR rewritten.
        /// </summary>
        private void bgWorkerFR_DoWork(object sender, DoWorkEventArgs e)
        {
            if (bgWorkerFR.CancellationPending == true)
            {
                e.Cancel = true;
                return;
            }
            bool bAnyFR = false;
            int i, j;
            // bAnyFR is true when at least one of the six probe slots is shown; with none, nothing
            // is computed and the scale is left unchanged.
            for (i = 0; i < 6; i++)
                if (bFR[i]) bAnyFR = true;
            float Fsk;
            if (bAnyFR)
            {
                // Setup happens once per run, before any probe: DLLInit, SetRoom, then SetFreqs
                // with iFrSub and iFrTop. PmaxFR restarts at 0 so it tracks only this run's
                // levels.
                DLLInit(true);
                SetRoom();
                PmaxFR = 0;
                SetFreqs(0, iFrSub, iFrTop);
                if (bgWorkerFR.CancellationPending == true)
                {
                    e.Cancel = true;
                    return;
                }
                for (i = 0; i < 6; i++)
                {
                    if (bgWorkerFR.CancellationPending == true)
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (bFR[i])
                    {
                        bAnyFR = true;
                        // Lev and Pha are cleared for all 27 bands so a probe never inherits
                        // values from the previous one.
                        for (j = 0; j < 27; j++)
                        {
                            Lev[j] = 0;
                            Pha[j] = 0;
                        }
                        // Probe offsets mXw/mYw are relative to the start point of their plane, so
                        // adding PlaneCoords columns 0 and 2 gives the absolute position, which is
                        // divided by m2Ft before SetSeatPosition.
                        Xs[1] = (mXw[i] + PlaneCoords[nNumPlane[i], 0]) / m2Ft;
                        Xs[2] = (mYw[i] + PlaneCoords[nNumPlane[i], 2]) / m2Ft;
                        SetSeatPosition(Xs);
                        if (bgWorkerFR.CancellationPending == true)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // GetCompFR fills Lev and Pha for the current seat; Lev is copied into row
                        // i of LevFR and the largest level across all probes is kept in PmaxFR.
                        GetCompFR(1, Lev, Pha, out Fsk);
                        for (j = 0; j < 27; j++)
                        {
                            LevFR[i, j] = Lev[j];
                            if (PmaxFR < Lev[j]) PmaxFR = Lev[j];
                        }
                    }
                }

                // If no level rose above 0, the run ends without setting PminFR.
                if (PmaxFR == 0) return;
                // Scale top: PmaxFR is rounded up to the next multiple of 5, plus another 5 when
                // that leaves less than 1 of headroom, and the bottom sits 40 below. Examples:
                // 93.2 gives 95, 94.5 gives 100, and exactly 95 gives 100 because the integer part
                // is always bumped by one.
                float temp = (int)(PmaxFR / 5) + 1;
                temp = temp * 5;
                if (temp - PmaxFR < 1)
                    PmaxFR = temp + 5;
                else
                    PmaxFR = temp;
                PminFR = PmaxFR - 40;
            }
            // A last check lets a cancel that arrives during scaling still end the run as
            // cancelled, which the completed handler uses to decide on a restart.
            if (bgWorkerFR.CancellationPending == true)
            {
                e.Cancel = true;
                return;
            }
        } // PerformCalc FR

        private void bgWorkerFR_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void bgWorkerFR_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an exception the message is shown and the details are appended to Error.log in
            // the startup folder under a timestamp; a failure to write the log is ignored, and no
            // repaint or restart follows.
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("BGW FR ERROR: " + e.Error.Message);
                StreamWriter sw;
                string sPath = System.Windows.Forms.Application.StartupPath + "\\Error.log";
                string Error_Text = "BGW ERROR\n" +
                    "Exception Name: " + e.Error.GetType().Name + "\n" +
                    "Message: " + e.Error.Message + "\n" +
                    "Call Stack: " + e.Error.StackTrace + "\n" +
                    "Source: ";
                if (e.Error.Source == null)
                    Error_Text += "null\n";
                else
                    Error_Text = Error_Text + e.Error.Source + "\n";
                Error_Text = Error_Text + "Method: ";
                if (e.Error.TargetSite == null)
                    Error_Text += "null\n";
                else
                    Error_Text = Error_Text + e.Error.TargetSite.Name + "\n";
                try
                {
                    sw = new System.IO.StreamWriter(sPath, true);
                    DateTime dt = DateTime.Now;
                    sw.WriteLine(dt.ToString());
                    sw.WriteLine(Error_Text);
                    sw.Close();
                }
                catch (Exception)
                {
                }
                return;
            }
            // A run cancelled with restartWorkerFR set is started again here, after the old run
            // has finished, because RunWorkerAsync cannot be called while the worker is busy; the
            // flag is cleared first so only one restart follows.
            if (e.Cancelled && restartWorkerFR)
            {
                restartWorkerFR = false;
                bgWorkerFR.RunWorkerAsync();
                return;
            }
            // Only a finished, uncancelled run repaints the text panel; a plain cancel leaves it
            // as it was.
            if (!e.Cancelled)
            {
                panFRtxt.Refresh();
            }
        } // Completed FR

        private void showFRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i;
            // A new probe goes into the first free slot of six; when all are taken no probe is
            // added, but the calculation is still started and the view repainted.
            int iFree = -1;
            for (i = 0; i < 6; i++)
            {
                if (!bFR[i])
                {
                    iFree = i;
                    break;
                }
            }
            if (iFree != -1)
            {
                // The probe is stored relative to the selected plane's start point, so it keeps
                // its place on that plane and follows the plane's coordinates and renumbering.
                mXw[iFree] = mXw0 - PlaneCoords[nSelPlane, 0];
                mYw[iFree] = mYw0 - PlaneCoords[nSelPlane, 2];
                bFR[iFree] = true;
                nNumPlane[iFree] = nSelPlane;
            }
            StartFRcalc();
            if (rbColMap.Checked)
            {
                GLwin.Refresh();
            }
            else
            {
                panelRoom.Refresh();
            }
        }

        private void hideFRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // nNrem holds the slot of the probe to hide, -1 for none; hiding only clears the
            // slot's flag, and its levels stay in LevFR.
            if (nNrem == -1) return;
            bFR[nNrem] = false;
            if (rbColMap.Checked)
            {
                GLwin.Refresh();
            }
            else
            {
                panelRoom.Refresh();
            }
            panFRtxt.Refresh();
        }

        private void hideAllFRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All six slots are cleared and nNrem reset to -1, so a later single hide returns at
            // once.
            for (int i = 0; i < 6; i++)
            {
                bFR[i] = false;
            }
            nNrem = -1;
            if (rbColMap.Checked)
            {
                GLwin.Refresh();
            }
            else
            {
                panelRoom.Refresh();
            }
            panFRtxt.Refresh();
        } // HideAll FR_Plane

        private void addPlaneToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int i, j;
            double ang;
            float xExt = 0, yExt = 0;
            // The copy is offset perpendicular to the selected plane by RW/64: the angle is the
            // plane's slope minus 90 degrees, or 0 when both x ends are equal. Example: a plane
            // with equal y ends and RW = 64 gives ang = -π/2, so the copy moves 1 in -y, scaled by
            // m2Ft when nUnits is 2.
            if (PlaneCoords[nSelPlane, 1] == PlaneCoords[nSelPlane, 0])
            {
                ang = 0;
            }
            else
            {
                ang = System.Math.Atan((PlaneCoords[nSelPlane, 3] - PlaneCoords[nSelPlane, 2]) / (PlaneCoords[nSelPlane, 1] - PlaneCoords[nSelPlane, 0])) - System.Math.PI / 2;
            }
            float DelLen = RW / 64f;
            xExt = (float)(DelLen * System.Math.Cos(ang));
            yExt = (float)(DelLen * System.Math.Sin(ang));
            if (nUnits == 2)
            {
                xExt = xExt * m2Ft;
                yExt = yExt * m2Ft;
            }
            // PlaneCoords holds x1, x2, y1, y2 in columns 0 to 3, so xExt shifts the first pair
            // and yExt the second. The first slot not flagged in bDrawPL receives the copy, its
            // text boxes and midpoint CntrPlX/CntrPlY are refreshed before AcousticRestart, and
            // with no free slot nothing is added.
            for (i = 0; i < 4; i++) // add a plane
            {
                if (!bDrawPL[i])
                {
                    PlaneCoords[i, 0] = PlaneCoords[nSelPlane, 0] + xExt;
                    PlaneCoords[i, 1] = PlaneCoords[nSelPlane, 1] + xExt;
                    PlaneCoords[i, 2] = PlaneCoords[nSelPlane, 2] + yExt;
                    PlaneCoords[i, 3] = PlaneCoords[nSelPlane, 3] + yExt;
                    for (j = 0; j < 4; j++)
                    {
                        SetTextBox(tbPlArr[i, j], PlaneCoords[i, j]);
                    }
                    CntrPlX[i] = (PlaneCoords[i, 0] - PlaneCoords[i, 1]) / 2 + PlaneCoords[i, 1];
                    CntrPlY[i] = (PlaneCoords[i, 2] - PlaneCoords[i, 3]) / 2 + PlaneCoords[i, 3];
                    AcousticRestart();
                    break;
                }
            }
            DataChanged();
        }

        private void deletePlaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i, j;
            int nTotalPL = 0;
            // Probes on the deleted plane are hidden first, so none keeps pointing at a slot that
            // is about to be cleared or refilled.
            DataChanged();
            for (i = 0; i < 6; i++)
                if (bFR[i])
                    if (nNumPlane[i] == nSelPlane)
                    {
                        bFR[i] = false;
                        panFRtxt.Refresh();
                    }

            // Drawn planes are counted to find the last used slot; the code treats slots 0 to
            // nTotalPL - 1 as the drawn ones.
            for (i = 0; i < 4; i++)
                if (bDrawPL[i])
                    nTotalPL = nTotalPL + 1;
            if (nSelPlane < (nTotalPL - 1))
            {
                // Each later plane moves down one slot with its text boxes, and probes on slot j +
                // 1 are relinked to j; because j rises, a relinked probe is never moved twice.
                // Example: deleting slot 1 of three moves slot 2 into 1, then zeroes slot 2 and
                // clears its draw flag.
                for (j = nSelPlane; j < (nTotalPL - 1); j++)
                {
                    for (i = 0; i < 4; i++)
                    {
                        PlaneCoords[j, i] = PlaneCoords[j + 1, i];
                        tbPlArr[j, i].Text = tbPlArr[j + 1, i].Text;
                    }
                    for (i = 0; i < 6; i++)
                    {
                        if (bFR[i]) if (nNumPlane[i] == (j + 1)) nNumPlane[i] = j;
                    }
                }
                j = nTotalPL - 1;
                for (i = 0; i < 4; i++)
                {
                    PlaneCoords[j, i] = 0;
                    tbPlArr[j, i].Text = "0";
                }
                bDrawPL[j] = false;
            }
            else
            {
                // Deleting the last drawn plane only clears its own slot.
                bDrawPL[nSelPlane] = false;
                for (i = 0; i < 4; i++)
                {
                    PlaneCoords[nSelPlane, i] = 0;
                    tbPlArr[nSelPlane, i].Text = "0";
                }
            }
            // Plane-dependent results are invalidated for the active mode: the four ISO or SPL
            // good-data flags are cleared before AcousticRestart, the colour map is recomputed
            // through ColMapCalc with restartWorker set and nCalcNum at 2, and any other mode just
            // repaints panelText.
            if (rbISO.Checked)
            {
                for (i = 0; i < 4; i++)
                {
                    bIsoDataGood[i] = false;
                }
                AcousticRestart();
            }
            else if (rbSPL1.Checked)
            {
                for (i = 0; i < 4; i++)
                {
                    bSPLDataGood[i] = false;
                }
                AcousticRestart();
            }
            else if (rbColMap.Checked)
            {
                restartWorker = true;
                nCalcNum = 2;
                ColMapCalc(false);
            }
            else
            {
                panelText.Refresh();
            }
        }

        private void addPlaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i, j;
            double ang;
            PointF A = new PointF();
            PointF B = new PointF();
            PointF C = new PointF();
            PointF D = new PointF();
            PointF P = new PointF();
            double pAk;
            float Dist;
            float DistMin = 0, extX = 0, extY = 0, tmpX = 0, tmpY = 0;
            int iMin = -1;
            // For each drawn plane, a line from the mouse point along the plane's normal is
            // intersected with segment C to D; pAk is the crossing's position along C→D, as used
            // to compute P, and only crossings strictly inside the segment count. The vector from
            // the foot P to the mouse point of the nearest plane becomes the copy's offset.
            for (i = 0; i < 4; i++)
            {
                if (bDrawPL[i])
                {
                    if (PlaneCoords[i, 1] == PlaneCoords[i, 0])
                    {
                        // Equal x ends give a normal angle of π, a horizontal direction.
                        ang = Math.PI;
                    }
                    else
                    {
                        ang = System.Math.Atan((PlaneCoords[i, 3] - PlaneCoords[i, 2]) / (PlaneCoords[i, 1] - PlaneCoords[i, 0])) + System.Math.PI / 2;
                    }
                    C.X = PlaneCoords[i, 0];
                    C.Y = PlaneCoords[i, 2];
                    D.X = PlaneCoords[i, 1];
                    D.Y = PlaneCoords[i, 3];
                    A.X = mX0;
                    A.Y = mY0;
                    B.X = (float)(A.X + 100 * Math.Cos(ang));
                    B.Y = (float)(A.Y + 100 * Math.Sin(ang));
                    LineSLineS(C, D, A, B, out pAk);
                    if (pAk > 0 && pAk < 1)
                    {
                        P.X = (float)(C.X + pAk * (D.X - C.X));
                        P.Y = (float)(C.Y + pAk * (D.Y - C.Y));
                        tmpX = A.X - P.X;
                        tmpY = A.Y - P.Y;
                        Dist = (float)Math.Sqrt(tmpX * tmpX + tmpY * tmpY);
                        // A DistMin of 0 stands for no candidate yet, so the first crossing is
                        // always taken and later ones only when closer.
                        if (DistMin == 0)
                        {
                            DistMin = Dist;
                            iMin = i;
                            extX = tmpX;
                            extY = tmpY;
                        }
                        else
                        {
                            if (DistMin > Dist)
                            {
                                DistMin = Dist;
                                iMin = i;
                                extX = tmpX;
                                extY = tmpY;
                            }
                        }
                    }
                }
            }
            // Fallback when no perpendicular hits: the ends of every drawn slot are checked.
            if (iMin == -1)
            {
                // Here the distance to each end of a plane counts, and the offset runs from that
                // end to the mouse point.
                DistMin = 0;
                for (i = 0; i < 4; i++)
                {
                    if (!bDrawPL[i]) continue;
                    tmpX = mX0 - PlaneCoords[i, 0];
                    tmpY = mY0 - PlaneCoords[i, 2];
                    Dist = (float)Math.Sqrt(tmpX * tmpX + tmpY * tmpY);
                    if (DistMin == 0)
                    {
                        DistMin = Dist;
                        iMin = i;
                        extX = tmpX;
                        extY = tmpY;
                    }
                    else
                    {
                        if (DistMin > Dist)
                        {
                            DistMin = Dist;
                            iMin = i;
                            extX = tmpX;
                            extY = tmpY;
                        }
                    }
                    tmpX = mX0 - PlaneCoords[i, 1];
                    tmpY = mY0 - PlaneCoords[i, 3];
                    Dist = (float)Math.Sqrt(tmpX * tmpX + tmpY * tmpY);
                    if (DistMin == 0)
                    {
                        DistMin = Dist;
                        iMin = i;
                        extX = tmpX;
                        extY = tmpY;
                    }
                    else
                    {
                        if (DistMin > Dist)
                        {
                            DistMin = Dist;
                            iMin = i;
                            extX = tmpX;
                            extY = tmpY;
                        }
                    }
                }
            }
            // With no drawn plane there is nothing to copy. Otherwise the first free slot gets the
            // nearest plane shifted by the offset, so the copy is parallel and passes through the
            // mouse point. Example: a plane from (0,0) to (10,0) and the mouse at (4,3) give an
            // offset of (0,3) and a copy from (0,3) to (10,3).
            if (iMin == -1) return;
            for (i = 0; i < 4; i++) // add a plane
            {
                if (!bDrawPL[i])
                {
                    PlaneCoords[i, 0] = PlaneCoords[iMin, 0] + extX;
                    PlaneCoords[i, 1] = PlaneCoords[iMin, 1] + extX;
                    PlaneCoords[i, 2] = PlaneCoords[iMin, 2] + extY;
                    PlaneCoords[i, 3] = PlaneCoords[iMin, 3] + extY;
                    for (j = 0; j < 4; j++)
                    {
                        SetTextBox(tbPlArr[i, j], PlaneCoords[i, j]);
                    }
                    CntrPlX[i] = (PlaneCoords[i, 0] - PlaneCoords[i, 1]) / 2 + PlaneCoords[i, 1];
                    CntrPlY[i] = (PlaneCoords[i, 2] - PlaneCoords[i, 3]) / 2 + PlaneCoords[i, 3];
                    AcousticRestart();
                    break;
                }
            }
        } // AddPlanePara

        private void copyFrRespToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // bClipboardFR is set before panFR.Refresh, which repaints the graph at once with the
            // flag on.
            tabCntrMain.SelectedTab = tabMapping;
            bClipboardFR = true;
            panFR.Refresh();
        }

        private void showMarkerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark is toggled here and mirrored into bShowMarker; turning the marker on
            // recomputes Fmark and Nmark from the stored Xmark so the next repaint has a valid
            // band.
            if (showMarkerToolStripMenuItem.Checked)
            {
                showMarkerToolStripMenuItem.Checked = false;
            }
            else
                showMarkerToolStripMenuItem.Checked = true;
            bShowMarker = showMarkerToolStripMenuItem.Checked;
            if (bShowMarker) GetMarkFreq();
            panFRtxt.Refresh();
        }

        private void legendAtBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (legendAtBottomToolStripMenuItem.Checked)
            {
                legendAtBottomToolStripMenuItem.Checked = false;
            }
            else
                legendAtBottomToolStripMenuItem.Checked = true;
            // bLegendTop is the inverse of the menu check, so a checked item leaves it false.
            bLegendTop = !legendAtBottomToolStripMenuItem.Checked;
            panFRtxt.Refresh();
        }

        private void GetMarkFreq()
        {
            // Maps the marker pixel Xmark to the nearest of the 27 bands on an axis where
            // frequency f sits at CoefX·log10(f/Fmin); Fmark = -1 marks not found yet.
            Fmark = -1;
            float X, X1 = 0;
            X = (float)(CoefX * System.Math.Log10(500));
            // Right of the pixel for a ratio of 500 the marker snaps to 10000 at index 26; at or
            // left of pixel 0 it snaps to Fmin at index 0.
            if (Xmark > X)
            {
                Fmark = 10000;
                Nmark = 26;
                return;
            }
            if (Xmark <= 0)
            {
                Fmark = Fmin;
                Nmark = 0;
                return;
            }
            // The first band lying right of Xmark is compared with the band before it (X1,
            // starting at 0) and the closer one wins. Example: bands at pixels 100 and 120 with
            // Xmark 112 give 8 against 12, so the band at 120 is chosen.
            for (int i = 0; i < 27; i++)
            {
                X = (float)(CoefX * System.Math.Log10(Frequency[i] / Fmin));
                if (X > Xmark)
                {
                    if ((X - Xmark) < (Xmark - X1))
                    {
                        Fmark = Frequency[i];
                        Nmark = i;
                    }
                    else
                    {
                        Fmark = Frequency[i - 1];
                        Nmark = i - 1;
                    }
                    break;
                }
                X1 = X;
            }
            // If no band lies right of Xmark, the marker falls back to 1000 at index 16.
            if (Fmark == -1)
            {
                Fmark = 1000;
                Nmark = 16;
            }
        }

        /// <summary>
        /// A left click on the response graph puts the marker at that frequency and gives the
        /// graph the focus, so the arrow keys move it on; dragging moves it with the mouse.
        /// </summary>
        private void panFR_MouseDown(object sender, MouseEventArgs e)
        {
            // Because the click reuses the move handler, the marker and left-button checks apply
            // to it too.
            panFR.Focus();
            panFR_MouseMove(sender, e);
        }

        private void panFR_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a left-button drag moves the marker, and only while it is shown; Xmark is the
            // raw panel x in pixels.
            if (!bShowMarker || e.Button != MouseButtons.Left)
                return;
            Xmark = e.X;
            GetMarkFreq();
            panFRtxt.Refresh();
        }

        private void tabCntrMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels the worker of the active view and waits for it by pumping messages
            // with DoEvents until IsBusy clears; the colour-map case also resets nCalcNum and
            // ScaleD.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                if (rbColMap.Checked)
                    if (bgWorker.IsBusy)
                    {
                        bgWorker.CancelAsync();
                        while (bgWorker.IsBusy == true)
                            System.Windows.Forms.Application.DoEvents();
                        nCalcNum = 0;
                        ScaleD = 1;
                    }
                if (rbISO.Checked)
                    if (bgWorkerIso.IsBusy)
                    {
                        bgWorkerIso.CancelAsync();
                        while (bgWorkerIso.IsBusy == true)
                            System.Windows.Forms.Application.DoEvents();
                    }
                if (rbSPL1.Checked)
                    if (bgWorkerSPL.IsBusy)
                    {
                        bgWorkerSPL.CancelAsync();
                        while (bgWorkerSPL.IsBusy == true)
                            System.Windows.Forms.Application.DoEvents();
                    }
            }
            else
            {
                // Other keys act only while the marker is shown and the response graph has the
                // focus; every such key is marked handled and repaints the text panel, even when
                // it changed nothing.
                if (bShowMarker & panFR.Focused)
                {
                    int i, j = 0;
                    for (i = 0; i < 6; i++)
                    {
                        if (bFR[i]) j++;
                    }
                    int k = NumCurve;
                    // Left and Right step the marker one band, stopping at 0 and 26.
                    if (e.KeyCode == System.Windows.Forms.Keys.Left)
                    {
                        if (Nmark > 0)
                        {
                            Nmark = Nmark - 1;
                            Fmark = Frequency[Nmark];
                        }
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.Right)
                    {
                        if (Nmark < 26)
                        {
                            Nmark = Nmark + 1;
                            Fmark = Frequency[Nmark];
                        }
                    }
                    // Up and Down choose the highlighted curve, only when more than one probe is
                    // shown; k keeps the old NumCurve so a failed search triggers the wrap. Up
                    // goes to the next shown slot above and wraps to the lowest, Down to the next
                    // below and wraps to the highest. Example: probes 0, 2 and 5 shown with
                    // NumCurve 5, Up wraps to 0.
                    if (j > 1)
                    {
                        if (e.KeyCode == System.Windows.Forms.Keys.Up)
                        {
                            for (i = 0; i < 6; i++)
                            {
                                if (bFR[i] && i > NumCurve)
                                {
                                    NumCurve = i;
                                    break;
                                }
                            }
                            if (k == NumCurve)
                                for (i = 0; i < NumCurve; i++)
                                {
                                    if (bFR[i])
                                    {
                                        NumCurve = i;
                                        break;
                                    }
                                }
                        }
                        else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                        {
                            for (i = 5; i >= 0; i--)
                            {
                                if (bFR[i] && i < NumCurve)
                                {
                                    NumCurve = i;
                                    break;
                                }
                            }
                            if (k == NumCurve)
                                for (i = 5; i > NumCurve; i--)
                                {
                                    if (bFR[i])
                                    {
                                        NumCurve = i;
                                        break;
                                    }
                                }
                        }
                    }
                    e.Handled = true;
                    panFRtxt.Refresh();
                }
            }
        } // TabCntrKey

        /// <summary>
        /// Toggling chbRel only repaints panelText; nothing is recalculated.
        /// </summary>
        private void chbRel_CheckedChanged(object sender, EventArgs e)
        {
            panelText.Refresh();
        }

        // 2-TbGainKeyPress
        private void tbArr1Gain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the gain at once by running the same Leave handler.
            if (e.KeyChar == '\r')
            {
                tbArr1Gain_Leave(sender, new System.EventArgs());
                e.Handled = true;
            }
        }

        // 3-tbArr1Gain_Leave
        private void tbArr1Gain_Leave(object sender, EventArgs e)
        {
            // The box's Tag holds its 0-based box index. The text goes through float.Parse, which
            // uses the current culture; bad input shows the error and puts focus back with the
            // text selected.
            int i = (int)((TextBox)sender).Tag;
            float f;
            string s = ((TextBox)sender).Text;

            try
            {
                f = float.Parse(s);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wrong input data. Reason: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbArr1GainBoxes[i].Focus();
                tbArr1GainBoxes[i].SelectAll();
                return;
            }

            // Arr1Att stores attenuation, the negated gain, so a gain of -3 is kept as 3; an
            // unchanged value returns without marking data changed or restarting.
            if (Arr1Att[i] == -f) return;
            // Gains above 0 are rejected and gains below -100 clamped, so Arr1Att ends between 0
            // and 100. Example: -150 is stored as 100 and shown as -100.
            float fMax = 0;
            if (f > fMax)
            {
                MessageBox.Show("Gain value can not be more than " + fMax.ToString() + " dB", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbArr1GainBoxes[i].Focus();
                tbArr1GainBoxes[i].SelectAll();
                return;
            }

            if (f < -100) f = -100;
            Arr1Att[i] = -f;
            // Whole numbers are shown without a format, others with Form01.
            if ((int)f == f)
            {
                tbArr1GainBoxes[i].Text = f.ToString();
            }
            else
            {
                tbArr1GainBoxes[i].Text = f.ToString(Form01);
            }

            // colGroupsArr1 holds groups of 1-based box numbers; the first group containing box i
            // + 1 is found and every other member gets the same attenuation and text, so linked
            // boxes end with one gain.
            if (colGroupsArr1.Count > 0)
            {
                int iBlock = -1;
                int k = 0;
                for (; k < colGroupsArr1.Count; k++)
                {
                    for (int l = 0; l < colGroupsArr1[k].Count; l++)
                    {
                        if (i == (colGroupsArr1[k][l] - 1))
                        {
                            iBlock = k;
                            break;
                        }
                    }
                    if (iBlock != -1)
                    {
                        break;
                    }
                }
                if (iBlock != -1)
                {
                    k = 0;
                    for (; k < colGroupsArr1[iBlock].Count; k++)
                    {
                        int iBox = colGroupsArr1[iBlock][k] - 1;
                        if (iBox != i)
                        {
                            Arr1Att[iBox] = Arr1Att[i];
                            tbArr1GainBoxes[iBox].Text = tbArr1GainBoxes[i].Text;
                        }
                    }
                }
            }

            // The change is recorded in any case, but acoustics restart and the response text
            // repaints only while bArr1 is set.
            DataChanged();
            if (bArr1)
            {
                AcousticRestart();
                panFRtxt.Refresh();
            }
        } // Leave tbGain
        /// <summary>
        /// Second-array twin of the Enter handler.
        /// </summary>
        private void tbArr2Gain_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbArr2Gain_Leave(sender, new System.EventArgs());
                e.Handled = true;
            }
        }
        private void tbArr2Gain_Leave(object sender, EventArgs e)
        {
            // Mirrors tbArr1Gain_Leave for the second array with Arr2Att, tbArr2GainBoxes and
            // colGroupsArr2; the restart depends on bArr2.
            int i = (int)((TextBox)sender).Tag;
            float f;
            string s = ((TextBox)sender).Text;

            try
            {
                f = float.Parse(s);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wrong input data. Reason: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbArr2GainBoxes[i].Focus();
                tbArr2GainBoxes[i].SelectAll();
                return;
            }

            // Same unchanged-value shortcut and 0 to -100 gain limits as the first array.
            if (Arr2Att[i] == -f) return;
            float fMax = 0;
            if (f > fMax)
            {
                MessageBox.Show("Gain value can not be more than " + fMax.ToString() + " dB", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbArr2GainBoxes[i].Focus();
                tbArr2GainBoxes[i].SelectAll();
                return;
            }

            if (f < -100) f = -100;
            Arr2Att[i] = -f;
            if ((int)f == f)
            {
                tbArr2GainBoxes[i].Text = f.ToString();
            }
            else
            {
                tbArr2GainBoxes[i].Text = f.ToString(Form01);
            }

            // Group copying over colGroupsArr2, whose entries are also 1-based box numbers.
            if (colGroupsArr2.Count > 0)
            {
                int iBlock = -1;
                int k = 0;
                for (; k < colGroupsArr2.Count; k++)
                {
                    for (int l = 0; l < colGroupsArr2[k].Count; l++)
                    {
                        if (i == (colGroupsArr2[k][l] - 1))
                        {
                            iBlock = k;
                            break;
                        }
                    }
                    if (iBlock != -1)
                    {
                        break;
                    }
                }
                if (iBlock != -1)
                {
                    k = 0;
                    for (; k < colGroupsArr2[iBlock].Count; k++)
                    {
                        int iBox = colGroupsArr2[iBlock][k] - 1;
                        if (iBox != i)
                        {
                            Arr2Att[iBox] = Arr2Att[i];
                            tbArr2GainBoxes[iBox].Text = tbArr2GainBoxes[i].Text;
                        }
                    }
                }
            }

            DataChanged();
            if (bArr2)
            {
                AcousticRestart();
                panFRtxt.Refresh();
            }
        } // Leave tbGain

        // 4-vsbArr1BoxScroll
        private void vsbArr1Box_Scroll(object sender, ScrollEventArgs e)
        {
            // EndScroll is skipped so the end of a scroll does not repeat the update and restart.
            if (e.Type == ScrollEventType.EndScroll) return;
            int i = (int)((VScrollBar)sender).Tag; // get the number of the scrollbar

            if (e.Type == ScrollEventType.SmallDecrement)
            {   // if the event is equal to ScrollEventType.SmallDecrement code then we decrease its value on (fStep)
                // SmallDecrement lowers attenuation by fStep, raising the gain, and stops at 0; at
                // 0 already it returns before any update. SmallIncrement adds fStep with no limit
                // applied here, and any other scroll type changes nothing but still refreshes
                // text, groups and restart.
                if (Arr1Att[i] == 0) return;
                Arr1Att[i] = Arr1Att[i] - fStep;
                if (Arr1Att[i] < 0) Arr1Att[i] = 0;
            }
            else if (e.Type == ScrollEventType.SmallIncrement) //else we increase its value on (fStep)
            {
                Arr1Att[i] = Arr1Att[i] + fStep;
            }

            // The box shows the gain, the negated attenuation. Example: with fStep 0.5 and Arr1Att
            // 3, one SmallIncrement gives 3.5 and the box shows -3.5 through Form01.
            if ((int)Arr1Att[i] == Arr1Att[i])
            {
                tbArr1GainBoxes[i].Text = (-Arr1Att[i]).ToString();
            }
            else
            {
                tbArr1GainBoxes[i].Text = (-Arr1Att[i]).ToString(Form01);
            }

            // Group copying and the restart follow tbArr1Gain_Leave exactly.
            if (colGroupsArr1.Count > 0)
            {
                int iBlock = -1;
                int k = 0;
                for (; k < colGroupsArr1.Count; k++)
                {
                    for (int l = 0; l < colGroupsArr1[k].Count; l++)
                    {
                        if (i == (colGroupsArr1[k][l] - 1))
                        {
                            iBlock = k;
                            break;
                        }
                    }
                    if (iBlock != -1)
                    {
                        break;
                    }
                }
                if (iBlock != -1)
                {
                    k = 0;
                    for (; k < colGroupsArr1[iBlock].Count; k++)
                    {
                        int iBox = colGroupsArr1[iBlock][k] - 1;
                        if (iBox != i)
                        {
                            Arr1Att[iBox] = Arr1Att[i];
                            tbArr1GainBoxes[iBox].Text = tbArr1GainBoxes[i].Text;
                        }
                    }
                }
            }

            DataChanged();
            if (bArr1)
            {
                AcousticRestart();
                panFRtxt.Refresh();
            }
        }
        private void vsbArr2Box_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.Type == ScrollEventType.EndScroll) return;
            // Second-array twin of vsbArr1Box_Scroll using Arr2Att, tbArr2GainBoxes, colGroupsArr2
            // and bArr2.
            int i = (int)((VScrollBar)sender).Tag;
            if (e.Type == ScrollEventType.SmallDecrement)
            {
                if (Arr2Att[i] == 0) return;
                Arr2Att[i] = Arr2Att[i] - fStep;
                if (Arr2Att[i] < 0) Arr2Att[i] = 0;
            }
            else if (e.Type == ScrollEventType.SmallIncrement)
            {
                Arr2Att[i] = Arr2Att[i] + fStep;
            }

            if ((int)Arr2Att[i] == Arr2Att[i])
            {
                tbArr2GainBoxes[i].Text = (-Arr2Att[i]).ToString();
            }
            else
            {
                tbArr2GainBoxes[i].Text = (-Arr2Att[i]).ToString(Form01);
            }

            if (colGroupsArr2.Count > 0)
            {
                int iBlock = -1;
                int k = 0;
                for (; k < colGroupsArr2.Count; k++)
                {
                    for (int l = 0; l < colGroupsArr2[k].Count; l++)
                    {
                        if (i == (colGroupsArr2[k][l] - 1))
                        {
                            iBlock = k;
                            break;
                        }
                    }
                    if (iBlock != -1)
                    {
                        break;
                    }
                }
                if (iBlock != -1)
                {
                    k = 0;
                    for (; k < colGroupsArr2[iBlock].Count; k++)
                    {
                        int iBox = colGroupsArr2[iBlock][k] - 1;
                        if (iBox != i)
                        {
                            Arr2Att[iBox] = Arr2Att[i];
                            tbArr2GainBoxes[iBox].Text = tbArr2GainBoxes[i].Text;
                        }
                    }
                }
            }

            DataChanged();
            if (bArr2)
            {
                AcousticRestart();
                panFRtxt.Refresh();
            }
        }
    }   // Class

}

// END
