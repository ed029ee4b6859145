/*
 * Handles the box-count text boxes of the second array and paints a frequency-response plot of up
 * to six curves on a logarithmic axis of three decades. It also adds level labels, an optional
 * marker readout, a vector copy for the clipboard, and the axis numbers of the room view.
 * panFR_Paint sets the shared Xw, Yh and CoefX that DrawGridFR, DrawFR and DrawFRmf read while
 * drawing. DrawFR smooths each 27-point curve into 105 points, through csplin when bUseParamEQ is
 * set, while DrawFRmf draws only the parts at or above PminFR. CalcAutoSize picks the tick steps
 * that panelText_Paint writes around panelRoom.
 */
using EQGraphControl;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;

namespace ZALROTO
{
    public partial class LACVRX : Form
    {
        /// <summary>
        /// Validates the box count typed into TB for array N and passes it on to ArrNumBoxChange.
        /// The maximum depends on the mount: 7 when flown, otherwise 2 on a pole and 4 for the
        /// rest, so typing 5 for a ground array without pole is out of range. A parse failure or
        /// Retry returns before any change, while Cancel restores the previous count and carries on
        /// with it.
        /// </summary>
        private void SetBoxNum(int N, TextBox TB, bool bFlown, bool bPole)
        {
            // The previous count comes from the flown or the ground field of the chosen array; any
            // N other than 1 is treated as array 2.
            int oldCount;
            if (N == 1)
            {
                oldCount = !bFlown ? this.nArr1BoxNumGr : this.nArr1BoxNum;
            }
            else
            {
                oldCount = !bFlown ? this.nArr2BoxNumGr : this.nArr2BoxNum;
            }
            int minCount = 1;
            int newCount;
            try
            {
                // int.Parse throws on empty text, non-digits or a value beyond the int range, and
                // each of these lands in the catch below.
                newCount = int.Parse(TB.Text);
            }
            catch (Exception exception)
            {
                MessageBox.Show("Wrong input data. Reason: " + exception.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TB.Focus();
                TB.SelectAll();
                return;
            }
            int maxCount = (bFlown ? 7 : (bPole ? 2 : 4));
            if (newCount < minCount || newCount > maxCount)
            {
                if (MessageBox.Show("You can only use 1 to " + maxCount.ToString() + " total boxes!", "WRONG NUMBER OF BOXES!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Retry)
                {
                    TB.Focus();
                    TB.SelectAll();
                    return;
                }
                // After Cancel the old count is written back, so ArrNumBoxChange below works with
                // a value already in use rather than the rejected one.
                TB.Text = oldCount.ToString();
            }
            this.ArrNumBoxChange(N, TB, true);
            // The array is recalculated only while the configuration tab is showing and that array
            // is drawn.
            if (this.tabCntrMain.SelectedTab == this.tabArrayConf&&
                ((N == 1 && this.bArr1Draw)|| (N == 2 & this.bArr2Draw)))
            {
                // Recalculate runs before the refresh so the top frame repaints with the new box
                // count.
                this.Recalculate();
                this.panelTopFrame.Refresh();
            }
        }

        private void tbArr2BoxNumM_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the value at once through the same path as leaving the box; setting
            // Handled stops the TextBox from processing the key further.
            if (e.KeyChar == '\r')
            {
                this.tbArr2BoxNumM_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void tbArr2BoxNumM_Leave(object sender, EventArgs e)
        {
            // Array 2 is checked with its current flown and pole flags, which set the allowed
            // maximum.
            this.SetBoxNum(2, this.tbArr2BoxNumM, this.bArr2Flown, this.bArr2Pole);
        }

        private void tbArr2BoxNumC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.tbArr2BoxNumC_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same validation as tbArr2BoxNumM_Leave, applied to tbArr2BoxNumC.
        /// </summary>
        private void tbArr2BoxNumC_Leave(object sender, EventArgs e)
        {
            this.SetBoxNum(2, this.tbArr2BoxNumC, this.bArr2Flown, this.bArr2Pole);
        }

        /// <summary>
        /// Paints the frequency-response plot: it sets the shared width, height and horizontal
        /// scale, builds a metafile copy when bClipboardFR is set, then draws the on-screen grid
        /// and curves.
        /// </summary>
        private void panFR_Paint(object sender, PaintEventArgs e)
        {
            Xw = panFR.Width;
            Yh = panFR.Height;
            // CoefX spreads three decades over the width, as x = CoefX·log10(f/20). With Xw = 600,
            // CoefX = 200, so 200 Hz lands at x = 200 and 20 kHz at the right edge.
            CoefX = (float)(Xw / Math.Log10(1000.0));
            Graphics gr = e.Graphics;
            // When a clipboard copy is requested, the frame is drawn once more into a bitmap with
            // its own axis labels. The screen drawing below still runs afterwards.
            if (bClipboardFR)
            {
                // The paint Graphics' device context is taken while NewCanvas builds the metafile
                // canvas for panFR.
                var hdc = gr.GetHdc();
                try
                {
                    mf = ClipboardMetafileHelper.NewCanvas(panFR);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    // A failure to create the canvas ends this paint, screen drawing included, and
                    // leaves bClipboardFR set.
                    return;
                }
                gr.ReleaseHdc(hdc);
                Graphics graph = ClipboardMetafileHelper.CanvasGraphics(mf);
                DrawGridFR(graph);
                // The clipboard copy uses DrawFRmf, which draws straight polylines cut off below
                // PminFR, not the smoothed curves of DrawFR.
                DrawFRmf(graph);
                using (Pen pen = new Pen(Color.Black))
                {
                    pen.Width = 0.5f;
                    graph.DrawRectangle(pen, 0, 0, panFR.Width, panFR.Height);
                }
                StringFormat format = new StringFormat();
                using (Font font = new Font("Arial", 8f))
                {
                    // The font height is used to centre each level label on its grid line.
                    float height = font.GetHeight(graph);
                    // Level labels are right-aligned at a small negative x, so they fall left of
                    // the frame. The bitmap's margin takes them in.
                    float xText = -height / 4f;
                    format.Alignment = StringAlignment.Far;
                    bool bAnyCurve = false;
                    int index = 0;
                    // Level labels are written only if at least one of the six curves is shown and
                    // PmaxFR is positive.
                    while (index <= 5)
                    {
                        if (bFR[index])
                        {
                            bAnyCurve = true;
                        }
                        checked { ++index; }
                    }
                    if (bAnyCurve && PmaxFR > 0.0)
                    {
                        float pmaxFr = PmaxFR;
                        for (index = 0; index <= 4; index = checked(index + 1))
                        {
                            // Five labels sit on the top edge, the three grid lines and the bottom
                            // edge, stepping down 10 dB each: PmaxFR = 20 gives 20, 10, 0, -10 and
                            // -20.
                            float yLine = index * panFR.Height / 4;
                            graph.DrawString(pmaxFr + string.Empty, font, Brushes.Black, xText, yLine - height / 2f, format);
                            pmaxFr -= 10f;
                        }
                    }
                    format.Alignment = StringAlignment.Center;
                    // Frequency labels go 2 pixels below the frame, centred at CoefX·log10(nMF/20)
                    // for each of the ten entries in nMF and strMF.
                    float yText = panFR.Height + 2;
                    CoefX = (float)(panFR.Width / Math.Log10(1000.0));
                    for (index = 0; index <= 9; index = checked(index + 1))
                    {
                        xText = (float)(CoefX * Math.Log10(nMF[index] / 20.0));
                        graph.DrawString(strMF[index], font, Brushes.Black, xText, yText, format);
                    }
                }
                graph.Dispose();
                // The finished metafile goes to the clipboard with this form's window handle;
                // clearing bClipboardFR limits the copy to this one paint.
                ClipboardMetafileHelper.PutEnhMetafileOnClipboard(Handle, mf);
                bClipboardFR = false;
                mf.Dispose();
                mf = null;
            }
            // Grid first, so the curves are painted over it.
            try
            {
                DrawGridFR(gr);
                DrawFR(gr);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draws each enabled curve as straight polylines through its 27 points, leaving out
        /// stretches whose level is below PminFR. A visible run starts and ends on the line through
        /// (0, panFR.Height) and (panFR.Width, panFR.Height): the x output of LineSLineS is used as
        /// the fraction along the segment from point_1 to point_2 at which the run's end point is
        /// placed.
        /// </summary>
        private void DrawFRmf(Graphics gr)
        {
            PointF[] runPoints = new PointF[27];
            PointF[] pnts = null;
            // 40 dB fill the height: with Yh = 200 that is 5 px per dB, so a level 10 dB under
            // PmaxFR is drawn at y = 50.
            float pxPerDb = Yh / 40f;
            // The caller's smoothing mode is saved here and restored at the end.
            SmoothingMode smoothingMode = gr.SmoothingMode;
            gr.SmoothingMode = SmoothingMode.AntiAlias;
            bool bOutside = true;
            int j = 0;
            double x;
            double y;
            PointF edgeLeft = new PointF(0, panFR.Height);
            PointF edgeRight = new PointF(panFR.Width, panFR.Height);
            // bOutside is true while not inside a visible run. It is set again per curve so that a
            // run open at the end of one curve does not carry over into the next.
            for (int i = 0; i < 6; i++)
            {
                if (bFR[i])
                {
                    bOutside = true;
                    using (Pen pen = new Pen(clrFR[i]))
                    {
                        pen.Width = 2.0f;
                        for (int i1 = 0; i1 < 27; i1++)
                        {
                            // At or above PminFR the point belongs to a visible run.
                            if (LevFR[i, i1] >= PminFR)    //yes
                            {
                                if (bOutside)                 //first
                                {
                                    bOutside = false;
                                    // A run that begins after the first frequency opens with the
                                    // crossing point on the segment from the previous, hidden
                                    // point, so the line starts at the edge rather than at the
                                    // first visible knot.
                                    if (i1 > 0)
                                    {
                                        //try to draw previous segment
                                        PointF point_1 = new PointF(CoefX * (float)Math.Log10(Frequency[i1 - 1] / 20.0),
                                                                    (PmaxFR - LevFR[i, i1 - 1]) * pxPerDb);
                                        PointF point_2 = new PointF(CoefX * (float)Math.Log10(Frequency[i1] / 20.0),
                                                                    (PmaxFR - LevFR[i, i1]) * pxPerDb);
                                        LineSLineS(point_1,
                                                   point_2,
                                                   edgeLeft, edgeRight,
                                                   out x, out y);
                                        runPoints[0].X = point_1.X + (float)(x * (point_2.X - point_1.X));
                                        runPoints[0].Y = point_1.Y + (float)(x * (point_2.Y - point_1.Y));
                                        runPoints[1] = point_2;
                                        j = 2;
                                    }
                                    else
                                    {
                                        // At the first frequency there is no previous point, so
                                        // the run starts at the knot itself.
                                        runPoints[0].X = CoefX * (float)Math.Log10(Frequency[i1] / 20.0);
                                        runPoints[0].Y = (PmaxFR - LevFR[i, i1]) * pxPerDb;
                                        j = 1;
                                    }
                                }
                                else                       //not first
                                {
                                    runPoints[j].X = CoefX * (float)Math.Log10(Frequency[i1] / 20.0);
                                    runPoints[j].Y = (PmaxFR - LevFR[i, i1]) * pxPerDb;
                                    j++;
                                }
                            }
                            else                     //no
                            {
                                if (!bOutside)             //not first
                                {
                                    //try to draw next segment
                                    PointF point_1=runPoints[j - 1];
                                    // A point below PminFR closes the open run: the crossing on
                                    // the segment from the last run point to this one is appended
                                    // as its end point.
                                    PointF point_2 = new PointF(CoefX * (float)Math.Log10(Frequency[i1] / 20.0),
                                                                (PmaxFR - LevFR[i, i1]) * pxPerDb);

                                    LineSLineS(point_1, point_2, edgeLeft, edgeRight, out x, out y);
                                    runPoints[j].X = point_1.X + (float)(x * (point_2.X - point_1.X));
                                    runPoints[j].Y = point_1.Y + (float)(x * (point_2.Y - point_1.Y));

                                    //draw points upto this point
                                    j++;
                                    // j is at least 2 here, since the exit point follows at least
                                    // one run point, so the run is drawn before it is closed.
                                    if (j > 1)
                                    {
                                        pnts = new PointF[j];
                                        for (int index = 0; index <= j - 1; index = checked(index + 1))
                                            pnts[index] = runPoints[index];
                                        gr.DrawLines(pen, pnts);
                                    }
                                    bOutside = true;
                                }
                            }
                        }
                        // A run still open after the last frequency is drawn as it stands;
                        // single-point runs are skipped because DrawLines needs at least two
                        // points.
                        if (!bOutside && j > 1)
                        {
                            pnts = new PointF[j];
                            for (int index = 0; index <= j - 1; index = checked(index + 1))
                                pnts[index] = runPoints[index];
                            gr.DrawLines(pen, pnts);
                        }
                    }
                }
            }
            gr.SmoothingMode = smoothingMode;
            runPoints = null;
            pnts = null;
        }

        /// <summary>
        /// Draws light-grey grid lines: three horizontal lines splitting the height into four 10 dB
        /// rows, and vertical lines at 30–100 Hz, 200–1000 Hz and 2–10 kHz on the CoefX scale. 20
        /// Hz falls on x = 0 and is skipped, and no lines are drawn between 100 and 200 Hz, between
        /// 1 and 2 kHz, or above 10 kHz.
        /// </summary>
        private void DrawGridFR(Graphics gr)
        {
            int[] gridFreqs = new int[9] { 20, 30, 40, 50, 60, 70, 80, 90, 100 };
            float rowHeight = Yh / 4f;
            float decade1 = 1.0f;
            using (Pen pen = new Pen(Color.LightGray))
            {
                for (int i = 1; i < 4; i++)
                {
                    float y = rowHeight * i;
                    gr.DrawLine(pen, 0.0f, y, Xw, y);
                }
                for (int i = 1; i < 9; i++)
                {
                    float freq = gridFreqs[i] * decade1;
                    float x = (float)(CoefX * Math.Log10(freq / 20.0));
                    gr.DrawLine(pen, x, 0.0f, x, Yh);
                }
                float decade = decade1 * 10f;
                // k = 1 and 2 give the 10× and 100× decades, 200 Hz up to 10 kHz.
                for (int k = 1; k < 3; k++)
                {
                    for (int i = 0; i < 9; i++)
                    {
                        float freq = gridFreqs[i] * decade;
                        float x = (float)(CoefX * Math.Log10(freq / 20.0));
                        gr.DrawLine(pen, x, 0.0f, x, Yh);
                    }
                    decade *= 10f;
                }
            }
        }

        /// <summary>
        /// Draws every enabled curve smoothed to 105 points, or a hint text when none is enabled,
        /// then the optional marker. Knot x positions are CoefX·log10(Frequency/Fmin), and y uses
        /// the same 40 dB height as the grid.
        /// </summary>
        private void DrawFR(Graphics gr)
        {
            PointF[] points = new PointF[27];
            float pxPerDb = Yh / 40f;
            SmoothingMode smoothingMode = gr.SmoothingMode;
            gr.SmoothingMode = SmoothingMode.AntiAlias;
            bool bAnyCurve = false;
            for (int i = 0; i <= 5; i++)
                if (bFR[i])
                    bAnyCurve = true;
            // With no curve shown, two light-blue lines at a quarter and half of the height invite
            // adding probes; the marker check below still runs.
            if (!bAnyCurve)
            {
                using (Font font = new Font("Arial", nMessFR, FontStyle.Italic))
                {
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    gr.DrawString("Right-click on plane to add", font, Brushes.LightBlue, panFR.Width / 2, (int)(panFR.Height / 4 + 5), format);
                    gr.DrawString("frequency response probes", font, Brushes.LightBlue, panFR.Width / 2, (int)(panFR.Height / 2 + 5), format);
                }
            }
            for (int i = 0; i <= 5; i++)
            {
                if (bFR[i])
                {
                    for (int i1 = 0; i1 < 27; i1++)
                    {
                        points[i1].X = (float)(CoefX * Math.Log10(Frequency[i1] / Fmin));
                        points[i1].Y = (PmaxFR - LevFR[i, i1]) * pxPerDb;
                    }
                    // 105 = 26 intervals × 4 + 1: each knot takes every fourth slot and the three
                    // slots between are filled below.
                    PointF[] curve = new PointF[105];
                    for (int i1 = 0; i1 < 27; i1++)
                        curve[i1 * 4] = points[i1];
                    float[] knotX = new float[27];
                    float[] knotY = new float[27];
                    // The in-between points follow the spline in this branch. Otherwise they are
                    // placed on straight lines between the knots.
                    if (bUseParamEQ)
                    {
                        int index;
                        for (index = 0; index <= 26; index = checked(index + 1))
                        {
                            knotX[index] = points[index].X;
                            knotY[index] = points[index].Y;
                        }
                        float[] yd0 = new float[27];
                        float[] yd1 = new float[27];
                        float[] yd2 = new float[27];
                        float[] yd3 = new float[27];
                        // csplin returns, per knot, the value, slope, second and third derivative
                        // of a cubic in screen coordinates, so the smoothed curve passes through
                        // every knot.
                        csplin(27, knotX, knotY, yd0, yd1, yd2, yd3);
                        for (index = 0; index <= 25; index = checked(index + 1))
                        {
                            float xLeft = points[index].X;
                            float xRight = points[index + 1].X;
                            // Each interval is split in quarters and the cubic is evaluated at t =
                            // ¼, ½ and ¾ of its width, in the nested form yd0 + t·(yd1 + t·(yd2/2
                            // + t·yd3/6)).
                            float quarter = (xRight - xLeft) / 4f;
                            float x1 = xLeft + quarter;
                            float t1 = x1 - xLeft;
                            curve[index * 4 + 1].X = x1;
                            curve[index * 4 + 1].Y = (float)(yd0[index] + (double)t1 * (yd1[index] + (double)t1 * (yd2[index] / 2.0 + (double)t1 * (yd3[index] / 6.0))));
                            float x2 = xLeft + quarter * 2f;
                            curve[index * 4 + 2].X = x2;
                            float t2 = x2 - xLeft;
                            curve[index * 4 + 2].Y = (float)(yd0[index] + (double)t2 * (yd1[index] + (double)t2 * (yd2[index] / 2.0 + (double)t2 * (yd3[index] / 6.0))));
                            float x3 = xLeft + quarter * 3f;
                            curve[index * 4 + 3].X = x3;
                            float t3 = x3 - xLeft;
                            curve[index * 4 + 3].Y = (float)(yd0[index] + (double)t3 * (yd1[index] + (double)t3 * (yd2[index] / 2.0 + (double)t3 * (yd3[index] / 6.0))));
                        }
                    }
                    else
                    {
                        // Linear fill: with knots at y = 100 and y = 140, k = 1, 2 and 3 give 110,
                        // 120 and 130.
                        for (int index = 0; index <= 25; index = checked(index + 1))
                        {
                            for (int k = 1; k <= 3; k++)
                            {
                                curve[index * 4 + k].X = points[index].X + (points[index + 1].X - points[index].X) * k / 4f;
                                curve[index * 4 + k].Y = points[index].Y + (points[index + 1].Y - points[index].Y) * k / 4f;
                            }
                        }
                    }
                    using (Pen pen = new Pen(clrFR[i]))
                    {
                        pen.Width = 2f;
                        gr.DrawLines(pen, curve);
                    }
                }
            }
            gr.SmoothingMode = smoothingMode;
            points = null;
            // The marker needs its curve NumCurve to be shown; it draws a vertical line at Fmark
            // and a horizontal line at that curve's level at index Nmark, in the curve's colour.
            if (bShowMarker && bFR[NumCurve])
            {
                float xMark = (float)(CoefX * Math.Log10(Fmark / 20.0));
                using (Pen pen = new Pen(clrFR[NumCurve]))
                {
                    gr.DrawLine(pen, new PointF(xMark, 0.0f), new PointF(xMark, panFR.Height));
                    float yMark = (PmaxFR - LevFR[NumCurve, Nmark]) * pxPerDb;
                    gr.DrawLine(pen, new PointF(0.0f, yMark), new PointF(panFR.Width, yMark));
                }
                using (Font font = new Font("Arial", nFRsize))
                {
                    strForm.Alignment = StringAlignment.Near;
                    // Frequencies from 1000 Hz up are written in kHz, so Fmark = 1250 reads "F =
                    // 1.25 kHz,".
                    if (Fmark >= 1000f)
                        Message = "F = " + (Fmark / 1000f) + " kHz,";
                    else
                        Message = "F = " + Fmark + " Hz,";
                    // The readout goes at the top, or 20 px above the bottom when bLegendTop is
                    // false, starting 140 and 70 px left of the right edge.
                    int y = 0;
                    if (!bLegendTop)
                        y = panFR.Height - 20;
                    gr.DrawString(Message, font, Brushes.Black, panFR.Width - 140, y, strForm);
                    gr.DrawString("P = " + LevFR[NumCurve, Nmark].ToString(Form01) + " dB", font, Brushes.Black, panFR.Width - 70, y, strForm);
                }
            }
        }

        /// <summary>
        /// Writes level and frequency labels on the panel around panFR, offset by panFR.Location so
        /// they line up with the plot's grid. Nothing is drawn while PmaxFR is 0; otherwise levels
        /// step down 10 dB from PmaxFR, and the ten frequency labels use Fmin as reference.
        /// </summary>
        private void panFRtxt_Paint(object sender, PaintEventArgs e)
        {
            if (PmaxFR == 0.0)
                return;
            try
            {
                Graphics gr = e.Graphics;
                StringFormat format = new StringFormat();
                using (Font font = new Font("Arial", nFRsize))
                {
                    float height = font.GetHeight(gr);
                    // Labels end a quarter of a line height left of the plot's left edge, since
                    // they are right-aligned at this x.
                    float x = panFR.Location.X - height / 4f;
                    format.Alignment = StringAlignment.Far;
                    if (PmaxFR > 0.0)
                    {
                        float pmaxFr = PmaxFR;
                        for (int i = 0; i <= 4; i++)
                        {
                            float y = panFR.Location.Y + i * panFR.Height / 4;
                            gr.DrawString(pmaxFr + string.Empty, font, Brushes.Black, x, y - height / 2f, format);
                            pmaxFr -= 10f;
                        }
                    }
                    format.Alignment = StringAlignment.Center;
                    // Frequency labels start right at the plot's bottom edge, with no gap.
                    float yText = panFR.Location.Y + panFR.Height;
                    CoefX = (float)(panFR.Width / Math.Log10(1000.0));
                    for (int i = 0; i < 10; i++)
                    {
                        float xText = panFR.Location.X + (float)(CoefX * Math.Log10(nMF[i] / Fmin));
                        gr.DrawString(strMF[i], font, Brushes.Black, xText, yText, format);
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // Reached after the labels even if drawing them threw, but not when PmaxFR is 0.
            panFR.Refresh();
        }

        /// <summary>
        /// Fits a cubic spline through n points (x, y) and writes per knot the value yd0, slope
        /// yd1, second derivative yd2 and third derivative yd3, so on [x[i], x[i+1]] the curve is
        /// yd0[i] + t·yd1[i] + t²·yd2[i]/2 + t³·yd3[i]/6 with t = x − x[i]. Each interval width is
        /// a divisor, so x values must differ. One point gives a constant, two a straight line.
        /// </summary>
        private void csplin(int n, float[] x, float[] y, float[] yd0, float[] yd1, float[] yd2, float[] yd3)
        {
            if (n == 1)
            {
                yd0[0] = y[0];
                yd1[0] = 0.0f;
                yd2[0] = 0.0f;
                yd3[0] = 0.0f;
            }
            else if (n == 2)
            {
                yd0[0] = y[0];
                yd0[1] = y[1];
                yd1[0] = yd1[1] = (y[1] - y[0]) / (x[1] - x[0]);
                yd2[0] = yd2[1] = 0.0f;
                yd3[0] = yd3[1] = 0.0f;
            }
            else
            {
                // last is the last knot index. The loops below build and solve a tridiagonal
                // system for the knot slopes. The n==1 and n==2 branches avoid reading x[2], which
                // a shorter input lacks.
                int last = checked(n - 1);
                // The start slope comes from a three-point one-sided formula over the first two
                // intervals. With h0 = h1 = 1, del0 = 2 and del1 = 1: w0 = 1.5, w1 = −0.5, dStart
                // = 2.5.
                float h0 = x[1] - x[0];
                float h1 = x[2] - x[1];
                float h01 = h0 + h1;
                float del0 = (y[1] - y[0]) / h0;
                float del1 = (y[2] - y[1]) / h1;
                float w0 = (h0 + h01) / h01;
                float w1 = (float)(-(double)h0 / h01);
                float dStart = w0 * del0 + w1 * del1;
                // A start slope whose sign is opposite to the first secant becomes 0; when the
                // first two secants differ in sign, it is also capped at three times the first
                // secant.
                if (dStart * del0 <= 0.0f)
                {
                    dStart = 0.0f;
                }
                else
                {
                    if (del0 * del1 < 0.0f)
                    {
                        float dMax = 3f * del0;
                        if (Math.Abs(dStart) > Math.Abs(dMax))
                            dStart = dMax;
                    }
                }
                // The end slope mirrors the start slope over the last two intervals, with the same
                // sign rule and cap.
                float hm = x[n - 2] - x[n - 3];
                float hn = x[n - 1] - x[n - 2];
                float hmn = hm + hn;
                float delm = (y[n - 2] - y[n - 3]) / hm;
                float deln = (y[n - 1] - y[n - 2]) / hn;
                float wm = (float)(-(double)hn / hmn);
                float wn = (hn + hmn) / hmn;
                float dEnd = wm * delm + wn * deln;
                if (dEnd * deln <= 0.0f)
                {
                    dEnd = 0.0f;
                }
                else
                {
                    if (delm * deln < 0.0f)
                    {
                        float dMax = 3f * deln;
                        if (Math.Abs(dEnd) > Math.Abs(dMax))
                            dEnd = dMax;
                    }
                }
                // Rows of the tridiagonal system for the slopes d read yd0[i]·d[i−1] + 2·d[i] +
                // (1−yd0[i])·d[i+1] = yd2[i]; yd0 and yd2 are scratch here until the final loops
                // overwrite them. Row 0 has yd0 = 1, so its d[1] term vanishes and it fixes d[0] =
                // dStart.
                yd0[0] = 1f;
                yd2[0] = 2f * dStart;
                for (int i = 1; i <= last - 1; i = checked(i + 1))
                {
                    float hL = x[i] - x[checked(i - 1)];
                    float hR = x[checked(i + 1)] - x[i];
                    float delL = (y[i] - y[checked(i - 1)]) / hL;
                    float delR = (y[checked(i + 1)] - y[i]) / hR;
                    // Interior rows use w = hR/(hL+hR); these are the equations that make the
                    // second derivative continuous at each interior knot.
                    float w = hR / (hL + hR);
                    yd0[i] = w;
                    yd2[i] = (float)(3.0 * (w * delL + (1.0 - w) * delR));
                }
                // The last row has no d[last−1] term and fixes d[last] = dEnd.
                yd0[last] = 0.0f;
                yd2[last] = 2f * dEnd;
                // Forward elimination: yd3 holds each row's scaled super-diagonal, pivot the
                // reduced diagonal and yd1 the reduced right side.
                float pivot = 2f;
                yd1[0] = yd2[0] / pivot;
                for (int i = 1; i <= last; i = checked(i + 1))
                {
                    yd3[i] = (1f - yd0[checked(i - 1)]) / pivot;
                    pivot = (float)(2.0 - yd0[i] * (double)yd3[i]);
                    yd1[i] = (float)((yd2[i] - yd0[i] * (double)yd1[checked(i - 1)]) / pivot);
                }
                // Back substitution leaves the final slopes in yd1.
                for (int i = last - 1; i >= 0; i = checked(i + -1))
                    yd1[i] -= yd3[i + 1] * yd1[i + 1];
                for (int i = 0; i <= last; i = checked(i + 1))
                    yd0[i] = y[i];
                for (int i = 0; i <= last - 1; i = checked(i + 1))
                {
                    float h = x[i + 1] - x[i];
                    float del = (y[i + 1] - y[i]) / h;
                    // From the slopes at both ends, each interval gets its left second derivative
                    // 2·(3·del − 2·d[i] − d[i+1])/h and its third derivative 6·(d[i] + d[i+1] −
                    // 2·del)/h².
                    float c = yd1[i] + yd1[i + 1] - 2f * del;
                    yd2[i] = (float)(2.0 * (del - yd1[i] - c) / h);
                    yd3[i] = (float)(c / h * (6.0 / h));
                }
                // The last knot has no interval to its right, so its second derivative is carried
                // on from the last interval and its third derivative copied.
                yd2[last] = yd2[last - 1] + (x[last] - x[last - 1]) * yd3[checked(last - 1)];
                yd3[last] = yd3[last - 1];
            }
        }

        /// <summary>
        /// Writes the axis numbers around panelRoom after CalcAutoSize has picked the tick steps,
        /// then repaints panelRoom; any exception skips the rest of the pass without a message.
        /// </summary>
        private void panelText_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics gr = e.Graphics;
                float RWO = RW;
                float RHO = RH;
                float XGrminO = XGrmin;
                float YGrminO = YGrmin;
                CalcAutoSize();
                // If RW, RH, XGrmin or YGrmin changed while the left mouse button is held, the UI
                // thread pauses 200 ms before drawing.
                if (RWO != RW || RHO != RH || XGrminO != XGrmin || YGrminO != YGrmin)
                {
                    if (MouseButtons == MouseButtons.Left)
                        Thread.Sleep(200);
                }
                StringFormat stringFormat = new StringFormat();
                // yBottom is the gap below panelRoom inside panelText, plus 2; taking it and half
                // a line height off panelText.Height centres each y label just above the line yPix
                // pixels up from panelRoom's bottom.
                float yBottom = panelText.Height - panelRoom.Height - panelRoom.Location.Y + 2;
                float x = panelRoom.Location.X;
                using (Font font = new Font("Arial", nFRsize))
                {
                    float height = font.GetHeight(gr);
                    float yOffset = yBottom + height / 2f;
                    float xText = x - height / 4f;
                    stringFormat.Alignment = StringAlignment.Far;
                    int index;
                    float yPix;
                    // Y labels step by nYst·YintGrid pixels and show nYst·index + YGrmin until the
                    // step passes panelRoom's height; with nYst = 5 and YGrmin = 0 they read 0, 5,
                    // 10 and so on.
                    for (index = 0; nYst * index * YintGrid <= panelRoom.Height; index = checked(index + 1))
                    {
                        yPix = nYst * index * YintGrid;
                        gr.DrawString((nYst * index + YGrmin).ToString(), font, Brushes.Black, xText, panelText.Height - yPix - yOffset, stringFormat);
                    }
                    yPix = panelRoom.Height + panelRoom.Location.Y;
                    stringFormat.Alignment = StringAlignment.Center;
                    xText = panelRoom.Location.X;
                    // X labels follow the same rule along the width with nXst and XGrmin, centred
                    // on each step just below panelRoom.
                    for (index = 0; nXst * index * XintGrid <= panelRoom.Width; index = checked(index + 1))
                    {
                        float xPix = nXst * index * XintGrid;
                        gr.DrawString((nXst * index + XGrmin).ToString(), font, Brushes.Black, xPix + xText, yPix, stringFormat);
                    }
                }
                panelRoom.Refresh();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Picks the X and Y label steps from RW. It calls CalcScale with default steps, 10/5, or
        /// 2/1 when nUnits is 2, then picks larger steps for larger RW and calls CalcScale again;
        /// in every pair the Y step is half the X step. With nUnits 1 any RW up to 80 keeps 10/5;
        /// with other units RW = 300 gives 20/10 and RW of 25 or less keeps the default.
        /// </summary>
        private void CalcAutoSize()
        {
            this.nXst = 10;
            this.nYst = 5;
            if (this.nUnits == 2)
            {
                this.nXst = 2;
                this.nYst = 1;
            }
            this.CalcScale();
            // nUnits 1 has its own table, whose smallest chosen step is 20/10 for RW above 80.
            if (this.nUnits == 1)
            {
                if (this.RW > 1000.0)
                {
                    this.nXst = 100;
                    this.nYst = 50;
                }
                else if (this.RW > 500.0)
                {
                    this.nXst = 50;
                    this.nYst = 25;
                }
                else if (this.RW > 320.0)
                {
                    this.nXst = 40;
                    this.nYst = 20;
                }
                else if (this.RW > 80.0)
                {
                    this.nXst = 20;
                    this.nYst = 10;
                }
            }
            else if (this.RW > 1000.0)
            {
                this.nXst = 100;
                this.nYst = 50;
            }
            else if (this.RW > 500.0)
            {
                this.nXst = 50;
                this.nYst = 25;
            }
            else if (this.RW > 320.0)
            {
                this.nXst = 40;
                this.nYst = 20;
            }
            else if (this.RW > 200.0)
            {
                this.nXst = 20;
                this.nYst = 10;
            }
            else if (this.RW > 50.0)
            {
                this.nXst = 10;
                this.nYst = 5;
            }
            else if (this.RW > 25.0)
            {
                this.nXst = 4;
                this.nYst = 2;
            }
            // CalcScale runs again so the scale matches the final steps.
            this.CalcScale();
        }
    }
}
