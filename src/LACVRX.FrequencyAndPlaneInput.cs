/*
 * Works on the form's shared acoustic state. It smooths one frequency column of a level table
 * across angle rows, raises a running maximum along the way, and paints a colour-legend bar with
 * labels and a marker at that maximum. Its event handlers turn frequency choices, smoothing and
 * zoom scroll bars, and typed plane or array coordinates into recalculations. Most handlers do
 * nothing while bRecalc is false. They clear the bSPLDataGood, bIsoDataGood or bCalcIsoGL cache
 * flags before recomputing. Coordinate edits save RW, RH, XGrmin and YGrmin, call CalcAutoSize,
 * and repaint panelText only when one of those values changed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ZALROTO
{
    public partial class LACVRX : Form
    {

        /// <summary>
        /// Smooths column iFr of SPL into SPLsm along the first index, using the filter chosen by
        /// nSm (1 to 4). Any other nSm writes nothing. Only the count n = nAngE - nAngS + 1 is
        /// used, and smoothing always starts at row 0, not at nAngS. MaxSPL[iFr] is only ever
        /// raised here, never lowered, so it keeps the largest value seen over all calls.
        /// </summary>
        private void SmoothSPL(float[,] SPL, float[,] SPLsm, int iFr, int nAngS, int nAngE)
        {
            int i, k, n;

            n = nAngE - nAngS + 1;
            // Treats SPL as having 27 columns, so this integer division gives its row count; a
            // 36x27 array gives nnAng = 36.
            int nnAng = (int)(SPL.Length / 27);

            // Weighted three-point filter 0.15/0.7/0.15 with both ends copied unsmoothed;
            // neighbours 80 and 80 around 90 give 0.15*160 + 0.7*90 = 87.
            if (nSm == 1)
            {
                SPLsm[0, iFr] = SPL[0, iFr];
                if (MaxSPL[iFr] < SPLsm[0, iFr]) MaxSPL[iFr] = SPLsm[0, iFr];
                if (nnAng == 1) return;
                // The loop stops before the last row and may not pass the array's last row; with n
                // = 5 and nnAng = 10, k = 4, so rows 1 to 3 are filtered and row 4 is copied
                // below.
                k = n - 1;
                if (k >= nnAng) k = nnAng - 1;
                for (i = 1; i < k; i++)
                {
                    SPLsm[i, iFr] = 0.15f * (SPL[i - 1, iFr] + SPL[i + 1, iFr]) + 0.7f * SPL[i, iFr];
                    if (MaxSPL[iFr] < SPLsm[i, iFr]) MaxSPL[iFr] = SPLsm[i, iFr];
                }
                // The copied end row is n-1 when the range fits in the array, else the array's
                // last row.
                if (n <= nnAng)
                {
                    SPLsm[n - 1, iFr] = SPL[n - 1, iFr];
                    if (MaxSPL[iFr] < SPLsm[n - 1, iFr]) MaxSPL[iFr] = SPLsm[n - 1, iFr];
                }
                else
                {
                    SPLsm[nnAng - 1, iFr] = SPL[nnAng - 1, iFr];
                    if (MaxSPL[iFr] < SPLsm[nnAng - 1, iFr]) MaxSPL[iFr] = SPLsm[nnAng - 1, iFr];
                }
                return;
            }

            // Plain three-point mean, with the same end handling and clamping as level 1.
            if (nSm == 2)
            {
                SPLsm[0, iFr] = SPL[0, iFr];
                if (MaxSPL[iFr] < SPLsm[0, iFr]) MaxSPL[iFr] = SPLsm[0, iFr];
                k = n - 1;
                if (k >= nnAng) k = nnAng - 1;
                for (i = 1; i < k; i++)
                {
                    SPLsm[i, iFr] = (SPL[i - 1, iFr] + SPL[i, iFr] + SPL[i + 1, iFr]) / 3f;
                    if (MaxSPL[iFr] < SPLsm[i, iFr]) MaxSPL[iFr] = SPLsm[i, iFr];
                }
                if (n <= nnAng)
                {
                    SPLsm[n - 1, iFr] = SPL[n - 1, iFr];
                    if (MaxSPL[iFr] < SPLsm[n - 1, iFr]) MaxSPL[iFr] = SPLsm[n - 1, iFr];
                }
                else
                {
                    SPLsm[nnAng - 1, iFr] = SPL[nnAng - 1, iFr];
                    if (MaxSPL[iFr] < SPLsm[nnAng - 1, iFr]) MaxSPL[iFr] = SPLsm[nnAng - 1, iFr];
                }
                return;
            }

            // Five-point filter weighted 1/8, 1/4, 1/4, 1/4, 1/8 (the weights sum to 1). Tables of
            // three rows or fewer are copied unchanged, because the filter needs two neighbours on
            // each side.
            if (nSm == 3)
            {
                SPLsm[0, iFr] = SPL[0, iFr];
                if (MaxSPL[iFr] < SPLsm[0, iFr]) MaxSPL[iFr] = SPLsm[0, iFr];
                if (nnAng == 1) return;
                if (nnAng == 2)
                {
                    SPLsm[1, iFr] = SPL[1, iFr];
                    if (MaxSPL[iFr] < SPLsm[1, iFr]) MaxSPL[iFr] = SPLsm[1, iFr];
                    return;
                }
                if (nnAng == 3)
                {
                    SPLsm[1, iFr] = SPL[1, iFr];
                    if (MaxSPL[iFr] < SPLsm[1, iFr]) MaxSPL[iFr] = SPLsm[1, iFr];
                    SPLsm[2, iFr] = SPL[2, iFr];
                    if (MaxSPL[iFr] < SPLsm[2, iFr]) MaxSPL[iFr] = SPLsm[2, iFr];
                    return;
                }
                // Row 1 has only one neighbour below it, so it falls back to a three-point mean.
                SPLsm[1, iFr] = (SPL[0, iFr] + SPL[1, iFr] + SPL[2, iFr]) / 3f;
                if (MaxSPL[iFr] < SPLsm[1, iFr]) MaxSPL[iFr] = SPLsm[1, iFr];
                // For n = 6 on a large table, k = 4, so rows 2 and 3 use the five-point filter,
                // row 4 gets the three-point mean and row 5 is copied.
                k = n - 2;
                if (k >= nnAng - 1) k = nnAng - 2;
                for (i = 2; i < k; i++)
                {
                    SPLsm[i, iFr] = (SPL[i - 1, iFr] + SPL[i, iFr] + SPL[i + 1, iFr]) / 4f +
                        (SPL[i - 2, iFr] + SPL[i + 2, iFr]) / 8f;
                    if (MaxSPL[iFr] < SPLsm[i, iFr]) MaxSPL[iFr] = SPLsm[i, iFr];
                }
                SPLsm[n - 2, iFr] = (SPL[n - 1, iFr] + SPL[n - 2, iFr] + SPL[n - 3, iFr]) / 3f;
                SPLsm[n - 1, iFr] = SPL[n - 1, iFr];
                if (MaxSPL[iFr] < SPLsm[n - 2, iFr]) MaxSPL[iFr] = SPLsm[n - 2, iFr];
                if (MaxSPL[iFr] < SPLsm[n - 1, iFr]) MaxSPL[iFr] = SPLsm[n - 1, iFr];
                return;
            }

            // Unweighted five-point mean, with the same small-table copies and three-point mean
            // next to each end as level 3. The maximum check for row 0 is done after row 1 below.
            if (nSm == 4)
            {
                SPLsm[0, iFr] = SPL[0, iFr];
                if (nnAng == 1) return;
                if (nnAng == 2)
                {
                    SPLsm[1, iFr] = SPL[1, iFr];
                    if (MaxSPL[iFr] < SPLsm[1, iFr]) MaxSPL[iFr] = SPLsm[1, iFr];
                    return;
                }
                if (nnAng == 3)
                {
                    SPLsm[1, iFr] = SPL[1, iFr];
                    if (MaxSPL[iFr] < SPLsm[1, iFr]) MaxSPL[iFr] = SPLsm[1, iFr];
                    SPLsm[2, iFr] = SPL[2, iFr];
                    if (MaxSPL[iFr] < SPLsm[2, iFr]) MaxSPL[iFr] = SPLsm[2, iFr];
                    return;
                }
                SPLsm[1, iFr] = (SPL[0, iFr] + SPL[1, iFr] + SPL[2, iFr]) / 3f;
                if (MaxSPL[iFr] < SPLsm[0, iFr]) MaxSPL[iFr] = SPLsm[0, iFr];
                if (MaxSPL[iFr] < SPLsm[1, iFr]) MaxSPL[iFr] = SPLsm[1, iFr];
                // Unlike levels 1 to 3, k is not clamped to nnAng here, so n sets the range on its
                // own.
                k = n - 2;
                for (i = 2; i < k; i++)
                {
                    SPLsm[i, iFr] = (SPL[i - 2, iFr] + SPL[i - 1, iFr] + SPL[i, iFr] + SPL[i + 1, iFr] + SPL[i + 2, iFr]) / 5f;
                    if (MaxSPL[iFr] < SPLsm[i, iFr]) MaxSPL[iFr] = SPLsm[i, iFr];
                }
                SPLsm[n - 2, iFr] = (SPL[n - 1, iFr] + SPL[n - 2, iFr] + SPL[n - 3, iFr]) / 3f;
                SPLsm[n - 1, iFr] = SPL[n - 1, iFr];
                if (MaxSPL[iFr] < SPLsm[n - 1, iFr]) MaxSPL[iFr] = SPLsm[n - 1, iFr];
                if (MaxSPL[iFr] < SPLsm[n - 2, iFr]) MaxSPL[iFr] = SPLsm[n - 2, iFr];
                return;
            }
        }

        // Calculates distance between points
        private float CalcDist(PointF pnt1, PointF pnt2)
        {
            // Euclidean length from pnt1 to pnt2; (0,0) and (3,4) give 5.
            float dx, dy;
            dx = pnt2.X - pnt1.X;
            dy = pnt2.Y - pnt1.Y;
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }

        // Select current frequency
        private void rbFreq1_CheckedChanged(object sender, EventArgs e)
        {
            // Radio buttons raise CheckedChanged both when checked and when unchecked. The
            // unchecked call is ignored, as is a choice equal to the current iFr0. Otherwise all
            // three bCalcIsoGL flags are cleared so StartCalc rebuilds every map for the new
            // frequency.
            if (!bRecalc)
                return;
            if (!rbFreq1.Checked)
                return;
            if (iFr0 == cbFreq1.SelectedIndex)
                return;
            iFr0 = cbFreq1.SelectedIndex;
            for (int i = 0; i < 3; i++)
                bCalcIsoGL[i] = false;
            StartCalc(true);
        }
        /// <summary>
        /// Same as rbFreq1 for slot 2; iFr0 is set after the flags are cleared, which makes no
        /// difference before StartCalc.
        /// </summary>
        private void rbFreq2_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc)
                return;
            if (!rbFreq2.Checked)
                return;
            if (iFr0 == cbFreq2.SelectedIndex)
                return;
            for (int i = 0; i < 3; i++)
                bCalcIsoGL[i] = false;
            iFr0 = cbFreq2.SelectedIndex;
            StartCalc(true);
        }
        private void rbFreq3_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc)
                return;
            if (!rbFreq3.Checked)
                return;
            if (iFr0 == cbFreq3.SelectedIndex)
                return;
            for (int i = 0; i < 3; i++)
                bCalcIsoGL[i] = false;
            iFr0 = cbFreq3.SelectedIndex;
            StartCalc(true);
        }
        private void rbFreq4_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc)
                return;
            if (!rbFreq4.Checked)
                return;
            if (iFr0 == cbFreq4.SelectedIndex)
                return;
            for (int i = 0; i < 3; i++)
                bCalcIsoGL[i] = false;
            iFr0 = cbFreq4.SelectedIndex;
            StartCalc(true);
        }

        /// <summary>
        /// Showing slot 1 recomputes only what is stale. In ISO mode CalcCover runs only if
        /// bIsoDataGood[0] is false, otherwise the room is just repainted. In SPL1 mode CalcSPL1
        /// always runs. Hiding the slot only repaints.
        /// </summary>
        private void chbFreq1_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc)
                return;
            if (chbFreq1.Checked)
            {
                if (rbISO.Checked)
                {
                    if (!bIsoDataGood[0])
                        CalcCover();
                    else
                        panelRoom.Refresh();
                }
                else
                    if (rbSPL1.Checked)
                        CalcSPL1();
            }
            else
                panelRoom.Refresh();
        }
        /// <summary>
        /// Same as chbFreq1 but for slot index 1.
        /// </summary>
        private void chbFreq2_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc)
                return;
            if (chbFreq2.Checked)
            {
                if (rbISO.Checked)
                {
                    if (!bIsoDataGood[1])
                        CalcCover();
                    else
                        panelRoom.Refresh();
                }
                else
                    if (rbSPL1.Checked)
                        CalcSPL1();
            }
            else
                panelRoom.Refresh();
        }
        /// <summary>
        /// Same as chbFreq1 but for slot index 2.
        /// </summary>
        private void chbFreq3_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc)
                return;
            if (chbFreq3.Checked)
            {
                if (rbISO.Checked)
                {
                    if (!bIsoDataGood[2])
                        CalcCover();
                    else
                        panelRoom.Refresh();
                }
                else
                    if (rbSPL1.Checked)
                        CalcSPL1();
            }
            else
                panelRoom.Refresh();
        }
        /// <summary>
        /// Same as chbFreq1 but for slot index 3.
        /// </summary>
        private void chbFreq4_CheckedChanged(object sender, EventArgs e)
        {
            if (!bRecalc)
                return;
            if (chbFreq4.Checked)
            {
                if (rbISO.Checked)
                {
                    if (!bIsoDataGood[3])
                        CalcCover();
                    else
                        panelRoom.Refresh();
                }
                else
                    if (rbSPL1.Checked)
                        CalcSPL1();
            }
            else
                panelRoom.Refresh();
        }

        /// <summary>
        /// Paints a vertical colour scale, Pmax at the top row and Pmin at the bottom, one
        /// horizontal line per pixel row. It skips drawing when the range is empty, since d would
        /// be 0.
        /// </summary>
        private void panelLegend_Paint(object sender, PaintEventArgs e)
        {
            if (!rbColMap.Checked)
                return;
            if (Pmax == 0 || Pmax == Pmin)
                return;
            int i, H = panelLegend.Height, W = panelLegend.Width;
            float r, g, b;
            // Level step per pixel row; Pmax 100, Pmin 60 and H 200 give 0.2 per row. The loop
            // runs H + 1 times, so the last line lands on row H at Pmin.
            float d = (Pmax - Pmin) / H;
            float P = Pmax;

            Graphics gr = e.Graphics;
            Pen pn = new Pen(Color.Blue);
            for (i = 0; i <= H; i++)
            {
                GetFillColor3(P, out r, out g, out b);
                // GetFillColor3's components are scaled by 255 here, so they are taken to lie in 0
                // to 1.
                pn.Color = Color.FromArgb((int)(r * 255), (int)(g * 255), (int)(b * 255));
                gr.DrawLine(pn, 0, i, W, i);
                P -= d;
            }
            pn.Dispose();
        }

        /// <summary>
        /// Draws labels beside the legend bar, positioned from panelLegend's location. The label
        /// column's right edge sits a fifth of the bar width left of the bar.
        /// </summary>
        private void panelLegendText_Paint(object sender, PaintEventArgs e)
        {
            Graphics gr = e.Graphics;
            if (!rbColMap.Checked)
                return;
            if (RW == 0 || RH == 0)
                return;
            if (Pmax == Pmin)
                return;
            int X, Y; float Xl;
            Point loc = panelLegend.Location;
            X = loc.X;
            Y = panelLegend.Location.Y;
            Xl = X - panelLegend.Width / 5;
            DrawLegendText(gr, X, Y, Xl, panelLegend.Width, panelLegend.Height);
        }

        /// <summary>
        /// Writes tick labels every 5 units from top to bottom, then a left-pointing arrow right of
        /// the bar at the level of MaxSPL[iFr0]. dP is pixels per unit. It sets the shared strForm
        /// to right alignment, and restores the caller's smoothing mode at the end.
        /// </summary>
        private void DrawLegendText(Graphics gr, float X, float Y, float Xl, float W, float H)
        {
            strForm.Alignment = StringAlignment.Far;
            int P;
            float dP = H / (Pmax - Pmin);
            float ddP;
            float p;
            float Y1 = Y + (Pmax - MaxSPL[iFr0]) * dP;
            SmoothingMode smm;
            Pen pn;
            Font fnt;
            float H_My;

            smm = gr.SmoothingMode;
            pn = new Pen(Color.Black);
            fnt = new Font("Arial", (float)nFRsize);
            H_My = fnt.GetHeight(gr);
            // Relative mode labels levels against MaxSPL[iFr0], so 0 marks the maximum. With Pmax
            // 100 and MaxSPL 97, P starts at (int)(3/5)*5 = 0 and its tick is drawn 3*dP below the
            // top, at the maximum's height.
            if (chbRel.Checked)
            {
                P = (int)((Pmax - MaxSPL[iFr0]) / 5f) * 5;
                p = Y + (Pmax - MaxSPL[iFr0] - P) * dP;
                ddP = 5 * dP;
                // The do-while draws at least one label even when the first one is already below
                // the floor.
                do
                {
                    gr.DrawString(String.Format("{0}", P), fnt, Brushes.Black, Xl, p - H_My / 2f, strForm);
                    gr.DrawLine(pn, Xl, p, X, p);
                    P -= 5;
                    p += ddP;
                }
                while (P >= Pmin - MaxSPL[iFr0]);
            }
            else
            {
                // Absolute mode starts at Pmax cut down to a multiple of 5 by integer truncation;
                // Pmax 103 gives 100, drawn 3*dP below the top.
                P = (int)(Pmax / 5f) * 5;
                p = Y + (Pmax - P) * dP;
                ddP = 5 * dP;
                do
                {
                    gr.DrawString(String.Format("{0}", P), fnt, Brushes.Black, Xl, p - H_My / 2f, strForm);
                    gr.DrawLine(pn, Xl, p, X, p);
                    P -= 5;
                    p += ddP;
                }
                while (P >= Pmin);
            }

            // The arrow is a 2-pixel line from the bar's right edge plus a filled triangle with
            // its tip at X - 1, half-height a quarter of the bar width.
            gr.SmoothingMode = SmoothingMode.AntiAlias;
            X += W;
            Xl = X + 15f;
            pn.Width = 2f;
            gr.DrawLine(pn, X + 2, Y1, Xl, Y1);
            float aW = W / 4f;
            PointF[] pnts = new PointF[3];
            pnts[1] = new PointF(X + aW * 1.6f, Y1 - aW);
            pnts[0] = new PointF(X - 1f, Y1);
            pnts[2] = new PointF(X + aW * 1.6f, Y1 + aW);
            gr.FillPolygon(Brushes.Black, pnts);
            pnts = null;

            pn.Dispose();
            fnt.Dispose();

            gr.SmoothingMode = smm;
            return;
        }


        /// <summary>
        /// The colour-map view is drawn in GLwin and the other views in panelRoom, so only the
        /// visible one is repainted.
        /// </summary>
        private void cbRays_CheckedChanged(object sender, EventArgs e)
        {
            if (rbColMap.Checked)
                GLwin.Refresh();
            else
                panelRoom.Refresh();
        }

        /// <summary>
        /// Stores the new smoothing level in nSm first, because SmoothSPL above picks its filter
        /// from nSm. It then re-smooths only the cached data flagged valid for the active view. The
        /// level is also recorded per view in nSmIso, nSmSPL or nSmMap.
        /// </summary>
        private void hsbSmooth_Scroll(object sender, ScrollEventArgs e)
        {
            int i;
            if (!bRecalc)
                return;

            nSm = e.NewValue;
            if (rbISO.Checked)
            {
                for (i = 0; i < 4; i++)
                    if (bIsoDataGood[i])
                        SmoothISO(R1, R1sm, R1smMax, i);
                nSmIso = nSm;
                panelRoom.Refresh();
            }
            if (rbSPL1.Checked)
            {
                int k;
                // Outer index k runs over the four frequency slots and inner index i over the four
                // bDrawPL entries, matching the argument order SmoothSPLGr(i, k).
                for (k = 0; k < 4; k++)
                {
                    if (bSPLDataGood[k])
                    {
                        for (i = 0; i < 4; i++)
                            if (bDrawPL[i])
                                SmoothSPLGr(i, k);
                    }
                }
                nSmSPL = nSm;
                panelRoom.Refresh();
            }
            if (rbColMap.Checked)
            {
                for (i = 0; i < 3; i++)
                    if (bCalcIsoGL[i])
                        SmoothISO(R2, R2sm, R2smMax, i);
                nSmMap = nSm;
                GLwin.Refresh();
            }
            DataChanged();
        }

        /// <summary>
        /// Zoom is a tenth of the scroll value, so 15 gives 1.5. In SPL1 mode the graphs are
        /// re-smoothed with nSm reloaded from hsbSmooth. Unlike the smoothing handler, this loop
        /// does not check bSPLDataGood.
        /// </summary>
        private void hsbZoom_Scroll(object sender, ScrollEventArgs e)
        {
            int k, i;

            if (!bRecalc)
                return;

            Zoom = 0.1f * e.NewValue;
            nSm = hsbSmooth.Value;

            if (rbSPL1.Checked)
            {
                for (k = 0; k < 4; k++)
                {
                    for (i = 0; i < 4; i++)
                        if (bDrawPL[i])
                            SmoothSPLGr(i, k);
                }
            }
            panelRoom.Refresh();
        }

        /// <summary>
        /// A new frequency in slot 1 invalidates that slot's cached SPL and ISO results before
        /// anything else. In colour-map mode a recalculation starts only if this slot is the
        /// selected one and its index differs from iFr0. An early return there skips DataChanged.
        /// </summary>
        private void cbFreq1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i;
            if (!bRecalc)
                return;
            bRedraw = false;
            bSPLDataGood[0] = false;
            bIsoDataGood[0] = false;
            if (rbColMap.Checked)
            {
                if (!rbFreq1.Checked)
                    return;
                if (iFr0 == cbFreq1.SelectedIndex)
                    return;
                for (i = 0; i < 3; i++)
                    bCalcIsoGL[i] = false;
                iFr0 = cbFreq1.SelectedIndex;
                StartCalc(true);
            }
            else
            {
                // Outside colour-map mode the maps go stale as well, and only the active view's
                // results are recomputed now.
                for (i = 0; i < 3; i++)
                    bCalcIsoGL[i] = false;

                if (rbSPL1.Checked)
                    CalcSPL1();
                else
                    if (rbISO.Checked)
                        CalcCover();
            }
            DataChanged();
        }
        /// <summary>
        /// Same as cbFreq1 for slot index 1.
        /// </summary>
        private void cbFreq2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i;
            if (!bRecalc)
                return;
            bRedraw = false;
            bSPLDataGood[1] = false;
            bIsoDataGood[1] = false;
            if (rbColMap.Checked)
            {
                if (!rbFreq2.Checked)
                    return;
                if (iFr0 == cbFreq2.SelectedIndex)
                    return;
                for (i = 0; i < 3; i++)
                    bCalcIsoGL[i] = false;
                iFr0 = cbFreq2.SelectedIndex;
                StartCalc(true);
            }
            else
            {
                for (i = 0; i < 3; i++)
                    bCalcIsoGL[i] = false;

                if (rbSPL1.Checked)
                    CalcSPL1();
                else
                    if (rbISO.Checked)
                        CalcCover();
            }
            DataChanged();
        }
        /// <summary>
        /// Same as cbFreq1 for slot index 2.
        /// </summary>
        private void cbFreq3_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i;
            if (!bRecalc)
                return;
            bRedraw = false;
            bSPLDataGood[2] = false;
            bIsoDataGood[2] = false;
            if (rbColMap.Checked)
            {
                if (!rbFreq3.Checked)
                    return;
                if (iFr0 == cbFreq3.SelectedIndex)
                    return;
                for (i = 0; i < 3; i++)
                    bCalcIsoGL[i] = false;
                iFr0 = cbFreq3.SelectedIndex;
                StartCalc(true);
            }
            else
            {
                for (i = 0; i < 3; i++)
                    bCalcIsoGL[i] = false;

                if (rbSPL1.Checked)
                    CalcSPL1();
                else
                    if (rbISO.Checked)
                        CalcCover();
            }
            DataChanged();
        }
        /// <summary>
        /// Same as cbFreq1 for slot index 3.
        /// </summary>
        private void cbFreq4_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i;
            if (!bRecalc)
                return;
            bRedraw = false;
            bSPLDataGood[3] = false;
            bIsoDataGood[3] = false;
            if (rbColMap.Checked)
            {
                if (!rbFreq4.Checked)
                    return;
                if (iFr0 == cbFreq4.SelectedIndex)
                    return;
                for (i = 0; i < 3; i++)
                    bCalcIsoGL[i] = false;
                iFr0 = cbFreq4.SelectedIndex;
                StartCalc(true);
            }
            else
            {
                for (i = 0; i < 3; i++)
                    bCalcIsoGL[i] = false;

                if (rbSPL1.Checked)
                    CalcSPL1();
                else if (rbISO.Checked)
                    CalcCover();
            }
            DataChanged();
        }

        /// <summary>
        /// The small arrows step slot 1's combo box by one item and stop at either end.
        /// SmallDecrement moves to the next item. Setting SelectedIndex raises the combo box's
        /// SelectedIndexChanged event, and that handler does the recalculation. Other scroll types
        /// change nothing but still reach DataChanged.
        /// </summary>
        private void vsbFreq1_Scroll(object sender, ScrollEventArgs e)
        {
            bRedraw = false;
            if (e.Type == ScrollEventType.SmallDecrement)
            {
                if (cbFreq1.SelectedIndex < cbFreq1.Items.Count - 1)
                    cbFreq1.SelectedIndex++;
            }
            else
                if (e.Type == ScrollEventType.SmallIncrement)
                {
                    if (cbFreq1.SelectedIndex > 0)
                        cbFreq1.SelectedIndex--;
                }
            DataChanged();
        }
        /// <summary>
        /// Same as vsbFreq1 for the slot 2 combo box.
        /// </summary>
        private void vsbFreq2_Scroll(object sender, ScrollEventArgs e)
        {
            bRedraw = false;
            if (e.Type == ScrollEventType.SmallDecrement)
            {
                if (cbFreq2.SelectedIndex < cbFreq2.Items.Count - 1)
                    cbFreq2.SelectedIndex++;
            }
            else
                if (e.Type == ScrollEventType.SmallIncrement)
                {
                    if (cbFreq2.SelectedIndex > 0)
                        cbFreq2.SelectedIndex--;
                }
            DataChanged();
        }
        /// <summary>
        /// Same as vsbFreq1 for the slot 3 combo box.
        /// </summary>
        private void vsbFreq3_Scroll(object sender, ScrollEventArgs e)
        {
            bRedraw = false;
            if (e.Type == ScrollEventType.SmallDecrement)
            {
                if (cbFreq3.SelectedIndex < cbFreq3.Items.Count - 1)
                    cbFreq3.SelectedIndex++;
            }
            else
                if (e.Type == ScrollEventType.SmallIncrement)
                {
                    if (cbFreq3.SelectedIndex > 0)
                        cbFreq3.SelectedIndex--;
                }
            DataChanged();
        }
        /// <summary>
        /// Same as vsbFreq1 for the slot 4 combo box.
        /// </summary>
        private void vsbFreq4_Scroll(object sender, ScrollEventArgs e)
        {
            bRedraw = false;
            if (e.Type == ScrollEventType.SmallDecrement)
            {
                if (cbFreq4.SelectedIndex < cbFreq4.Items.Count - 1)
                    cbFreq4.SelectedIndex++;
            }
            else
                if (e.Type == ScrollEventType.SmallIncrement)
                {
                    if (cbFreq4.SelectedIndex > 0)
                        cbFreq4.SelectedIndex--;
                }
            DataChanged();
        }


        /// <summary>
        /// Enter commits the value at once through the leave handler, and the key is marked
        /// handled.
        /// </summary>
        private void tbDist_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbDist_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Commits one plane field. The box's Tag must be an int[] holding plane index i and field
        /// index j. In coordinate mode, fields 0 and 1 are the end X values and 2 and 3 the end Y
        /// values. In polar mode, fields 0 and 1 are distances and 2 and 3 are angles in degrees.
        /// Afterwards the plane's centre is updated, its attached points are adjusted and the
        /// acoustics restart.
        /// </summary>
        private void tbDist_Leave(object sender, EventArgs e)
        {
            int i, j;
            TextBox tb = (TextBox)sender;
            nInd2 = (int[])tb.Tag;
            i = nInd2[0];
            j = nInd2[1];
            strBuf = tb.Text;
            if (strBuf.Contains(NGS))
                strBuf = strBuf.Replace(NGS, chBad);
            float d;
            // On unparseable text the box is refocused and selected, and PlaneCoords stays
            // unchanged.
            try { d = float.Parse(strBuf); }
            catch (Exception)
            {
                MessageBox.Show("Error! Please reenter value for distance.");
                tb.Focus(); tb.SelectAll();
                return;
            }
            if (rbCoords.Checked)
            {
                // With nUnits 2 the value is multiplied by m2Ft before storing, and an unchanged
                // value returns early so no restart happens.
                if (nUnits == 2)
                    d *= m2Ft;
                if (PlaneCoords[i, j] == d)
                    return;
                PlaneCoords[i, j] = d;
            }
            else
            {
                // Only distances (j 0 and 1) are converted; angles are kept as typed.
                if (j < 2)
                    if (nUnits == 2)
                        d *= m2Ft;
                // An all-zero plane with a zero entry is left untouched.
                if (PlaneCoords[i, 0] == 0 && PlaneCoords[i, 2] == 0 &&
                    PlaneCoords[i, 1] == 0 && PlaneCoords[i, 3] == 0 && d == 0)
                    return;
                float dX;
                // Polar input turns a distance and an angle around the lock point into end X and
                // Y. Editing one of them reads its partner from the text box two fields along, and
                // non-numeric text there stops the edit with a message.
                float partner;
                if (!float.TryParse(tbPlArr[i, (j + 2) % 4].Text, out partner))
                {
                    MessageBox.Show("Error! Please reenter value for distance.");
                    tb.Focus(); tb.SelectAll();
                    return;
                }
                if (j == 0)
                {
                    dX = partner;
                    // With SLockX and SLockY at 0, a distance of 10 and an angle of 90 put this
                    // end at (0, 10) up to rounding.
                    PlaneCoords[i, 0] = SLockX + (float)(d * Math.Cos(dX * DegRad));
                    PlaneCoords[i, 2] = SLockY + (float)(d * Math.Sin(dX * DegRad));
                }
                else
                    if (j == 1)
                    {
                        dX = partner;
                        PlaneCoords[i, 1] = SLockX + (float)(d * Math.Cos(dX * DegRad));
                        PlaneCoords[i, 3] = SLockY + (float)(d * Math.Sin(dX * DegRad));
                    }
                    else
                        if (j == 2)
                        {
                            // When an angle is edited, the roles swap: the typed value is the
                            // angle and the partner box supplies the distance, which is converted
                            // here because it was read as typed.
                            dX = d;
                            d = partner;
                            if (nUnits == 2)
                                d *= m2Ft;
                            PlaneCoords[i, 0] = SLockX + (float)(d * Math.Cos(dX * DegRad));
                            PlaneCoords[i, 2] = SLockY + (float)(d * Math.Sin(dX * DegRad));
                        }
                        else
                            if (j == 3)
                            {
                                dX = d;
                                d = partner;
                                if (nUnits == 2)
                                    d *= m2Ft;
                                PlaneCoords[i, 1] = SLockX + (float)(d * Math.Cos(dX * DegRad));
                                PlaneCoords[i, 3] = SLockY + (float)(d * Math.Sin(dX * DegRad));
                            }
            }
            // Midpoint of the two ends: X from columns 0 and 1, Y from columns 2 and 3.
            CntrPlX[i] = (PlaneCoords[i, 0] - PlaneCoords[i, 1]) / 2 + PlaneCoords[i, 1];
            CntrPlY[i] = (PlaneCoords[i, 0 + 2] - PlaneCoords[i, 1 + 2]) / 2 + PlaneCoords[i, 1 + 2];
            float dy = PlaneCoords[i, 0] - PlaneCoords[i, 1];
            float dx = PlaneCoords[i, 2] - PlaneCoords[i, 3];
            float V = (float)Math.Sqrt(dy * dy + dx * dx);
            // V is the plane's length and ang the direction from end 1 to end 2.
            double ang = Math.Atan2(PlaneCoords[i, 3] - PlaneCoords[i, 2], PlaneCoords[i, 1] - PlaneCoords[i, 0]);
            float R;
            // Each of the six enabled entries tied to plane i keeps its distance R from the origin
            // but is turned to the new direction. Entries with R not below V are switched off;
            // with V 10, R 4 is kept and R 12 is disabled.
            for (int k = 0; k < 6; k++)
            {
                if (bFR[k])
                    if (nNumPlane[k] == i)
                    {
                        R = (float)Math.Sqrt(mXw[k] * mXw[k] + mYw[k] * mYw[k]);
                        if (R < V)
                        {
                            mXw[k] = (float)(R * Math.Cos(ang));
                            mYw[k] = (float)(R * Math.Sin(ang));
                        }
                        else
                            bFR[k] = false;
                    }
            }
            // The old extents are saved so panelText is repainted only when CalcAutoSize changed
            // them.
            float RWO, RHO, XGrminO, YGrminO;
            RWO = RW; RHO = RH; XGrminO = XGrmin; YGrminO = YGrmin;
            CalcAutoSize();
            DataChanged();
            AcousticRestart();
            panFRtxt.Refresh();
            if (RWO != RW || RHO != RH || XGrminO != XGrmin || YGrminO != YGrmin)
                panelText.Refresh();
        }

        /// <summary>
        /// Enter commits the top X value through the leave handler.
        /// </summary>
        private void tbArr1TopX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbArr1TopX_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// The parsed value is converted when nUnits is 2. It is stored in Arr1TopX when bArr1Flown
        /// is set, otherwise in Arr1GrTopX. An unchanged value returns before ArrBottomCalc, the
        /// resize and the restart.
        /// </summary>
        private void tbArr1TopX_Leave(object sender, EventArgs e)
        {
            strBuf = tbArr1TopX.Text;
            if (strBuf.Contains(NGS))
                strBuf = strBuf.Replace(NGS, chBad);
            float x;
            try
            {
                x = float.Parse(strBuf);
            }
            catch (Exception)
            {
                MessageBox.Show("Wrong value, please retry");
                tbArr1TopX.Focus(); tbArr1TopX.SelectAll();
                return;
            }
            if (nUnits == 2)
                x *= m2Ft;
            if (bArr1Flown)
            {
                if (Arr1TopX == x)
                    return;
                Arr1TopX = x;
            }
            else
            {
                if (Arr1GrTopX == x)
                    return;
                Arr1GrTopX = x;
            }
            // ArrBottomCalc runs before CalcAutoSize, so the new bottom position is included in
            // the resize.
            ArrBottomCalc();
            float RWO, RHO, XGrminO, YGrminO;
            RWO = RW; RHO = RH; XGrminO = XGrmin; YGrminO = YGrmin;
            CalcAutoSize();
            if (RWO != RW || RHO != RH || XGrminO != XGrmin || YGrminO != YGrmin)
                panelText.Refresh();
            DataChanged();
            AcousticRestart();
        }

        /// <summary>
        /// Enter commits the top Y value through the leave handler.
        /// </summary>
        private void tbArr1TopY_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbArr1TopY_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same flow as tbArr1TopX_Leave, but it updates Arr1TopY or Arr1GrTopY.
        /// </summary>
        private void tbArr1TopY_Leave(object sender, EventArgs e)
        {
            strBuf = tbArr1TopY.Text;
            if (strBuf.Contains(NGS))
                strBuf = strBuf.Replace(NGS, chBad);
            float y;
            try
            {
                y = float.Parse(strBuf);
            }
            catch (Exception)
            {
                MessageBox.Show("Wrong value, please retry");
                tbArr1TopY.Focus(); tbArr1TopY.SelectAll();
                return;
            }
            if (nUnits == 2)
                y *= m2Ft;
            if (bArr1Flown)
            {
                if (Arr1TopY == y)
                    return;
                Arr1TopY = y;
            }
            else
            {
                if (Arr1GrTopY == y)
                    return;
                Arr1GrTopY = y;
            }

            ArrBottomCalc();
            float RWO, RHO, XGrminO, YGrminO;
            RWO = RW; RHO = RH; XGrminO = XGrmin; YGrminO = YGrmin;
            CalcAutoSize();
            if (RWO != RW || RHO != RH || XGrminO != XGrmin || YGrminO != YGrmin)
                panelText.Refresh();
            DataChanged();
            AcousticRestart();
        }

        /// <summary>
        /// Enter commits the bottom X value through tbArr1BotX_Leave.
        /// </summary>
        private void tbArr1BotX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tbArr1BotX_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }
    }
}
