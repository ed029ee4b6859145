/*
 * Draws the side-view plot of one or two arrays onto a Graphics. It draws the box outlines first,
 * then adds either the flown rigging or the ground-stack support. The flown rigging is a
 * centre-of-gravity axis, top and bottom frames with their holes, and pickup lines. The
 * ground-stack support is a pole, a tripod or a bottom frame. Every world point goes through one
 * mapping: screen x = (x − XminPl)·Wgr and screen y = (YmaxPl − y)·Hgr, after dividing by m2Ft
 * when nUnits is not 1. Inputs are form fields (flags, counts, BoxesCoords1/2, frame sizes, CG
 * values), and the method writes back the CGXYaxis*, SinglePointaxis*, THX/THY and BHX/BHY hole
 * positions. After the outlines, most steps read array 1 when bArr1Draw is set and array 2
 * otherwise.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;

using System.Windows.Forms;
namespace ZALROTO
{
    public partial class LACVRX : System.Windows.Forms.Form
    {
        /// <summary>
        /// Draws everything onto gr in one pass and keeps no per-call state of its own. Pens it
        /// creates are disposed before it returns. Box, BoxSub and z are reused as scratch point
        /// buffers, so each polygon overwrites the previous one's points.
        /// </summary>
        private void DrawArrayBoxes(System.Drawing.Graphics gr)
        {
            // i is reused. It is first a nonzero count test, then a loop index, then the index of
            // the last box that anchors a bottom frame.
            Int32 i;
            Int32 j;
            Int32 m;
            float X;
            float Y;

            Pen arrpen = new Pen(Color.Red);

            // Picks a box count only to decide whether anything is drawn. Flown arrays use
            // nArrNBoxNum, and ground stacks use boxes plus subs. When both arrays are drawn,
            // array 2's count replaces array 1's, so the test passes if array 2 has boxes.
            i = 0;
            if (bArr1Draw == true)
            {
                if (bArr1Flown == true)
                {
                    i = nArr1BoxNum;
                }
                else
                {
                    i = nArr1BoxNumGr + nArr1SubNumGr;
                }
            }
            if (bArr2Draw == true)
            {
                if (bArr2Flown == true)
                {
                    i = nArr2BoxNum;
                }
                else
                {
                    i = nArr2BoxNumGr + nArr2SubNumGr;
                }
            }
            // Nothing to draw, so the method returns before any smoothing change or drawing,
            // disposing the one pen it has made.
            if (i == 0) { arrpen.Dispose(); return; }

            SmoothingMode SMt = gr.SmoothingMode;
            // Anti-aliasing and half-pixel offset apply to every outline, line and filled marker
            // drawn below.
            gr.SmoothingMode = SmoothingMode.AntiAlias;
            gr.PixelOffsetMode = PixelOffsetMode.Half;

            arrpen.Width = 2;
            arrpen.DashCap = DashCap.Flat;
            // flown becomes true if either drawn array is flown. It chooses between the flown box
            // layout and frames, and the ground-stack layout with poles and tripods.
            bool flown = false;
            if (bArr1Draw == true && bArr1Flown == true)
            {
                i = nArr1BoxNum;
                flown = true;
            }
            if (bArr2Draw == true && bArr2Flown == true)
            {
                i = nArr2BoxNum;
                flown = true;
            }
            if (flown == true)
            {
                arrpen.Color = Color.Red;
                if (bArr1Draw == true)
                {
                    // Flown layout: each box i is drawn from row i of BoxesCoords1. Boxes whose
                    // type sorts at or before BoxTypes.VRX928LA use the first 10 points of the
                    // row. Later types use only the first 4 points, as a plain quadrilateral.
                    for (i = 0; i < nArr1BoxNum; i++)
                    {
                        if (Arr1Boxes[i] <= BoxTypes.VRX928LA)
                        {
                            for (j = 0; j < 10; j++)
                            {
                                if (nUnits == 1)
                                {
                                    // Worked mapping: with XminPl = −2, Wgr = 50, YmaxPl = 5 and
                                    // Hgr = 50, the world point (1, 1) lands at screen (150, 200).
                                    // Y is flipped, so larger world y moves up the screen.
                                    Box[j].X = (float)((BoxesCoords1[i, j].X - XminPl) * Wgr);
                                    Box[j].Y = (float)((YmaxPl - BoxesCoords1[i, j].Y) * Hgr);
                                }
                                else
                                {
                                    // When nUnits is not 1, each stored coordinate is divided by
                                    // m2Ft before the offset and scale, so the plot limits and the
                                    // points share one unit system.
                                    Box[j].X = (float)((BoxesCoords1[i, j].X / m2Ft - XminPl) * Wgr);
                                    Box[j].Y = (float)((YmaxPl - BoxesCoords1[i, j].Y / m2Ft) * Hgr);
                                }
                            }
                            // DrawPolygon closes the outline from the last point back to the
                            // first, so the 10 points need not repeat the start.
                            gr.DrawPolygon(arrpen, Box);
                        }
                        else
                        {
                            for (j = 0; j < 4; j++)
                            {
                                if (nUnits == 1)
                                {
                                    BoxSub[j].X = (float)((BoxesCoords1[i, j].X - XminPl) * Wgr);
                                    BoxSub[j].Y = (float)((YmaxPl - BoxesCoords1[i, j].Y) * Hgr);
                                }
                                else
                                {
                                    BoxSub[j].X = (float)((BoxesCoords1[i, j].X / m2Ft - XminPl) * Wgr);
                                    BoxSub[j].Y = (float)((YmaxPl - BoxesCoords1[i, j].Y / m2Ft) * Hgr);
                                }
                            }
                            gr.DrawPolygon(arrpen, BoxSub);
                        }
                    }
                }
                if (bArr2Draw == true)
                {
                    // Same per-box drawing as array 1, reading BoxesCoords2 and Arr2Boxes. When
                    // both arrays are drawn, both sets of outlines appear.
                    for (i = 0; i < nArr2BoxNum; i++)
                    {
                        if (Arr2Boxes[i] <= BoxTypes.VRX928LA)
                        {
                            for (j = 0; j < 10; j++)
                            {
                                if (nUnits == 1)
                                {
                                    Box[j].X = (float)((BoxesCoords2[i, j].X - XminPl) * Wgr);
                                    Box[j].Y = (float)((YmaxPl - BoxesCoords2[i, j].Y) * Hgr);
                                }
                                else
                                {
                                    Box[j].X = (float)((BoxesCoords2[i, j].X / m2Ft - XminPl) * Wgr);
                                    Box[j].Y = (float)((YmaxPl - BoxesCoords2[i, j].Y / m2Ft) * Hgr);
                                }
                            }
                            gr.DrawPolygon(arrpen, Box);
                        }
                        else
                        {
                            for (j = 0; j < 4; j++)
                            {
                                if (nUnits == 1)
                                {
                                    BoxSub[j].X = (float)((BoxesCoords2[i, j].X - XminPl) * Wgr);
                                    BoxSub[j].Y = (float)((YmaxPl - BoxesCoords2[i, j].Y) * Hgr);
                                }
                                else
                                {
                                    BoxSub[j].X = (float)((BoxesCoords2[i, j].X / m2Ft - XminPl) * Wgr);
                                    BoxSub[j].Y = (float)((YmaxPl - BoxesCoords2[i, j].Y / m2Ft) * Hgr);
                                }
                            }
                            gr.DrawPolygon(arrpen, BoxSub);
                        }
                    }
                }
            }
            else
            {
                arrpen.Color = Color.Red;
                if (bArr1Draw == true)
                {
                    // Ground layout: the first nArr1BoxNumGr rows of BoxesCoords1 are full boxes,
                    // always drawn with 10 points. Their type is not checked here.
                    for (i = 0; i < nArr1BoxNumGr; i++)
                    {
                        for (j = 0; j < 10; j++)
                        {
                            if (nUnits == 1)
                            {
                                Box[j].X = (float)((BoxesCoords1[i, j].X - XminPl) * Wgr);
                                Box[j].Y = (float)((YmaxPl - BoxesCoords1[i, j].Y) * Hgr);
                            }
                            else
                            {
                                Box[j].X = (float)((BoxesCoords1[i, j].X / m2Ft - XminPl) * Wgr);
                                Box[j].Y = (float)((YmaxPl - BoxesCoords1[i, j].Y / m2Ft) * Hgr);
                            }
                        }
                        gr.DrawPolygon(arrpen, Box);
                    }
                    for (i = 0; i < nArr1SubNumGr; i++)
                    {
                        // Subs are stored right after the boxes in the same coordinate table. With
                        // 3 boxes, sub 0 reads row 3 and sub 1 reads row 4.
                        j = i + nArr1BoxNumGr;
                        for (m = 0; m < 4; m++)
                        {
                            if (nUnits == 1)
                            {
                                BoxSub[m].X = (float)((BoxesCoords1[j, m].X - XminPl) * Wgr);
                                BoxSub[m].Y = (float)((YmaxPl - BoxesCoords1[j, m].Y) * Hgr);
                            }
                            else
                            {
                                BoxSub[m].X = (float)((BoxesCoords1[j, m].X / m2Ft - XminPl) * Wgr);
                                BoxSub[m].Y = (float)((YmaxPl - BoxesCoords1[j, m].Y / m2Ft) * Hgr);
                            }
                        }
                        gr.DrawPolygon(arrpen, BoxSub);
                    }
                }
                if (bArr2Draw == true)
                {
                    for (i = 0; i < nArr2BoxNumGr; i++)
                    {
                        for (j = 0; j < 10; j++)
                        {
                            if (nUnits == 1)
                            {
                                Box[j].X = (float)((BoxesCoords2[i, j].X - XminPl) * Wgr);
                                Box[j].Y = (float)((YmaxPl - BoxesCoords2[i, j].Y) * Hgr);
                            }
                            else
                            {
                                Box[j].X = (float)((BoxesCoords2[i, j].X / m2Ft - XminPl) * Wgr);
                                Box[j].Y = (float)((YmaxPl - BoxesCoords2[i, j].Y / m2Ft) * Hgr);
                            }
                        }
                        gr.DrawPolygon(arrpen, Box);
                    }

                    for (i = 0; i < nArr2SubNumGr; i++)
                    {
                        j = i + nArr2BoxNumGr;
                        for (m = 0; m < 4; m++)
                        {
                            if (nUnits == 1)
                            {
                                BoxSub[m].X = (float)((BoxesCoords2[j, m].X - XminPl) * Wgr);
                                BoxSub[m].Y = (float)((YmaxPl - BoxesCoords2[j, m].Y) * Hgr);
                            }
                            else
                            {
                                BoxSub[m].X = (float)((BoxesCoords2[j, m].X / m2Ft - XminPl) * Wgr);
                                BoxSub[m].Y = (float)((YmaxPl - BoxesCoords2[j, m].Y / m2Ft) * Hgr);
                            }
                        }
                        gr.DrawPolygon(arrpen, BoxSub);
                    }
                }
            }
            arrpen.Dispose();

            // z holds the four screen corners of whichever frame is drawn. The top frame, flown
            // bottom frame and ground bottom frame each refill it.
            PointF[] z = new PointF[4];
            double theta;
            // Rotation for the top frame and its holes, taken from the array's angle and negated.
            // Worked example: SA1 = 5 with a first box at or before VRX928LA gives −5° − 7.5° =
            // −12.5°. DegRad turns these degree values into the radians that Math.Cos and Math.Sin
            // take.
            if (bArr1Draw == true)
            {
                theta = -SA1 * DegRad;
                if (Arr1Boxes[0] <= BoxTypes.VRX928LA)
                {
                    theta = theta - 7.5 * DegRad;
                }
            }
            else
            {
                theta = -SA2 * DegRad;
                if (Arr2Boxes[0] <= BoxTypes.VRX928LA)
                {
                    theta = theta - 7.5 * DegRad;
                }
            }
            double cosSA = Math.Cos(theta);
            double sinSA = Math.Sin(theta);
            float FrD=0, FrH=0, FrrD=0, FrrH=0;
            // hNum is the half-size in pixels of the diamond markers at the ends of the CG and
            // pickup lines, so each diamond spans 12 px.
            Int32 hNum=6;
            // bFYes draws the top frame and is set only for EYEBOLT_MAINFRAME and BOTH. bRYes draws
            // the bottom frame, for BOTH and EYEBOLT_ARRAYFRAME. FrD and FrH are the top frame
            // depth and height. FrrD and FrrH are the bottom frame's.
            bool bFYes = true;
            bool bRYes = false;
            // Frame sizes come from array 1 when it is drawn, otherwise from array 2. Both the top
            // and the bottom frame of one array use the same depth and height.
            if (bArr1Draw == true)
            {
                if (Arr1Frame == FrameOptions.EYEBOLT_MAINFRAME ||
                    Arr1Frame == FrameOptions.BOTH)
                {
                    FrD = Arr1FrameDepth;
                    FrH = Arr1FrameHeight;
                    if (Arr1Frame == FrameOptions.BOTH)
                    {
                        bRYes = true;
                        FrrD = Arr1FrameDepth;
                        FrrH = Arr1FrameHeight;
                    }
                }
                else
                {
                    // For any frame option other than EYEBOLT_MAINFRAME and BOTH, there is no top
                    // frame. FrD and FrH stay 0, and the ground-stack frame later draws with those
                    // zero sizes.
                    bFYes = false;
                    if (Arr1Frame == FrameOptions.EYEBOLT_ARRAYFRAME)
                    {
                        bRYes = true;
                        FrrD = Arr1FrameDepth;
                        FrrH = Arr1FrameHeight;
                    }
                }
            }
            else
            {
                if (Arr2Frame == FrameOptions.EYEBOLT_MAINFRAME ||
                    Arr2Frame == FrameOptions.BOTH)
                {
                    FrD = Arr2FrameDepth;
                    FrH = Arr2FrameHeight;
                    if (Arr2Frame == FrameOptions.BOTH)
                    {
                        bRYes = true;
                        FrrD = Arr2FrameDepth;
                        FrrH = Arr2FrameHeight;
                    }
                }
                else
                {
                    bFYes = false;
                    if (Arr2Frame == FrameOptions.EYEBOLT_ARRAYFRAME)
                    {
                        bRYes = true;
                        FrrD = Arr2FrameDepth;
                        FrrH = Arr2FrameHeight;
                    }
                }
            }

            // Flown rigging: the CG axis, the top frame with holes and pickup lines, then the
            // bottom frame if selected. The ground branch below handles poles and ground frames
            // instead.
            if (flown == true)
            {
                // The CG position is copied into CGXYaxisX1/Y1 already converted to display units,
                // and the mapping below uses it without a further m2Ft division.
                if (bArr1Draw == true)
                {
                    if (nUnits == 1)
                    {
                        CGXYaxisX1 = CGXaxis1;
                        CGXYaxisY1 = CGYaxis1;
                    }
                    else
                    {
                        CGXYaxisX1 = CGXaxis1 / m2Ft;
                        CGXYaxisY1 = CGYaxis1 / m2Ft;
                    }
                }
                else
                {
                    if (nUnits == 1)
                    {
                        CGXYaxisX1 = CGXaxis2;
                        CGXYaxisY1 = CGYaxis2;
                    }
                    else
                    {
                        CGXYaxisX1 = CGXaxis2 / m2Ft;
                        CGXYaxisY1 = CGYaxis2 / m2Ft;
                    }
                }
                // The second axis point keeps the CG's x and takes YmaxPl as its y, which maps to
                // screen y = 0. The grey line therefore runs straight up from the CG to the top
                // edge of the plot.
                CGXYaxisX2 = CGXYaxisX1;
                CGXYaxisY2 = YmaxPl;

                Pen CGpen = new Pen(Color.Gray);
                CGpen.Width = 2;
                PointF CGpt1 = new PointF((float)((CGXYaxisX1 - XminPl) * Wgr), (float)((YmaxPl - CGXYaxisY1) * Hgr));
                PointF CGpt2 = new PointF((float)((CGXYaxisX2 - XminPl) * Wgr), (float)((YmaxPl - CGXYaxisY2) * Hgr));
                gr.DrawLine(CGpen, CGpt1, CGpt2);

                // Grey diamond of half-size hNum, centred on the top end of the CG line.
                PointF[] CGpts=new PointF[4];
                CGpts[0].X = CGpt2.X;
                CGpts[0].Y = CGpt2.Y + hNum;
                CGpts[1].X = CGpt2.X + hNum;
                CGpts[1].Y = CGpt2.Y;
                CGpts[2].X = CGpt2.X;
                CGpts[2].Y = CGpt2.Y - hNum;
                CGpts[3].X = CGpt2.X - hNum;
                CGpts[3].Y = CGpt2.Y;
                gr.FillPolygon(Brushes.Gray, CGpts);
                CGpen.Dispose();

                Pen blackpen = new Pen(Color.Black);
                blackpen.Width = 1;
                // CG target: a 10-px circle centred on the CG point. Two opposite quarters are
                // filled: GDI+ sweeps from 0° to 90° and from 180° to 270°, clockwise on screen.
                gr.DrawPie(blackpen, CGpt1.X - 5, CGpt1.Y - 5, 10, 10, 0, 360);
                gr.FillPie(Brushes.Black, CGpt1.X - 5, CGpt1.Y - 5, 10, 10, 0, 90);
                gr.FillPie(Brushes.Black, CGpt1.X - 5, CGpt1.Y - 5, 10, 10, 180, 90);
                blackpen.Dispose();

                // Top frame, drawn only for EYEBOLT_MAINFRAME or BOTH. Its rectangle is rooted at
                // the world origin (0, 0) and rotated by theta.
                if (bFYes == true)
                {
                    float[] arr1FrameCoordX = new float[4];
                    float[] arr1FrameCoordY = new float[4];

                    Pen arr1pen = new Pen(Color.Black);
                    arr1pen.Width = 2;
                    arr1pen.DashCap = DashCap.Flat;
                    // Corners of the rotated rectangle: origin, depth along (−cos, sin), then
                    // height along (sin, cos). Worked example: FrD = 1, FrH = 0.5 and theta = 0
                    // give (0,0), (−1,0), (−1,0.5) and (0,0.5), so the frame extends left and up
                    // from the origin.
                    arr1FrameCoordX[0] = 0;
                    arr1FrameCoordY[0] = 0;
                    arr1FrameCoordX[1] = (float)(-FrD * cosSA);
                    arr1FrameCoordY[1] = (float)(FrD * sinSA);
                    arr1FrameCoordX[2] = (float)(-(FrD * cosSA - FrH * sinSA));
                    arr1FrameCoordY[2] = (float)(FrD * sinSA + FrH * cosSA);
                    arr1FrameCoordX[3] = (float)(FrH * sinSA);
                    arr1FrameCoordY[3] = (float)(FrH * cosSA);

                    // Corner 0 is the origin and needs no conversion. The other three are divided
                    // by m2Ft when nUnits is 2.
                    if (nUnits == 2)
                    {
                        arr1FrameCoordX[1] = arr1FrameCoordX[1] / m2Ft;
                        arr1FrameCoordY[1] = arr1FrameCoordY[1] / m2Ft;
                        arr1FrameCoordX[2] = arr1FrameCoordX[2] / m2Ft;
                        arr1FrameCoordY[2] = arr1FrameCoordY[2] / m2Ft;
                        arr1FrameCoordX[3] = arr1FrameCoordX[3] / m2Ft;
                        arr1FrameCoordY[3] = arr1FrameCoordY[3] / m2Ft;
                    }

                    z[0] = new PointF((float)((arr1FrameCoordX[0] - XminPl) * Wgr), (float)((YmaxPl - arr1FrameCoordY[0]) * Hgr));
                    z[1] = new PointF((float)((arr1FrameCoordX[1] - XminPl) * Wgr), (float)((YmaxPl - arr1FrameCoordY[1]) * Hgr));
                    z[2] = new PointF((float)((arr1FrameCoordX[2] - XminPl) * Wgr), (float)((YmaxPl - arr1FrameCoordY[2]) * Hgr));
                    z[3] = new PointF((float)((arr1FrameCoordX[3] - XminPl) * Wgr), (float)((YmaxPl - arr1FrameCoordY[3]) * Hgr));

                    gr.DrawPolygon(arr1pen, z);
                    arr1pen.Dispose();

                    // Top-frame CG marker: a small grey diamond of half-size 2 px, using
                    // TopFrameCGX/Y of the chosen array with the usual unit and screen mapping.
                    float CGB_X = 0;
                    float CGB_Y = 0;
                    if (bArr1Draw == true)
                    {
                        if (nUnits == 1)
                        {
                            CGB_X = (float)((TopFrameCGX1 - XminPl) * Wgr);
                            CGB_Y = (float)((YmaxPl - TopFrameCGY1) * Hgr);
                        }
                        else
                        {
                            CGB_X = (float)((TopFrameCGX1 / m2Ft - XminPl) * Wgr);
                            CGB_Y = (float)((YmaxPl - TopFrameCGY1 / m2Ft) * Hgr);
                        }
                    }
                    else
                    {
                        if (nUnits == 1)
                        {
                            CGB_X = (float)((TopFrameCGX2 - XminPl) * Wgr);
                            CGB_Y = (float)((YmaxPl - TopFrameCGY2) * Hgr);
                        }
                        else
                        {
                            CGB_X = (float)((TopFrameCGX2 / m2Ft - XminPl) * Wgr);
                            CGB_Y = (float)((YmaxPl - TopFrameCGY2 / m2Ft) * Hgr);
                        }
                    }
                    PointF[] CGptsB = new PointF[4];
                    CGptsB[0].X = CGB_X;
                    CGptsB[0].Y = CGB_Y + 2;
                    CGptsB[1].X = CGB_X + 2;
                    CGptsB[1].Y = CGB_Y;
                    CGptsB[2].X = CGB_X;
                    CGptsB[2].Y = CGB_Y - 2;
                    CGptsB[3].X = CGB_X - 2;
                    CGptsB[3].Y = CGB_Y;
                    gr.FillPolygon(Brushes.Gray, CGptsB);

                    float KC_X = 0;
                    float KC_Y = 0;
                    float pt1_x = 0;
                    float pt1_y = 0;
                    float pt3_x = 0;
                    float pt3_y = 0;

                    // theta is rebuilt from the same inputs as the frame corners, so the holes
                    // share the frame's rotation.
                    if (bArr1Draw == true)
                    {
                        theta = -SA1 * DegRad;
                        if (Arr1Boxes[0] <= BoxTypes.VRX928LA)
                        {
                            theta = theta - 7.5f * DegRad;
                        }
                    }
                    else
                    {
                        theta = -SA2 * DegRad;
                        if (Arr2Boxes[0] <= BoxTypes.VRX928LA)
                        {
                            theta = theta - 7.5f * DegRad;
                        }
                    }

                    cosSA = Math.Cos(theta);
                    sinSA = Math.Sin(theta);
                    PointF[] arrFrameHoles;
                    // Each hole sits at (Arr1FrameHolesX[i], Arr1FrameHolesY) in frame coordinates
                    // and is rotated with the same sign pattern as the frame corners. Worked
                    // example at theta = 0: hole x = 0.2, y = 0.1 gives THX1 = −0.2 and THY1 =
                    // 0.1. The rotated world positions are kept in THX1/THY1, or THX2/THY2, for
                    // the single-point calculation below.
                    for (i = 0; i < nHoles; i++)
                    {
                        if (bArr1Draw == true)
                        {
                            THX1[i] = (float)-(Arr1FrameHolesX[i] * cosSA - Arr1FrameHolesY * sinSA);
                            THY1[i] = (float)(Arr1FrameHolesX[i] * sinSA + Arr1FrameHolesY * cosSA);
                            if (nUnits == 1)
                            {
                                X = (float)((THX1[i] - XminPl) * Wgr);
                                Y = (float)((YmaxPl - THY1[i]) * Hgr);
                            }
                            else
                            {
                                X = (float)((THX1[i] / m2Ft - XminPl) * Wgr);
                                Y = (float)((YmaxPl - THY1[i] / m2Ft) * Hgr);
                            }
                        }
                        else
                        {
                            THX2[i] = (float)-(Arr2FrameHolesX[i] * cosSA - Arr2FrameHolesY * sinSA);
                            THY2[i] = (float)(Arr2FrameHolesX[i] * sinSA + Arr2FrameHolesY * cosSA);
                            if (nUnits == 1)
                            {
                                X = (float)((THX2[i] - XminPl) * Wgr);
                                Y = (float)((YmaxPl - THY2[i]) * Hgr);
                            }
                            else
                            {
                                X = (float)((THX2[i] / m2Ft - XminPl) * Wgr);
                                Y = (float)((YmaxPl - THY2[i] / m2Ft) * Hgr);
                            }
                        }
                        // Each hole is marked with a black filled diamond of half-size 3 px at its
                        // screen position.
                        arrFrameHoles = new PointF[4];
                        arrFrameHoles[0].X = X;
                        arrFrameHoles[0].Y = Y + 3;
                        arrFrameHoles[1].X = X + 3;
                        arrFrameHoles[1].Y = Y;
                        arrFrameHoles[2].X = X;
                        arrFrameHoles[2].Y = Y - 3;
                        arrFrameHoles[3].X = X - 3;
                        arrFrameHoles[3].Y = Y;
                        gr.FillPolygon(Brushes.Black, arrFrameHoles);
                        // Hole choices are 1-based: a choice of 1 selects hole index 0. pt1 takes
                        // the front pickup hole and pt3 the rear one. If both choices name the
                        // same hole, the else-if leaves pt3 at (0, 0), as it also stays when no
                        // hole index matches.
                        if (bArr1Draw == true)
                        {
                            if (i == (Arr1FrRPHoleChoice - 1))
                            {
                                pt1_x = X;
                                pt1_y = Y;
                            }
                            else if (i == (Arr1RrRPHoleChoice - 1))
                            {
                                pt3_x = X;
                                pt3_y = Y;
                            }
                        }
                        else
                        {
                            if (i == (Arr2FrRPHoleChoice - 1))
                            {
                                pt1_x = X;
                                pt1_y = Y;
                            }
                            else if (i == (Arr2RrRPHoleChoice - 1))
                            {
                                pt3_x = X;
                                pt3_y = Y;
                            }
                        }
                    }

                    // Single-point pickup applies only when cbFrame is at index 0 and the
                    // single-point option is checked. Otherwise pickup lines run from the chosen
                    // holes.
                    if (cbFrame.SelectedIndex == 0 && rbSinglePointYes.Checked == true)
                    {
                        float pointKC_w;
                        Pen KCpen = new Pen(Color.Blue);
                        KCpen.Width = 2;
                        float prt_KC1_x;
                        if (bArr1Draw == true)
                        {
                            // Slope of the line through holes 0 and 5, then the y on that line at
                            // the CG's x, so the pickup sits on the hole row straight above or
                            // below the CG. Worked example: holes (0, 0) and (2, −0.5) give slope
                            // −0.25, and CGXaxis1 = −1 gives y = 0.25. If the two holes share an
                            // x, the float division yields infinity or NaN.
                            prt_KC1_x = (THY1[5] - THY1[0]) / (THX1[5] - THX1[0]);
                            SinglePointaxisX1 = CGXaxis1;
                            SinglePointaxisY1 = prt_KC1_x * CGXaxis1 + THY1[0] - prt_KC1_x * THX1[0];
                            SinglePointaxisX2 = CGXaxis1;
                        }
                        else
                        {
                            prt_KC1_x = (THY2[5] - THY2[0]) / (THX2[5] - THX2[0]);
                            SinglePointaxisX1 = CGXaxis2;
                            SinglePointaxisY1 = prt_KC1_x * CGXaxis2 + THY2[0] - prt_KC1_x * THX2[0];
                            SinglePointaxisX2 = CGXaxis2;
                        }
                        // The CG x and the derived y are converted to display units only after the
                        // line is evaluated, so the slope math runs in stored units.
                        if (nUnits == 2)
                        {
                            SinglePointaxisX1 = SinglePointaxisX1 / m2Ft;
                            SinglePointaxisY1 = SinglePointaxisY1 / m2Ft;
                            SinglePointaxisX2 = SinglePointaxisX2 / m2Ft;
                        }
                        KC_X = (float)((SinglePointaxisX1 - XminPl) * Wgr);
                        // The pickup point is lifted 1 px so the marker sits just above the hole
                        // row.
                        KC_Y = (float)((YmaxPl - SinglePointaxisY1) * Hgr - 1);
                        pointKC_w = (float)((SinglePointaxisX2 - XminPl) * Wgr);
                        PointF pointKC1 = new PointF(KC_X, KC_Y);
                        // The second point has screen y = 0, so the blue pickup line runs
                        // vertically from the pickup to the top edge.
                        PointF pointKC2 = new PointF(pointKC_w, 0);

                        gr.DrawLine(KCpen, pointKC1, pointKC2);

                        PointF[] ptdrawKCbalf = new PointF[4];
                        ptdrawKCbalf[0].X = pointKC1.X;
                        ptdrawKCbalf[0].Y = pointKC1.Y + hNum;
                        ptdrawKCbalf[1].X = pointKC1.X + hNum;
                        ptdrawKCbalf[1].Y = pointKC1.Y;
                        ptdrawKCbalf[2].X = pointKC1.X;
                        ptdrawKCbalf[2].Y = pointKC1.Y - hNum;
                        ptdrawKCbalf[3].X = pointKC1.X - hNum;
                        ptdrawKCbalf[3].Y = pointKC1.Y;

                        // The lower end gets an outlined diamond drawn with a 1-px pen, while the
                        // top end gets a filled one.
                        KCpen.Width = 1;
                        gr.DrawPolygon(KCpen, ptdrawKCbalf);

                        PointF[] ptdrawKCower = new PointF[4];
                        ptdrawKCower[0].X = pointKC2.X;
                        ptdrawKCower[0].Y = pointKC2.Y + hNum;
                        ptdrawKCower[1].X = pointKC2.X + hNum;
                        ptdrawKCower[1].Y = pointKC2.Y;
                        ptdrawKCower[2].X = pointKC2.X;
                        ptdrawKCower[2].Y = pointKC2.Y - hNum;
                        ptdrawKCower[3].X = pointKC2.X - hNum;
                        ptdrawKCower[3].Y = pointKC2.Y;

                        gr.FillPolygon(Brushes.Blue, ptdrawKCower);
                        KCpen.Dispose();
                    }
                    else
                    {
                        // Pickup lines from the chosen holes. The front pickup (pt1) is always
                        // drawn in this branch. The rear pickup (pt3) is added only when cbFrame
                        // is at index 0.
                        PointF[] ptdrawKC1 = new PointF[4];
                        PointF[] ptdrawKC = new PointF[4];
                        Pen KCpen = new Pen(Color.Blue);
                        KCpen.Width = 2;
                        float pointKC_w;

                        KC_X = pt1_x;
                        // The 1-px lift matches the single-point branch, so both kinds of pickup
                        // start just above their hole.
                        KC_Y = pt1_y - 1;
                        pointKC_w = pt1_x;

                        PointF pointKC1 = new PointF(KC_X, KC_Y);
                        PointF pointKC2 = new PointF(pointKC_w, 0);

                        gr.DrawLine(KCpen, pointKC1, pointKC2);

                        ptdrawKC[0].X = pointKC1.X;
                        ptdrawKC[0].Y = pointKC1.Y + hNum;
                        ptdrawKC[1].X = pointKC1.X + hNum;
                        ptdrawKC[1].Y = pointKC1.Y;
                        ptdrawKC[2].X = pointKC1.X;
                        ptdrawKC[2].Y = pointKC1.Y - hNum;
                        ptdrawKC[3].X = pointKC1.X - hNum;
                        ptdrawKC[3].Y = pointKC1.Y;
                        gr.FillPolygon(Brushes.Blue, ptdrawKC);

                        ptdrawKC1[0].X = pointKC2.X;
                        ptdrawKC1[0].Y = pointKC2.Y + hNum;
                        ptdrawKC1[1].X = pointKC2.X + hNum;
                        ptdrawKC1[1].Y = pointKC2.Y;
                        ptdrawKC1[2].X = pointKC2.X;
                        ptdrawKC1[2].Y = pointKC2.Y - hNum;
                        ptdrawKC1[3].X = pointKC2.X - hNum;
                        ptdrawKC1[3].Y = pointKC2.Y;
                        gr.FillPolygon(Brushes.Blue, ptdrawKC1);

                        if (cbFrame.SelectedIndex == 0)
                        {
                            // The rear pickup reuses the same point and marker buffers as the
                            // front one, so its values overwrite the front line's after that line
                            // is already drawn.
                            KC_X = pt3_x;
                            KC_Y = pt3_y - 1;
                            pointKC_w = pt3_x;
                            pointKC1 = new PointF(KC_X, KC_Y);
                            pointKC2 = new PointF(pointKC_w, 0);
                            ptdrawKC[0].X = pointKC1.X;
                            ptdrawKC[0].Y = pointKC1.Y + hNum;
                            ptdrawKC[1].X = pointKC1.X + hNum;
                            ptdrawKC[1].Y = pointKC1.Y;
                            ptdrawKC[2].X = pointKC1.X;
                            ptdrawKC[2].Y = pointKC1.Y - hNum;
                            ptdrawKC[3].X = pointKC1.X - hNum;
                            ptdrawKC[3].Y = pointKC1.Y;
                            gr.FillPolygon(Brushes.Blue, ptdrawKC);

                            ptdrawKC1[0].X = pointKC2.X;
                            ptdrawKC1[0].Y = pointKC2.Y + hNum;
                            ptdrawKC1[1].X = pointKC2.X + hNum;
                            ptdrawKC1[1].Y = pointKC2.Y;
                            ptdrawKC1[2].X = pointKC2.X;
                            ptdrawKC1[2].Y = pointKC2.Y - hNum;
                            ptdrawKC1[3].X = pointKC2.X - hNum;
                            ptdrawKC1[3].Y = pointKC2.Y;
                            gr.FillPolygon(Brushes.Blue, ptdrawKC1);
                            gr.DrawLine(KCpen, pointKC1, pointKC2);
                        }
                        KCpen.Dispose();
                    }
                }
                // Bottom frame, for BOTH or EYEBOLT_ARRAYFRAME. It is hung from the last box and
                // rotated to that box's angle.
                if (bRYes == true)
                {
                    if (bArr1Draw == true)
                    {
                        // The angle starts from the negated array angle and adds 15° for every box
                        // after the first whose type is at or before VRX928LA. It adds 7.5° more
                        // if the first box is such a type. Worked example: SA1 = 0 with three such
                        // boxes gives 2·15° + 7.5° = 37.5°.
                        i = nArr1BoxNum - 1;
                        theta = -SA1 * DegRad;
                        if (nArr1BoxNum > 1)
                        {
                            for (j = 1; j < nArr1BoxNum; j++)
                            {
                                if (Arr1Boxes[j] <= BoxTypes.VRX928LA)
                                {
                                    theta = theta + 15f * DegRad;
                                }
                            }
                        }
                        if (Arr1Boxes[0] <= BoxTypes.VRX928LA)
                        {
                            theta = theta + 7.5f * DegRad;
                        }

                    }
                    else
                    {
                        i = nArr2BoxNum - 1;
                        theta = -SA2 * DegRad;
                        if (nArr2BoxNum > 1)
                        {
                            for (j = 1; j < nArr2BoxNum; j++)
                            {
                                if (Arr2Boxes[j] <= BoxTypes.VRX928LA)
                                {
                                    theta = theta + 15 * DegRad;
                                }
                            }
                        }
                        if (Arr2Boxes[0] <= BoxTypes.VRX928LA)
                        {
                            theta = theta + 7.5 * DegRad;
                        }
                    }
                    cosSA = Math.Cos(theta);
                    sinSA = Math.Sin(theta);
                    float p2_x = 0;
                    float p2_y = 0;
                    Pen bpen = new Pen(Color.Black);
                    bpen.Width = 2;
                    bpen.DashCap = DashCap.Flat;
                    // The anchor is point 3 of the last box's outline, read in stored units. It is
                    // converted only when the corners are mapped to the screen.
                    if (bArr1Draw == true)
                    {
                        p2_x = BoxesCoords1[i, 3].X;
                        p2_y = BoxesCoords1[i, 3].Y;
                    }
                    else
                    {
                        p2_x = BoxesCoords2[i, 3].X;
                        p2_y = BoxesCoords2[i, 3].Y;
                    }
                    // Corners run from the anchor: depth along (−cos, sin), then height along
                    // (−sin, −cos), so the frame hangs below the box. Worked example: anchor (0,
                    // −3), FrrD = 1, FrrH = 0.5 and theta = 0 give (0,−3), (−1,−3), (−1,−3.5) and
                    // (0,−3.5).
                    float x_pt = p2_x - (float)(FrrD * cosSA);
                    float y_pt = p2_y + (float)(FrrD * sinSA);
                    float y_pp = y_pt - (float)(FrrH * cosSA);
                    float x_pp = x_pt - (float)(FrrH * sinSA);
                    float x_pt1 = p2_x - (float)(FrrH * sinSA);
                    float y_pt1 = p2_y - (float)(FrrH * cosSA);
                    if (nUnits == 1)
                    {
                        z[0] = new PointF((float)((p2_x - XminPl) * Wgr), (float)((YmaxPl - p2_y) * Hgr));
                        z[1] = new PointF((float)((x_pt - XminPl) * Wgr), (float)((YmaxPl - y_pt) * Hgr));
                        z[2] = new PointF((float)((x_pp - XminPl) * Wgr), (float)((YmaxPl - y_pp) * Hgr));
                        z[3] = new PointF((float)((x_pt1 - XminPl) * Wgr), (float)((YmaxPl - y_pt1) * Hgr));
                    }
                    else
                    {
                        z[0] = new PointF((float)((p2_x / m2Ft - XminPl) * Wgr), (float)((YmaxPl - p2_y / m2Ft) * Hgr));
                        z[1] = new PointF((float)((x_pt / m2Ft - XminPl) * Wgr), (float)((YmaxPl - y_pt / m2Ft) * Hgr));
                        z[2] = new PointF((float)((x_pp / m2Ft - XminPl) * Wgr), (float)((YmaxPl - y_pp / m2Ft) * Hgr));
                        z[3] = new PointF((float)((x_pt1 / m2Ft - XminPl) * Wgr), (float)((YmaxPl - y_pt1 / m2Ft) * Hgr));
                    }
                    gr.DrawPolygon(bpen, z);
                    bpen.Dispose();

                    // Bottom-frame CG marker: a grey diamond of half-size 2 px at BottomFrameCGX/Y
                    // of the chosen array.
                    float CGB_X;
                    float CGB_Y;
                    if (bArr1Draw == true)
                    {
                        if (nUnits == 1)
                        {
                            CGB_X = (float)((BottomFrameCGX1 - XminPl) * Wgr);
                            CGB_Y = (float)((YmaxPl - BottomFrameCGY1) * Hgr);
                        }
                        else
                        {
                            CGB_X = (float)((BottomFrameCGX1 / m2Ft - XminPl) * Wgr);
                            CGB_Y = (float)((YmaxPl - BottomFrameCGY1 / m2Ft) * Hgr);
                        }
                    }
                    else
                    {
                        if (nUnits == 1)
                        {
                            CGB_X = (float)((BottomFrameCGX2 - XminPl) * Wgr);
                            CGB_Y = (float)((YmaxPl - BottomFrameCGY2) * Hgr);
                        }
                        else
                        {
                            CGB_X = (float)((BottomFrameCGX2 / m2Ft - XminPl) * Wgr);
                            CGB_Y = (float)((YmaxPl - BottomFrameCGY2 / m2Ft) * Hgr);
                        }
                    }
                    PointF[] CGptsB = new PointF[4];
                    CGptsB[0].X = CGB_X;
                    CGptsB[0].Y = CGB_Y + 2;
                    CGptsB[1].X = CGB_X + 2;
                    CGptsB[1].Y = CGB_Y;
                    CGptsB[2].X = CGB_X;
                    CGptsB[2].Y = CGB_Y - 2;
                    CGptsB[3].X = CGB_X - 2;
                    CGptsB[3].Y = CGB_Y;
                    gr.FillPolygon(Brushes.Gray, CGptsB);


                    X = 0;
                    Y = 0;
                    // Bottom holes are offset from the anchor with y mirrored relative to the top
                    // frame, so they lie on the hanging frame. Worked example: anchor (0, −3),
                    // hole (0.2, 0.1) and theta = 0 give BHX1 = −0.2 and BHY1 = −3.1. The
                    // positions are kept in BHX1/BHY1, or BHX2/BHY2.
                    for (i = 0; i < nHoles; i++)
                    {
                        if (bArr1Draw == true)
                        {
                            BHX1[i] = p2_x - (float)(Arr1FrameHolesX[i] * cosSA + Arr1FrameHolesY * sinSA);
                            BHY1[i] = p2_y + (float)(Arr1FrameHolesX[i] * sinSA - Arr1FrameHolesY * cosSA);
                            if (nUnits == 1)
                            {
                                X = (float)((BHX1[i] - XminPl) * Wgr);
                                Y = (float)((YmaxPl - BHY1[i]) * Hgr);
                            }
                            else
                            {
                                X = (float)((BHX1[i] / m2Ft - XminPl) * Wgr);
                                Y = (float)((YmaxPl - BHY1[i] / m2Ft) * Hgr);
                            }
                        }
                        else
                        {
                            BHX2[i] = p2_x - (float)(Arr2FrameHolesX[i] * cosSA + Arr2FrameHolesY * sinSA);
                            BHY2[i] = p2_y + (float)(Arr2FrameHolesX[i] * sinSA - Arr2FrameHolesY * cosSA);
                            if (nUnits == 1)
                            {
                                X = (float)((BHX2[i] - XminPl) * Wgr);
                                Y = (float)((YmaxPl - BHY2[i]) * Hgr);
                            }
                            else
                            {
                                X = (float)((BHX2[i] / m2Ft - XminPl) * Wgr);
                                Y = (float)((YmaxPl - BHY2[i] / m2Ft) * Hgr);
                            }
                        }
                        PointF[] arrFrameHoles = new PointF[4];
                        arrFrameHoles[0].X = X;
                        arrFrameHoles[0].Y = Y + 3;
                        arrFrameHoles[1].X = X + 3;
                        arrFrameHoles[1].Y = Y;
                        arrFrameHoles[2].X = X;
                        arrFrameHoles[2].Y = Y - 3;
                        arrFrameHoles[3].X = X - 3;
                        arrFrameHoles[3].Y = Y;
                        gr.FillPolygon(Brushes.Black, arrFrameHoles);
                    }

                    // For cbFrame index 3, one pickup line is drawn from the last hole computed,
                    // since X and Y keep the final loop value, up to the top edge. If nHoles is 0,
                    // X and Y stay 0 and the line sits at the plot's top-left corner.
                    if (cbFrame.SelectedIndex == 3)
                    {
                        Pen KCpen = new Pen(Color.Blue);
                        KCpen.Width = 2;
                        float KC_X = X;
                        float KC_Y = Y - 1;
                        float pointKC_w = X;
                        PointF pointKC1 = new PointF(KC_X, KC_Y);
                        PointF pointKC2 = new PointF(pointKC_w, 0);
                        PointF[] ptdrawKC = new PointF[4];
                        ptdrawKC[0].X = pointKC1.X;
                        ptdrawKC[0].Y = pointKC1.Y + hNum;
                        ptdrawKC[1].X = pointKC1.X + hNum;
                        ptdrawKC[1].Y = pointKC1.Y;
                        ptdrawKC[2].X = pointKC1.X;
                        ptdrawKC[2].Y = pointKC1.Y - hNum;
                        ptdrawKC[3].X = pointKC1.X - hNum;
                        ptdrawKC[3].Y = pointKC1.Y;
                        gr.FillPolygon(Brushes.Blue, ptdrawKC);

                        PointF[] ptdrawKC1 = new PointF[4];
                        ptdrawKC1[0].X = pointKC2.X;
                        ptdrawKC1[0].Y = pointKC2.Y + hNum;
                        ptdrawKC1[1].X = pointKC2.X + hNum;
                        ptdrawKC1[1].Y = pointKC2.Y;
                        ptdrawKC1[2].X = pointKC2.X;
                        ptdrawKC1[2].Y = pointKC2.Y - hNum;
                        ptdrawKC1[3].X = pointKC2.X - hNum;
                        ptdrawKC1[3].Y = pointKC2.Y;
                        gr.FillPolygon(Brushes.Blue, ptdrawKC1);

                        gr.DrawLine(KCpen, pointKC1, pointKC2);
                        KCpen.Dispose();
                    }
                }
            }
            else
            {
                // Ground-stack support. With a pole option the stack gets a tripod or a pole.
                // Without one, and with no subs, it gets a frame under the last box.
                bool bDrawPole = false;
                int nPoleNumber = 0;
                float RPdepth = 0;
                float NumH = 0;

                // When both arrays are drawn with poles, array 2's sub count replaces array 1's.
                if (bArr1Draw == true && bArr1Pole == true)
                {
                    bDrawPole = true;
                    nPoleNumber = nArr1SubNumGr;
                }
                if (bArr2Draw == true && bArr2Pole == true)
                {
                    bDrawPole = true;
                    nPoleNumber = nArr2SubNumGr;
                }
                if (bDrawPole == true)
                {
                    Pen pole_pen = new Pen(Color.Black);
                    pole_pen.Width = 2;
                    pole_pen.DashCap = DashCap.Flat;
                    // With no subs, a tripod is drawn under the box stack. With subs, a pole is
                    // drawn on the first sub instead.
                    if (nPoleNumber == 0)
                    {
                        PointF OfPts1 = new PointF();
                        PointF OfPts2 = new PointF();
                        PointF OfPts5 = new PointF();
                        PointF OfPts6 = new PointF();
                        PointF OfPts7 = new PointF();
                        float pole_min;

                        X = 0;
                        // The pole's offset along the last box depends on the first ground box
                        // type and on whether the pole is at the front or the rear. A type other
                        // than the three listed leaves X and RPdepth at 0, putting the pole on the
                        // box corner itself.
                        if (bArr1Draw == true)
                        {
                            if (bArr1PoleFront == true)
                            {
                                if (Arr1BoxesGr[0] == BoxTypes.VRX928LA)
                                {
                                    X = data.FS928;
                                }
                                else if (Arr1BoxesGr[0] == BoxTypes.VRX932LA_1)
                                {
                                    X = data.FS932LA;
                                }
                                else if (Arr1BoxesGr[0] == BoxTypes.VRX932LAP)
                                {
                                    X = data.FS932LAP;
                                }
                            }
                            else
                            {
                                if (Arr1BoxesGr[0] == BoxTypes.VRX928LA)
                                {
                                    X = data.RS928;
                                }
                                else if (Arr1BoxesGr[0] == BoxTypes.VRX932LA_1)
                                {
                                    X = data.RS932LA;
                                }
                                else if (Arr1BoxesGr[0] == BoxTypes.VRX932LAP)
                                {
                                    X = data.RS932LAP;
                                }
                            }
                            if (Arr1BoxesGr[0] == BoxTypes.VRX932LAP ||
                        Arr1BoxesGr[0] == BoxTypes.VRX932LA_1)
                            {
                                RPdepth = R932;
                            }
                            else if (Arr1BoxesGr[0] == BoxTypes.VRX928LA)
                            {
                                RPdepth = R928;
                            }

                            // The ground angle turns by −15° for each box after the first. Worked
                            // example: SA1Gr = 10 with three boxes gives 10° − 30° = −20°. The
                            // sign is opposite to the flown angles above.
                            theta = SA1Gr * DegRad;
                            if (nArr1BoxNumGr > 1)
                            {
                                for (i = 1; i < nArr1BoxNumGr; i++)
                                {
                                    theta = theta - 15 * DegRad;
                                }
                            }
                            j = nArr1BoxNumGr - 1;
                            // The offset is shortened by RPdepth·(1 − cos 7.5°). Worked example:
                            // RPdepth = 1 removes about 0.0086 of a unit.
                            X = X - (float)(RPdepth * (1 - Math.Cos(7.5 * DegRad)));
                            double temp = theta - 7.5 * DegRad;
                            // The shortened offset is laid along the direction theta − 7.5° and
                            // subtracted from point 3 of the last box, giving the pole's top
                            // (pole_min, Y) in stored units.
                            float x1 = (float)(-X * Math.Cos(temp));
                            float y1 = (float)(-X * Math.Sin(temp));
                            pole_min = BoxesCoords1[j, 3].X + x1;
                            Y = BoxesCoords1[j, 3].Y + y1;
                        }
                        else
                        {
                            if (bArr2PoleFront == true)
                            {
                                if (Arr2BoxesGr[0] == BoxTypes.VRX928LA)
                                {
                                    X = data.FS928;
                                }
                                else if (Arr2BoxesGr[0] == BoxTypes.VRX932LA_1)
                                {
                                    X = data.FS932LA;
                                }
                                else if (Arr2BoxesGr[0] == BoxTypes.VRX932LAP)
                                {
                                    X = data.FS932LAP;
                                }
                            }
                            else
                            {
                                if (Arr2BoxesGr[0] == BoxTypes.VRX928LA)
                                {
                                    X = data.RS928;
                                }
                                else if (Arr2BoxesGr[0] == BoxTypes.VRX932LA_1)
                                {
                                    X = data.RS932LA;
                                }
                                else if (Arr2BoxesGr[0] == BoxTypes.VRX932LAP)
                                {
                                    X = data.RS932LAP;
                                }
                            }
                            if (Arr2BoxesGr[0] == BoxTypes.VRX932LAP ||
                        Arr2BoxesGr[0] == BoxTypes.VRX932LA_1)
                            {
                                RPdepth = R932;
                            }
                            else if (Arr2BoxesGr[0] == BoxTypes.VRX928LA)
                            {
                                RPdepth = R928;
                            }

                            theta = SA2Gr * DegRad;
                            if (nArr2BoxNumGr > 1)
                            {
                                for (i = 1; i < nArr2BoxNumGr; i++)
                                {
                                    theta = theta - 15 * DegRad;
                                }
                            }
                            j = nArr2BoxNumGr - 1;
                            X = X - (float)(RPdepth * (1 - Math.Cos(7.5 * DegRad)));
                            double temp = theta - 7.5 * DegRad;
                            float x1 = (float)(-X * Math.Cos(temp));
                            float y1 = (float)(-X * Math.Sin(temp));
                            pole_min = BoxesCoords2[j, 3].X + x1;
                            Y = BoxesCoords2[j, 3].Y + y1;
                        }
                        // Tripod: a vertical line from the pole top down NumH world units, then
                        // two legs from a point a quarter of NumH above the foot to points
                        // 0.4·NumH left and right at foot level. Worked example: NumH = 2 and Wgr
                        // = Hgr = 50 give a 100-px pole, legs starting 25 px above its foot and
                        // feet 40 px to each side.
                        if (nUnits == 1)
                        {
                            NumH = data.Htripod;
                            OfPts1 = new PointF((float)((pole_min - XminPl) * Wgr), (float)((YmaxPl - Y) * Hgr));
                            OfPts2 = new PointF(OfPts1.X, (float)(OfPts1.Y + NumH * Hgr));
                            OfPts5 = new PointF(OfPts1.X, (OfPts2.Y - 0.25f * NumH * Hgr));
                            OfPts6 = new PointF(OfPts1.X - 0.4f * NumH * Wgr, OfPts2.Y);
                            OfPts7 = new PointF(OfPts1.X + 0.4f * NumH * Wgr, OfPts2.Y);
                        }
                        else
                        {
                            NumH = data.Htripod / m2Ft;
                            OfPts1 = new PointF((float)((pole_min / m2Ft - XminPl) * Wgr), (float)((YmaxPl - Y / m2Ft) * Hgr));
                            OfPts2 = new PointF(OfPts1.X, (float)(OfPts1.Y + NumH * Hgr));
                            OfPts5 = new PointF(OfPts1.X, (OfPts2.Y - 0.25f * NumH * Hgr));
                            OfPts6 = new PointF(OfPts1.X - 0.4f * NumH * Wgr, OfPts2.Y);
                            OfPts7 = new PointF(OfPts1.X + 0.4f * NumH * Wgr, OfPts2.Y);
                        }
                        gr.DrawLine(pole_pen, OfPts1, OfPts2);
                        gr.DrawLine(pole_pen, OfPts5, OfPts6);
                        gr.DrawLine(pole_pen, OfPts5, OfPts7);
                    }
                    else
                    {
                        PointF wfPts1, wfPts2;
                        if (bArr1Draw == true)
                        {
                            // The pole offset depends on the first sub's type: X915 for VRX915S,
                            // X918 for every other type.
                            if (Arr1SubGr[0] == BoxTypes.VRX915S)
                            {
                                X = data.X915;
                            }
                            else
                            {
                                X = data.X918;
                            }

                            if (nUnits == 1)
                            {
                                // The pole starts at point 0 of the first sub (row nArr1BoxNumGr),
                                // shifted left by that offset, and rises Hpole world units
                                // straight up the screen.
                                wfPts1 = new PointF((float)((BoxesCoords1[nArr1BoxNumGr, 0].X - X - XminPl) * Wgr), (float)((YmaxPl - BoxesCoords1[nArr1BoxNumGr, 0].Y) * Hgr));
                                wfPts2 = new PointF(wfPts1.X, (float)((YmaxPl - (BoxesCoords1[nArr1BoxNumGr, 0].Y + data.Hpole)) * Hgr));
                            }
                            else
                            {
                                wfPts1 = new PointF((float)(((BoxesCoords1[nArr1BoxNumGr, 0].X - X) / m2Ft - XminPl) * Wgr), (float)((YmaxPl - BoxesCoords1[nArr1BoxNumGr, 0].Y / m2Ft) * Hgr));
                                // When nUnits is not 1, the top y is (sub y + Hpole) / m2Ft, so
                                // Hpole is in the same stored units as the coordinates.
                                wfPts2 = new PointF(wfPts1.X, (float)((YmaxPl - (BoxesCoords1[nArr1BoxNumGr, 0].Y + data.Hpole) / m2Ft) * Hgr));
                            }

                        }
                        else
                        {
                            if (Arr2SubGr[0] == BoxTypes.VRX915S)
                            {
                                X = data.X915;
                            }
                            else
                            {
                                X = data.X918;
                            }
                            if (nUnits == 1)
                            {
                                wfPts1 = new PointF((float)((BoxesCoords2[nArr2BoxNumGr, 0].X - X - XminPl) * Wgr), (float)((YmaxPl - BoxesCoords2[nArr2BoxNumGr, 0].Y) * Hgr));
                                wfPts2 = new PointF(wfPts1.X, (float)((YmaxPl - (BoxesCoords2[nArr2BoxNumGr, 0].Y + data.Hpole)) * Hgr));
                            }
                            else
                            {
                                wfPts1 = new PointF((float)(((BoxesCoords2[nArr2BoxNumGr, 0].X - X) / m2Ft - XminPl) * Wgr), (float)((YmaxPl - BoxesCoords2[nArr2BoxNumGr, 0].Y / m2Ft) * Hgr));
                                wfPts2 = new PointF(wfPts1.X, (float)((YmaxPl - (BoxesCoords2[nArr2BoxNumGr, 0].Y + data.Hpole) / m2Ft) * Hgr));
                            }
                        }
                        gr.DrawLine(pole_pen, wfPts1, wfPts2);
                    }
                    pole_pen.Dispose();
                }
                else if (bArr1Draw == true && nArr1SubNumGr == 0 || bArr2Draw == true && nArr2SubNumGr == 0)
                {
                    // The && checks bind before the ||, so this branch runs when a drawn array has
                    // no subs and no pole was drawn.
                    if (bArr1Draw == true)
                    {
                        // With no subs, this index is the last ground box.
                        i = nArr1BoxNumGr + nArr1SubNumGr - 1;
                        // The angle starts at −SA1Gr, adds 15° for each box after the first and
                        // adds a final 7.5°. Worked example: SA1Gr = 10 with three boxes gives
                        // −10° + 30° + 7.5° = 27.5°.
                        theta = -SA1Gr * DegRad;
                        if (nArr1BoxNumGr > 1)
                        {
                            for (j = 1; j < nArr1BoxNumGr; j++)
                            {
                                theta = theta + 15f * DegRad;
                            }
                        }
                        theta = theta + 7.5f * DegRad;
                    }
                    else
                    {
                        i = nArr2BoxNumGr + nArr2SubNumGr - 1;
                        theta = -SA2Gr * DegRad;
                        if (nArr2BoxNumGr > 1)
                        {
                            for (j = 1; j < nArr2BoxNumGr; j++)
                            {
                                theta = theta + 15f * DegRad;
                            }
                        }
                        theta = theta + 7.5f * DegRad;
                    }
                    cosSA = Math.Cos(theta);
                    sinSA = Math.Sin(theta);
                    float p2_x = 0;
                    float p2_y = 0;
                    Pen bpen = new Pen(Color.Black);
                    bpen.Width = 2;
                    bpen.DashCap = DashCap.Flat;
                    if (bArr1Draw == true)
                    {
                        // As in the flown bottom frame, the frame hangs from point 3 of the last
                        // box, read in stored units.
                        p2_x = BoxesCoords1[i, 3].X;
                        p2_y = BoxesCoords1[i, 3].Y;
                    }
                    else
                    {
                        p2_x = BoxesCoords2[i, 3].X;
                        p2_y = BoxesCoords2[i, 3].Y;
                    }
                    // This frame uses the top-frame sizes FrD and FrH, which are zero unless the
                    // option is EYEBOLT_MAINFRAME or BOTH. The stored feet are divided by fUnit, so
                    // they map in the unit system shown.
                    float fUnit = (nUnits == 1) ? 1f : m2Ft;
                    z[0] = new PointF((float)((p2_x / fUnit - XminPl) * Wgr), (float)((YmaxPl - p2_y / fUnit) * Hgr));
                    float x_pt = p2_x - (float)(FrD * cosSA);
                    float y_pt = p2_y + (float)(FrD * sinSA);
                    z[1] = new PointF((float)((x_pt / fUnit - XminPl) * Wgr), (float)((YmaxPl - y_pt / fUnit) * Hgr));
                    float x_pp = x_pt - (float)(FrH * sinSA);
                    float y_pp = y_pt - (float)(FrH * cosSA);
                    z[2] = new PointF((float)((x_pp / fUnit - XminPl) * Wgr), (float)((YmaxPl - y_pp / fUnit) * Hgr));
                    float x_pt1 = p2_x - (float)(FrH * sinSA);
                    float y_pt1 = p2_y - (float)(FrH * cosSA);
                    z[3] = new PointF((float)((x_pt1 / fUnit - XminPl) * Wgr), (float)((YmaxPl - y_pt1 / fUnit) * Hgr));
                    gr.DrawPolygon(bpen, z);
                    bpen.Dispose();

                    X = 0;
                    Y = 0;
                    // Holes computed here overwrite THX1/THY1, the same arrays the flown top frame
                    // fills. They stay in feet and are divided by fUnit when mapped.
                    for (i = 0; i < nHoles; i++)
                    {
                        if (bArr1Draw == true)
                        {
                            THX1[i] = p2_x - (float)(Arr1FrameHolesX[i] * cosSA + Arr1FrameHolesY * sinSA);
                            THY1[i] = p2_y + (float)(Arr1FrameHolesX[i] * sinSA - Arr1FrameHolesY * cosSA);
                            X = (float)((THX1[i] / fUnit - XminPl) * Wgr);
                            Y = (float)((YmaxPl - THY1[i] / fUnit) * Hgr);
                        }
                        else
                        {
                            THX2[i] = p2_x - (float)(Arr2FrameHolesX[i] * cosSA + Arr2FrameHolesY * sinSA);
                            THY2[i] = p2_y + (float)(Arr2FrameHolesX[i] * sinSA - Arr2FrameHolesY * cosSA);
                            X = (float)((THX2[i] / fUnit - XminPl) * Wgr);
                            Y = (float)((YmaxPl - THY2[i] / fUnit) * Hgr);
                        }
                        // Black filled diamond of half-size 3 px, the same hole marker the flown
                        // frames use.
                        PointF[] arrFrameHoles = new PointF[4];
                        arrFrameHoles[0].X = X;
                        arrFrameHoles[0].Y = Y + 3;
                        arrFrameHoles[1].X = X + 3;
                        arrFrameHoles[1].Y = Y;
                        arrFrameHoles[2].X = X;
                        arrFrameHoles[2].Y = Y - 3;
                        arrFrameHoles[3].X = X - 3;
                        arrFrameHoles[3].Y = Y;
                        gr.FillPolygon(Brushes.Black, arrFrameHoles);
                    }
                }
            }
        }
    }
}
