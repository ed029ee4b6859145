using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;

namespace ZALROTO
{
    public partial class LACVRX : Form
    {

        private void DrawArrayRays(int N, Graphics gr)
        {
            PointF p1 = new PointF();
            PointF p2 = new PointF();
            PointF k1 = new PointF(), k2 = new PointF();
            PointF k3 = new PointF();
            PointF[] pIntersect = new PointF[4];
            Boolean[] bIntersect = new Boolean[4];
            float[] dint = new float[4];

            float SAngle = 0.0f;
            double Ang = 0;
            float OffrX = 0.0f, OffrY = 0.0f;
            double dtmp;
            System.Drawing.Pen Pn = new Pen(Color.Black);
            Pn.Width = 0.7f;

            int nBoxes = 0;
            // N=1 - Array 1
            // N=2 - Array 2

            if ((N == 1))
            {
                if (bArr1Flown)
                {
                    nBoxes = nArr1BoxNum;
                }
                else if (bArr1Pole)
                {
                    nBoxes = nArr1BoxNumGr;
                }
                else
                {
                    nBoxes = nArr1BoxNumGr + nArr1SubNumGr;
                }
                if (bArr1Sel)
                {
                    OffrX = mXb;
                    OffrY = mYb;
                }
                else if (bArr1Flown)
                {
                    OffrX = Arr1TopX;
                    OffrY = Arr1TopY;
                }
                else
                {
                    OffrX = Arr1GrTopX;
                    OffrY = Arr1GrTopY;
                }
            }
            else if ((N == 2))
            {
                if (bArr2Flown)
                {
                    nBoxes = nArr2BoxNum;
                }
                else if (bArr2Pole)
                {
                    nBoxes = nArr2BoxNumGr;
                }
                else
                {
                    nBoxes = nArr2BoxNumGr + nArr2SubNumGr;
                }
                if (bArr2Sel)
                {
                    OffrX = mXb;
                    OffrY = mYb;
                }
                else if (bArr2Flown)
                {
                    OffrX = Arr2TopX;
                    OffrY = Arr2TopY;
                }
                else
                {
                    OffrX = Arr2GrTopX;
                    OffrY = Arr2GrTopY;
                }
            }
           
            {
                float dXr = XGrmin;
                float dYr = YGrmin;
                if (nUnits == 2)
                {
                    dXr = dXr * m2Ft;
                    dYr = dYr * m2Ft;
                }
                // Each cabinet aims relative to the one above it, so SAngle accumulates across the
                // loop: box 0 takes the negated start angle and every later box adds its splay to
                // the previous value. Reordering or skipping iterations changes every angle after
                // that point.
                for (int j = 0; j < nBoxes; j++)
                {
                    if ((j == 0))
                    {
                        if ((N == 1))
                        {
                            if (bArr1Flown)
                            {
                                SAngle = -SA1;
                            }
                            else
                            {
                                SAngle = -SA1Gr;
                            }
                        }
                        else
                        {
                            if (bArr2Flown)
                            {
                                SAngle = -SA2;
                            }
                            else
                            {
                                SAngle = -SA2Gr;
                            }
                        }
                    }
                    else
                    {
                        if ((N == 1))
                        {
                            if (bArr1Flown)
                            {
                                // A flown box whose predecessor has code 2 or below adds 15
                                // degrees. If only the current box has such a code, it adds 7.5
                                // degrees. Otherwise the angle is carried over unchanged. For
                                // example, a start angle of 10 gives -10, then -10 + 15 = 5, then
                                // 20 for three boxes of that kind.
                                if ((int)Arr1Boxes[j - 1] <= 2)
                                {
                                    SAngle = SAngle + 15;
                                }
                                else if ((int)Arr1Boxes[j] <= 2)
                                {
                                    SAngle = SAngle + 7.5f;
                                }
                            }
                            else
                            {
                                // Ground-stacked boxes come first with 15-degree steps. The first
                                // box past nArr1BoxNumGr, the first sub, adds 7.5 degrees, and
                                // later subs keep that angle.
                                if ((j < nArr1BoxNumGr))
                                {
                                    SAngle = SAngle + 15;
                                }
                                else if ((j == nArr1BoxNumGr))
                                {
                                    SAngle = SAngle + 7.5f;
                                }
                            }
                        }
                        else
                        {
                            if (bArr2Flown)
                            {
                                if ((int)Arr2Boxes[j - 1] <= 2)
                                {
                                    SAngle = SAngle + 15;
                                }
                                else if ((int)Arr2Boxes[j] <= 2)
                                {
                                    SAngle = SAngle + 7.5f;
                                }
                            }
                            else
                            {
                                if ((j < nArr2BoxNumGr))
                                {
                                    SAngle = SAngle + 15;
                                }
                                else if ((j == nArr2BoxNumGr))
                                {
                                    SAngle = SAngle + 7.5f;
                                }
                            }
                        }
                    }
                    Ang = SAngle * DegRad;

                    if ((N == 1))
                    {
                        if (bArr1Flown)
                        {
                            // Boxes with code 2 or below launch their ray from the midpoint of
                            // corners 6 and 7. Other boxes use the midpoint of corners 0 and 3.
                            // The corners are offset by the array top or by the dragged position
                            // mXb/mYb.
                            if ((int)Arr1Boxes[j] <= 2)
                            {
                                p1.X = OffrX + (BoxesCoords1[j, 6].X + BoxesCoords1[j, 7].X) / 2;
                                p1.Y = OffrY + (BoxesCoords1[j, 6].Y + BoxesCoords1[j, 7].Y) / 2;
                            }
                            else
                            {
                                p1.X = OffrX + (BoxesCoords1[j, 0].X + BoxesCoords1[j, 3].X) / 2;
                                p1.Y = OffrY + (BoxesCoords1[j, 0].Y + BoxesCoords1[j, 3].Y) / 2;
                            }
                        }
                        else
                        {
                            if ((j < nArr1BoxNumGr))
                            {
                                p1.X = OffrX + (BoxesCoords1[j, 6].X + BoxesCoords1[j, 7].X) / 2;
                                p1.Y = OffrY + (BoxesCoords1[j, 6].Y + BoxesCoords1[j, 7].Y) / 2;
                            }
                            else
                            {
                                p1.X = OffrX + (BoxesCoords1[j, 0].X + BoxesCoords1[j, 3].X) / 2;
                                p1.Y = OffrY + (BoxesCoords1[j, 0].Y + BoxesCoords1[j, 3].Y) / 2;
                            }
                        }
                    }
                    else if ((N == 2))
                    {
                        if (bArr2Flown)
                        {
                            if ((int)Arr2Boxes[j] <= 2)
                            {
                                p1.X = OffrX + (BoxesCoords2[j, 6].X + BoxesCoords2[j, 7].X) / 2;
                                p1.Y = OffrY + (BoxesCoords2[j, 6].Y + BoxesCoords2[j, 7].Y) / 2;
                            }
                            else
                            {
                                p1.X = OffrX + (BoxesCoords2[j, 0].X + BoxesCoords2[j, 3].X) / 2;
                                p1.Y = OffrY + (BoxesCoords2[j, 0].Y + BoxesCoords2[j, 3].Y) / 2;
                            }
                        }
                        else
                        {
                            if ((j < nArr2BoxNumGr))
                            {
                                p1.X = OffrX + (BoxesCoords2[j, 6].X + BoxesCoords2[j, 7].X) / 2;
                                p1.Y = OffrY + (BoxesCoords2[j, 6].Y + BoxesCoords2[j, 7].Y) / 2;
                            }
                            else
                            {
                                p1.X = OffrX + (BoxesCoords2[j, 0].X + BoxesCoords2[j, 3].X) / 2;
                                p1.Y = OffrY + (BoxesCoords2[j, 0].Y + BoxesCoords2[j, 3].Y) / 2;
                            }
                        }
                    }
                    // p2 is only a direction point 10 units along the aim. LineSLineS takes the
                    // ray from p1 through p2, so the length does not limit the ray. Y is
                    // subtracted because room Y grows upward while the angle is measured downward
                    // from horizontal.
                    p2.X = p1.X + (float)(10 * Math.Cos(Ang));
                    p2.Y = p1.Y - (float)(10 * Math.Sin(Ang));

                    // Draw beams

                    if ((N == 1) & (j == nRayNum))
                    {
                        // The pen is reused across boxes, so a later dashed ray changes it again.
                        // Once solid, the style stays until the next DashPattern assignment, which
                        // switches it back to custom dashes.
                        Pn.DashStyle = DashStyle.Solid;
                    }
                    else if ((N == 2) & (j == nRayNum - 7))
                    {
                        Pn.DashStyle = DashStyle.Solid;
                    }
                    else
                    {
                        if ((N == 1))
                        {
                            if (bArr1Flown)
                            {
                                if ((int)Arr1Boxes[j] <= 2)
                                {
                                    Pn.DashPattern = new float[] {
									5,
									3
								};
                                }
                                else
                                {
                                    Pn.DashPattern = new float[] {
									10,
									6
								};
                                }
                            }
                            else
                            {
                                if ((j < nArr1BoxNumGr))
                                {
                                    Pn.DashPattern = new float[] {
									5,
									3
								};
                                }
                                else
                                {
                                    Pn.DashPattern = new float[] {
									10,
									6
								};
                                }
                            }
                        }
                        else
                        {
                            if (bArr2Flown)
                            {
                                if ((int)Arr2Boxes[j] <= 2)
                                {
                                    Pn.DashPattern = new float[] {
									5,
									3
								};
                                }
                                else
                                {
                                    Pn.DashPattern = new float[] {
									10,
									6
								};
                                }
                            }
                            else
                            {
                                if ((j < nArr2BoxNumGr))
                                {
                                    Pn.DashPattern = new float[] {
									5,
									3
								};
                                }
                                else
                                {
                                    Pn.DashPattern = new float[] {
									10,
									6
								};
                                }
                            }
                        }
                    }

                    // dmin starts at 10000 as a sentinel larger than any expected ray length. If
                    // no enabled plane is hit, bIp stays false and the ray falls through to the
                    // room-wall search.
                    bool bIp = false;
                    int im;
                    float dmin = 10000.0f;
                    // find all intersection of rays with sections of polygons
                    if (bRaysSh)
                    {
                        // Each of the four audience planes is a segment (X0,Y0)-(X1,Y1), stored as
                        // PlaneCoords[i,0..3] in the order X0, X1, Y0, Y1. dtmp is the hit
                        // parameter along that plane segment, so the hit point is k1 +
                        // dtmp*(k2-k1).
                        for (int i = 0; i < 4; i++)
                        {
                            if (bDrawPL[i])
                            {
                                k1.X = PlaneCoords[i, 0];
                                k1.Y = PlaneCoords[i, 2];
                                k2.X = PlaneCoords[i, 1];
                                k2.Y = PlaneCoords[i, 3];
                                dtmp = 0.0d;
                                if (LineSLineS(k1, k2, p1, p2, out dtmp))
                                {
                                    pIntersect[i].X = (float)(k1.X + dtmp * (k2.X - k1.X));
                                    pIntersect[i].Y = (float)(k1.Y + dtmp * (k2.Y - k1.Y));
                                    dint[i] = Distance(p1.X, p1.Y, pIntersect[i].X, pIntersect[i].Y);
                                    bIntersect[i] = true;
                                    bIp = true;
                                }
                                else
                                {
                                    bIntersect[i] = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        bIp = false;
                    }
                    // select closest section of polygon
                    int isc = 0;
                    dmin = 10000.0f;
                    if ((N == 1))
                    {
                        // Ray storage is shared by both arrays: array 1 uses pRst/pRend slots 0
                        // and up, and array 2 uses slots 7 and up. An array must therefore not
                        // exceed 7 boxes without overlapping the other.
                        im = j;
                    }
                    else
                    {
                        im = j + 7;
                    }
                    // The nearest plane hit wins, so a ray ends on the first audience surface it
                    // meets.
                    if (bIp)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            if ((bDrawPL[i] && bIntersect[i] && (dmin > dint[i])))
                            {
                                dmin = dint[i];
                                isc = i;
                            }
                        }
                        pRst[im] = p1;
                        pRend[im] = pIntersect[isc];
                        gr.DrawLine(Pn, (pRst[im].X - dXr) * Xint, (panelRoom.Height - (pRst[im].Y - dYr) * Yint), (pRend[im].X - dXr) * Xint, (panelRoom.Height - (pRend[im].Y - dYr) * Yint));
                    }
                    else if ((SAngle >= -90f) & (SAngle <= 90))
                    {
                        // get closest wall
                        if ((nUnits == 1))
                        {
                            k1.X = dXr + RW;
                            k2.Y = dYr + RH;
                        }
                        else
                        {
                            k1.X = dXr + RW * m2Ft;
                            k2.Y = dYr + RH * m2Ft;
                        }

                        k1.Y = dYr;
                        k2.X = k1.X;

                        if (LineSLineS(k1, k2, p1, p2, out dtmp))
                        {
                            k3.X = (float)(k1.X + dtmp * (k2.X - k1.X));
                            k3.Y = (float)(k1.Y + dtmp * (k2.Y - k1.Y));
                            pRst[im] = p1;
                            pRend[im] = k3;
                            gr.DrawLine(Pn, (pRst[im].X - dXr) * Xint, (panelRoom.Height - (pRst[im].Y - dYr) * Yint), (pRend[im].X - dXr) * Xint, (panelRoom.Height - (pRend[im].Y - dYr) * Yint));
                        }
                        else
                        {
                            k1.X = dXr;
                            if ((nUnits == 1))
                            {
                                k2.X = dXr + RW;
                            }
                            else
                            {
                                k2.X = dXr + RW * m2Ft;
                            }
                            // Positive angles point downward after the sign flip in p2.Y, so 0..90
                            // degrees targets the floor at dYr. Negative angles target the ceiling
                            // at dYr + RH.
                            if (((SAngle >= 0f) & (SAngle <= 90)))
                            {
                                k1.Y = dYr;
                            }
                            else if ((nUnits == 1))
                            {
                                k1.Y = dYr + RH;
                            }
                            else
                            {
                                k1.Y = dYr + RH * m2Ft;
                            }
                            k2.Y = k1.Y;
                            if (LineSLineS(k1, k2, p1, p2, out dtmp))
                            {
                                k3.X = (float)(k1.X + dtmp * (k2.X - k1.X));
                                k3.Y = (float)(k1.Y + dtmp * (k2.Y - k1.Y));
                                pRst[im] = p1;
                                pRend[im] = k3;
                                gr.DrawLine(Pn, (pRst[im].X - dXr) * Xint, (panelRoom.Height - (pRst[im].Y - dYr) * Yint), (pRend[im].X - dXr) * Xint, (panelRoom.Height - (pRend[im].Y - dYr) * Yint));
                            }
                        }
                    }
                    else if ((SAngle > 90f))
                    {
                        k1.X = dXr;
                        k1.Y = dYr;
                        if ((nUnits == 1))
                        {
                            k2.X = dXr + RW;
                        }
                        else
                        {
                            k2.X = dXr + RW * m2Ft;
                        }
                        k2.Y = k1.Y;
                        if (LineSLineS(k1, k2, p1, p2, out dtmp))
                        {
                            k3.X = (float)(k1.X + dtmp * (k2.X - k1.X));
                            k3.Y = (float)(k1.Y + dtmp * (k2.Y - k1.Y));
                            pRst[im] = p1;
                            pRend[im] = k3;
                            gr.DrawLine(Pn, (pRst[im].X - dXr) * Xint, (panelRoom.Height - (pRst[im].Y - dYr) * Yint), (pRend[im].X - dXr) * Xint, (panelRoom.Height - (pRend[im].Y - dYr) * Yint));
                        }
                        else
                        {
                            k1.X = dXr;
                            k1.Y = dYr;
                            if ((nUnits == 1))
                            {
                                k2.Y = dYr + RH;
                            }
                            else
                            {
                                k2.Y = dYr + RH * m2Ft;
                            }
                            k2.X = k1.X;
                            if (LineSLineS(k1, k2, p1, p2, out dtmp))
                            {
                                k3.X = (float)(k1.X + dtmp * (k2.X - k1.X));
                                k3.Y = (float)(k1.Y + dtmp * (k2.Y - k1.Y));
                                pRst[im] = p1;
                                pRend[im] = k3;
                                gr.DrawLine(Pn, (pRst[im].X - dXr) * Xint, (panelRoom.Height - (pRst[im].Y - dYr) * Yint), (pRend[im].X - dXr) * Xint, (panelRoom.Height - (pRend[im].Y - dYr) * Yint));
                            }
                        }
                    }
                }
            }
            // The single pen is created once for all rays and disposed here. Drawing calls above
            // must not keep a reference to it.
            if ((Pn != null))
                Pn.Dispose();
        }

        /// <summary>
        /// Draws the -3/-6/-9 dB marker segments and, for each checked frequency, the SPL curve
        /// over every enabled plane. It returns early if the background SPL calculation is being
        /// cancelled or has no data yet.
        /// </summary>
        private void DrawSPL1(Graphics gr)
        {
            // Draw SPL for selected frequency and array
            if (bgWorkerSPL.CancellationPending)
                return;
            if (!bDataSPL)
                return;
            int nCol;

            float dXr = XGrmin;
            float dYr = YGrmin;
            if (nUnits == 2)
            {
                dXr = dXr * m2Ft;
                dYr = dYr * m2Ft;
            }
            Font FontTitle = new Font("Arial", 8);
            try
            {
                System.Drawing.PointF p1, p2;

                float dty = FontTitle.GetHeight(gr);
                for (int i = 0; i < 4; i++)
                {
                    // nAngS/nAngE of -1 means no rays hit this plane. nCol counts the covered ray
                    // columns, so start 2 and end 5 give 4 points. A single column gives no line
                    // and is skipped.
                    if ((bDrawPL[i] & nAngS[i] != -1 & nAngE[i] != -1))
                    {
                        nCol = nAngE[i] - nAngS[i] + 1;
                        Pen pL;
                        if ((nCol > 1))
                        {
                            using (pL = new Pen(System.Drawing.Color.Green))
                            {
                                p1 = new System.Drawing.PointF((Pnt3a[i].X - dXr) * Xint, (panelRoom.Height - (Pnt3a[i].Y - dYr) * Yint));
                                p2 = new System.Drawing.PointF((Pnt3b[i].X - dXr) * Xint, (panelRoom.Height - (Pnt3b[i].Y - dYr) * Yint));
                                gr.DrawLine(pL, p1, p2);
                                // Only the plane chosen as nHstPl carries the text labels, so the
                                // labels are not repeated on every plane.
                                if ((i == nHstPl))
                                    gr.DrawString("-3dB", FontTitle, Brushes.Black, p1.X, p1.Y - dty);

                                p1 = new System.Drawing.PointF((Pnt6a[i].X - dXr) * Xint, (panelRoom.Height - (Pnt6a[i].Y - dYr) * Yint));
                                p2 = new System.Drawing.PointF((Pnt6b[i].X - dXr) * Xint, (panelRoom.Height - (Pnt6b[i].Y - dYr) * Yint));
                                gr.DrawLine(pL, p1, p2);
                                if ((i == nHstPl))
                                    gr.DrawString("-6dB", FontTitle, Brushes.Black, p1.X, p1.Y - dty);

                                p1 = new System.Drawing.PointF((Pnt9a[i].X - dXr) * Xint, (panelRoom.Height - (Pnt9a[i].Y - dYr) * Yint));
                                p2 = new System.Drawing.PointF((Pnt9b[i].X - dXr) * Xint, (panelRoom.Height - (Pnt9b[i].Y - dYr) * Yint));
                                gr.DrawLine(pL, p1, p2);
                                if ((i == nHstPl))
                                    gr.DrawString("-9dB", FontTitle, Brushes.Black, p1.X, p1.Y - dty);
                            }
                        }
                        nCol = nAngE[i] - nAngS[i] + 1;

                        if ((nCol > 1))
                        {
                            bool bSC = false;
                            bool bLSC = false;

                            // Calculate array size
                            if ((i == 0))
                            {
                                if ((bCr[0]))
                                {
                                    pntsSPL = new System.Drawing.PointF[nCol + 1];
                                    bSC = true;
                                }
                                else
                                {
                                    pntsSPL = new System.Drawing.PointF[nCol];
                                }
                            }
                            else if ((i == 3))
                            {
                                if ((bCr[2]))
                                {
                                    pntsSPL = new System.Drawing.PointF[nCol + 1];
                                    bLSC = true;
                                }
                                else
                                {
                                    pntsSPL = new System.Drawing.PointF[nCol];
                                }
                            }
                            else
                            {
                                // check on crossover
                                int a1 = nCol;
                                if ((bCr[i - 1]))
                                {
                                    a1++;
                                    bLSC = true;
                                }
                                if ((bCr[i]))
                                {
                                    a1++;
                                    bSC = true;
                                }
                                pntsSPL = new System.Drawing.PointF[a1];
                            }

                            // Each frequency slot index 0..3 selects its own PntsCr column and
                            // point set. DrawSPLline fills the shared pntsSPL buffer allocated
                            // above, so the calls must run one after another.
                            if ((chbFreq1.Checked))
                            {
                                using (System.Drawing.Pen Pn1 = new Pen(System.Drawing.Color.Red))
                                {
                                    Pn1.Width = 2.0f;
                                    Pn1.LineJoin = LineJoin.Bevel;
                                    DrawSPLline(gr, Pn1, bSC, i, nCol, bLSC, cbFreq1.SelectedIndex, 0, PntsPl1);
                                }
                            }
                            if ((chbFreq2.Checked))
                            {
                                using (System.Drawing.Pen Pn1 = new Pen(System.Drawing.Color.Black))
                                {
                                    Pn1.Width = 2.0f;
                                    Pn1.LineJoin = LineJoin.Bevel;
                                    DrawSPLline(gr, Pn1, bSC, i, nCol, bLSC, cbFreq2.SelectedIndex, 1, PntsPl2);
                                }
                            }
                            if ((chbFreq3.Checked))
                            {
                                using (System.Drawing.Pen Pn1 = new Pen(System.Drawing.Color.Green))
                                {
                                    Pn1.Width = 2.0f;
                                    Pn1.LineJoin = LineJoin.Bevel;
                                    DrawSPLline(gr, Pn1, bSC, i, nCol, bLSC, cbFreq3.SelectedIndex, 2, PntsPl3);
                                }
                            }
                            if ((chbFreq4.Checked))
                            {
                                using (System.Drawing.Pen Pn1 = new Pen(System.Drawing.Color.Blue))
                                {
                                    Pn1.Width = 2.0f;
                                    Pn1.LineJoin = LineJoin.Bevel;
                                    DrawSPLline(gr, Pn1, bSC, i, nCol, bLSC, cbFreq4.SelectedIndex, 3, PntsPl4);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                if (FontTitle != null)
                    FontTitle.Dispose();
            }
        }

        /// <summary>
        /// Draws one SPL curve for plane iPl in panel pixels, clipping it to the panel rectangle.
        /// It collects the visible points in pntsSPL and inserts boundary crossings where the curve
        /// enters or leaves the panel. A leading crossover point is used when bS is set, and a
        /// trailing one when bL is set. The buffer must be at least nP plus the crossover count
        /// long.
        /// </summary>
        private void DrawSPLline(Graphics gr, System.Drawing.Pen pen, bool bS, int iPl, int nP, bool bL, int Ind, int nFr, System.Drawing.PointF[][] PntsPl)
        {
            int n;
            float a, b;
            float aa = 0, bb = 0;
            float a1 = 0;
            float b1 = 0;
            PointF[] p3 = null;

            bool bFirst = true;
            int m = 0;
            double dtmp1, dtmp2;
            // p1, p2, p3r and p4 are the panel corners: top-left, top-right, bottom-left and
            // bottom-right. Each clip edge is the segment between two of them, and dtmp1 is the
            // fraction along that edge. For example, 0.25 on a 400-pixel-wide panel gives x = 100.
            PointF p1 = new PointF(0, 0);
            PointF p2 = new PointF(panelRoom.Width, 0);
            PointF p3r = new PointF(0, panelRoom.Height);
            PointF p4 = new PointF(panelRoom.Width, panelRoom.Height);
            PointF pi1, pi2;
            float dXr = XGrmin;
            float dYr = YGrmin;
            if (nUnits == 2)
            {
                dXr = dXr * m2Ft;
                dYr = dYr * m2Ft;
            }
            if ((bS))
            {
                // A crossover point at (0,0) is treated as unset and skipped.
                if ((PntsCr[iPl, nFr].X != 0.0f | PntsCr[iPl, nFr].Y != 0.0f))
                {
                    a = (PntsCr[iPl, nFr].X - dXr) * Xint;
                    b = panelRoom.Height - (PntsCr[iPl, nFr].Y - dYr) * Yint;
                    if ((a >= 0 & a <= panelRoom.Width & b >= 0 & b <= panelRoom.Height))
                    {
                        if ((bFirst))
                        {
                            bFirst = false;
                            pntsSPL[0] = new System.Drawing.PointF(a, b);
                            m = 1;
                            a1 = a;
                            b1 = b;
                        }
                    }
                }
            }
            // With a leading crossover the curve index is shifted by one, so the loop stops before
            // writing past pntsSPL.
            int j1 = 0;
            if ((bS))
                j1 = 1;
            for (int j = 0; j < nP; j++)
            {
                if ((j >= PntsPl[iPl].Length | (j + j1) >= pntsSPL.Length))
                    break;
                a = (PntsPl[iPl][j].X - dXr) * Xint;
                b = panelRoom.Height - (PntsPl[iPl][j].Y - dYr) * Yint;
                if ((a >= 0 & a <= panelRoom.Width & b >= 0 & b <= panelRoom.Height))
                {
                    // The first visible point after invisible ones starts a new run. If an earlier
                    // point exists, the edge crossing between the previous point (a1,b1) and this
                    // one is computed so that the curve starts on the panel border instead of
                    // jumping in.
                    if ((bFirst))
                    {
                        bFirst = false;
                        if ((j == 0))
                        {
                            pntsSPL[0] = new System.Drawing.PointF(a, b);
                            m = 1;
                        }
                        else
                        {
                            pi1 = new PointF(a1, b1);
                            pi2 = new PointF(a, b);
                            // The previous point's side of the panel decides which edges can be
                            // crossed. A point off a corner checks both adjacent edges. If no
                            // crossing is found, the visible point is reused so that the run still
                            // starts cleanly.
                            if ((a1 < 0))
                            {
                                if ((b1 < 0))
                                {
                                    if (LineSLineS(p1, p2, pi1, pi2, out dtmp1, out dtmp2))
                                    {
                                        aa = (float)(dtmp1 * panelRoom.Width);
                                        bb = 0;
                                    }
                                    else if (LineSLineS(p1, p3r, pi1, pi2, out dtmp1, out dtmp2))
                                    {
                                        aa = 0;
                                        bb = (float)(dtmp1 * panelRoom.Height);
                                    }
                                    else
                                    {
                                        aa = a;
                                        bb = b;
                                    }
                                }
                                else if ((b1 > panelRoom.Height))
                                {
                                    if (LineSLineS(p3r, p4, pi1, pi2, out dtmp1, out dtmp2))
                                    {
                                        aa = (float)(dtmp1 * panelRoom.Width);
                                        bb = panelRoom.Height;
                                    }
                                    else if (LineSLineS(p1, p3r, pi1, pi2, out dtmp1, out dtmp2))
                                    {
                                        aa = 0;
                                        bb = (float)(dtmp1 * panelRoom.Height);
                                    }
                                    else
                                    {
                                        aa = a;
                                        bb = b;
                                    }
                                }
                                else if (LineSLineS(p1, p3r, pi1, pi2, out dtmp1, out dtmp2))
                                {
                                    aa = 0;
                                    bb = (float)(dtmp1 * panelRoom.Height);
                                }
                                else
                                {
                                    aa = a;
                                    bb = b;
                                }
                            }
                            else if ((a1 > panelRoom.Width))
                            {
                                if ((b1 < 0))
                                {
                                    if (LineSLineS(p1, p2, pi1, pi2, out dtmp1, out dtmp2))
                                    {
                                        aa = (float)(dtmp1 * panelRoom.Width);
                                        bb = 0;
                                    }
                                    else if (LineSLineS(p2, p4, pi1, pi2, out dtmp1, out dtmp2))
                                    {
                                        aa = panelRoom.Width;
                                        bb = (float)(dtmp1 * panelRoom.Height);
                                    }
                                    else
                                    {
                                        aa = a;
                                        bb = b;
                                    }
                                }
                                else if ((b1 > panelRoom.Height))
                                {
                                    if (LineSLineS(p3r, p4, pi1, pi2, out dtmp1, out dtmp2))
                                    {
                                        aa = (float)(dtmp1 * panelRoom.Width);
                                        bb = panelRoom.Height;
                                    }
                                    else if (LineSLineS(p2, p4, pi1, pi2, out dtmp1, out dtmp2))
                                    {
                                        aa = panelRoom.Width;
                                        bb = (float)(dtmp1 * panelRoom.Height);
                                    }
                                    else
                                    {
                                        aa = a;
                                        bb = b;
                                    }
                                }
                                else if (LineSLineS(p2, p4, pi1, pi2, out dtmp1, out dtmp2))
                                {
                                    aa = panelRoom.Width;
                                    bb = (float)(dtmp1 * panelRoom.Height);
                                }
                                else
                                {
                                    aa = a;
                                    bb = b;
                                }
                            }
                            else if ((b1 < 0))
                            {
                                if (LineSLineS(p1, p2, pi1, pi2, out dtmp1, out dtmp2))
                                {
                                    aa = (float)(dtmp1 * panelRoom.Width);
                                    bb = 0;
                                }
                                else
                                {
                                    aa = a;
                                    bb = b;
                                }
                            }
                            else if ((b1 > panelRoom.Height))
                            {
                                if (LineSLineS(p3r, p4, pi1, pi2, out dtmp1, out dtmp2))
                                {
                                    aa = (float)(dtmp1 * panelRoom.Width);
                                    bb = panelRoom.Height;
                                }
                                else
                                {
                                    aa = a;
                                    bb = b;
                                }
                            }
                            pntsSPL[0] = new System.Drawing.PointF(aa, bb);
                            pntsSPL[1] = new System.Drawing.PointF(a, b);
                            m = 2;
                        }
                    }
                    else
                    {
                        pntsSPL[m] = new System.Drawing.PointF(a, b);
                        m++;
                    }
                }
                else
                {
                    // A leading off-panel point only records its position, so the next visible
                    // point can clip against it.
                    if (j == 0 && m == 0)
                    {
                        a1 = a;
                        b1 = b;
                        continue;
                    }
                    pi1 = new PointF(a1, b1);
                    pi2 = new PointF(a, b);
                    // A visible run is ending: the exit crossing is appended and the run drawn
                    // now, because pntsSPL is overwritten from slot 0 when the next run starts.
                    if ((bFirst == false))
                    {
                        bFirst = true;
                        if (LineSLineS(p3r, p4, pi1, pi2, out dtmp1, out dtmp2))
                        {
                            aa = (float)(dtmp1 * panelRoom.Width);
                            bb = panelRoom.Height;
                        }
                        else if (LineSLineS(p1, p2, pi1, pi2, out dtmp1, out dtmp2))
                        {
                            aa = (float)(dtmp1 * panelRoom.Width);
                            bb = 0;
                        }
                        else if (LineSLineS(p1, p3r, pi1, pi2, out dtmp1, out dtmp2))
                        {
                            aa = 0;
                            bb = (float)(dtmp1 * panelRoom.Height);
                        }
                        else if (LineSLineS(p2, p4, pi1, pi2, out dtmp1, out dtmp2))
                        {
                            aa = panelRoom.Width;
                            bb = (float)(dtmp1 * panelRoom.Height);
                        }
                        else
                        {
                            aa = a;
                            bb = b;
                        }
                        pntsSPL[m] = new System.Drawing.PointF(aa, bb);
                        m++;

                        if ((m > 1))
                        {
                            p3 = new PointF[m];
                            for (n = 0; n <= m - 1; n++)
                            {
                                p3[n] = pntsSPL[n];
                            }
                            gr.DrawLines(pen, p3);
                        }
                    }
                    else if (LineSLineS(p3r, p4, pi1, pi2, out dtmp1, out dtmp2))
                    {
                        p3 = new PointF[2];
                        aa = (float)(dtmp1 * panelRoom.Width);
                        bb = panelRoom.Height;
                        p3[0] = new System.Drawing.PointF(aa, bb);
                        if (LineSLineS(p1, p3r, pi1, pi2, out dtmp1, out dtmp2))
                        {
                            aa = 0;
                            bb = (float)(dtmp1 * panelRoom.Height);
                            p3[1] = new System.Drawing.PointF(aa, bb);
                            gr.DrawLine(pen, p3[0], p3[1]);
                        }
                        else if (LineSLineS(p2, p4, pi1, pi2, out dtmp1, out dtmp2))
                        {
                            aa = panelRoom.Width;
                            bb = (float)(dtmp1 * panelRoom.Height);
                            p3[1] = new System.Drawing.PointF(aa, bb);
                            gr.DrawLine(pen, p3[0], p3[1]);
                        }
                        else if (LineSLineS(p1, p2, pi1, pi2, out dtmp1, out dtmp2))
                        {
                            aa = (float)(dtmp1 * panelRoom.Width);
                            bb = 0;
                            p3[1] = new System.Drawing.PointF(aa, bb);
                            gr.DrawLine(pen, p3[0], p3[1]);
                        }
                    }
                    else if (LineSLineS(p1, p2, pi1, pi2, out dtmp1, out dtmp2))
                    {
                        p3 = new PointF[2];
                        aa = (float)(dtmp1 * panelRoom.Width);
                        bb = 0;
                        p3[0] = new System.Drawing.PointF(aa, bb);
                        if (LineSLineS(p1, p3r, pi1, pi2, out dtmp1, out dtmp2))
                        {
                            aa = 0;
                            bb = (float)(dtmp1 * panelRoom.Height);
                            p3[1] = new System.Drawing.PointF(aa, bb);
                            gr.DrawLine(pen, p3[0], p3[1]);
                        }
                        else if (LineSLineS(p2, p4, pi1, pi2, out dtmp1, out dtmp2))
                        {
                            aa = panelRoom.Width;
                            bb = (float)(dtmp1 * panelRoom.Height);
                            p3[1] = new System.Drawing.PointF(aa, bb);
                            gr.DrawLine(pen, p3[0], p3[1]);
                        }
                    }
                    else if (LineSLineS(p1, p3r, pi1, pi2, out dtmp1, out dtmp2))
                    {
                        p3 = new PointF[2];
                        aa = 0;
                        bb = (float)(dtmp1 * panelRoom.Height);
                        p3[0] = new System.Drawing.PointF(aa, bb);
                        if (LineSLineS(p2, p4, pi1, pi2, out dtmp1, out dtmp2))
                        {
                            aa = panelRoom.Width;
                            bb = (float)(dtmp1 * panelRoom.Height);
                            p3[1] = new System.Drawing.PointF(aa, bb);
                            gr.DrawLine(pen, p3[0], p3[1]);
                        }
                    }
                }
                // (a1,b1) always holds the previous point, visible or not, for the next clipping
                // test.
                a1 = a;
                b1 = b;
            }
            // The trailing crossover is appended only while a run is open, because a closed run
            // has already been drawn.
            if ((bL) & (!(bFirst)))
            {
                a = (PntsCr[iPl - 1, nFr].X - dXr) * Xint;
                b = panelRoom.Height - (PntsCr[iPl - 1, nFr].Y - dYr) * Yint;
                if ((a >= 0 & a <= panelRoom.Width & b >= 0 & b <= panelRoom.Height))
                {
                    pntsSPL[m] = new System.Drawing.PointF(a, b);
                    m++;
                }
            }
            // A single point cannot be drawn with DrawLines, so only runs of two or more points
            // are drawn.
            if ((!(bFirst) && m > 1))
            {
                p3 = new PointF[m];
                for (int j = 0; j <= m - 1; j++)
                {
                    p3[j] = pntsSPL[j];
                }
                gr.DrawLines(pen, p3);
                p3 = null;
            }
        }

        /// <summary>
        /// Draws isobars for each checked frequency whose iso data is marked valid. It returns
        /// early if the background iso calculation is being cancelled or has no data yet.
        /// </summary>
        private void DrawIso(Graphics gr)
        {
            if (bgWorkerIso.CancellationPending)
                return;
            if (!bDataISO )
                return;

            // StAng is derived from SpData.IPValue[6] with integer division by 10, so a value of
            // 50 gives 15 - 5 = 10.
            StAng = 15 - SpData.IPValue[6] / 10;
            // Draw ISO bars
            if (chbFreq1.Checked && bIsoDataGood[0])
            {
                using (System.Drawing.Pen Pn1 = new Pen(System.Drawing.Color.Red))
                {
                    Pn1.Width = 2.0f;
                    Pn1.LineJoin = LineJoin.Bevel;
                    DrawISObar(gr, Pn1, 0, nGrSt, nGrEnd);
                }
            }
            if (chbFreq2.Checked && bIsoDataGood[1])
            {
                using (System.Drawing.Pen Pn1 = new Pen(System.Drawing.Color.Black))
                {
                    Pn1.Width = 2.0f;
                    Pn1.LineJoin = LineJoin.Bevel;
                    DrawISObar(gr, Pn1, 1, nGrSt, nGrEnd);
                }
            }
            if (chbFreq3.Checked && bIsoDataGood[2])
            {
                using (System.Drawing.Pen Pn1 = new Pen(System.Drawing.Color.Green))
                {
                    Pn1.Width = 2.0f;
                    Pn1.LineJoin = LineJoin.Bevel;
                    DrawISObar(gr, Pn1, 2, nGrSt, nGrEnd);
                }
            }
            if (chbFreq4.Checked && bIsoDataGood[3])
            {
                using (System.Drawing.Pen Pn1 = new Pen(System.Drawing.Color.Blue))
                {
                    Pn1.Width = 2.0f;
                    Pn1.LineJoin = LineJoin.Bevel;
                    DrawISObar(gr, Pn1, 3, nGrSt, nGrEnd);
                }
            }  
        }
    }
}
