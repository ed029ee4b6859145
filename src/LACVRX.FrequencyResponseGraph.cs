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
        /// Checks and applies the box count typed for array N. The allowed range is 1..7 when
        /// flown, 1..2 on a pole, otherwise 1..4. On Cancel the stored count for the current
        /// mounting mode is put back.
        /// </summary>
        private void SetBoxNum(int N, TextBox TB, bool bFlown, bool bPole)
        {
            int num2;
            if (N == 1)
            {
                num2 = !bFlown ? this.nArr1BoxNumGr : this.nArr1BoxNum;
            }
            else
            {
                num2 = !bFlown ? this.nArr2BoxNumGr : this.nArr2BoxNum;
            }
            int num = 1;
            int num3;
            try
            {
                num3 = int.Parse(TB.Text);
            }
            catch (Exception exception)
            {
                MessageBox.Show("Wrong input data. Reason: " + exception.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TB.Focus();
                TB.SelectAll();
                // A parse failure returns before ArrNumBoxChange, so the array keeps its old
                // count.
                return;
            }
            int num4 = (bFlown ? 7 : (bPole ? 2 : 4));
            if (num3 < num || num3 > num4)
            {
                if (MessageBox.Show("You can only use 1 to " + num4.ToString() + " total boxes!", "WRONG NUMBER OF BOXES!", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand) == DialogResult.Retry)
                {
                    TB.Focus();
                    TB.SelectAll();
                    return;
                }
                TB.Text = num2.ToString();
            }
            // This is reached with either a valid entry or the restored stored value, so
            // ArrNumBoxChange never sees an out-of-range count.
            this.ArrNumBoxChange(N, TB, true);
            // The array is recalculated only while the configuration tab is showing and that array
            // is drawn.
            if (this.tabCntrMain.SelectedTab == this.tabArrayConf&&
                ((N == 1 && this.bArr1Draw)|| (N == 2 & this.bArr2Draw)))
            {
                this.Recalculate();
                this.panelTopFrame.Refresh();
            }
        }

        /// <summary>
        /// Enter runs the same check as leaving the box. Setting Handled stops the default beep.
        /// </summary>
        private void tbArr2BoxNumM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.tbArr2BoxNumM_Leave(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void tbArr2BoxNumM_Leave(object sender, EventArgs e)
        {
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

        private void tbArr2BoxNumC_Leave(object sender, EventArgs e)
        {
            this.SetBoxNum(2, this.tbArr2BoxNumC, this.bArr2Flown, this.bArr2Pole);
        }

        private void panFR_Paint(object sender, PaintEventArgs e)
        {
            Xw = panFR.Width;
            Yh = panFR.Height;
            // The width covers three decades, log10(1000). With a 600 px panel, CoefX = 200, so 20
            // Hz maps to x=0, 200 Hz to 200 and 20 kHz to 600.
            CoefX = (float)(Xw / Math.Log10(1000.0));
            Graphics gr = e.Graphics;
            // When a clipboard copy is requested, the frame is drawn once more into a bitmap with
            // its own axis labels. The screen drawing below still runs afterwards.
            if (bClipboardFR)
            {
                var hdc = gr.GetHdc();
                try
                {
                    mf = ClipboardMetafileHelper.NewCanvas(panFR);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                // The HDC must be released before any further drawing on gr, because GDI+ calls
                // fail while the device context is held.
                gr.ReleaseHdc(hdc);
                Graphics graph = ClipboardMetafileHelper.CanvasGraphics(mf);
                DrawGridFR(graph);
                DrawFRmf(graph);
                using (Pen pen = new Pen(Color.Black))
                {
                    pen.Width = 0.5f;
                    graph.DrawRectangle(pen, 0, 0, panFR.Width, panFR.Height);
                }
                StringFormat format = new StringFormat();
                using (Font font = new Font("Arial", 8f))
                {
                    float height = font.GetHeight(graph);
                    // Level labels are right-aligned at a small negative x, so they fall left of
                    // the frame. The bitmap's margin takes them in.
                    float xText = -height / 4f;
                    format.Alignment = StringAlignment.Far;
                    bool flag = false;
                    int index = 0;
                    while (index <= 5)
                    {
                        if (bFR[index])
                        {
                            flag = true;
                        }
                        checked { ++index; }
                    }
                    // Labels only when some probe curve is shown and PmaxFR is positive. They step
                    // down 10 dB per grid line, from PmaxFR to PmaxFR-40.
                    if (flag && PmaxFR > 0.0)
                    {
                        float pmaxFr = PmaxFR;
                        for (index = 0; index <= 4; index = checked(index + 1))
                        {
                            float num = index * panFR.Height / 4;
                            graph.DrawString(pmaxFr + string.Empty, font, Brushes.Black, xText, num - height / 2f, format);
                            pmaxFr -= 10f;
                        }
                    }
                    format.Alignment = StringAlignment.Center;
                    float yText = panFR.Height + 2;
                    CoefX = (float)(panFR.Width / Math.Log10(1000.0));
                    for (index = 0; index <= 9; index = checked(index + 1))
                    {
                        xText = (float)(CoefX * Math.Log10(nMF[index] / 20.0));
                        graph.DrawString(strMF[index], font, Brushes.Black, xText, yText, format);
                    }
                }
                graph.Dispose();
                ClipboardMetafileHelper.PutEnhMetafileOnClipboard(Handle, mf);
                // The flag is cleared so that only this paint copies. Later repaints draw to the
                // screen only.
                bClipboardFR = false;
                mf.Dispose();
                mf = null;
            }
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
        /// Metafile version of the curve drawing. Points are joined straight, with no spline. Runs
        /// of levels below PminFR are cut, and each run end is pulled to the bottom edge by
        /// intersecting with the segment point1-point2. x from LineSLineS is taken as the parameter
        /// along the curve segment, so x=0.5 lands halfway.
        /// </summary>
        private void DrawFRmf(Graphics gr)
        {
            PointF[] pointFArray = new PointF[27];
            PointF[] pnts = null;
            // Yh/40 pixels per dB gives a 40 dB vertical span, which matches the four 10 dB label
            // steps below PmaxFR.
            float num1 = Yh / 40f;
            SmoothingMode smoothingMode = gr.SmoothingMode;
            gr.SmoothingMode = SmoothingMode.AntiAlias;
            bool flag = true;
            int j = 0;
            double x;
            double y;
            PointF point1 = new PointF(0, panFR.Height);
            PointF point2 = new PointF(panFR.Width, panFR.Height);
            // flag is true while not inside a visible run. It is set again per curve so that a run
            // open at the end of one curve does not carry over into the next.
            for (int i = 0; i < 6; i++)
            {
                if (bFR[i])
                {
                    flag = true;
                    using (Pen pen = new Pen(clrFR[i]))
                    {
                        pen.Width = 2.0f;
                        for (int i1 = 0; i1 < 27; i1++)
                        {
                            if (LevFR[i, i1] >= PminFR)    //yes
                            {
                                if (flag)                 //first
                                {
                                    flag = false;
                                    // The run starts after a hidden point, so it begins at the
                                    // crossing with the bottom edge instead of at the point
                                    // itself.
                                    if (i1 > 0)
                                    {
                                        //try to draw previous segment
                                        PointF point_1 = new PointF(CoefX * (float)Math.Log10(Frequency[i1 - 1] / 20.0),
                                                                    (PmaxFR - LevFR[i, i1 - 1]) * num1);
                                        PointF point_2 = new PointF(CoefX * (float)Math.Log10(Frequency[i1] / 20.0),
                                                                    (PmaxFR - LevFR[i, i1]) * num1);
                                        LineSLineS(point_1,
                                                   point_2,
                                                   point1, point2,
                                                   out x, out y);
                                        pointFArray[0].X = point_1.X + (float)(x * (point_2.X - point_1.X));
                                        pointFArray[0].Y = point_1.Y + (float)(x * (point_2.Y - point_1.Y));
                                        pointFArray[1] = point_2;
                                        j = 2;
                                    }
                                    else
                                    {
                                        pointFArray[0].X = CoefX * (float)Math.Log10(Frequency[i1] / 20.0);
                                        pointFArray[0].Y = (PmaxFR - LevFR[i, i1]) * num1;
                                        j = 1;
                                    }
                                }
                                else                       //not first
                                {
                                    pointFArray[j].X = CoefX * (float)Math.Log10(Frequency[i1] / 20.0);
                                    pointFArray[j].Y = (PmaxFR - LevFR[i, i1]) * num1;
                                    j++;
                                }
                            }
                            else                     //no
                            {
                                if (!flag)             //not first
                                {
                                    //try to draw next segment
                                    PointF point_1=pointFArray[j - 1];
                                    PointF point_2 = new PointF(CoefX * (float)Math.Log10(Frequency[i1] / 20.0),
                                                                (PmaxFR - LevFR[i, i1]) * num1);

                                    LineSLineS(point_1, point_2, point1, point2, out x, out y);
                                    pointFArray[j].X = point_1.X + (float)(x * (point_2.X - point_1.X));
                                    pointFArray[j].Y = point_1.Y + (float)(x * (point_2.Y - point_1.Y));

                                    //draw points upto this point
                                    j++;
                                    // At least two points are needed because DrawLines throws on
                                    // fewer.
                                    if (j > 1)
                                    {
                                        pnts = new PointF[j];
                                        for (int index = 0; index <= j - 1; index = checked(index + 1))
                                            pnts[index] = pointFArray[index];
                                        gr.DrawLines(pen, pnts);
                                    }
                                    flag = true;
                                }
                            }
                        }
                        // A run still open after the last frequency is drawn here, since only a
                        // hidden point closes a run inside the loop.
                        if (!flag && j > 1)
                        {
                            pnts = new PointF[j];
                            for (int index = 0; index <= j - 1; index = checked(index + 1))
                                pnts[index] = pointFArray[index];
                            gr.DrawLines(pen, pnts);
                        }
                    }
                }
            }
            gr.SmoothingMode = smoothingMode;
            pointFArray = null;
            pnts = null;
        }

        /// <summary>
        /// The grid is fixed to 20 Hz–20 kHz: 30..100 Hz in the first decade, then 200..1000 and
        /// 2000..10000 Hz, with 20 Hz itself at the left edge. There are three horizontal lines at
        /// quarters of the height.
        /// </summary>
        private void DrawGridFR(Graphics gr)
        {
            int[] numArray1 = new int[9] { 20, 30, 40, 50, 60, 70, 80, 90, 100 };
            float num1 = Yh / 4f;
            float num2 = 1.0f;
            using (Pen pen = new Pen(Color.LightGray))
            {
                for (int index1 = 1; index1 < 4; index1++)
                {
                    float y = num1 * index1;
                    gr.DrawLine(pen, 0.0f, y, Xw, y);
                }
                for (int index1 = 1; index1 < 9; index1++)
                {
                    float num3 = numArray1[index1] * num2;
                    float x = (float)(CoefX * Math.Log10(num3 / 20.0));
                    gr.DrawLine(pen, x, 0.0f, x, Yh);
                }
                float num4 = num2 * 10f;
                for (int index2 = 1; index2 < 3; index2++)
                {
                    for (int index1 = 0; index1 < 9; index1++)
                    {
                        float num3 = numArray1[index1] * num4;
                        float x = (float)(CoefX * Math.Log10(num3 / 20.0));
                        gr.DrawLine(pen, x, 0.0f, x, Yh);
                    }
                    num4 *= 10f;
                }
            }
        }

        private void DrawFR(Graphics gr)
        {
            PointF[] points = new PointF[27];
            float num1 = Yh / 40f;
            SmoothingMode smoothingMode = gr.SmoothingMode;
            gr.SmoothingMode = SmoothingMode.AntiAlias;
            bool res = false;
            for (int i = 0; i <= 5; i++)
                if (bFR[i])
                    res = true;
            if (!res)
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
                        // Here x is scaled against Fmin, while the grid and marker use 20 Hz. The
                        // curve lines up with the grid only while Fmin is 20.
                        points[i1].X = (float)(CoefX * Math.Log10(Frequency[i1] / Fmin));
                        points[i1].Y = (PmaxFR - LevFR[i, i1]) * num1;
                    }
                    // 27 knots with three points between each pair gives 26*4+1 = 105 points. Each
                    // knot sits at index i*4.
                    PointF[] pointFArray = new PointF[105];
                    for (int i1 = 0; i1 < 27; i1++)
                        pointFArray[i1 * 4] = points[i1];
                    float[] x = new float[27];
                    float[] y1 = new float[27];
                    double[] num2 = new double[27];
                    double[] num3 = new double[27];
                    // The in-between points follow the spline in this branch. Otherwise they are
                    // placed on straight lines between the knots.
                    if (bUseParamEQ)
                    {
                        int index;
                        for (index = 0; index <= 26; index = checked(index + 1))
                        {
                            x[index] = points[index].X;
                            y1[index] = points[index].Y;
                        }
                        float[] yd0 = new float[27];
                        float[] yd1 = new float[27];
                        float[] yd2 = new float[27];
                        float[] yd3 = new float[27];
                        csplin(27, x, y1, yd0, yd1, yd2, yd3);
                        for (index = 0; index <= 25; index = checked(index + 1))
                        {
                            float num4 = points[index].X;
                            float num5 = points[index + 1].X;
                            // Each span is split into quarters. The cubic is evaluated at offsets
                            // of 1/4, 2/4 and 3/4 of the span width from the left knot.
                            float num6 = (num5 - num4) / 4f;
                            float num7 = num4 + num6;
                            float num8 = num7 - num4;
                            pointFArray[index * 4 + 1].X = num7;
                            pointFArray[index * 4 + 1].Y = (float)(yd0[index] + (double)num8 * (yd1[index] + (double)num8 * (yd2[index] / 2.0 + (double)num8 * (yd3[index] / 6.0))));
                            float num9 = num4 + num6 * 2f;
                            pointFArray[index * 4 + 2].X = num9;
                            float num10 = num9 - num4;
                            pointFArray[index * 4 + 2].Y = (float)(yd0[index] + (double)num10 * (yd1[index] + (double)num10 * (yd2[index] / 2.0 + (double)num10 * (yd3[index] / 6.0))));
                            float num11 = num4 + num6 * 3f;
                            pointFArray[index * 4 + 3].X = num11;
                            float num12 = num11 - num4;
                            pointFArray[index * 4 + 3].Y = (float)(yd0[index] + (double)num12 * (yd1[index] + (double)num12 * (yd2[index] / 2.0 + (double)num12 * (yd3[index] / 6.0))));
                        }
                    }
                    else
                    {
                        for (int index = 0; index <= 26; index = checked(index + 1))
                        {
                            num2[index] = points[index].X;
                            num3[index] = points[index].Y;
                        }
                        for (int index = 0; index <= 25; index = checked(index + 1))
                        {
                            for (int k = 1; k <= 3; k++)
                            {
                                pointFArray[index * 4 + k].X = points[index].X + (points[index + 1].X - points[index].X) * k / 4f;
                                pointFArray[index * 4 + k].Y = points[index].Y + (points[index + 1].Y - points[index].Y) * k / 4f;
                            }
                        }
                    }
                    using (Pen pen = new Pen(clrFR[i]))
                    {
                        pen.Width = 2f;
                        gr.DrawLines(pen, pointFArray);
                    }
                }
            }
            gr.SmoothingMode = smoothingMode;
            points = null;
            if (bShowMarker && bFR[NumCurve])
            {
                float num5 = (float)(CoefX * Math.Log10(Fmark / 20.0));
                using (Pen pen = new Pen(clrFR[NumCurve]))
                {
                    gr.DrawLine(pen, new PointF(num5, 0.0f), new PointF(num5, panFR.Height));
                    // Nmark and NumCurve must index a valid level in LevFR, so that the horizontal
                    // marker line and the "P =" readout match the vertical line at Fmark.
                    float num6 = (PmaxFR - LevFR[NumCurve, Nmark]) * num1;
                    gr.DrawLine(pen, new PointF(0.0f, num6), new PointF(panFR.Width, num6));
                }
                using (Font font = new Font("Arial", nFRsize))
                {
                    strForm.Alignment = StringAlignment.Near;
                    // At 1000 Hz and above the frequency is shown in kHz, so 1500 reads "F = 1.5
                    // kHz,".
                    if (Fmark >= 1000f)
                        Message = "F = " + (Fmark / 1000f) + " kHz,";
                    else
                        Message = "F = " + Fmark + " Hz,";
                    int y = 0;
                    if (!bLegendTop)
                        y = panFR.Height - 20;
                    gr.DrawString(Message, font, Brushes.Black, panFR.Width - 140, y, strForm);
                    gr.DrawString("P = " + LevFR[NumCurve, Nmark].ToString(Form01) + " dB", font, Brushes.Black, panFR.Width - 70, y, strForm);
                }
            }
        }

        private void panFRtxt_Paint(object sender, PaintEventArgs e)
        {
            // A PmaxFR of zero means there is no level data yet, so no labels are drawn.
            if (PmaxFR == 0.0)
                return;
            try
            {
                Graphics gr = e.Graphics;
                StringFormat format = new StringFormat();
                using (Font font = new Font("Arial", nFRsize))
                {
                    float height = font.GetHeight(gr);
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
                    float num1 = panFR.Location.Y + panFR.Height;
                    CoefX = (float)(panFR.Width / Math.Log10(1000.0));
                    for (int i = 0; i < 10; i++)
                    {
                        float num2 = panFR.Location.X + (float)(CoefX * Math.Log10(nMF[i] / Fmin));
                        gr.DrawString(strMF[i], font, Brushes.Black, num2, num1, format);
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // The labels sit on the parent panel. Refreshing panFR afterwards keeps the plot drawn
            // over them.
            panFR.Refresh();
        }

        /// <summary>
        /// Monotone cubic spline fit: on return yd0..yd3 hold, per knot, the value, first, second
        /// and third derivative. DrawFR evaluates a span as yd0 + t*(yd1 + t*(yd2/2 + t*yd3/6)),
        /// with t the distance from the left knot. x must be strictly increasing, or a zero spacing
        /// divides by zero.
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
                // index1 is the last knot index. The loops below build and solve a tridiagonal
                // system for the knot slopes. The n==1 and n==2 branches avoid reading x[2], which
                // a shorter input lacks.
                int index1 = checked(n - 1);
                float num1 = x[1] - x[0];
                float num2 = x[2] - x[1];
                float num3 = num1 + num2;
                float num4 = (y[1] - y[0]) / num1;
                float num5 = (y[2] - y[1]) / num2;
                float num6 = (num1 + num3) / num3;
                float num7 = (float)(-(double)num1 / num3);
                float num8 = num6 * num4 + num7 * num5;
                // The end slope from the three-point formula is zeroed when its sign differs from
                // the first secant, and capped at three times that secant when the first two
                // secants change sign. This stops the curve from overshooting at the edge.
                if (num8 * num4 <= 0.0f)
                {
                    num8 = 0.0f;
                }
                else
                {
                    if (num4 * num5 < 0.0f)
                    {
                        float num9 = 3f * num4;
                        if (Math.Abs(num8) > Math.Abs(num9))
                            num8 = num9;
                    }
                }
                float num10 = x[n - 2] - x[n - 3];
                float num11 = x[n - 1] - x[n - 2];
                float num12 = num10 + num11;
                float num13 = (y[n - 2] - y[n - 3]) / num10;
                float num14 = (y[n - 1] - y[n - 2]) / num11;
                float num15 = (float)(-(double)num11 / num12);
                float num16 = (num11 + num12) / num12;
                float num17 = num15 * num13 + num16 * num14;
                if (num17 * num14 <= 0.0f)
                {
                    num17 = 0.0f;
                }
                else
                {
                    if (num13 * num14 < 0.0f)
                    {
                        float num9 = 3f * num14;
                        if (Math.Abs(num17) > Math.Abs(num9))
                            num17 = num9;
                    }
                }
                // yd0 and yd2 are used here as scratch space, the sub-diagonal weights and the
                // right-hand sides of the tridiagonal system. Both are overwritten with their real
                // meaning further down.
                yd0[0] = 1f;
                yd2[0] = 2f * num8;
                for (int index2 = 1; index2 <= index1 - 1; index2 = checked(index2 + 1))
                {
                    float num18 = x[index2] - x[checked(index2 - 1)];
                    float num19 = x[checked(index2 + 1)] - x[index2];
                    float num20 = (y[index2] - y[checked(index2 - 1)]) / num18;
                    float num21 = (y[checked(index2 + 1)] - y[index2]) / num19;
                    float num22 = num19 / (num18 + num19);
                    yd0[index2] = num22;
                    yd2[index2] = (float)(3.0 * (num22 * num20 + (1.0 - num22) * num21));
                }
                yd0[index1] = 0.0f;
                yd2[index1] = 2f * num17;
                // Forward elimination with yd3 holding the modified super-diagonal and yd1 the
                // partial solution. The back substitution in the loop that follows turns yd1 into
                // the knot slopes.
                float num23 = 2f;
                yd1[0] = yd2[0] / num23;
                for (int index2 = 1; index2 <= index1; index2 = checked(index2 + 1))
                {
                    yd3[index2] = (1f - yd0[checked(index2 - 1)]) / num23;
                    num23 = (float)(2.0 - yd0[index2] * (double)yd3[index2]);
                    yd1[index2] = (float)((yd2[index2] - yd0[index2] * (double)yd1[checked(index2 - 1)]) / num23);
                }
                for (int index2 = index1 - 1; index2 >= 0; index2 = checked(index2 + -1))
                    yd1[index2] -= yd3[index2 + 1] * yd1[index2 + 1];
                for (int index2 = 0; index2 <= index1; index2 = checked(index2 + 1))
                    yd0[index2] = y[index2];
                for (int index2 = 0; index2 <= index1 - 1; index2 = checked(index2 + 1))
                {
                    float num18 = x[index2 + 1] - x[index2];
                    float num19 = (y[index2 + 1] - y[index2]) / num18;
                    float num20 = yd1[index2] + yd1[index2 + 1] - 2f * num19;
                    yd2[index2] = (float)(2.0 * (num19 - yd1[index2] - num20) / num18);
                    yd3[index2] = (float)(num20 / num18 * (6.0 / num18));
                }
                // The last knot has no span to its right, so its second derivative is extrapolated
                // from the last span and its third derivative is copied.
                yd2[index1] = yd2[index1 - 1] + (x[index1] - x[index1 - 1]) * yd3[checked(index1 - 1)];
                yd3[index1] = yd3[index1 - 1];
            }
        }

        private void panelText_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics gr = e.Graphics;
                float num1 = RW;
                float num2 = RH;
                float num3 = XGrmin;
                float num4 = YGrmin;
                // The labels depend on the step sizes and the scale that CalcAutoSize sets, so it
                // runs before any drawing.
                CalcAutoSize();
                if (num1 != RW || num2 != RH || num3 != XGrmin || num4 != YGrmin)
                {
                    // While a left-drag changes the room scale, the short pause slows the
                    // repaints.
                    if (MouseButtons == MouseButtons.Left)
                        Thread.Sleep(200);
                }
                StringFormat stringFormat = new StringFormat();
                float num5 = panelText.Height - panelRoom.Height - panelRoom.Location.Y + 2;
                float x = panelRoom.Location.X;
                using (Font font = new Font("Arial", nFRsize))
                {
                    float height = font.GetHeight(gr);
                    float num6 = num5 + height / 2f;
                    float num7 = x - height / 4f;
                    stringFormat.Alignment = StringAlignment.Far;
                    int index;
                    float num8;
                    // The step in room units is turned to pixels by YintGrid, and labels continue
                    // while they fit within the room panel's height. A zero step or grid interval
                    // never ends the loop.
                    for (index = 0; nYst * index * YintGrid <= panelRoom.Height; index = checked(index + 1))
                    {
                        num8 = nYst * index * YintGrid;
                        gr.DrawString((nYst * index + YGrmin).ToString(), font, Brushes.Black, num7, panelText.Height - num8 - num6, stringFormat);
                    }
                    num8 = panelRoom.Height + panelRoom.Location.Y;
                    stringFormat.Alignment = StringAlignment.Center;
                    num7 = panelRoom.Location.X;
                    for (index = 0; nXst * index * XintGrid <= panelRoom.Width; index = checked(index + 1))
                    {
                        float num9 = nXst * index * XintGrid;
                        gr.DrawString((nXst * index + XGrmin).ToString(), font, Brushes.Black, num9 + num7, num8, stringFormat);
                    }
                }
                panelRoom.Refresh();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The label step is picked from the room width RW: nXst for x and nYst for y, with y
        /// always half of x. CalcScale runs first so that RW is current, and again at the end to
        /// apply the chosen steps. For units 1 with RW = 600 the steps are 50 and 25. If RW is 80
        /// or less, the default 10 and 5 are kept.
        /// </summary>
        private void CalcAutoSize()
        {
            this.nXst = 10;
            this.nYst = 5;
            // Units 2 start from finer steps, 2 and 1. These apply when RW is 25 or less.
            if (this.nUnits == 2)
            {
                this.nXst = 2;
                this.nYst = 1;
            }
            this.CalcScale();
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
            this.CalcScale();
        }
    }
}
