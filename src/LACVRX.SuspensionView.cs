/*
 * Computes and draws the suspension-frame views for two loudspeaker arrays and handles the
 * controls that switch each array between a pole-point setup and a ground-stacked setup.
 * Arr1FrameInit and Arr2FrameInit pick frame size and pick-up hole offsets from each array's first
 * box type. CalcFrameCoords turns those sizes and the splay angles into rotated corner points, and
 * panelTopFrame_Paint draws the frame with its holes and pick-up markers. panelTextA_Paint works
 * out the plot bounds and grid step, with auto-zoom driven by vsbScaleA, then draws axis labels
 * around panelPlotA and repaints it. The radio-button handlers set the grounded angle and pivot
 * points, re-run the frame setup and restart the mapping when it is showing.
 */
namespace ZALROTO
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class LACVRX : Form
    {
        
        /// <summary>
        /// Calculate frame visualization coordinates in frame screen model units
        /// Boxes Arr1Boxes[] in flown, boxes Arr1BoxesGr[] in ground
        /// Boxes Arr2Boxes[] in flown, boxes Arr2BoxesGr[] in ground
        /// </summary>
        private void CalcFrameCoords()
        {
            // Arr1Frame corresponds to flown Arr1Frame, whether 
            // or not Arr1Frame was checked
            // Arr1FrameGr corresponds to Arr1FrameGr, whether or 
            // not Arr1FrameGr was checked
            double angle = 0.0d;
            // C and S hold the cosine and sine of the current rotation and are reused for each of
            // the four corner blocks below.
            double C = 0.0d;
            double S = 0.0d;
            int i = 0;
            // Top frame
            if (this.bArr1Flown)
            {
                // The top frame is built for both TOP and BOTH, but the bottom frame below only
                // for BOTH. A flown array with neither setting leaves the top arrays as they were.
                if ((this.Arr1Frame == FrameOptions.TOP) 
                            || (this.Arr1Frame == FrameOptions.BOTH))
                {
                    // SA1 is multiplied by DegRad to get the radians that Math.Cos and Math.Sin
                    // expect. It is negated so that a positive angle turns the frame the other way
                    // in the drawing.
                    angle = -((this.SA1 * this.DegRad));
                    // First box -VRX932LA only
                    if (((int)(this.Arr1Boxes[0]) <= 
                                    (int)(BoxTypes.VRX932LA_1)))
                    {
                        // The check relies on enum order: any box type whose numeric value is at
                        // or below VRX932LA_1 gets a further 7.5 degree offset.
                        angle = (angle - (7.5d * this.DegRad));
                    }
                    // The corners are origin, depth vector, depth plus height vector, and height
                    // vector, so the four points always form a rectangle turned by angle. For
                    // example, at angle 0 with depth 25/12 and height 1/6 they are (0,0),
                    // (-2.083,0), (-2.083,0.167) and (0,0.167).
                    C = Math.Cos(angle);
                    S = Math.Sin(angle);
                    this.TopFrameX1[0] = 0.0f;
                    this.TopFrameY1[0] = 0.0f;
                    this.TopFrameX1[1] = 
                                ((float)(-(this.Arr1FrameDepth * C)));
                    this.TopFrameY1[1] = 
                                ((float)((this.Arr1FrameDepth * S)));
                    // Corner 2 is corner 1 plus corner 3: (-D·C + H·S, D·S + H·C). It is written
                    // here with the sign pulled outside the bracket.
                    this.TopFrameX1[2] = 
                                ((float)(-(((this.Arr1FrameDepth * C) 
                                        - (this.Arr1FrameHeight * S)))));
                    this.TopFrameY1[2] = 
                                ((float)(((this.Arr1FrameDepth * S) 
                                        + (this.Arr1FrameHeight * C))));
                    // The height edge points up from the origin (+H·C), so the top frame lies
                    // above its pivot.
                    this.TopFrameX1[3] = 
                                ((float)((this.Arr1FrameHeight * S)));
                    this.TopFrameY1[3] = 
                                ((float)((this.Arr1FrameHeight * C)));
                }
                // Bottom frame
                if (this.Arr1Frame == FrameOptions.BOTH)
                {
                    // nLB is set to the box count minus one. This equals the number of 15 degree
                    // steps that the loop below adds.
                    this.nLB = (this.nArr1BoxNum - 1);
                    // The bottom frame starts from the same -SA1 base and is turned 15 degrees for
                    // each box after the first. For example, SA1 = 0 with three boxes gives 30
                    // degrees; cos = 0.866 and sin = 0.5, so corner 1 is (-1.804, 1.042) for depth
                    // 25/12.
                    angle = -((this.SA1 * this.DegRad));
                    // For box count greater than one, accumulate to the 
                    // box in question
                    if ((this.nArr1BoxNum > 1))
                    {
                        // When nArr1BoxNum is 0 or 1 this loop does not run, so the angle stays at
                        // -SA1.
                        for (i = 1; (i < this.nArr1BoxNum); i++)
                        {
                            angle = (angle + (15d * this.DegRad));
                        }
                    }
                    // Add 7.5 if flown box is VRX932LA
                    if (((int)(this.Arr1Boxes[0]) <= 
                                    (int)(BoxTypes.VRX932LA_1)))
                    {
                        // Here the 7.5 degree offset is added, not subtracted as it is for the top
                        // frame, because the bottom frame is turned the other way.
                        angle = (angle + (7.5d * this.DegRad));
                    }
                    C = Math.Cos(angle);
                    S = Math.Sin(angle);
                    this.BottomFrameX1[0] = 0.0f;
                    this.BottomFrameY1[0] = 0.0f;
                    this.BottomFrameX1[1] = 
                                ((float)(-(this.Arr1FrameDepth * C)));
                    this.BottomFrameY1[1] = 
                                ((float)((this.Arr1FrameDepth * S)));
                    // Corner 2 is again corner 1 plus corner 3, but the height term is subtracted,
                    // so this rectangle hangs below the depth edge.
                    this.BottomFrameX1[2] = 
                                ((float)((-(this.Arr1FrameDepth * C) 
                                            - (this.Arr1FrameHeight * S))));
                    this.BottomFrameY1[2] = 
                                ((float)(((this.Arr1FrameDepth * S) 
                                            - (this.Arr1FrameHeight * C))));
                    // The height vector is reversed compared with the top frame. With the 30
                    // degree example and H = 1/6, corner 3 is (-0.083, -0.144).
                    this.BottomFrameX1[3] = 
                                ((float)(-((this.Arr1FrameHeight * S))));
                    this.BottomFrameY1[3] = 
                                ((float)(-((this.Arr1FrameHeight * C))));
                }
            }
            else
            {
                // When array one is not flown, only the four top-frame corners are reset to the
                // origin here. The bottom-frame arrays keep their earlier values.
                for (i = 0; (i < 4); i++)
                {
                    this.TopFrameX1[i] = ((float)(0.0d));
                    this.TopFrameY1[i] = ((float)(0.0d));
                }
            }
            // Second guy
            if (this.bArr2Flown)
            {
                // Array two follows exactly the same steps as array one, using SA2, Arr2Boxes,
                // Arr2Frame and the Arr2 frame size.
                if ((this.Arr2Frame == FrameOptions.TOP) 
                            || (this.Arr2Frame == FrameOptions.BOTH))
                {
                    angle = -((this.SA2 * this.DegRad));
                    // First box -VRX932LA only
                    if (((int)(this.Arr2Boxes[0]) <= 
                                    (int)(BoxTypes.VRX932LA_1)))
                    {
                        angle = (angle - (7.5d * this.DegRad));
                    }
                    C = Math.Cos(angle);
                    S = Math.Sin(angle);
                    this.TopFrameX2[0] = 0.0f;
                    this.TopFrameY2[0] = 0.0f;
                    this.TopFrameX2[1] = 
                                ((float)(-(this.Arr2FrameDepth * C)));
                    this.TopFrameY2[1] = 
                                ((float)((this.Arr2FrameDepth * S)));
                    this.TopFrameX2[2] = 
                                ((float)(-(((this.Arr2FrameDepth * C) 
                                        - (this.Arr2FrameHeight * S)))));
                    this.TopFrameY2[2] = 
                                ((float)(((this.Arr2FrameDepth * S) 
                                        + (this.Arr2FrameHeight * C))));
                    this.TopFrameX2[3] = 
                                ((float)((this.Arr2FrameHeight * S)));
                    this.TopFrameY2[3] = 
                                ((float)((this.Arr2FrameHeight * C)));
                }
                // Bottom frame
                if (this.Arr2Frame == FrameOptions.BOTH)
                {
                    // nLB is overwritten here with array two's count minus one, so after this
                    // method it holds array two's value whenever array two is flown with a BOTH
                    // frame.
                    this.nLB = (this.nArr2BoxNum - 1);
                    angle = -((this.SA2 * this.DegRad));
                    // For box count greater than one, accumulate to the 
                    // box in question
                    if ((this.nArr2BoxNum > 1))
                    {
                        for (i = 1; (i < this.nArr2BoxNum); i++)
                        {
                            angle = (angle + (15d * this.DegRad));
                        }
                    }
                    // Add 7.5 if flown box is VRX932LA
                    if (((int)(this.Arr2Boxes[0]) <= 
                                    (int)(BoxTypes.VRX932LA_1)))
                    {
                        angle = (angle + (7.5d * this.DegRad));
                    }
                    C = Math.Cos(angle);
                    S = Math.Sin(angle);
                    this.BottomFrameX2[0] = 0.0f;
                    this.BottomFrameY2[0] = 0.0f;
                    this.BottomFrameX2[1] = 
                                ((float)(-(this.Arr2FrameDepth * C)));
                    this.BottomFrameY2[1] = 
                                ((float)((this.Arr2FrameDepth * S)));
                    this.BottomFrameX2[2] = 
                                ((float)((-(this.Arr2FrameDepth * C) 
                                            - (this.Arr2FrameHeight * S))));
                    this.BottomFrameY2[2] = 
                                ((float)(((this.Arr2FrameDepth * S) 
                                            - (this.Arr2FrameHeight * C))));
                    this.BottomFrameX2[3] = 
                                ((float)(-((this.Arr2FrameHeight * S))));
                    this.BottomFrameY2[3] = 
                                ((float)(-((this.Arr2FrameHeight * C))));
                }
            }
            else
            {
                for (i = 0; (i < 4); i++)
                {
                    this.TopFrameX2[i] = ((float)(0.0d));
                    this.TopFrameY2[i] = ((float)(0.0d));
                }
            }
        }
        
        /// <summary>
        /// Works out the plot window (XminPl..XmaxPl, YminPl..YmaxPl) and grid step, auto-zooming
        /// if the data falls outside it. It then draws the tick labels to the left of and below
        /// panelPlotA, plus any error message, and finally forces panelPlotA to repaint against the
        /// bounds just set.
        /// </summary>
        private void panelTextA_Paint(object sender, PaintEventArgs e)
        {
            int PLR;
            int PTT;
            int PBB;
            int i;
            float Scale;
            int w;
            int h;
            float Y;
            float X;
            StringFormat cFormatg;
            string FormRd;
            Graphics gText;
            // Plot axis in panelPlotA
            Font cFont;
            float FH;
            float Hoffs;
            float PLR2;
            float YPos;
            float XLeft;
            float GL;
            float PBelow;
            // Paint left and right panel's common gridlines
            Point SP = panelPlotA.Location;
            // panelPlotA's Location is used as the plot's top-left corner in this panel's drawing
            // coordinates. PLR is the left edge, PTT the top edge and PBB the bottom edge of the
            // plot.
            PLR = SP.X;
            // Starting Point
            Point _SP = panelPlotA.Location;
            PTT = _SP.Y;
            PBB = (PTT + panelPlotA.Height);
            // Set up maximum and minimum axes in plot area ** English only
            if ((this.nUnits == 1))
            {
                // For English coordinates, Ysc was determined in
                // CoveragePatternMapping
                if (this.bArr1Draw)
                {
                    // The window is centred horizontally on the drawn array's CG X axis: XmaxPl is
                    // half a window width to its right. YmaxPl is used as already set, so only the
                    // minimum is derived from it.
                    this.XmaxPl = (this.CGXaxis1 + (this.Xsc / 2f));
                }
                else
                {
                    this.XmaxPl = (this.CGXaxis2 + (this.Xsc / 2f));
                }
                // The window width is Xsc (English) or Xsc2 (metric), so XminPl is always one
                // window width left of XmaxPl.
                this.XminPl = (this.XmaxPl - this.Xsc);
                this.YminPl = (this.YmaxPl - this.Ysc);
            }
            else
            {
                // For International coordinates, Ysc2 was determined in
                // CoveragePatternMapping
                if (this.bArr1Draw)
                {
                    this.XmaxPl = (this.CGXaxis1 + (this.Xsc2 / 2f));
                }
                else
                {
                    this.XmaxPl = (this.CGXaxis2 + (this.Xsc2 / 2f));
                }
                this.XminPl = (this.XmaxPl - this.Xsc2);
                this.YminPl = (this.YmaxPl - this.Ysc2);
            }
            // If global AutoZoom flag is set
            if (this.bAutoZoom)
            {
                // If (Beyond plot)
                if (((this.XDmax > this.XmaxPl) 
                            || ((this.XDmin < this.XminPl) 
                            || (this.YDmin < this.YminPl))))
                {
                    // While ((Beyond plot) and (Maximum not exceeded))
                do {
                        // If ((Not on vertical scroller Minimum) and (Scale close 
                        // to fit field))
                        if ((this.vsbScaleA.Value > this.vsbScaleA.Minimum))
                        {
                            // The scale value is lowered by 2 on each pass. If it is within 2 of
                            // the minimum it is set to the minimum, so the next pass can reach the
                            // minimum branch and leave the loop.
                            if ((this.vsbScaleA.Value 
                                        <= (this.vsbScaleA.Minimum + 2)))
                            {
                                this.vsbScaleA.Value = this.vsbScaleA.Minimum;
                                // This prevents pointless drawing
                            }
                            else
                            {
                                this.vsbScaleA.Value = 
                                    (this.vsbScaleA.Value - 2);
                            }
                            // Get Ysc per scroll
                            this.Ysc = (72f - this.vsbScaleA.Value);
                            // Set up to draw screen units defaults
                            this.Xsc = (0.875f * this.Ysc);
                            // Xsc0 and Ysc0 keep the zoomed scale, because later code resets Xsc
                            // and Ysc from these copies.
                            this.Xsc0 = this.Xsc;
                            this.Ysc0 = this.Ysc;
                            // Redetermine coordinates to draw - calcuated in CG Interceptor
                            if (this.bCoG)
                            {
                                if (this.bArr1Draw)
                                {
                                    this.XmaxPl = (this.CGXaxis1 + (this.Xsc / 2f));
                                }
                                else
                                {
                                    this.XmaxPl = (this.CGXaxis2 + (this.Xsc / 2f));
                                }
                            }
                            // Without bCoG, XmaxPl keeps its earlier value, so each zoom step only
                            // pushes XminPl and YminPl outward.
                            this.XminPl = (this.XmaxPl - this.Xsc);
                            this.YminPl = (this.YmaxPl - this.Ysc);
                            // Redetermine grid interval - determined in CoveragePatternMapping
                            for (i = 1; (i < 8); i++)
                            {
                                // The candidate steps are 1 to 6 and then 8; 7 is never used. The
                                // first step that makes Ysc/Step fall below 10 wins. For example,
                                // Ysc = 40 gives 40, 20, 13.3, 10, then 8 at step 5, so Step = 5.
                                // If none fall below 10, Step ends at 8.
                                if ((i == 7))
                                {
                                    this.Step = 8f;
                                }
                                else
                                {
                                    this.Step = i;
                                }
                                // Scale here is the number of grid squares across the window
                                // height for this step, compared with a fixed limit of 10.
                                Scale = (this.Ysc / this.Step);
                                // Grid squares greater than 1/10 inch
                                if ((Scale < 10f))
                                {
                                    break;
                                }
                            }
                        }
                        else if ((this.vsbScaleA.Value == this.vsbScaleA.Minimum))
                        {
                            break; // Exit, from 
                            // While ** In this version, if on the vert scroll min., don't do anything
                        }
                    } while (((this.XDmax > this.XmaxPl) 
                                || ((this.XDmin <= this.XminPl) 
                                || (this.YDmin <= this.YminPl))));
                }
            }
            // Variables
            if ((this.nUnits == 1))
            {
                // English coord.s
                this.StepGr = this.Step;
                // Apart from the CG-centred case, English bounds are fixed at a top-right corner
                // of (3, 3). The Xsc0/Ysc0 window extends down and left from that corner.
                if ((this.bCoG == false))
                {
                    this.XmaxPl = 3f;
                }
                else
                {
                    if (this.bArr1Draw)
                    {
                        this.XmaxPl = (this.CGXaxis1 + (this.Xsc / 2f));
                    }
                    else
                    {
                        this.XmaxPl = (this.CGXaxis2 + (this.Xsc / 2f));
                    }
                }
                this.YmaxPl = 3f;
                // Xsc and Ysc are restored from the saved copies, so the window used for drawing
                // matches the scale chosen by the scroll bar or auto-zoom.
                this.Xsc = this.Xsc0;
                this.Ysc = this.Ysc0;
                this.XminPl = (this.XmaxPl - this.Xsc);
                this.YminPl = (this.YmaxPl - this.Ysc);
            }
            else
            {
                // Metric coord.s
                // Grid interval for International Coordinate Maps
                switch ((int)this.Step)
                {
                    // The integer Step is mapped to a metric label interval. Step 7 has no case
                    // because the step search never produces 7. Any value not listed leaves StepGr
                    // unchanged.
                    case 1:
                        this.StepGr = 0.3f;
                        break;
                    case 2:
                        this.StepGr = 0.6f;
                        break;
                    case 3:
                        this.StepGr = 1f;
                        break;
                    case 4:
                        this.StepGr = 1.3f;
                        break;
                    case 5:
                        this.StepGr = 1.6f;
                        break;
                    case 6:
                        this.StepGr = 2f;
                        break;
                    case 8:
                        this.StepGr = 2.6f;
                        break;
                }
                // Compute complementary scale
                this.Ysc2 = (this.Ysc0 / this.m2Ft);
                // The metric window keeps the same 0.875 width-to-height ratio as the English one.
                this.Xsc2 = (0.875f * this.Ysc2);
                // Manipulate boundary points
                if ((this.bCoG == false))
                {
                    // Without bCoG the metric top-right corner is fixed at (1, 1).
                    this.XmaxPl = 1f;
                }
                else
                {
                    // CGXYaxisX1 already holds the drawn array's centre of gravity in metres
                    // (DrawArrayBoxes picks it by bArr1Draw), so both arrays use it here.
                    this.XmaxPl = (this.CGXYaxisX1 + (this.Xsc2 / 2f));
                }
                // The metric window extends Xsc2 to the left and Ysc2 downward from that corner.
                this.YmaxPl = 1f;
                this.XminPl = (this.XmaxPl - this.Xsc2);
                this.YminPl = (this.YmaxPl - this.Ysc2);
            }
            // Text Variables
            w = panelPlotA.Width;
            h = panelPlotA.Height;
            // Scale per pixel 11/16 or 0.6875 in H, 1-3/16 or 1-1/16 in V
            if ((this.nUnits == 1))
            {
                // Y and X are pixels per plot unit. For example, a 350 pixel high panel with Ysc =
                // 40 gives 8.75 pixels per unit vertically.
                Y = (h / this.Ysc);
                X = (w / this.Xsc);
            }
            else
            {
                Y = (h / this.Ysc2);
                X = (w / this.Xsc2);
            }
            cFormatg = new StringFormat();
            // Special formatting wanted?
            if ((this.nUnits == 1))
            {
                // An empty format string gives default number formatting. Metric labels use the
                // Form01 format unless the interval is a whole 1 or 2.
                FormRd = "";
            }
            else
            {
                if (((this.StepGr == 1f) 
                            || (this.StepGr == 2f)))
                {
                    FormRd = "";
                }
                else
                {
                    FormRd = this.Form01;
                }
            }
            gText = e.Graphics;
            // Plot axis in panelPlotA
            cFont = new Font("Arial", ((float)this.nFRsize));
            try
            {
                // Labels are centred on their grid line by moving them up half the font height
                // (Hoffs).
                FH = cFont.GetHeight(gText);
                // At Font height, opposite edge
                Hoffs = (FH / 2f);
                cFormatg.Alignment = StringAlignment.Far;
                // Y-axis labels are right-aligned a quarter font height left of the plot edge, and
                // X-axis labels start a quarter font height below the plot bottom.
                XLeft = (PLR - (FH / 4f));
                PBelow = (PBB + (FH / 4f));
                // Positive Y labels are drawn only when the top bound is at least one interval
                // above zero. The loop stops before reaching YmaxPl: with YmaxPl = 3 and StepGr =
                // 1 it draws 1 and 2, but not 3.
                if ((YmaxPl >= StepGr))
                {
                    GL = StepGr;
                    // These loops have no condition in the for header; the break after each GL
                    // update is the only exit.
                    for (i = 1; ; i++)
                    {
                        YPos = (((YmaxPl - GL) 
                                    * Y) 
                                    + PTT);
                        // The label text is StepGr·i, which equals GL. YPos maps GL to pixels
                        // measured down from the plot top.
                        gText.DrawString((StepGr * i).ToString(FormRd), cFont, 
                                Brushes.Black, XLeft, (YPos - Hoffs), cFormatg);
                        GL = (GL + StepGr);
                        if ((GL >= YmaxPl))
                        {
                            break;
                        }
                    }
                }
                // The zero-and-negative pass draws the label first and then checks the bound, so
                // it always draws at least the zero label. It keeps drawing while GL is at or
                // above YminPl.
                GL = 0;
                for (i = 0; ; i++)
                {
                    YPos = (((YmaxPl - GL) 
                                * Y) 
                                + PTT);
                    gText.DrawString((-(StepGr) * i).ToString(FormRd), cFont, 
                            Brushes.Black, XLeft, (YPos - Hoffs), cFormatg);
                    GL = (GL - StepGr);
                    // With YminPl = 3 − 40 = −37 and StepGr = 5, labels 0 to −35 are drawn and the
                    // loop stops at GL = −40.
                    if ((GL < YminPl))
                    {
                        break;
                    }
                }
                cFormatg.Alignment = StringAlignment.Center;
                // The X axis uses the same two passes, with centred labels placed by mapping GL
                // from XminPl to pixels right of PLR.
                if ((XmaxPl >= StepGr))
                {
                    GL = StepGr;
                    for (i = 1; ; i++)
                    {
                        // PLR2 is the label's centre in pixels: the distance from the window's
                        // left bound, scaled by X, then added to the plot's left edge.
                        PLR2 = (((GL - XminPl) 
                                    * X) + PLR);
                        gText.DrawString((StepGr * i).ToString(FormRd), cFont, 
                                    Brushes.Black, PLR2, PBelow, cFormatg);
                        GL = (GL + StepGr);
                        if ((GL >= XmaxPl))
                        {
                            break;
                        }
                    }
                }
                GL = 0;
                for (i = 0; ; i++)
                {
                    // The negative X pass draws the labels from 0 leftward until GL falls below
                    // XminPl.
                    PLR2 = (((GL - XminPl) 
                                * X) + PLR);
                    gText.DrawString((-(StepGr) * i).ToString(FormRd), cFont, 
                            Brushes.Black, PLR2, PBelow, cFormatg);
                    GL = (GL - StepGr);
                    if ((GL < XminPl))
                    {
                        break;
                    }
                }
            }
            finally
            {
                if ((cFont != null))
                {
                    ((IDisposable)cFont).Dispose();
                }
            }
            // When ErrMessage is not empty it is drawn in red, centred on the plot's horizontal
            // middle, 2 pixels from the top of the panel.
            if ((this.ErrMessage.Length > 0))
            {
                Font _Font = new Font("Arial", ((float)this.nErrMessFntSize), System.Drawing.FontStyle.Bold);
                try
                {
                    cFormatg.Alignment = StringAlignment.Center;
                    gText.DrawString(this.ErrMessage, _Font, Brushes.Red, new PointF((panelPlotA.Location.X + (panelPlotA.Width / 2)), 2f), cFormatg);
                }
                finally
                {
                    if ((_Font != null))
                    {
                        ((IDisposable)_Font).Dispose();
                    }
                }
            }
            // panelPlotA is repainted after the labels so the plot draws against the bounds and
            // step set in this method.
            panelPlotA.Refresh();
        }
        
        /// <summary>
        /// Arr1FrameInit determines whether array one is all VRX932LA_1,
        /// VRX932LA, UNDEFINED, SP, VRX918S or VRX918SP boxes.
        /// Its frame geometry is then assigned.
        /// </summary>
        private void Arr1FrameInit()
        {
            // The frame type is chosen from only the first box of the array that is in use: the
            // flown boxes when flown, otherwise the grounded boxes.
            BoxTypes bxTest = BoxTypes.None;
            // ActB1
            if (this.bArr1Flown)
            {
                bxTest = this.Arr1Boxes[0];
            }
            else
            {
                bxTest = this.Arr1BoxesGr[0];
            }
            // A numeric value of 0 is grouped with VRX932LA_1, VRX918S and VRX918SP as the
            // standard frame.
            if ((bxTest == BoxTypes.VRX932LA_1 
                        || ((int)(bxTest) == 0 
                        || (bxTest == BoxTypes.VRX918S 
                        || (bxTest == BoxTypes.VRX918SP)))))
            {
                this.bArr1VRX_AF = true;
                this.bArr1VRX_SMAF = false;
            }
            // Box types in neither list leave both flags as they were, so the frame keeps the
            // previous choice.
            if (((bxTest == BoxTypes.VRX928LA) 
                        || (bxTest == BoxTypes.VRX915S)))
            {
                this.bArr1VRX_AF = false;
                this.bArr1VRX_SMAF = true;
            }
            // Default - even if flown, sub fly in MAX - those array frasmes will be overridden
            this.Arr1FrameHeight = (1f / 6f);
            // The depth is 25/12 for the standard frame. When bArr1VRX_SMAF is set, the depth is
            // 1.5; the height is 1/6 for both.
            this.Arr1FrameDepth = (2f + (1f / 12f));
            if (this.bArr1VRX_SMAF)
            {
                this.Arr1FrameDepth = 1.5f;
            }
            // Six hole offsets are filled, so Arr1FrameHolesX needs at least six elements, and
            // panelTopFrame_Paint's nHoles should not go beyond what is set here.
            int totHoles = 6;
            // Height with respect to Top - to set Top edge location
            this.Arr1FrameHolesY = (1f / 12f);
            // Hole arrangements with respect to right edge
            this.Arr1FrameHolesX[0] = (1f / 12f);
            // Holes are measured in from the frame's right edge. Standard frame: 1/12, 14/12, then
            // +5/24 each, giving about 0.083, 1.167, 1.375, 1.583, 1.792 and 2.0. Other frame:
            // 1/12, 0.75, then +1/6, giving 0.917, 1.083, 1.25 and 1.417.
            float halfInterval = (5f / 24f);
            this.Arr1FrameHolesX[1] = (this.Arr1FrameHolesX[0] 
                        + (13f / 12f));
            if (this.bArr1VRX_SMAF)
            {
                halfInterval = (1f / 6f);
                this.Arr1FrameHolesX[1] = (this.Arr1FrameHolesX[0] 
                            + (2f / 3f));
            }
            // Every hole from the third onward depends on the one before it, so X[1] must be set
            // before this loop.
            for (int i = 2; (i < totHoles); i++)
            {
                this.Arr1FrameHolesX[i] = (this.Arr1FrameHolesX[(i - 1)] 
                            + halfInterval);
            }
        }
        
        /// <summary>
        /// Mirrors Arr1FrameInit for array two: it chooses the frame type from array two's first
        /// flown or grounded box, then sets Arr2FrameHeight, Arr2FrameDepth, Arr2FrameHolesY and
        /// six hole offsets.
        /// </summary>
        private void Arr2FrameInit()
        {
            BoxTypes bxTest = BoxTypes.None;
            // ActB2
            if (this.bArr2Flown)
            {
                bxTest = this.Arr2Boxes[0];
            }
            else
            {
                bxTest = this.Arr2BoxesGr[0];
            }
            if ((bxTest == BoxTypes.VRX932LA_1 
                        || ((int)(bxTest) == 0 
                        || (bxTest == BoxTypes.VRX918S 
                        || (bxTest == BoxTypes.VRX918SP)))))
            {
                this.bArr2VRX_AF = true;
                this.bArr2VRX_SMAF = false;
            }
            if (((bxTest == BoxTypes.VRX928LA) 
                        || (bxTest == BoxTypes.VRX915S)))
            {
                this.bArr2VRX_AF = false;
                this.bArr2VRX_SMAF = true;
            }
            // Default - even if flown, sub fly in MAX - those array frasmes will be overridden
            this.Arr2FrameHeight = (1f / 6f);
            this.Arr2FrameDepth = (2f + (1f / 12f));
            if (this.bArr2VRX_SMAF)
            {
                this.Arr2FrameDepth = 1.5f;
            }
            int totHoles = 6;
            // Height with respect to Top - to set Top edge location
            this.Arr2FrameHolesY = (1f / 12f);
            // Hole arrangements with respect to right edge
            this.Arr2FrameHolesX[0] = (1f / 12f);
            float halfInterval = (5f / 24f);
            this.Arr2FrameHolesX[1] = (this.Arr2FrameHolesX[0] 
                        + (13f / 12f));
            if (this.bArr2VRX_SMAF)
            {
                halfInterval = (1f / 6f);
                this.Arr2FrameHolesX[1] = (this.Arr2FrameHolesX[0] 
                            + (2f / 3f));
            }
            for (int i = 2; (i < totHoles); i++)
            {
                this.Arr2FrameHolesX[i] = (this.Arr2FrameHolesX[(i - 1)] 
                            + halfInterval);
            }
        }
        
        /// <summary>
        /// Draws a side view of the drawn array's frame, scaled to the panel, with numbered hole
        /// markers. It then adds blue diamonds at either the chosen front and rear pick-up holes or
        /// the single pick-up point taken from the CG.
        /// </summary>
        private void panelTopFrame_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            int boxNum = 0;
            // Nothing is drawn unless the drawn array is flown with a TOP frame only; BOTH also
            // returns. If both draw flags are set, array two's check and box count take effect.
            if (this.bArr1Draw)
            {
                if ((!this.bArr1Flown 
                            || (this.Arr1Frame != FrameOptions.TOP)))
                {
                    return;
                }
                boxNum = this.nArr1BoxNum;
            }
            if (this.bArr2Draw)
            {
                if ((!this.bArr2Flown 
                            || (this.Arr2Frame != FrameOptions.TOP)))
                {
                    return;
                }
                boxNum = this.nArr2BoxNum;
            }
            // A box count of zero covers both an empty array and the case where neither draw flag
            // is set.
            if ((boxNum == 0))
            {
                return;
            }
            Graphics gText = e.Graphics;
            int plotWidth = 0;
            int plotHeight = 0;
            float scale = 1f;
            int x;
            int y;
            int k;
            // The frame's top edge sits one third of the way down the panel, and its height is
            // 2.5/7 of the panel height.
            int fY = (panelTopFrame.Height / 3);
            int fX = 0;
            int labelY = 0;
            int Y;
            this.strForm.Alignment = StringAlignment.Center;
            // scale is pixels per frame unit. For example, a 210 pixel panel gives plotHeight 75
            // and scale 75/(1/6) = 450. With depth 25/12, plotWidth is then 937.
            plotHeight = System.Convert.ToInt32((int)(panelTopFrame.Height * 2.5 / 7d));
            if (this.bArr1Draw)
            {
                scale = ((float)((plotHeight 
                            / this.Arr1FrameHeight)));
                plotWidth = ((int)((this.Arr1FrameDepth 
                                * scale)));
            }
            else
            {
                scale = ((float)((plotHeight 
                            / this.Arr2FrameHeight)));
                plotWidth = ((int)((this.Arr2FrameDepth 
                                * scale)));
            }
            // The frame is centred horizontally. Hole numbers are drawn 2 pixels below its bottom
            // edge.
            fX = ((panelTopFrame.Width - plotWidth) 
                        / 2);
            // Yield the distancing for the hole numbers
            labelY = (fY + plotHeight + 2);
            Pen BorderPen = new Pen(System.Drawing.Color.Black);
            try
            {
                BorderPen.Width = 2f;
                // Rectangle 
                gText.DrawRectangle(BorderPen, fX, fY, plotWidth, plotHeight);
                Font fontRMS = new Font("Arial", 9f, System.Drawing.FontStyle.Bold);
                try
                {
                    // Hole indicators
                    for (k = 0; (k 
                                < this.nHoles); k++)
                    {
                        if (this.bArr1Draw)
                        {
                            // Hole offsets are taken from the right edge leftward, matching how
                            // the frame setup measures them.
                            x = ((int)((fX + plotWidth 
                                            - (this.Arr1FrameHolesX[k] * scale))));
                            y = ((int)((fY 
                                            + (this.Arr1FrameHolesY * scale))));
                        }
                        else
                        {
                            x = ((int)((fX + plotWidth 
                                            - (this.Arr2FrameHolesX[k] * scale))));
                            y = ((int)((fY 
                                            + (this.Arr2FrameHolesY * scale))));
                        }
                        // Each hole is drawn as a 6 pixel black square with a 9 pixel cross
                        // through its centre.
                        gText.FillRectangle(Brushes.Black, (x - 3), (y - 3), 6, 6);
                        gText.DrawLine(BorderPen, x, (y - 4), x, (y + 4));
                        gText.DrawLine(BorderPen, (x - 4), y, (x + 4), y);
                        // Hole labels are 1-based, while the offsets array is 0-based.
                        gText.DrawString(((k + 1)).ToString(), fontRMS, Brushes.Black, ((float)(x)), ((float)(labelY)), 
                                this.strForm);
                    }
                }
                finally
                {
                    if ((fontRMS != null))
                    {
                        ((IDisposable)fontRMS).Dispose();
                    }
                }
            }
            finally
            {
                if ((BorderPen != null))
                {
                    ((IDisposable)BorderPen).Dispose();
                }
            }
            // Y is reused as the half-size in pixels of the diamond markers.
            Y = 8;
            // Front and rear pick-up point markers
            if (this.rbSinglePointNo.Checked)
            {
                int iFR;
                int iRR;
                int frontX;
                int frontY;
                int rearX;
                int rearY;
                if (this.bArr1Draw)
                {
                    // The hole choices are 1-based, so 1 is subtracted to index the offsets array.
                    // A choice of 0 or one past the filled offsets would index outside them.
                    iFR = (this.Arr1FrRPHoleChoice 
                                - 1);
                    iRR = (this.Arr1RrRPHoleChoice 
                                - 1);
                    // Front and rear markers sit on the hole row, so the rear Y copies the front
                    // Y.
                    frontX = ((int)((fX + plotWidth 
                                    - (this.Arr1FrameHolesX[iFR] * scale))));
                    frontY = ((int)((fY 
                                    + (this.Arr1FrameHolesY * scale))));
                    rearX = ((int)((fX + plotWidth 
                                    - (this.Arr1FrameHolesX[iRR] * scale))));
                    rearY = frontY;
                }
                else
                {
                    iFR = (this.Arr2FrRPHoleChoice 
                                - 1);
                    iRR = (this.Arr2RrRPHoleChoice 
                                - 1);
                    frontX = ((int)((fX + plotWidth 
                                    - (this.Arr2FrameHolesX[iFR] * scale))));
                    frontY = ((int)((fY 
                                    + (this.Arr2FrameHolesY * scale))));
                    rearX = ((int)((fX + plotWidth 
                                    - (this.Arr2FrameHolesX[iRR] * scale))));
                    rearY = frontY;
                }
                // Each diamond lists its bottom, right, top and left points in order around the
                // centre.
                PointF[] acceptedPoints = new PointF[4];
                acceptedPoints[0] = new PointF(((float)(frontX)), ((float)((frontY + Y))));
                acceptedPoints[1] = new PointF(((float)((frontX + Y))), ((float)(frontY)));
                acceptedPoints[2] = new PointF(((float)(frontX)), ((float)((frontY - Y))));
                acceptedPoints[3] = new PointF(((float)((frontX - Y))), ((float)(frontY)));
                PointF[] acceptedPoints1 = acceptedPoints;
                gText.FillPolygon(Brushes.Blue, acceptedPoints1);
                PointF[] points = new PointF[4];
                points[0] = new PointF(((float)(rearX)), ((float)((rearY + Y))));
                points[1] = new PointF(((float)((rearX + Y))), ((float)(rearY)));
                points[2] = new PointF(((float)(rearX)), ((float)((rearY - Y))));
                points[3] = new PointF(((float)((rearX - Y))), ((float)(rearY)));
                PointF[] points1 = points;
                gText.FillPolygon(Brushes.Blue, points1);
                // Returning here keeps the single-point marker below from also being drawn.
                return;
            }
            // Xpos for the single pick-up point marker
            float XGround = 0f;
            if (this.bArr1Draw)
            {
                // The single point is the CG X divided by cos(SA) plus the hole height times
                // tan(SA). At SA = 0 this reduces to the CG X itself.
                XGround = ((float)((this.CGXaxis1 
                                    / System.Math.Cos((this.SA1 * this.DegRad)) 
                                    + (this.Arr1FrameHolesY 
                                    * System.Math.Tan((this.SA1 * this.DegRad))))));
                // Width minus fX is the frame's right edge, off by one pixel when the integer
                // halving leaves a remainder. XGround·scale is added from that edge, whereas hole
                // offsets are subtracted.
                x = ((int)((panelTopFrame.Width - fX 
                                + (XGround * scale))));
                y = ((int)((fY 
                                + (this.Arr1FrameHolesY * scale))));
            }
            else
            {
                XGround = ((float)((this.CGXaxis2 
                                    / System.Math.Cos((this.SA2 * this.DegRad)) 
                                    + (this.Arr2FrameHolesY 
                                    * System.Math.Tan((this.SA2 * this.DegRad))))));
                x = ((int)((panelTopFrame.Width - fX 
                                + (XGround * scale))));
                y = ((int)((fY 
                                + (this.Arr2FrameHolesY * scale))));
            }
            // Draws the single pick-up marker as a diamond of the same size as the two-point
            // markers.
            PointF[] wow = new PointF[4];
            wow[0] = new PointF(((float)(x)), ((float)((y + Y))));
            wow[1] = new PointF(((float)((x + Y))), ((float)(y)));
            wow[2] = new PointF(((float)(x)), ((float)((y - Y))));
            wow[3] = new PointF(((float)((x - Y))), ((float)(y)));
            PointF[] wow1 = wow;
            gText.FillPolygon(Brushes.Blue, wow1);
        }
        
        /// <summary>
        /// Manual zoom: the window height is 72 minus the new scroll value. For example, 32 gives
        /// Ysc = 40 and Xsc = 35, and the step search then settles on 5.
        /// </summary>
        private void vsbScaleA_Scroll(object sender, ScrollEventArgs e)
        {
            // If the value has not changed, nothing is recomputed or repainted.
            if ((this.vsbScaleA.Value == e.NewValue))
            {
                return;
            }
            // The scroll value is only copied back after Ysc, Xsc and their saved copies are set,
            // so all of them describe the same scale.
            this.Ysc = (72f 
                        - (e.NewValue));
            this.Xsc = (0.875f 
                        * this.Ysc);
            this.Xsc0 = this.Xsc;
            this.Ysc0 = this.Ysc;
            this.vsbScaleA.Value = e.NewValue;
            // Find best step for determining new vertical axis
            for (int i = 1; (i 
                        < 8); i++)
            {
                // This uses the same step list (1 to 6, then 8) and the same below-10 rule as the
                // auto-zoom loop in panelTextA_Paint.
                if ((i == 7))
                {
                    this.Step = 8f;
                }
                else
                {
                    this.Step = i;
                }
                float Scale = (this.Ysc / this.Step);
                // Grid squares greater than 1/10 inch
                if ((Scale < 10f))
                {
                    break;
                }
            }
            // Auto-zoom is switched off so the next paint keeps the scale the user chose instead
            // of zooming out again.
            this.bAutoZoom = false;
            // Repainting panelTextA redraws the labels and then repaints panelPlotA.
            this.panelTextA.Refresh();
        }
        
        /// <summary>
        /// Refreshes both arrays' frame geometry, then switches which array is flagged for drawing.
        /// Each reset method is called with the flags already at their new values, so it runs
        /// against the new drawing state.
        /// </summary>
        private void tabArrayConf_Enter(object sender, System.EventArgs e)
        {
            // Both frames are set up first so that the reset methods below work with the current
            // frame sizes and hole offsets.
            this.Arr1FrameInit();
            this.Arr2FrameInit();
            // To initialize drawing frame plot during array config
            this.tabArrayConf.SuspendLayout();
            // Prevents file updating (there is none), sharing this function with mapping
            bool fChg = this.bFileChange;
            // bFileChange is forced true during the resets, then set back to false only if it was
            // false before, which restores its earlier value.
            this.bFileChange = true;
            // If array one was being drawn, array two ends up drawn, and the reverse. Each flag is
            // set before its own reset call.
            if (this.bArr1Draw)
            {
                this.bArr1Draw = false;
                this.Arr1DrawReset();
                this.bArr2Draw = true;
                this.Arr2DrawReset();
            }
            else
            {
                this.bArr2Draw = false;
                this.Arr2DrawReset();
                this.bArr1Draw = true;
                this.Arr1DrawReset();
            }
            if ((fChg == false))
            {
                this.bFileChange = false;
            }
            this.tabArrayConf.ResumeLayout();
        }
        
        /// <summary>
        /// Entering the mapping tab restarts the acoustic calculation, then repaints panFRtxt.
        /// </summary>
        private void tabMapping_Enter(object sender, System.EventArgs e)
        {
            this.AcousticRestart();
            this.panFRtxt.Refresh();
        }
        
        // Event handling
        
        // Arr1
        // Pole point
        private void rbArr1PoleM_CheckedChanged(object sender, System.EventArgs e)
        {
            // bRecalc acts as a guard: while it is false, changes made by code or loading do
            // nothing here.
            if ((this.bRecalc == false))
            {
                return;
            }
            if (this.rbArr1PoleM.Checked)
            {
                // Checking the paired C button keeps the two button sets matching. The angle
                // controls are hidden because a pole-point setup sets its grounded angle below
                // instead of reading it from the user.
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
                // bArr1Pole records the pole-point mode; the ground-stacked handler clears it.
                this.bArr1Pole = true;
                // If boxnum > 2 on other type, set to 2 (Else, other starts as two)
                if ((this.nArr1BoxNumGr > 2))
                {
                    // A grounded count above 2 is cut to 2 in both text boxes. ArrNumBoxChange is
                    // then called for array one with the M box as the source.
                    this.tbArr1BoxNumC.Text = "2";
                    this.tbArr1BoxNumM.Text = "2";
                    this.ArrNumBoxChange(1, this.tbArr1BoxNumM, true);
                }
                // Grounded array frame geometry
                if (this.rbFS1M.Checked)
                {
                    // With rbFS1M checked the grounded angle is -15, or 0 for two boxes. Otherwise
                    // it is -2.5, or 12.5 for two boxes. nArr1BoxNumGr is read after the possible
                    // box-count change above.
                    this.SA1Gr = -15f;
                    if ((this.nArr1BoxNumGr == 2))
                    {
                        this.SA1Gr = 0f;
                    }
                }
                else
                {
                    this.SA1Gr = -(2.5f);
                    if ((this.nArr1BoxNumGr == 2))
                    {
                        this.SA1Gr = 12.5f;
                    }
                }
                // The frame is set up again because the mode change can affect which boxes decide
                // the frame type.
                this.Arr1FrameInit();
                // The acoustic restart runs only when the mapping tab is showing and bArr1 is set.
                if (((this.tabCntrMain.SelectedTab == this.tabMapping) 
                            && this.bArr1))
                {
                    this.AcousticRestart();
                }
            }
        }
        
        // CheckedChanged, ground stacked
        private void rbArr1GrStM_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same bRecalc guard as the pole-point handler.
            if ((this.bRecalc == false))
            {
                return;
            }
            if (rbArr1GrStM.Checked)
            {
                // Non-Metric first
                this.rbArr1GrStC.Checked = true;
                // Flying parameters
                this.tbArr1AngleM.Enabled = true;
                this.tbArr1AngleM.Visible = true;
                this.vsbArr1AngleM.Enabled = true;
                this.vsbArr1AngleM.Visible = true;
                this.tbArr1AngleC.Enabled = true;
                this.tbArr1AngleC.Visible = true;
                this.vsbArr1AngleC.Enabled = true;
                this.vsbArr1AngleC.Visible = true;
                this.lblArr1AngleM.Visible = true;
                this.lblArr1AngleC.Visible = true;
                this.pnlFrontRear1M.Visible = false;
                this.pnlFrontRear1C.Visible = false;
                // Ground-stacked mode shows the angle controls again and hides the front/rear hole
                // panels.
                this.bArr1Pole = false;
                // Grounded array frame geometry
                this.SA1Gr = ((this.nArr1BoxNumGr * 15) 
                            - 7.5f);
                // The grounded angle is 15 degrees per box minus 7.5; for example, three boxes
                // give 37.5. Both text boxes show the same value.
                this.tbArr1AngleM.Text = this.SA1Gr.ToString();
                this.tbArr1AngleC.Text = this.tbArr1AngleM.Text;
                // The frame is set up before the pivots are placed, because the no-sub pivots use
                // the frame height and depth it sets.
                this.SA1BotGS = 0f;
                this.Arr1FrameInit();
                this.Arr1GrBotX = 0f;
                this.Arr1GrBotY = 0f;
                // Without grounded subs, the pivots are the frame's bottom front and rear corners.
                // For the standard frame that is (0, -0.167) and (-2.083, -0.167).
                if ((this.nArr1SubNumGr == 0))
                {
                    this.PivotFront1 = new PointF(0f, ( -(this.Arr1FrameHeight)));
                    // Changed for drawing ArrCoG rotating around frame bottom
                    this.PivotRear1 = new PointF(( -(this.Arr1FrameDepth)), ( -(this.Arr1FrameHeight)));
                }
                else
                {
                    // With subs, the front pivot is the origin and the rear pivot is at the X of
                    // point 1 of the VRX915 or VRX918 outline, chosen by the first grounded sub's
                    // type.
                    this.PivotFront1 = new PointF(0f, 0f);
                    float VRXdepth = 0f;
                    if ((Arr1SubGr[0] == BoxTypes.VRX915S))
                    {
                        VRXdepth = this.VRX915[1].X;
                    }
                    else
                    {
                        VRXdepth = this.VRX918[1].X;
                    }
                    this.PivotRear1 = new PointF(VRXdepth, 0f);
                }
                // As in the pole handler, the mapping restarts only when it is on screen and array
                // one is active.
                if (((this.tabCntrMain.SelectedTab == this.tabMapping) 
                            && this.bArr1))
                {
                    this.AcousticRestart();
                }
            }
        }
        
        // Arr2
        // CheckedChanged, flown pole point
        private void rbArr2PoleM_CheckedChanged(object sender, System.EventArgs e)
        {
            // Array two copy of the pole-point handler: it uses rbFS2M, nArr2BoxNumGr and the Arr2
            // controls, then sets up array two's frame.
            if ((this.bRecalc == false))
            {
                return;
            }
            if (this.rbArr2PoleM.Checked)
            {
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
                // bArr2Pole is set true here and cleared by either ground-stacked handler for
                // array two.
                this.bArr2Pole = true;
                // If boxnum > 2 on other type, set to 2 (Else, other starts as two)
                if ((this.nArr2BoxNumGr > 2))
                {
                    this.tbArr2BoxNumC.Text = "2";
                    this.tbArr2BoxNumM.Text = "2";
                    this.ArrNumBoxChange(2, this.tbArr2BoxNumM, true);
                }
                // Grounded array frame geometry
                if (this.rbFS2M.Checked)
                {
                    this.SA2Gr = -15f;
                    if ((this.nArr2BoxNumGr == 2))
                    {
                        this.SA2Gr = 0f;
                    }
                }
                else
                {
                    this.SA2Gr = -(2.5f);
                    if ((this.nArr2BoxNumGr == 2))
                    {
                        this.SA2Gr = 12.5f;
                    }
                }
                // The frame is set up after SA2Gr is fixed, and the acoustic restart depends on
                // the mapping tab being selected and bArr2.
                this.Arr2FrameInit();
                if (((this.tabCntrMain.SelectedTab == this.tabMapping) 
                            && this.bArr2))
                {
                    this.AcousticRestart();
                }
            }
        }
        
        /// <summary>
        /// Array two copy of the ground-stacked handler: SA2Gr = 15·boxes − 7.5, frame setup, then
        /// pivots from the frame corners or from the first grounded sub's outline.
        /// </summary>
        private void rbArr2GrStM_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((this.bRecalc == false))
            {
                return;
            }
            if (this.rbArr2GrStM.Checked)
            {
                // Non-Metric first
                this.rbArr2GrStC.Checked = true;
                // Flying parameters
                this.tbArr2AngleM.Enabled = true;
                this.tbArr2AngleM.Visible = true;
                this.vsbArr2AngleM.Enabled = true;
                this.vsbArr2AngleM.Visible = true;
                this.tbArr2AngleC.Enabled = true;
                this.tbArr2AngleC.Visible = true;
                this.vsbArr2AngleC.Enabled = true;
                this.vsbArr2AngleC.Visible = true;
                this.lblArr2AngleM.Visible = true;
                this.lblArr2AngleC.Visible = true;
                this.pnlFrontRear2M.Visible = false;
                this.pnlFrontRear2C.Visible = false;
                this.bArr2Pole = false;
                // Grounded array frame geometry
                this.SA2Gr = ((this.nArr2BoxNumGr * 15) 
                            - 7.5f);
                this.tbArr2AngleM.Text = this.SA2Gr.ToString();
                this.tbArr2AngleC.Text = this.tbArr2AngleM.Text;
                this.SA2BotGS = 0f;
                this.Arr2FrameInit();
                this.Arr2GrBotX = 0f;
                this.Arr2GrBotY = 0f;
                if ((this.nArr2SubNumGr == 0))
                {
                    this.PivotFront2 = new PointF(0f, ( -(this.Arr2FrameHeight)));
                    // Changed for drawing ArrCoG rotating around frame bottom
                    this.PivotRear2 = new PointF(( -(this.Arr2FrameDepth)), ( -(this.Arr2FrameHeight)));
                }
                else
                {
                    this.PivotFront2 = new PointF(0f, 0f);
                    float VRXdepth = 0f;
                    if ((Arr2SubGr[0] == BoxTypes.VRX915S))
                    {
                        VRXdepth = this.VRX915[1].X;
                    }
                    else
                    {
                        VRXdepth = this.VRX918[1].X;
                    }
                    this.PivotRear2 = new PointF(VRXdepth, 0f);
                }
                if (((this.tabCntrMain.SelectedTab == this.tabMapping) 
                            && this.bArr2))
                {
                    this.AcousticRestart();
                }
            }
        }
        
        // CheckedChanged, Arr2, Coordinates common event sender
        private void rbArr2PoleC_CheckedChanged(object sender, System.EventArgs e)
        {
            // Pole-point handler for the C button. It checks the M button to keep the pair
            // matching and sets the same mode, box-count limit and grounded angle.
            if ((this.bRecalc == false))
            {
                return;
            }
            if (this.rbArr2PoleC.Checked)
            {
                // Non-Metric first
                this.rbArr2PoleM.Checked = true;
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
                this.bArr2Pole = true;
                // If boxnum > 2 on other type, set to 2 (Else, other starts as two)
                if ((this.nArr2BoxNumGr > 2))
                {
                    this.tbArr2BoxNumC.Text = "2";
                    this.tbArr2BoxNumM.Text = "2";
                    this.ArrNumBoxChange(2, this.tbArr2BoxNumM, true);
                }
                // Grounded array frame geometry
                if (this.rbFS2M.Checked)
                {
                    this.SA2Gr = -15f;
                    if ((this.nArr2BoxNumGr == 2))
                    {
                        this.SA2Gr = 0f;
                    }
                }
                else
                {
                    this.SA2Gr = -(2.5f);
                    if ((this.nArr2BoxNumGr == 2))
                    {
                        this.SA2Gr = 12.5f;
                    }
                }
                // Unlike the M handler, this path does not call Arr2FrameInit or AcousticRestart.
                // It calls Recalculate instead, then repaints the frame view if array two is
                // drawn.
                this.Recalculate();
                if (this.bArr2Draw)
                {
                    this.panelTopFrame.Refresh();
                }
            }
        }
        
        /// <summary>
        /// Ground-stacked handler for the C button. It matches the M handler's angle, frame and
        /// pivot steps, then calls Recalculate.
        /// </summary>
        private void rbArr2GrStC_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((this.bRecalc == false))
            {
                return;
            }
            if (this.rbArr2GrStC.Checked)
            {
                // Non-Metric first
                this.rbArr2GrStM.Checked = true;
                // Flying parameters
                this.tbArr2AngleM.Enabled = true;
                this.tbArr2AngleM.Visible = true;
                this.vsbArr2AngleM.Enabled = true;
                this.vsbArr2AngleM.Visible = true;
                this.tbArr2AngleC.Enabled = true;
                this.tbArr2AngleC.Visible = true;
                this.vsbArr2AngleC.Enabled = true;
                this.vsbArr2AngleC.Visible = true;
                this.lblArr2AngleM.Visible = true;
                this.lblArr2AngleC.Visible = true;
                this.pnlFrontRear2M.Visible = false;
                this.pnlFrontRear2C.Visible = false;
                this.bArr2Pole = false;
                // Grounded array frame geometry
                this.SA2Gr = ((this.nArr2BoxNumGr * 15) 
                            - 7.5f);
                // The C text box gets the new angle first and the M box copies it, the reverse of
                // the order in the M handler.
                this.tbArr2AngleC.Text = this.SA2Gr.ToString();
                this.tbArr2AngleM.Text = this.tbArr2AngleC.Text;
                this.SA2BotGS = 0f;
                // The frame setup again comes before the pivot points, which read Arr2FrameHeight
                // and Arr2FrameDepth.
                this.Arr2FrameInit();
                this.Arr2GrBotX = 0f;
                this.Arr2GrBotY = 0f;
                if ((this.nArr2SubNumGr == 0))
                {
                    this.PivotFront2 = new PointF(0f, ( -(this.Arr2FrameHeight)));
                    // Changed for drawing ArrCoG rotating around frame bottom
                    this.PivotRear2 = new PointF(( -(this.Arr2FrameDepth)), ( -(this.Arr2FrameHeight)));
                }
                else
                {
                    this.PivotFront2 = new PointF(0f, 0f);
                    float VRXdepth = 0f;
                    if ((Arr2SubGr[0] == BoxTypes.VRX915S))
                    {
                        VRXdepth = this.VRX915[1].X;
                    }
                    else
                    {
                        VRXdepth = this.VRX918[1].X;
                    }
                    this.PivotRear2 = new PointF(VRXdepth, 0f);
                }
                // Recalculate runs after the pivots are set, and the top-frame view is repainted
                // only while array two is the drawn array.
                this.Recalculate();
                if (this.bArr2Draw)
                {
                    this.panelTopFrame.Refresh();
                }
            }
        }
    }
}
