/*
 * Draws iso-line overlays clipped to the room panel, switches the display between colour-map, iso
 * and SPL views, and builds the outline coordinates of the boxes in two arrays. The view handlers
 * share the bRecalc guard, the nSm smoothing level and per-view "last smoothed" counters, and hand
 * heavy work to background workers after copying control state into fields. Each box is laid out
 * relative to point index 3 of the box before it, so every layout depends on the order of the
 * box-type arrays. BoxesInit runs both array layouts first, then CalcArrayMinMax, then fills the
 * position text boxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using EQGraphControl;
using Application = System.Windows.Forms.Application;

namespace ZALROTO {
    public partial class LACVRX : Form {
        /// <summary>
        /// Converts each box point, pushed out by radius R1sm[i, Ind] along that box's angle, into
        /// panel pixels and draws the result as polylines clipped to panelRoom. Runs of visible
        /// points go into pf0, and where the line crosses the panel border a crossing point found
        /// with LineSLineS is added. Indices nGrSt to nGrEnd-1 are used, and the loop stops early
        /// at the end of BoxAngles.
        /// </summary>
        private void DrawISObar(Graphics gr, Pen pen, int Ind, int nGrSt, int nGrEnd) {
            // The width is set on the caller's pen object, so it stays 2 after this method
            // returns.
            pen.Width = 2;
            int j = 0;
            float xp, R0, X0, Y0, x0, y0;
            float maX, maY;
            float xc = 0;
            float yc = 0;
            PointF[] pfm = null;
            bool bStart = true;

            x0 = 0;
            y0 = 0;
            // One slot per index in the range is enough, because a run holds at most one entry
            // crossing plus its visible points.
            PointF[] pf0 = new PointF[nGrEnd - nGrSt];

            double t, s;
            // In GDI+ pixels y = 0 is the top of the panel, so p0LL and p0LR lie on the top edge
            // and p0UL and p0UR lie on the bottom edge.
            PointF p0LL = new PointF(0, 0);
            PointF p0LR = new PointF(panelRoom.Width, 0);
            PointF p0UL = new PointF(0, panelRoom.Height);
            PointF p0UR = new PointF(panelRoom.Width, panelRoom.Height);
            PointF p1, p2;

            // The plot origin is multiplied by m2Ft when nUnits is 2, so it is in the same unit as
            // BoxPoints.
            float x_0 = XGrmin;
            float y_0 = YGrmin;
            if (nUnits == 2) {
                x_0 *= m2Ft;
                y_0 *= m2Ft;
            }

            for (int i = nGrSt; i < nGrEnd; i++) {
                // Guards the read of BoxAngles[i] when nGrEnd goes past the data.
                if (i >= BoxAngles.Length) {
                    break;
                }
                // The angle is negated before cos and sin, so a BoxAngles value of 90 gives xp =
                // -π/2, and the point lands at (BoxPoints.X, BoxPoints.Y - R0).
                xp = -((float)(BoxAngles[i] * DegRad));
                R0 = R1sm[i, Ind];
                X0 = BoxPoints[i].X + (float)(R0 * Math.Cos(xp));
                Y0 = BoxPoints[i].Y + (float)(R0 * Math.Sin(xp));
                // Example: X0 - x_0 = 3 with Xint = 50 gives maX = 150; Y0 - y_0 = 2 with Yint =
                // 50 and a 400-pixel panel gives maY = 400 - 100 = 300, because screen y grows
                // downward.
                maX = (X0 - x_0) * Xint;
                maY = panelRoom.Height - (Y0 - y_0) * Yint;
                // Points exactly on the border count as visible.
                if (maX >= 0 && maX <= panelRoom.Width && maY >= 0 && maY <= panelRoom.Height) {
                    // bStart is true while no visible run is open; it starts true and is set true
                    // again each time a run is closed.
                    if (bStart) {
                        bStart = false;
                        // When the very first index is visible there is no earlier point, so the
                        // run starts directly with it.
                        if (i == nGrSt) {
                            pf0[0] = new PointF(maX, maY);
                            j++;
                        }
                        else {
                            // x0, y0 still hold the previous, outside point, so the segment to the
                            // current point enters the panel through an edge on the side where x0,
                            // y0 lies. When LineSLineS returns true, t is used as the fraction
                            // along the edge segment passed first.
                            p1 = new PointF(x0, y0);
                            p2 = new PointF(maX, maY);
                            // Left of the panel: if it is also above or below, the horizontal edge
                            // is tried before the left edge. If nothing is found, the entry falls
                            // back to the visible point itself.
                            if (x0 < 0) {
                                if (y0 < 0) {
                                    if (LineSLineS(p0LL, p0LR, p1, p2, out t, out s)) {
                                        xc = (float)(t * panelRoom.Width);
                                        yc = 0;
                                    }
                                    else if (LineSLineS(p0LL, p0UL, p1, p2, out t, out s)) {
                                        xc = 0;
                                        yc = (float)(t * panelRoom.Height);
                                    }
                                    else {
                                        xc = maX;
                                        yc = maY;
                                    }
                                }
                                else if (y0 > panelRoom.Height) {
                                    if (LineSLineS(p0UL, p0UR, p1, p2, out t, out s)) {
                                        xc = (float)(t * panelRoom.Width);
                                        yc = panelRoom.Height;
                                    }
                                    else if (LineSLineS(p0LL, p0UL, p1, p2, out t, out s)) {
                                        xc = 0;
                                        yc = (float)(t * panelRoom.Height);
                                    }
                                    else {
                                        xc = maX;
                                        yc = maY;
                                    }
                                }
                                else {
                                    if (LineSLineS(p0LL, p0UL, p1, p2, out t, out s)) {
                                        xc = 0;
                                        yc = (float)(t * panelRoom.Height);
                                    }
                                    else {
                                        xc = maX;
                                        yc = maY;
                                    }
                                }
                            }
                            else if (x0 > panelRoom.Width) {
                                if (y0 < 0) {
                                    if (LineSLineS(p0LL, p0LR, p1, p2, out t, out s)) {
                                        xc = (float)(t * panelRoom.Width);
                                        yc = 0;
                                    }
                                    else if (LineSLineS(p0LR, p0UR, p1, p2, out t, out s)) {
                                        xc = panelRoom.Width;
                                        yc = (float)(t * panelRoom.Height);
                                    }
                                    else {
                                        xc = maX;
                                        yc = maY;
                                    }
                                }
                                else if (y0 > panelRoom.Height) {
                                    if (LineSLineS(p0UL, p0UR, p1, p2, out t, out s)) {
                                        xc = (float)(t * panelRoom.Width);
                                        yc = panelRoom.Height;
                                    }
                                    else if (LineSLineS(p0LR, p0UR, p1, p2, out t, out s)) {
                                        xc = panelRoom.Width;
                                        yc = (float)(t * panelRoom.Height);
                                    }
                                    else {
                                        xc = maX;
                                        yc = maY;
                                    }
                                }
                                else {
                                    if (LineSLineS(p0LR, p0UR, p1, p2, out t, out s)) {
                                        xc = panelRoom.Width;
                                        yc = (float)(t * panelRoom.Height);
                                    }
                                    else {
                                        xc = maX;
                                        yc = maY;
                                    }
                                }
                            }
                            else {
                                if (y0 < 0) {
                                    if (LineSLineS(p0LL, p0LR, p1, p2, out t, out s)) {
                                        xc = (float)(t * panelRoom.Width);
                                        yc = 0;
                                    }
                                    else {
                                        xc = maX;
                                        yc = maY;
                                    }
                                }
                                else if (y0 > panelRoom.Height) {
                                    if (LineSLineS(p0UL, p0UR, p1, p2, out t, out s)) {
                                        xc = (float)(t * panelRoom.Width);
                                        yc = panelRoom.Height;
                                    }
                                    else {
                                        xc = maX;
                                        yc = maY;
                                    }
                                }
                            }
                            // The new run holds the border crossing followed by the first visible
                            // point.
                            pf0[0] = new PointF(xc, yc);
                            pf0[1] = new PointF(maX, maY);
                            j = 2;
                        }
                    }
                    else {
                        // Appends to the open run; j counts the points already in pf0.
                        pf0[j] = new PointF(maX, maY);
                        j++;
                    }
                }
                else {
                    // An invisible first point has no segment yet; it is only kept as the start of
                    // the next segment.
                    if (i == nGrSt) {
                        x0 = maX;
                        y0 = maY;
                        continue;
                    }
                    p1 = new PointF(x0, y0);
                    p2 = new PointF(maX, maY);
                    // Leaving the panel closes the open run: the exit crossing is added, and the
                    // run is drawn if it holds two or more points.
                    if (!bStart) {
                        bStart = true;
                        // Edges are tried in the order top, bottom, left, right, and the first
                        // crossing found is used. If none is found, the outside point itself ends
                        // the run.
                        if (LineSLineS(p0UL, p0UR, p1, p2, out t, out s)) {
                            xc = (float)(t * panelRoom.Width);
                            yc = panelRoom.Height;
                        }
                        else if (LineSLineS(p0LL, p0LR, p1, p2, out t, out s)) {
                            xc = (float)(t * panelRoom.Width);
                            yc = 0;
                        }
                        else if (LineSLineS(p0LL, p0UL, p1, p2, out t, out s)) {
                            xc = 0;
                            yc = (float)(t * panelRoom.Height);
                        }
                        else if (LineSLineS(p0LR, p0UR, p1, p2, out t, out s)) {
                            xc = panelRoom.Width;
                            yc = (float)(t * panelRoom.Height);
                        }
                        else {
                            xc = maX;
                            yc = maY;
                        }
                        pf0[j] = new PointF(xc, yc);
                        j++;
                        if (j > 1) {
                            // DrawLines is given an array of exactly j points, so the unused slots
                            // of pf0 are not drawn.
                            pfm = new PointF[j];
                            for (int k = 0; k < j; k++) {
                                pfm[k] = pf0[k];
                            }
                            gr.DrawLines(pen, pfm);
                            pfm = null;
                        }
                    }
                    else {
                        // Both ends are outside but the segment may still cut across the panel.
                        // After one crossing is found, a second edge is searched, and only a
                        // segment with two crossings is drawn as a single line.
                        if (LineSLineS(p0UL, p0UR, p1, p2, out t, out s)) {
                            pfm = new PointF[2];
                            xc = (float)(t * panelRoom.Width);
                            yc = panelRoom.Height;
                            pfm[0] = new PointF(xc, yc);
                            if (LineSLineS(p0LL, p0UL, p1, p2, out t, out s)) {
                                xc = 0;
                                yc = (float)(t * panelRoom.Height);
                                pfm[1] = new PointF(xc, yc);
                                gr.DrawLine(pen, pfm[0], pfm[1]);
                            }
                            else if (LineSLineS(p0LR, p0UR, p1, p2, out t, out s)) {
                                xc = panelRoom.Width;
                                yc = (float)(t * panelRoom.Height);
                                pfm[1] = new PointF(xc, yc);
                                gr.DrawLine(pen, pfm[0], pfm[1]);
                            }
                            else if (LineSLineS(p0LL, p0LR, p1, p2, out t, out s)) {
                                xc = (float)(t * panelRoom.Width);
                                yc = 0;
                                pfm[1] = new PointF(xc, yc);
                                gr.DrawLine(pen, pfm[0], pfm[1]);
                            }
                        }
                        else if (LineSLineS(p0LL, p0LR, p1, p2, out t, out s)) {
                            pfm = new PointF[2];
                            xc = (float)(t * panelRoom.Width);
                            yc = 0;
                            pfm[0] = new PointF(xc, yc);
                            if (LineSLineS(p0LL, p0UL, p1, p2, out t, out s)) {
                                xc = 0;
                                yc = (float)(t * panelRoom.Height);
                                pfm[1] = new PointF(xc, yc);
                                gr.DrawLine(pen, pfm[0], pfm[1]);
                            }
                            else if (LineSLineS(p0LR, p0UR, p1, p2, out t, out s)) {
                                xc = panelRoom.Width;
                                yc = (float)(t * panelRoom.Height);
                                pfm[1] = new PointF(xc, yc);
                                gr.DrawLine(pen, pfm[0], pfm[1]);
                            }
                        }
                        else if (LineSLineS(p0LL, p0UL, p1, p2, out t, out s)) {
                            pfm = new PointF[2];
                            xc = 0;
                            yc = (float)(t * panelRoom.Height);
                            pfm[0] = new PointF(xc, yc);
                            if (LineSLineS(p0LR, p0UR, p1, p2, out t, out s)) {
                                xc = panelRoom.Width;
                                yc = (float)(t * panelRoom.Height);
                                pfm[1] = new PointF(xc, yc);
                                gr.DrawLine(pen, pfm[0], pfm[1]);
                            }
                        }
                    }
                }
                // Each point, visible or not, becomes the previous point for the next segment's
                // crossing test.
                x0 = maX;
                y0 = maY;
            }
            // A run still open at the end of the range is drawn here, since no exit crossing
            // closed it.
            if (!bStart) {
                if (j > 1) {
                    pfm = new PointF[j];
                    for (int i = 0; i < j; i++) {
                        pfm[i] = pf0[i];
                    }
                    gr.DrawLines(pen, pfm);
                    pfm = null;
                }
            }
            pf0 = null;
        }

        /// <summary>
        /// Switches the frequency selectors between single-choice radio buttons for the colour map
        /// and multi-choice checkboxes for the other views. It then always calls ColMapCalc, which
        /// starts or cancels the colour-map work.
        /// </summary>
        private void rbColMap_CheckedChanged(object sender, EventArgs e) {
            if (!bRecalc) {
                return;
            }
            if (rbColMap.Checked) {
                // The radio buttons take the checkbox positions, so the two sets of selectors take
                // turns in the same spot.
                rbFreq1.Location = new Point(chbFreq1.Location.X, chbFreq1.Location.Y);
                rbFreq2.Location = new Point(chbFreq2.Location.X, chbFreq2.Location.Y);
                rbFreq3.Location = new Point(chbFreq3.Location.X, chbFreq3.Location.Y);
                rbFreq4.Location = new Point(chbFreq4.Location.X, chbFreq4.Location.Y);
                chbFreq1.Enabled = false;
                chbFreq2.Enabled = false;
                chbFreq3.Enabled = false;
                chbFreq4.Enabled = false;
                chbFreq1.Visible = false;
                chbFreq2.Visible = false;
                chbFreq3.Visible = false;
                chbFreq4.Visible = false;
                panelFrq1.Visible = false;
                panelFrq2.Visible = false;
                panelFrq3.Visible = false;
                panelFrq4.Visible = false;
                // bRecalc is cleared while rbFreq1 is checked by code, so any handler that tests
                // bRecalc returns early instead of recalculating. It is then restored.
                bRecalc = false;
                if (!rbFreq1.Checked && !rbFreq2.Checked && !rbFreq3.Checked && !rbFreq4.Checked) {
                    rbFreq1.Checked = true;
                }
                bRecalc = true;
                rbFreq1.Enabled = true;
                rbFreq2.Enabled = true;
                rbFreq3.Enabled = true;
                rbFreq4.Enabled = true;
                rbFreq1.Visible = true;
                rbFreq2.Visible = true;
                rbFreq3.Visible = true;
                rbFreq4.Visible = true;
                lblSPLzoom.Enabled = false;
                hsbZoom.Enabled = false;
                int n;
                // Smoothing runs only when the slider level differs from the one last used for the
                // map. It uses the first three R2 data sets whose bCalcIsoGL flag is set, and
                // nSmMap then records the level.
                if (nSmMap != nSm) {
                    for (n = 0; n < 3; n++) {
                        if (bCalcIsoGL[n]) {
                            SmoothISO(R2, R2sm, R2smMax, n);
                        }
                    }
                    nSmMap = nSm;
                }
                chbRel.Enabled = true;
            }
            else {
                rbFreq1.Enabled = false;
                rbFreq2.Enabled = false;
                rbFreq3.Enabled = false;
                rbFreq4.Enabled = false;
                rbFreq1.Visible = false;
                rbFreq2.Visible = false;
                rbFreq3.Visible = false;
                rbFreq4.Visible = false;
                chbFreq1.Enabled = true;
                chbFreq2.Enabled = true;
                chbFreq3.Enabled = true;
                chbFreq4.Enabled = true;
                chbFreq1.Visible = true;
                chbFreq2.Visible = true;
                chbFreq3.Visible = true;
                chbFreq4.Visible = true;
                panelFrq1.Visible = true;
                panelFrq2.Visible = true;
                panelFrq3.Visible = true;
                panelFrq4.Visible = true;
                // Outside the colour-map view chbRel is disabled.
                chbRel.Enabled = false;
            }
            ColMapCalc(true);
        }

        /// <summary>
        /// On selection, shows the 2-D room panel, re-smooths the iso data if the level changed,
        /// and restarts the coverage calculation. On deselection it only stops a running iso
        /// worker.
        /// </summary>
        private void rbISO_CheckedChanged(object sender, EventArgs e) {
            if (!bRecalc) {
                return;
            }
            if (rbISO.Checked) {
                panelRoom.Visible = true;
                GLwin.Visible = false;
                panelLegendText.Visible = false;
                // At least one frequency must be ticked, so the first one is ticked when all are
                // off.
                if (!chbFreq1.Checked && !chbFreq2.Checked && !chbFreq3.Checked && !chbFreq4.Checked) {
                    chbFreq1.Checked = true;
                }
                lblSPLzoom.Enabled = false;
                hsbZoom.Enabled = false;
                // R1 is smoothed into R1sm for each of the four data sets marked good, and nSmIso
                // then records the level so the next selection can skip this step.
                if (nSmIso != nSm) {
                    for (int isog0 = 0; isog0 < 4; isog0++) {
                        if (bIsoDataGood[isog0]) {
                            SmoothISO(R1, R1sm, R1smMax, isog0);
                        }
                    }
                    nSmIso = nSm;
                }
                // Recalculate runs before CalcCover, which then starts or restarts the iso worker.
                Recalculate();
                CalcCover();
            }
            else {
                if (bgWorkerIso.IsBusy) {
                    // restartWorkerIso is cleared before cancelling, unlike in CalcCover, which
                    // sets it when cancelling a busy worker.
                    restartWorkerIso = false;
                    bgWorkerIso.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Copies the ticked frequencies and their combo indices into fields, marks the iso data as
        /// not ready, and then starts bgWorkerIso.
        /// </summary>
        private void CalcCover() {
            bDataISO = false;
            bFreq1 = chbFreq1.Checked;
            bFreq2 = chbFreq2.Checked;
            bFreq3 = chbFreq3.Checked;
            bFreq4 = chbFreq4.Checked;
            nFreqInd1 = cbFreq1.SelectedIndex;
            nFreqInd2 = cbFreq2.SelectedIndex;
            nFreqInd3 = cbFreq3.SelectedIndex;
            nFreqInd4 = cbFreq4.SelectedIndex;
            // BackgroundWorker.RunWorkerAsync throws if the worker is busy. A running worker is
            // cancelled instead, with restartWorkerIso set to true.
            if (bgWorkerIso.IsBusy) {
                restartWorkerIso = true;
                bgWorkerIso.CancelAsync();
            }
            else {
                bgWorkerIso.RunWorkerAsync();
            }
        }

        /// <summary>
        /// On selection, reads the smoothing level from the slider, enables zoom, re-smooths the
        /// SPL curves if the level changed, and starts the SPL calculation. On deselection it
        /// disables zoom and stops a running SPL worker without a restart.
        /// </summary>
        private void rbSPL1_CheckedChanged(object sender, EventArgs e) {
            if (!bRecalc) {
                return;
            }
            if (rbSPL1.Checked) {
                panelRoom.Visible = true;
                GLwin.Visible = false;
                panelLegendText.Visible = false;
                if (!chbFreq1.Checked && !chbFreq2.Checked && !chbFreq3.Checked && !chbFreq4.Checked) {
                    chbFreq1.Checked = true;
                }
                nSm = hsbSmooth.Value;
                lblSPLzoom.Enabled = true;
                hsbZoom.Enabled = true;
                // For each data set marked good in bSPLDataGood, every curve index from 0 to 3
                // with bDrawPL set is smoothed. This has to run before CalcSPL1, which clears
                // those flags.
                if (nSmSPL != nSm) {
                    for (int n = 0; n < 4; n++) {
                        if (bSPLDataGood[n]) {
                            for (int n2 = 0; n2 <= 3; n2++) {
                                if (bDrawPL[n2]) {
                                    SmoothSPLGr(n2, n);
                                }
                            }
                        }
                    }
                    nSmSPL = nSm;
                }
                CalcSPL1();
            }
            else {
                lblSPLzoom.Enabled = false;
                hsbZoom.Enabled = false;
                if (bgWorkerSPL.IsBusy) {
                    restartWorkerSPL = false;
                    bgWorkerSPL.CancelAsync();
                }
            }
        }

        /// <summary>
        /// Same pattern as CalcCover, but for bgWorkerSPL. It also clears all four bSPLDataGood
        /// flags, so no SPL set counts as good until the worker has run again.
        /// </summary>
        private void CalcSPL1() {
            bDataSPL = false;
            bFreq1 = chbFreq1.Checked;
            bFreq2 = chbFreq2.Checked;
            bFreq3 = chbFreq3.Checked;
            bFreq4 = chbFreq4.Checked;
            nFreqInd1 = cbFreq1.SelectedIndex;
            nFreqInd2 = cbFreq2.SelectedIndex;
            nFreqInd3 = cbFreq3.SelectedIndex;
            nFreqInd4 = cbFreq4.SelectedIndex;
            for (int i = 0; i < 4; i++) {
                bSPLDataGood[i] = false;
            }
            if (bgWorkerSPL.IsBusy) {
                restartWorkerSPL = true;
                bgWorkerSPL.CancelAsync();
            }
            else {
                bgWorkerSPL.RunWorkerAsync();
            }
        }

        /// <summary>
        /// When the colour-map view is on, sizes the plane, picks the frequency, copies the current
        /// array and plane positions into the *0 fields, and calls StartCalc(bInit). Otherwise it
        /// cancels bgWorker without a restart and shows the 2-D panel again.
        /// </summary>
        private void ColMapCalc(bool bInit) {
            if (rbColMap.Checked) {
                CalcAutoSize();
                // With nUnits 1, RW and RH are used as they are; with any other value they are
                // multiplied by m2Ft.
                if (nUnits == 1) {
                    Xlen = RW;
                    Zlen = RH;
                }
                else {
                    Xlen = RW * m2Ft;
                    Zlen = RH * m2Ft;
                }
                // iFr0 comes from the combo box next to the checked frequency radio button.
                if (rbFreq1.Checked) {
                    iFr0 = cbFreq1.SelectedIndex;
                }
                else if (rbFreq2.Checked) {
                    iFr0 = cbFreq2.SelectedIndex;
                }
                else if (rbFreq3.Checked) {
                    iFr0 = cbFreq3.SelectedIndex;
                }
                else if (rbFreq4.Checked) {
                    iFr0 = cbFreq4.SelectedIndex;
                }
                else {
                    // If no frequency radio button is checked, rbFreq1 is checked and the method
                    // returns without starting a calculation.
                    rbFreq1.Checked = true;
                    return;
                }
                iFrTop = 0;
                bReColor = false;
                // These copies record the array positions and the 4×4 PlaneCoords as they stand at
                // the start of this calculation.
                Arr1TopX0 = Arr1TopX;
                Arr1TopY0 = Arr1TopY;
                Arr2TopX0 = Arr2TopX;
                Arr2TopY0 = Arr2TopY;
                Arr1GrTopX0 = Arr1GrTopX;
                Arr1GrTopY0 = Arr1GrTopY;
                Arr2GrTopX0 = Arr2GrTopX;
                Arr2GrTopY0 = Arr2GrTopY;
                for (int i = 0; i < 4; i++) {
                    for (int j = 0; j < 4; j++) {
                        PlaneCoords0[i, j] = PlaneCoords[i, j];
                    }
                }
                StartCalc(bInit);
            }
            else {
                if (bgWorker.IsBusy) {
                    restartWorker = false;
                    bgWorker.CancelAsync();
                }
                GLwin.Visible = false;
                panelRoom.Visible = true;
            }
        }

        /// <summary>
        /// Does nothing while bRecalc is false. Each array is laid out as flown or ground according
        /// to its flag, with the ground version also setting that array's Gr top position. Then
        /// CalcArrayMinMax runs, and the text boxes are filled.
        /// </summary>
        private void BoxesInit() {
            if (!bRecalc) {
                return;
            }
            if (bArr1Flown) {
                FlownBoxesInit(nArr1BoxNum, SA1, Arr1Boxes, BoxesCoords1);
            }
            else {
                GroundBoxesInit(nArr1BoxNumGr, SA1Gr, Arr1BoxesGr, nArr1SubNumGr, Arr1SubGr, BoxesCoords1, bArr1Pole, bArr1PoleFront, 
                    ref Arr1GrTopX, ref Arr1GrTopY, ref Arr1GrBotX, ref Arr1GrBotY);
            }
            if (bArr2Flown) {
                FlownBoxesInit(nArr2BoxNum, SA2, Arr2Boxes, BoxesCoords2);
            }
            else {
                GroundBoxesInit(nArr2BoxNumGr, SA2Gr, Arr2BoxesGr, nArr2SubNumGr, Arr2SubGr, BoxesCoords2, bArr2Pole, bArr2PoleFront, 
                    ref Arr2GrTopX, ref Arr2GrTopY, ref Arr2GrBotX, ref Arr2GrBotY);
            }
            CalcArrayMinMax();
            // The text boxes show the flown fields or the Gr fields, matching the layout mode of
            // each array.
            if (bArr1Flown) {
                SetTextBox(tbArr1TopX, Arr1TopX);
                SetTextBox(tbArr1TopY, Arr1TopY);
                SetTextBox(tbArr1BotX, Arr1BotX);
                SetTextBox(tbArr1BotY, Arr1BotY);
            }
            else {
                SetTextBox(tbArr1TopX, Arr1GrTopX);
                SetTextBox(tbArr1TopY, Arr1GrTopY);
                SetTextBox(tbArr1BotX, Arr1GrBotX);
                SetTextBox(tbArr1BotY, Arr1GrBotY);
            }
            if (bArr2Flown) {
                SetTextBox(tbArr2TopX, Arr2TopX);
                SetTextBox(tbArr2TopY, Arr2TopY);
                SetTextBox(tbArr2BotX, Arr2BotX);
                SetTextBox(tbArr2BotY, Arr2BotY);
            }
            else {
                SetTextBox(tbArr2TopX, Arr2GrTopX);
                SetTextBox(tbArr2TopY, Arr2GrTopY);
                SetTextBox(tbArr2BotX, Arr2GrBotX);
                SetTextBox(tbArr2BotY, Arr2GrBotY);
            }
        }

        /// <summary>
        /// True only for the three line-array box types; all other types use 4-point outlines.
        /// </summary>
        private static bool IsLineArrayBox(BoxTypes box) {
            return box == BoxTypes.VRX932LA_2 || box == BoxTypes.VRX932LA_1 || box == BoxTypes.VRX928LA;
        }

        /// <summary>
        /// Fills one row of BoxesCoords per box with the box outline rotated by the running angle.
        /// The first box is placed at the origin, and each later box is anchored at point 3 of the
        /// box before it. ArrBoxes[0] is read even when nArrBoxNum is 0, so the array needs at
        /// least one element.
        /// </summary>
        private void FlownBoxesInit(int nArrBoxNum, float SA, BoxTypes[] ArrBoxes, PointF[,] BoxesCoords) {
            int j;
            double CosA;
            double SinA;
            float X0 = 0;
            float Y0 = 0;
            double angle = SA * DegRad;

            CosA = Math.Cos(angle);
            SinA = Math.Sin(angle);
            // Line-array boxes take 10 outline points from their table, other boxes take 4. The
            // standard 2-D rotation by SA turns the first box about the origin.
            if (IsLineArrayBox(ArrBoxes[0])) {
                for (j = 0; j < 10; j++) {
                    if (ArrBoxes[0] == BoxTypes.VRX932LA_1) {
                        X0 = VRX932[j].X;
                        Y0 = VRX932[j].Y;
                    }
                    else if (ArrBoxes[0] == BoxTypes.VRX932LA_2) {
                        X0 = VRX932LAP[j].X;
                        Y0 = VRX932LAP[j].Y;
                    }
                    else if (ArrBoxes[0] == BoxTypes.VRX928LA) {
                        X0 = VRX928[j].X;
                        Y0 = VRX928[j].Y;
                    }
                    BoxesCoords[0, j].X = (float)(X0 * CosA - Y0 * SinA);
                    BoxesCoords[0, j].Y = (float)(X0 * SinA + Y0 * CosA);
                }
            }
            else {
                for (j = 0; j < 4; j++) {
                    if (ArrBoxes[0] == BoxTypes.VRX918S || ArrBoxes[0] == BoxTypes.VRX918SP) {
                        X0 = VRX918[j].X;
                        Y0 = VRX918[j].Y;
                    }
                    else if (ArrBoxes[0] == BoxTypes.VRX915S) {
                        X0 = VRX915[j].X;
                        Y0 = VRX915[j].Y;
                    }
                    BoxesCoords[0, j].X = (float)(X0 * CosA - Y0 * SinA);
                    BoxesCoords[0, j].Y = (float)(X0 * SinA + Y0 * CosA);
                }
            }
            for (int i = 1; i < nArrBoxNum; i++) {
                // The angle drops 15° after a line-array box, or 7.5° when a line-array box
                // follows a box of another type; between two other boxes it stays the same.
                // Example: SA = 0 with two line-array boxes gives -15° for the second box.
                if (IsLineArrayBox(ArrBoxes[i - 1])) {
                    angle -= 15 * DegRad;
                }
                else if (IsLineArrayBox(ArrBoxes[i])) {
                    angle -=  7.5 * DegRad;
                }
                CosA = Math.Cos(angle);
                SinA = Math.Sin(angle);
                // Point 3 of the previous row is the anchor where the next box is attached.
                float X_0 = BoxesCoords[i - 1, 3].X;
                float Y_0 = BoxesCoords[i - 1, 3].Y;
                if (IsLineArrayBox(ArrBoxes[i])) {
                    for (j = 0; j < 10; j++) {
                        if (ArrBoxes[i] == BoxTypes.VRX932LA_1) {
                            X0 = VRX932[j].X;
                            Y0 = VRX932[j].Y;
                        }
                        else if (ArrBoxes[i] == BoxTypes.VRX932LA_2) {
                            X0 = VRX932LAP[j].X;
                            Y0 = VRX932LAP[j].Y;
                        }
                        else if (ArrBoxes[i] == BoxTypes.VRX928LA) {
                            X0 = VRX928[j].X;
                            Y0 = VRX928[j].Y;
                        }
                        // Example at -15°: cos ≈ 0.966, sin ≈ -0.259, so outline point (1, 0)
                        // becomes (0.966, -0.259) plus the anchor.
                        BoxesCoords[i, j].X = (float)(X0 * CosA - Y0 * SinA) + X_0;
                        BoxesCoords[i, j].Y = (float)(X0 * SinA + Y0 * CosA) + Y_0;
                    }
                }
                else {
                    for (j = 0; j < 4; j++) {
                        if (ArrBoxes[i] == BoxTypes.VRX918S || ArrBoxes[i] == BoxTypes.VRX918SP) {
                            X0 = VRX918[j].X;
                            Y0 = VRX918[j].Y;
                        }
                        else if (ArrBoxes[i] == BoxTypes.VRX915S) {
                            X0 = VRX915[j].X;
                            Y0 = VRX915[j].Y;
                        }
                        BoxesCoords[i, j].X = (float)(X0 * CosA - Y0 * SinA) + X_0;
                        BoxesCoords[i, j].Y = (float)(X0 * SinA + Y0 * CosA) + Y_0;
                    }
                }
            }
        }

        /// <summary>
        /// Lays out a ground-stacked array. The main boxes are chained as in the flown layout, then
        /// any subs are placed below on a pole or continued along the chain. The top position is
        /// derived from ArrGrBotX and ArrGrBotY, which are only read. nArrBoxNumGr must be at least
        /// 1, because row nArrBoxNumGr - 1 is indexed.
        /// </summary>
        private void GroundBoxesInit(int nArrBoxNumGr, float SA, BoxTypes[] ArrBoxesGr, int nArrSubNumGr, BoxTypes[] ArrSubGr, 
                                     PointF[,] BoxesCoords, bool bArrPole, bool bArrPoleFront, 
                                     ref float ArrGrTopX, ref float ArrGrTopY, ref float ArrGrBotX, ref float ArrGrBotY) {
            int j;
            int k;
            double CosA;
            double SinA;
            float X0 = 0;
            float Y0 = 0;
            double angle = SA * DegRad;
            CosA = Math.Cos(angle);
            SinA = Math.Sin(angle);
            float X_0, Y_0;
            for (int i = 0; i < nArrBoxNumGr; i++) {
                // Every box after the first is turned a further 15°, whatever its type.
                if (i > 0) {
                    angle -= 15 * DegRad;
                }
                CosA = Math.Cos(angle);
                SinA = Math.Sin(angle);
                if (i == 0) {
                    X_0 = 0; Y_0 = 0;
                }
                else {
                    X_0 = BoxesCoords[i-1, 3].X;
                    Y_0 = BoxesCoords[i-1, 3].Y;
                }
                // Every ground box is given a 10-point outline from the line-array tables.
                for (j = 0; j < 10; j++) {
                    if (ArrBoxesGr[i] == BoxTypes.VRX932LA_1) {
                        X0 = VRX932[j].X;
                        Y0 = VRX932[j].Y;
                    }
                    else if (ArrBoxesGr[i] == BoxTypes.VRX932LA_2) {
                        X0 = VRX932LAP[j].X;
                        Y0 = VRX932LAP[j].Y;
                    }
                    else if (ArrBoxesGr[i] == BoxTypes.VRX928LA) {
                        X0 = VRX928[j].X;
                        Y0 = VRX928[j].Y;
                    }
                    BoxesCoords[i, j].X = (float)(X0 * CosA - Y0 * SinA) + X_0;
                    BoxesCoords[i, j].Y = (float)(X0 * SinA + Y0 * CosA) + Y_0;
                }
            }

            int k0 = 0;
            float hp = 0;

            // In the pole branch, hp is the front or rear value from data, chosen by the first
            // box's type. If that type is not one of the three line-array types, hp stays 0.
            if (bArrPole) {
                if (bArrPoleFront) {
                    if (ArrBoxesGr[0] == BoxTypes.VRX928LA) {
                        hp = data.FS928;
                    }
                    else if (ArrBoxesGr[0] == BoxTypes.VRX932LA_1) {
                        hp = data.FS932LA;
                    }
                    else if (ArrBoxesGr[0] == BoxTypes.VRX932LA_2) {
                        hp = data.FS932LAP;
                    }
                }
                else {
                    if (ArrBoxesGr[0] == BoxTypes.VRX928LA) {
                        hp = data.RS928;
                    }
                    else if (ArrBoxesGr[0] == BoxTypes.VRX932LA_1) {
                        hp = data.RS932LA;
                    }
                    else if (ArrBoxesGr[0] == BoxTypes.VRX932LA_2) {
                        hp = data.RS932LAP;
                    }
                }
                // Example: cos 7.5° ≈ 0.99144, so with Arr1R = 10, hp is reduced by about 0.086.
                hp -= (float)(Arr1R * (1 - Math.Cos(7.5 * DegRad)));
                // angle still holds the last box's angle, so angle_0 is 7.5° beyond it.
                double angle_0 = angle - 7.5 * DegRad;
                if (nArrSubNumGr > 0) {
                    if (ArrSubGr[0] == BoxTypes.VRX915S) {
                        // The offset added in x depends only on the type of the first sub.
                        X_0 = BoxesCoords[nArrBoxNumGr - 1, 3].X - (float)(hp * Math.Cos(angle_0)) + data.X915;
                    }
                    else {
                        X_0 = BoxesCoords[nArrBoxNumGr - 1, 3].X - (float)(hp * Math.Cos(angle_0)) + data.X918;
                    }
                    Y_0 = BoxesCoords[nArrBoxNumGr - 1, 3].Y - (float)(hp * Math.Sin(angle_0)) - data.Hpole;
                    // Sub outlines are added without rotation in rows after the main boxes. Each
                    // sub is placed at the running (X_0, Y_0).
                    for (j = 0; j < nArrSubNumGr; j++) {
                        k0 = nArrBoxNumGr + j;
                        for (k = 0; k < 4; k++) {
                            if (ArrSubGr[j] == BoxTypes.VRX918S || ArrSubGr[j] == BoxTypes.VRX918SP) {
                                X0 = VRX918[k].X;
                                Y0 = VRX918[k].Y;
                            }
                            else if (ArrSubGr[j] == BoxTypes.VRX915S) {
                                X0 = VRX915[k].X;
                                Y0 = VRX915[k].Y;
                            }
                            BoxesCoords[k0, k].X = X0 + X_0;
                            BoxesCoords[k0, k].Y = Y0 + Y_0;
                        }
                        // After the inner loop, Y0 holds point 3's Y, so each sub is stacked by
                        // that amount above the one before it.
                        Y_0 += Y0;
                    }
                    // The top position is the bottom position minus the final stacking offset.
                    ArrGrTopX = ArrGrBotX - X_0;
                    ArrGrTopY = ArrGrBotY - Y_0;
                }
                else {
                    // With no subs, the array sits on a tripod: the offset runs hp back along
                    // angle_0 and then down by data.Htripod.
                    X_0 = (float)(-hp * Math.Cos(angle_0));
                    Y_0 = (float)(-hp * Math.Sin(angle_0)) - data.Htripod;
                    k0 = nArrBoxNumGr - 1;
                    float X_1 = BoxesCoords[k0, 3].X + X_0;
                    float Y_1 = BoxesCoords[k0, 3].Y + Y_0;
                    ArrGrTopX = ArrGrBotX - X_1;
                    ArrGrTopY = ArrGrBotY - Y_1;
                }
            }
            else {
                // Without a pole, the subs continue the chain from point 3 of the last main box,
                // turned 7.5° further, and each sub is rotated like the main boxes.
                X_0 = BoxesCoords[nArrBoxNumGr - 1, 3].X;
                Y_0 = BoxesCoords[nArrBoxNumGr - 1, 3].Y;
                angle -= 7.5 * DegRad;
                CosA = Math.Cos(angle);
                SinA = Math.Sin(angle);
                for (j = 0; j < nArrSubNumGr; j++) {
                    k0 = nArrBoxNumGr + j;
                    for (k = 0; k < 4; k++) {
                        if (ArrSubGr[j] == BoxTypes.VRX918S || ArrSubGr[j] == BoxTypes.VRX918SP) {
                            X0 = VRX918[k].X;
                            Y0 = VRX918[k].Y;
                        }
                        else if (ArrSubGr[j] == BoxTypes.VRX915S) {
                            X0 = VRX915[k].X;
                            Y0 = VRX915[k].Y;
                        }
                        BoxesCoords[k0, k].X = (float)(X0 * CosA - Y0 * SinA) + X_0;
                        BoxesCoords[k0, k].Y = (float)(X0 * SinA + Y0 * CosA) + Y_0;
                    }
                    // Moves the anchor by (0, Y0) rotated by the sub angle, which is the height of
                    // the sub just placed. With no subs, the top is the bottom minus point 3 of
                    // the last main box.
                    X_0 -= (float)(Y0 * SinA);
                    Y_0 += (float)(Y0 * CosA);
                }
                ArrGrTopX = ArrGrBotX - X_0;
                ArrGrTopY = ArrGrBotY - Y_0;
            }
        }
    }
}
