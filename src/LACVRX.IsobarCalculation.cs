/*
 * Draws the ray, grid and frequency-label overlays of the GL view, and computes coverage distances
 * on a background worker. DrawArrayRaysGL traces one ray per box of array 1 or 2 to the nearest
 * enabled plane or to the outer boundary, and records each segment in pRst/pRend. CalcCoverBGW
 * runs in bgWorkerIso's DoWork. For each enabled frequency slot without good data, it marches
 * along every box direction with GetSPL4 until the level drops to the highest level that
 * CalcPlanesSPLmax finds on the planes, and stores that distance in R1. The completion handler
 * logs errors, calls StartFRcalc, and then either reruns the worker or records whether the data is
 * complete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace ZALROTO
{
    public partial class LACVRX : Form
    {
        /// <summary>
        /// Emits one line per box of array N (1 or 2), in box order, using state that carries from
        /// box to box: fAngInd accumulates the box angle, and p3/pn are reused scratch points. Each
        /// segment is also saved in pRst/pRend at index i for array 1 and i+7 for array 2, so array
        /// 1 is assumed to use at most the first 7 slots.
        /// </summary>
        private void DrawArrayRaysGL(int N)
        {
            // Variables for one ray:
            System.Drawing.PointF pArr = new System.Drawing.PointF();
            System.Drawing.PointF pRefract = new System.Drawing.PointF();
            System.Drawing.PointF pSt = new System.Drawing.PointF();
            System.Drawing.PointF pEnd = new System.Drawing.PointF();

            float fAngInd = 0;
            double A2 = 0;
            float mXt = 0;
            float mYt = 0;
            double tX;
            // With N other than 1 or 2 none of the branches below run, so the loop uses
            // nArr1BoxNum with an origin of (0,0).
            int nArrBoxNumX = nArr1BoxNum;
            int i, j, n;
            // Refract on wall planes:
            System.Drawing.PointF p3 = new System.Drawing.PointF();
            // Per-plane hit points, flags and distances; index j matches the plane row in
            // PlaneCoords.
            PointF[] pn = new PointF[4];
            Boolean[] bDrRay = new Boolean[4];
            Single[] Dist = new Single[4];
            Boolean bRefr = false;
            float Dmin;
            int nRefrInd;
            // XGm and YGm are subtracted from every vertex below, and they also give the corners
            // of the boundary walls used when no plane is hit.
            float XGm = XGrmin;
            float YGm = YGrmin;

            // Temporal correction on (50,50):
            if (nUnits == 2)
            {
                XGm *= m2Ft;
                YGm *= m2Ft;
            }

            // Line parameters
            GL.glColor3f(0.2f, 0.2f, 0.2f); // dark gray
            GL.glEnable(GL.GL_LINE_STIPPLE);

            // Get array coordinates
            if (N == 1)
            {
                // Flown arrays draw nArr1BoxNum rays. Ground arrays draw nArr1BoxNumGr rays, plus
                // nArr1SubNumGr more when not on a pole; those extra boxes are the ones with index
                // at or above nArr1BoxNumGr in the tests below.
                if (bArr1Flown)
                    nArrBoxNumX = nArr1BoxNum;
                else
                {
                    if (bArr1Pole)
                        nArrBoxNumX = nArr1BoxNumGr;
                    else
                        nArrBoxNumX = nArr1BoxNumGr + nArr1SubNumGr;
                }

                // A selected array takes its origin from mXb/mYb; otherwise the stored top point
                // for the flown or ground layout is used. Every start point is this origin plus a
                // box corner offset.
                if (bArr1Sel)
                {
                    mXt = mXb;
                    mYt = mYb;
                }
                else if (bArr1Flown)
                {
                    mXt = Arr1TopX;
                    mYt = Arr1TopY;
                }
                else
                {
                    mXt = Arr1GrTopX;
                    mYt = Arr1GrTopY;
                }
            }
            else if (N == 2)
            {
                if (bArr2Flown)
                    nArrBoxNumX = nArr2BoxNum;
                else
                {
                    if (bArr2Pole)
                        nArrBoxNumX = nArr2BoxNumGr;
                    else
                        nArrBoxNumX = nArr2BoxNumGr + nArr2SubNumGr;
                }

                if (bArr2Sel)
                {
                    mXt = mXb;
                    mYt = mYb;
                }
                else if (bArr2Flown)
                {
                    mXt = Arr2TopX;
                    mYt = Arr2TopY;
                }
                else
                {
                    mXt = Arr2GrTopX;
                    mYt = Arr2GrTopY;
                }
            }

            // Draw Rays
            for (i = 0; i < nArrBoxNumX; i++)
            {
                // The box at nRayNum is drawn wide and solid. Array 2 counts from 7, matching n =
                // i + 7 below: nRayNum 9 highlights box 2 of array 2, and in array 1 it highlights
                // only a tenth box, if there is one.
                if ( ((N == 1) && (i == nRayNum)) ||
                    ((N == 2) && (i == (nRayNum - 7)))) // for array #2 and 7 boxes
                {
                    GL.glLineWidth(1.5f); // wide
                    GL.glLineStipple(3, 0xFFFF); // Solid
                }
                else
                {
                    // Other rays are dashed. Flown boxes whose type code is at most 2, and the
                    // first nArrXBoxNumGr ground boxes, get stipple factor 3; all other boxes get
                    // factor 6.
                    GL.glLineWidth(1f); // narrow
                    if (N == 1)
                    {
                        if (bArr1Flown)
                        {
                            if ((int)Arr1Boxes[i] <= 2)
                                GL.glLineStipple(3, 0xAAAA); // 3,0xAAAA = Pattern 1010101 ext 3
                            else
                                GL.glLineStipple(6, 0xAAAA); // 6,0xAAAA = Pattern 1010101 ext 6
                        }
                        else
                        {
                            if (i < nArr1BoxNumGr)
                                GL.glLineStipple(3, 0xAAAA); // 3,0xAAAA = Pattern 1010101 ext 3
                            else
                                GL.glLineStipple(6, 0xAAAA); // 6,0xAAAA = Pattern 1010101 ext 6
                        }
                    }
                    else // N==2
                    {
                        if (bArr2Flown)
                        {
                            if ((int)Arr2Boxes[i] <= 2)
                                GL.glLineStipple(3, 0xAAAA); // 3,0xAAAA = Pattern 1010101 ext 3
                            else
                                GL.glLineStipple(6, 0xAAAA); // 6,0xAAAA = Pattern 1010101 ext 6
                        }
                        else
                        {
                            if (i < nArr2BoxNumGr)
                                GL.glLineStipple(3, 0xAAAA); // 3,0xAAAA = Pattern 1010101 ext 3
                            else
                                GL.glLineStipple(6, 0xAAAA); // 6,0xAAAA = Pattern 1010101 ext 6
                        }
                    }
                }

                // Each box gets its own begin/end pair, so the width and stipple chosen above
                // apply to this ray only.
                GL.glBegin(GL.GL_LINES);

                // Compute ray's start point
                if (i == 0) // first box
                {
                    // The first box starts at the negated array angle. Each later box adds to the
                    // previous value, so fAngInd must not be reset inside the loop.
                    if (N == 1)
                    {
                        if (bArr1Flown)
                            fAngInd = -SA1; // boxes angles
                        else
                            fAngInd = -SA1Gr; // boxes angles
                    }
                    else // N==2
                    {
                        if (bArr2Flown)
                            fAngInd = -SA2; // boxes angles
                        else
                            fAngInd = -SA2Gr; // boxes angles
                    }
                }
                else
                {
                    // Flown: add 15 when the previous box has type code at most 2, else 7.5 when
                    // this box does, else nothing; types 1,1,3,3 with SA1 = 10 give -10, 5, 20,
                    // 20. Ground: add 15 for each box before nArrXBoxNumGr, 7.5 at that index, and
                    // nothing after it.
                    if (N == 1)
                    {
                        if (bArr1Flown)
                        {
                            if ((int)Arr1Boxes[i - 1] <= 2)
                                fAngInd += 15;
                            else if ((int)Arr1Boxes[i] <= 2)
                                fAngInd += 7.5f;
                        }
                        else
                        {
                            if (i < nArr1BoxNumGr)
                                fAngInd += 15;
                            else if (i == nArr1BoxNumGr)
                                fAngInd += 7.5f;
                        }
                    }
                    else // N==2
                    {
                        if (bArr2Flown)
                        {
                            if ((int)Arr2Boxes[i - 1] <= 2)
                                fAngInd += 15;
                            else if ((int)Arr2Boxes[i] <= 2)
                                fAngInd += 7.5f;
                        }
                        else
                        {
                            if (i < nArr2BoxNumGr)
                                fAngInd += 15;
                            else if (i == nArr2BoxNumGr)
                                fAngInd += 7.5f;
                        }
                    }
                } // i>0

                // Degrees to radians; fAngInd itself stays in degrees for the wall tests below.
                A2 = fAngInd * DegRad;

                // The start point is the midpoint of corners 6 and 7 for boxes of type code at
                // most 2 (or the first nArrXBoxNumGr ground boxes). For all other boxes it is the
                // midpoint of corners 0 and 3, offset by the array origin.
                if (N == 1) //coords correspond type
                {
                    if (bArr1Flown)
                    {
                        if ((int)Arr1Boxes[i] <= 2)
                        {
                            pSt.X = mXt + (BoxesCoords1[i, 6].X + BoxesCoords1[i, 7].X) / 2;
                            pSt.Y = mYt + (BoxesCoords1[i, 6].Y + BoxesCoords1[i, 7].Y) / 2;
                        }
                        else
                        {
                            pSt.X = mXt + (BoxesCoords1[i, 0].X + BoxesCoords1[i, 3].X) / 2;
                            pSt.Y = mYt + (BoxesCoords1[i, 0].Y + BoxesCoords1[i, 3].Y) / 2;
                        }
                    }
                    else // not Arr1Flown
                    {
                        if (i < nArr1BoxNumGr)
                        {
                            pSt.X = mXt + (BoxesCoords1[i, 6].X + BoxesCoords1[i, 7].X) / 2;
                            pSt.Y = mYt + (BoxesCoords1[i, 6].Y + BoxesCoords1[i, 7].Y) / 2;
                        }
                        else
                        {
                            pSt.X = mXt + (BoxesCoords1[i, 0].X + BoxesCoords1[i, 3].X) / 2;
                            pSt.Y = mYt + (BoxesCoords1[i, 0].Y + BoxesCoords1[i, 3].Y) / 2;
                        }
                    }
                }
                else if (N == 2)
                {
                    if (bArr2Flown)
                    {
                        if ((int)Arr2Boxes[i] <= 2)
                        {
                            pSt.X = mXt + (BoxesCoords2[i, 6].X + BoxesCoords2[i, 7].X) / 2;
                            pSt.Y = mYt + (BoxesCoords2[i, 6].Y + BoxesCoords2[i, 7].Y) / 2;
                        }
                        else
                        {
                            pSt.X = mXt + (BoxesCoords2[i, 0].X + BoxesCoords2[i, 3].X) / 2;
                            pSt.Y = mYt + (BoxesCoords2[i, 0].Y + BoxesCoords2[i, 3].Y) / 2;
                        }
                    }
                    else // not Arr2Flown
                    {
                        if (i < nArr2BoxNumGr)
                        {
                            pSt.X = mXt + (BoxesCoords2[i, 6].X + BoxesCoords2[i, 7].X) / 2;
                            pSt.Y = mYt + (BoxesCoords2[i, 6].Y + BoxesCoords2[i, 7].Y) / 2;
                        }
                        else
                        {
                            pSt.X = mXt + (BoxesCoords2[i, 0].X + BoxesCoords2[i, 3].X) / 2;
                            pSt.Y = mYt + (BoxesCoords2[i, 0].Y + BoxesCoords2[i, 3].Y) / 2;
                        }
                    }
                }

                // Compute ray's end point
                pEnd.X = pSt.X + (float)(10.0 * Math.Cos(A2));
                pEnd.Y = pSt.Y - (float)(10.0 * Math.Sin(A2));

                // Search minimal distance for rays reflections
                // Find reflection for ray on wall plane
                bRefr = false;
                // With rays shown, every enabled plane is intersected with the ray. Each hit
                // stores its point in pn[j] and its distance in Dist[j], and sets bDrRay[j].
                if (bRaysSh) // rays show checked
                {
                    for (j = 0; j < 4; j++)
                    {
                        if (bDrawPL[j])
                        {
                            p3.X = PlaneCoords[j, 0];
                            p3.Y = PlaneCoords[j, 2];

                            // pn[3] serves both as the plane's second point and as the hit slot of
                            // plane 3. For j = 3 the hit overwrites it, which works because X is
                            // computed before Y and each formula reads only its own axis.
                            pn[3].X = PlaneCoords[j, 1];
                            pn[3].Y = PlaneCoords[j, 3];

                            tX = 0;

                            // tX is the position along the plane segment, 0 at p3 and 1 at pn[3],
                            // as the point formulas below apply it.
                            if (LineSLineS(p3, pn[3], pSt, pEnd, out tX))
                            {
                                // Find reflaction point and distance
                                pn[j].X = (float)(p3.X + tX * (pn[3].X - p3.X));
                                pn[j].Y = (float)(p3.Y + tX * (pn[3].Y - p3.Y));
                                Dist[j] = Distance(pSt.X, pSt.Y, pn[j].X, pn[j].Y);
                                bDrRay[j] = true;
                                bRefr = true;
                            }
                            else
                            {
                                bDrRay[j] = false;
                            }
                        } // bDrawPL[j]=true
                    } // for j
                }
                else
                {
                    bRefr = false; // rays don't show
                }

                // Find minimal distance
                nRefrInd = 0;
                // Dmin starts at 1000, so only hits nearer than that replace the default index 0.
                // bDrawPL is tested again because bDrRay keeps values from earlier rays for
                // disabled planes.
                Dmin = 1000;
                if (N == 1) 
                    n = i;  
                else 
                    n = i + 7; // for second array with 7 boxes

                // The nearest hit wins; its segment is stored and drawn relative to XGm/YGm.
                if (bRefr)
                {
                    for (j = 0; j < 4; j++)
                    {
                        if (bDrawPL[j] && bDrRay[j] && (Dmin > Dist[j]))
                        {
                            Dmin = Dist[j];
                            nRefrInd = j;
                        }
                    }

                    // Ray from start to refraction point
                    pRst[n] = pSt;
                    pRend[n] = pn[nRefrInd];
                    // Vertices use 0 for the middle coordinate, the same level as the grid lines.
                    GL.glVertex3f(pRst[n].X - XGm, 0, pRst[n].Y - YGm); // Start
                    GL.glVertex3f(pRend[n].X - XGm, 0, pRend[n].Y - YGm); // End
                }
                else
                {
                    // Without a plane hit, the ray is clipped to the rectangle from (XGm, YGm) to
                    // (XGm+RW, YGm+RH). Angles from -90 to 90 try the right edge first, then the
                    // low edge (angles 0 to 90) or the top edge (negative angles). Angles above 90
                    // try the low edge, then the left. Angles below -90 emit no vertices and leave
                    // pRst[n]/pRend[n] as they were.
                    if ((fAngInd >= -90) && (fAngInd <= 90))
                    { // Right wall
                        pArr.X = XGm + RW;
                        pArr.Y = YGm;
                        pRefract.X = pArr.X;
                        pRefract.Y = YGm + RH;

                        if (LineSLineS(pArr, pRefract, pSt, pEnd, out tX))
                        {
                            p3.X = (float)(pArr.X + tX * (pRefract.X - pArr.X));
                            p3.Y = (float)(pArr.Y + tX * (pRefract.Y - pArr.Y));
                            GL.glVertex3f(pSt.X - XGm, 0, pSt.Y - YGm); // Start
                            GL.glVertex3f(p3.X - XGm, 0, p3.Y - YGm); // End
                            pRst[n] = pSt;
                            pRend[n] = p3;
                        }
                        else
                        {
                            // Lower wall
                            pArr.X = XGm;
                            if ((fAngInd >= 0) && (fAngInd <= 90))
                                pArr.Y = YGm; // low wall
                            else
                                pArr.Y = YGm + RH; // top wall
                            pRefract.X = XGm + RW;
                            pRefract.Y = pArr.Y;

                            if (LineSLineS(pArr, pRefract, pSt, pEnd, out tX))
                            {
                                p3.X = (float)(pArr.X + tX * (pRefract.X - pArr.X));
                                p3.Y = (float)(pArr.Y + tX * (pRefract.Y - pArr.Y));
                                GL.glVertex3f(pSt.X - XGm, 0, pSt.Y - YGm); // Start
                                GL.glVertex3f(p3.X - XGm, 0, p3.Y - YGm); // End
                                pRst[n] = pSt;
                                pRend[n] = p3;
                            }
                        }
                    }
                    else if (fAngInd > 90)
                    {
                        // Lower wall
                        pArr.X = XGm; // Left
                        pArr.Y = YGm; // Bottom
                        pRefract.X = XGm + RW; // Right
                        pRefract.Y = pArr.Y; // Bottom

                        if (LineSLineS(pArr, pRefract, pSt, pEnd, out tX))
                        {
                            p3.X = (float)(pArr.X + tX * (pRefract.X - pArr.X));
                            p3.Y = (float)(pArr.Y + tX * (pRefract.Y - pArr.Y));
                            GL.glVertex3f(pSt.X - XGm, 0, pSt.Y - YGm); // Start
                            GL.glVertex3f(p3.X - XGm, 0, p3.Y - YGm); // End
                            pRst[n] = pSt;
                            pRend[n] = p3;
                        }
                        else
                        {
                            // Left wall
                            pArr.X = XGm;
                            pArr.Y = YGm;
                            pRefract.X = pArr.X;
                            pRefract.Y = YGm + RH;

                            if (LineSLineS(pArr, pRefract, pSt, pEnd, out tX))
                            {
                                p3.X = (float)(pArr.X + tX * (pRefract.X - pArr.X));
                                p3.Y = (float)(pArr.Y + tX * (pRefract.Y - pArr.Y));
                                GL.glVertex3f(pSt.X - XGm, 0, pSt.Y - YGm); // Start
                                GL.glVertex3f(p3.X - XGm, 0, p3.Y - YGm); // End
                                pRst[n] = pSt;
                                pRend[n] = p3;
                            }
                        }
                    } // fAngInd>90
                } // not bRefr
                // Closed for every box, even when no vertex was emitted.
                GL.glEnd();
            }
            // Stipple is switched off so later drawing is solid.
            GL.glDisable(GL.GL_LINE_STIPPLE);
        }

        /// <summary>
        /// Draws horizontal lines every nYst and vertical lines every nXst, starting at 0. The
        /// parameters RW and RH hide the members of the same name inside this method.
        /// </summary>
        private void DrawGridGL(float RW, float RH)
        {
            // Draw grid
            GL.glLineWidth(1);
            GL.glColor3f(0.5f, 0.5f, 0.5f); // dark gray
            GL.glBegin(GL.GL_LINES);
            int i;
            float xn = RW; // Convert back to meters for GL
            if (nUnits == 2)
                xn *= m2Ft;

            // The loop has no bound of its own and ends only when the position passes panelRoom's
            // height.
            for (i = 0; ; i++)
            {
                // Spacing and the stop test use the same scaled value: with nYst 5 and nUnits 1,
                // lines lie at 0, 5, 10 and so on up to panelRoom.Height.
                float yPos = nYst * i;
                if (nUnits == 2)
                    yPos *= m2Ft;

                if (yPos > panelRoom.Height)
                    break;

                GL.glVertex3f(0, 0, yPos);
                GL.glVertex3f(xn, 0, yPos);
            }

            float yn = RH;
            if (nUnits == 2)
                yn *= m2Ft;

            // Like the loop above, this ends only when the position passes panelRoom's width.
            for (i = 0; ; i++)
            {
                float xPos = nXst * i;
                if (nUnits == 2)
                    xPos *= m2Ft;

                if (xPos > panelRoom.Width)
                    break;

                GL.glVertex3f(xPos, 0, 0);
                GL.glVertex3f(xPos, 0, yn);
            }
            GL.glEnd();
        }

        /// <summary>
        /// Renders the label for Frequency[iFr0] into a copy of the F10000Hz resource bitmap. It
        /// then replays each pure black pixel of the text area as a point in the scene.
        /// </summary>
        private void DrawFreq(int nFr)
        {
            // Translate & draw freq
            Bitmap iBmp = new Bitmap(ZALROTO.Properties.Resources.F10000Hz);
            string s = Frequency[iFr0].ToString() + " Hz";

            Graphics g = Graphics.FromImage((Image)iBmp);
            // Anti-aliasing is off and text uses single-bit grid fitting, so glyph pixels come out
            // pure black and pass the exact black test below instead of being partly gray.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            Font f = new Font("Ariel", 10);
            SizeF msrStr;
            int Xmax, Ymax;
            try
            {
                g.DrawString(s, f, System.Drawing.Brushes.Black, 0, 0);
                // The measured text size plus one pixel bounds the scan, clamped to the bitmap so
                // GetPixel stays inside it.
                msrStr = g.MeasureString(s, f);
                Xmax = (int)msrStr.Width + 1;
                if (Xmax > iBmp.Width) Xmax = iBmp.Width;
                Ymax = (int)msrStr.Height + 1;
                if (Ymax > iBmp.Height) Ymax = iBmp.Height;
            }
            finally
            {
                if (f != null) ((IDisposable)f).Dispose();
            }
            g.Dispose();

            Color c = new Color();
            int y, x;
            // Xpos is the scene size of one window pixel, used for both axes. With RW 20 and a
            // 400-pixel-wide GLwin it is 0.05; with Xmax 50 the text starts at 20 - 60*0.05 = 17,
            // leaving 10 pixels to the right edge, and its top row sits 5 pixels below RH.
            float Xpos = RW / GLwin.Width;
            float xPos;
            float yPos = RH - 5 * Xpos;
            float ShiftX = RW - (Xmax + 10) * Xpos;
            // Recomputed from scaled RW and RH when nUnits is 2; Xpos is scaled first so the
            // margins use the scaled step.
            if (nUnits == 2)
            {
                Xpos *= m2Ft;
                yPos = RH * m2Ft - 5 * Xpos;
                ShiftX = RW * m2Ft - (Xmax + 10) * Xpos;
            }
            GL.glLineWidth(2); // 2 pixel width
            GL.glBegin(GL.GL_POINTS);
            for (y = 0; y < Ymax; y++)
            {
                xPos = ShiftX;
                for (x = 0; x < Xmax; x++)
                {
                    c = iBmp.GetPixel(x, y);

                    // Only exactly black pixels become points. Bitmap rows grow downward, so yPos
                    // drops by one pixel step per row.
                    if ((c.R == 0) && (c.G == 0) && (c.B == 0))
                    {
                        // The -0.1 on the middle coordinate sets the label apart from the level 0
                        // used by the rays and the grid.
                        GL.glVertex3f(xPos, -0.1f, yPos);
                    }
                    xPos += Xpos;
                }
                yPos -= Xpos;
            }
            GL.glEnd();

            iBmp = null;
        }

        // BGWorker procedures:
        private void bgWorkerIso_DoWork(object sender, DoWorkEventArgs e)
        {
            // CalcCoverBGW returns false only when it sees a cancel request; setting e.Cancel
            // makes RunWorkerCompleted report Cancelled.
            if(!CalcCoverBGW())
                e.Cancel=true;
        }

        private void bgWorkerIso_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int nProgr = e.ProgressPercentage;

            // Values above 100 are clamped before they reach the label and the progress bar.
            if (nProgr > 100)
                nProgr = 100;

            lblProgress.Text = "Progress: " + nProgr.ToString() + " %";
            pbProgress.Value = nProgr;
        }

        private void bgWorkerIso_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an exception, the message is shown and appended with a timestamp to Error.log in
            // the startup folder; a failure to write the log is ignored. This path neither starts
            // the FR calculation nor restarts the worker, and bDataISO and the progress display
            // keep their values.
            if (e.Error != null)
            {
                MessageBox.Show("BGW ISO ERROR: " + e.Error.Message);
                StreamWriter sErr;
                string sPath = Application.StartupPath + "\\Error.log";
                string sErrStr = "BGW ISO ERROR\nException Name: " + e.Error.GetType().Name + "\nMessage: " + e.Error.Message +
                    "\nCall Stack: " + e.Error.StackTrace + "\nSource: ";
                if (e.Error.Source == null)
                    sErrStr += "null\n";
                else
                    sErrStr += e.Error.Source + "\n";
                sErrStr += "Method: ";
                if (e.Error.TargetSite == null)
                    sErrStr += "null\n";
                else
                    sErrStr += e.Error.TargetSite.Name + "\n";

                try
                {
                    sErr = new StreamWriter(sPath, true);
                    System.DateTime dt = System.DateTime.Now;
                    sErr.WriteLine(dt.ToString());
                    sErr.WriteLine(sErrStr);
                    sErr.Close();
                }
                catch (Exception) { };
            }
            else
            {
                // Start FR calc:
                StartFRcalc();

                // A restart requested while the run was busy reruns the worker at once, whether or
                // not the run saw the cancel. Frequencies not yet marked good are picked up again.
                if (restartWorkerIso)
                {
                    lblProgress.Text = "Progress:";
                    lblProgress.Refresh();
                    pbProgress.Value = 0;
                    restartWorkerIso = false;
                    bgWorkerIso.RunWorkerAsync();
                }
                else
                {
                    // bDataISO records whether the last run finished without a cancel; StartFRcalc
                    // has already run either way.
                    if (e.Cancelled)
                        bDataISO = false;
                    else
                        bDataISO = true;
                    lblProgress.Text = "Progress:";
                    lblProgress.Refresh();
                    pbProgress.Value = 0;
                    panelText.Refresh();
                }
            }
        }

        /// <summary>
        /// Returns true when finished or when nothing needs work, and false only when cancelled
        /// midway. Results go to column i of R1 for the four frequency slots. bIsoDataGood[i] marks
        /// a column done, so a rerun after a cancel only recomputes the columns still unmarked.
        /// </summary>
        private bool CalcCoverBGW()
        {
            // Calculate coverage map BGW
            int i, n, nFr;
            bool bCalc = true;

            // BLKr below is RW/100, so RW must be set before the searches start.
            if (RW == 0)
                CalcAutoSize();

            // If every enabled slot is already good, nothing is recomputed; with no slot enabled
            // this also returns true at once.
            if (bFreq1 && !bIsoDataGood[0])
                bCalc = false;
            if (bFreq2 && !bIsoDataGood[1])
                bCalc = false;
            if (bFreq3 && !bIsoDataGood[2])
                bCalc = false;
            if (bFreq4 && !bIsoDataGood[3])
                bCalc = false;

            if (bCalc)
                return true;

            SetRoom();                               //Calculates room coordinates

            fXs[0] = 0; // ratio % for the top box (0-top)

            //   Max SPL on Each Plane  //////////////////////////////////
            n = 0;
            for (i = 0; i < 27; i++)
            {
                MaxSPL[i] = 0;
            }

            for (i = 0; i < 4; i++)
            {
                // A plane is enabled unless all four of its coordinates are zero; DrawArrayRaysGL
                // and CalcPlanesSPLmax both read bDrawPL.
                if (PlaneCoords[i, 0] == 0 && PlaneCoords[i, 1] == 0
                    && PlaneCoords[i, 2] == 0 && PlaneCoords[i, 3] == 0)
                        bDrawPL[i] = false;
                    else
                        bDrawPL[i] = true;
            }

            //   Calculate  Boxes Angles   ///////////////////////////////////////////
            nAng = CalcBoxAngs();

            // R1 and R1sm are kept while their size still matches nAng x 4, so columns already
            // computed keep their values; a different box count reallocates both.
            if ((R1 == null) || (R1sm == null))
            {
                R1 = new float[nAng, 4]; // 4 columns for TOP, T1s, T2s, BTM
                R1sm = new float[nAng, 4]; // 4 columns for TOP, T1s, T2s, BTM
            }
            else if (R1.Length != (nAng * 4))
            {
                R1 = new float[nAng, 4];
                R1sm = new float[nAng, 4];
            }

            int k;
            float dPh;
            float s;
            double C1, C2;
            float BLKr, BLKr2;
            float SPLmax;
            int ng;
            int nd;

            // Progress divisor. The box loop below runs only when nGrEnd exceeds nGrSt + 1, so it
            // is at least 2 wherever it is used.
            int nSPLind = nGrEnd - nGrSt;

            for (i = 0; i < 4; i++)
            {
                // Each slot i maps to one frequency index. Slots that are already good, disabled
                // or have a negative index are skipped.
                if (bIsoDataGood[i] == false)
                {
                    if (i == 0)
                    {
                        if (!bFreq1)
                            continue;
                        else
                            nFr = nFreqInd1;
                    }
                    else if (i == 1)
                    {
                        if (!bFreq2)
                            continue;
                        else
                            nFr = nFreqInd2;
                    }
                    else if (i == 2)
                    {
                        if (!bFreq3)
                            continue;
                        else
                            nFr = nFreqInd3;
                    }
                    else if (i == 3)
                    {
                        if (!bFreq4)
                            continue;
                        else
                            nFr = nFreqInd4;
                    }
                    else
                        nFr = 0;

                    if (nFr < 0)
                        continue;

                    // SPLmax is the highest level found where the box rays meet the planes. When
                    // it is 0 the slot stays unmarked and is tried again on the next run.
                    SPLmax = CalcPlanesSPLmax(nFr);

                    if (SPLmax != 0)
                    {
                        //   #1  calculate start point R *************************
                        // First Sweep for the beginning value R1st
                        n = nGrSt;

                        // Direction of box n is -BoxAngles[n] in radians; its cosine and sine give
                        // the unit step that GetSPL4 uses.
                        dPh = (float)(-BoxAngles[n] * DegRad);
                        PointF pnt = BoxPoints[n];
                        C1 = Math.Cos(dPh);
                        C2 = Math.Sin(dPh);

                        // Coarse step: each GetSPL4 call samples four points BLKr apart, so
                        // advancing s by 4*BLKr covers the line without gaps.
                        BLKr = RW / 100;
                        if (nUnits == 2)
                            BLKr *= m2Ft;
                        BLKr2 = 4 * BLKr;

                        s = 0;
                        // March outward until the farthest of the four samples is at or below
                        // SPLmax, or s reaches 10000. A cancel request returns false with this
                        // slot unmarked.
                        while (s < 10000)
                        {
                            if (bgWorkerIso.CancellationPending)
                                return false;
                            GetSPL4(s, C1, C2, pnt, BLKr, Lev4, nFr);
                            if (Lev4[3] <= SPLmax) 
                                break;
                            s += BLKr2;
                        }

                        // When the first block already ends at or below SPLmax, s restarts at the
                        // loudest sample, or at index 1 when sample 0 is loudest. It walks outward
                        // from there, so a rising level close to the box is passed before the drop
                        // is searched.
                        if (s == 0)
                        {
                            // found 0 level - resolve to max point:
                            int imax = 1;
                            float fmax = Lev4[0];
                            for(k=1; k < 4; k++)
                            {
                                if(Lev4[k] > fmax)
                                {
                                    fmax = Lev4[k];
                                    imax = k;
                                }
                            }
                            s = imax * BLKr;
                            for (k = imax; k < 4; k++)
                            {
                                if (Lev4[k] <= SPLmax)
                                    break;
                                s += BLKr;
                            }
                        }
                        else
                        {
                            // Otherwise, each sample still above SPLmax moves s one step out.
                            for (k = 0; k < 4; k++)
                            {
                                if (Lev4[k] <= SPLmax) 
                                    break;
                                s += BLKr;
                            }
                        }
                        // Backing off one step leaves s on the last sample above SPLmax. With BLKr
                        // 0.2 and a block at 1.6 whose samples at 1.6 and 1.8 are above and at 2.0
                        // and 2.2 below, s goes to 2.0 and then back to 1.8.
                        s -= Convert.ToSingle(BLKr);

                        if (s < 0) {
                            R1[n, i] = 0;
                        } else {
                            // Calculate beginning of coverage area:
                            BLKr = BLKr / 5;
                            s += BLKr;
                            GetSPL4(s, C1, C2, pnt, BLKr, Lev4, nFr);
                            for (k = 0; k < 4; k++)
                            {
                                if (Lev4[k] <= SPLmax) 
                                    break;
                                s += BLKr;
                            }
                            s -= Convert.ToSingle(BLKr);
                            BLKr /= 5;
                            s += BLKr;
                            GetSPL4(s, C1, C2, pnt, BLKr, Lev4, nFr);
                            for (k = 0; k < 4; k++)
                            {
                                if (Lev4[k] <= SPLmax) 
                                break;
                                s += BLKr;
                            }
                            s -= Convert.ToSingle(BLKr);
                            BLKr /= 5;
                            s += BLKr;
                            GetSPL4(s, C1, C2, pnt, BLKr, Lev4, nFr);
                            for (k = 0; k < 4; k++)
                            {
                                if (Lev4[k] <= SPLmax) 
                                    break;
                                s += BLKr;
                            }
                            s -= Convert.ToSingle(BLKr);

                            R1[n, i] = s * 0.99f;
                        }

                        // Progress is reported in 5% steps, at most one report per box. With nGrSt
                        // 0 and nGrEnd 41, box 3 gives 100*3/41 = 7, which reports 5 and moves the
                        // threshold to 10.
                        ng = 0;
                        nd = 5;
                        bgWorkerIso.ReportProgress(ng);

                        for (n = nGrSt + 1; n < nGrEnd; n++)
                        {
                            if (n >= BoxAngles.Length)
                                break; // Fix crash: Index was outside the bounds of the array.
                            if (bgWorkerIso.CancellationPending)
                                return false;

                            ng = 100 * (n - nGrSt) / nSPLind;
                            if (ng > nd)
                            {
                                bgWorkerIso.ReportProgress(nd);
                                nd += 5;
                            }

                            // The previous box's s is the starting guess, never below 4. After a
                            // box stored 0, s is 0 and is raised here.
                            if (s < 4)
                                s = 4;

                            // '   #   '  Check for Point
                            dPh = (float)(-BoxAngles[n] * DegRad);
                            pnt = BoxPoints[n];
                            C1 = Math.Cos(dPh);
                            C2 = Math.Sin(dPh);

                            // Later boxes use a step five times finer than the first box's coarse
                            // step.
                            BLKr = RW / 100;
                            if (nUnits == 2)
                                BLKr *= m2Ft;
                            BLKr /= 5;

                            BLKr2 = 4 * BLKr;

                            GetSPL4(s, C1, C2, pnt, BLKr, Lev4, nFr);

                            // There are three cases. If the whole block is above SPLmax, s marches
                            // outward. If the crossing lies inside the block, s stays. If the
                            // first sample is already at or below SPLmax, the crossing is nearer,
                            // so the range from 0 to s is resampled in four steps of s/4.
                            if (Lev4[0] > SPLmax) 
                            {
                                if (Lev4[3] > SPLmax)
                                {
                                    while (s < 10000)
                                    {
                                        GetSPL4(s, C1, C2, pnt, BLKr, Lev4, nFr);
                                        if (Lev4[3] <= SPLmax)
                                            break;
                                        s += BLKr2;
                                    }
                                } // else s=s
                            }
                            else // Lev4[0] <= SPLmax
                            {
                                BLKr = s / 4;
                                s = 0;
                                GetSPL4(s, C1, C2, pnt, BLKr, Lev4, nFr);
                            }

                            // Starting from 0, if no sample reaches SPLmax the box has no
                            // coverage: R1 is 0 and the next box starts again from 4.
                            if (s == 0)
                            {
                                // found 0 level - resolve to max point:
                                int imax = 1;
                                float fmax = Lev4[0];
                                for (k = 1; k < 4; k++)
                                {
                                    if(Lev4[k] > fmax)
                                    {
                                        fmax = Lev4[k];
                                        imax = k;
                                    }
                                }
                                if(fmax < SPLmax)
                                {
                                    R1[n, i] = 0;
                                    continue;
                                }
                                s = imax * BLKr;
                                for (k = imax; k < 4; k++)
                                {
                                    if (Lev4[k] <= SPLmax)
                                        break;
                                    s += BLKr;
                                }
                            }
                            else
                            {
                                for (k = 0; k < 4; k++)
                                {
                                    if (Lev4[k] <= SPLmax) 
                                        break;
                                    s += BLKr;
                                }
                            }
                            // Back off to the last sample above SPLmax, then refine three times
                            // with steps one fifth as large, as for the first box, before storing
                            // 99% of s.
                            s -= Convert.ToSingle(BLKr);

                            // Calculate beginning of coverage area:
                            BLKr = BLKr / 5;
                            s += BLKr;
                            GetSPL4(s, C1, C2, pnt, BLKr, Lev4, nFr);
                            for (k = 0; k < 4; k++)
                            {
                                if (Lev4[k] <= SPLmax) 
                                    break;
                                s += BLKr;
                            }
                            s -= Convert.ToSingle(BLKr);
                            BLKr /= 5;
                            s += BLKr;
                            GetSPL4(s, C1, C2, pnt, BLKr, Lev4, nFr);
                            for (k = 0; k < 4; k++)
                            {
                                if (Lev4[k] <= SPLmax) 
                                break;
                                s += Convert.ToSingle(BLKr);
                            }
                            s -= Convert.ToSingle(BLKr);
                            BLKr /= 5;
                            s += BLKr;
                            GetSPL4(s, C1, C2, pnt, BLKr, Lev4, nFr);
                            for (k = 0; k < 4; k++)
                            {
                                if (Lev4[k] <= SPLmax) 
                                    break;
                                s += BLKr;
                            }

                            R1[n, i] = s * 0.99f;
                        }
                        // Resetting progress and marking the slot good happen only after every box
                        // is done; a cancel before this point leaves the slot for the next run.
                        bgWorkerIso.ReportProgress(0);
                        bIsoDataGood[i] = true;    // == We can Calc Frequency Response! ==

                        // New smoothing AreaSP
                        SmoothISO(R1, R1sm, R1smMax, i);
                        nSmIso = nSm;
                    }
                } // If bIsoDataGood(i)=False
            }

            return true;
        }

        /// <summary>
        /// Returns the highest level that GetCompFR1 reports for frequency nFr over the points
        /// where box rays meet enabled planes, or 0 when no ray hits any plane. fSPLm has 27
        /// entries, so nFr must be below 27.
        /// </summary>
        private float CalcPlanesSPLmax(int nFr)
        {
            int i, j;
            float PlLev, SPLmax;
            double tA, tX;
            PointF pSt, pEnd, Pm0, Pm;
            bool bStr;
            int nMinDist;

            nMinDist = 1000;
            SPLmax = 0;

            float[] fSPLm = new float[27];
            SetFreqs.Invoke(nFr, iFrSub, iFrTop);

            for (i = 0; i < 4; i++)
            {
                if (bDrawPL[i])
                {
                    Pm0 = new PointF(PlaneCoords[i, 0], PlaneCoords[i, 2]);
                    Pm = new PointF(PlaneCoords[i, 1], PlaneCoords[i, 3]);

                    bStr = false;
                    // Rays run 1000 units from each box point along -BoxAngles, the same direction
                    // GetSPL4 samples. Misses before the first hit on a plane are skipped; after a
                    // hit, the first miss ends the scan of that plane, so only the first unbroken
                    // run of hitting boxes counts.
                    for (j = nGrSt; j < nGrEnd; j++)
                    {
                        if (j >= BoxAngles.Length)
                            break;
                        PlLev = (float)(-BoxAngles[j] * DegRad);
                        pSt = new PointF(BoxPoints[j].X, BoxPoints[j].Y);
                        pEnd = new PointF(pSt.X + (float)(nMinDist * Math.Cos(PlLev)),
                            pSt.Y + (float)(nMinDist * Math.Sin(PlLev)));

                        // Find minimal distance to both lines:
                        if (!LineSLineS(pSt, pEnd, Pm0, Pm, out tA, out tX))
                        {
                            if (bStr) break;
                            continue;
                        }
                        if (!bStr) bStr = true;

                        // Find maximum SPL level:
                        fXs[0] = 0;
                        // The hit point, found from parameter tX along the plane segment, is
                        // divided by m2Ft and passed as a seat position with 0 in slot 0.
                        fXs[1] = (float)(Pm0.X + tX * (Pm.X - Pm0.X)) / m2Ft;
                        fXs[2] = (float)(Pm0.Y + tX * (Pm.Y - Pm0.Y)) / m2Ft;
                        SetSeatPosition.Invoke(fXs); // (0,X,Y)

                        float PhaseInv;
                        float TmInv;
                        fSPLm[nFr] = 0;     // SPLmax(i) = 0
                        GetCompFR1.Invoke(1, nFr, iFrSub, iFrTop, out fSPLm[nFr], out PhaseInv, out TmInv);

                        if (SPLmax < fSPLm[nFr])
                            SPLmax = fSPLm[nFr];
                    }
                }
            }

            return SPLmax;
        }

        /// <summary>
        /// Sets four seat positions from pnt along direction (C1, C2) at distances R, R+Ri, R+2Ri
        /// and R+3Ri; with R 2 and Ri 0.5 they lie at 2, 2.5, 3 and 3.5. It then fills LevSPL[0..3]
        /// with their levels for frequency iFr. The search loops in CalcCoverBGW depend on
        /// LevSPL[k] being the level at R + k*Ri.
        /// </summary>
        private void GetSPL4(float R, double C1, double C2, PointF pnt, float Ri, float[] LevSPL, int iFr)
        {
            float Xadd = (float)(Ri * C1) / m2Ft;
            float Yadd = (float)(Ri * C2) / m2Ft;

            // Positions are divided by m2Ft before being set, like the hit points in
            // CalcPlanesSPLmax.
            fXs1[0] = 0;
            fXs1[1] = (pnt.X + (float)(R * C1)) / m2Ft;
            fXs1[2] = (pnt.Y + (float)(R * C2)) / m2Ft;

            fXs2[0] = 0;
            fXs2[1] = fXs1[1] + Xadd;
            fXs2[2] = fXs1[2] + Yadd;

            fXs3[0] = 0;
            fXs3[1] = fXs2[1] + Xadd;
            fXs3[2] = fXs2[2] + Yadd;

            fXs4[0] = 0;
            fXs4[1] = fXs3[1] + Xadd;
            fXs4[2] = fXs3[2] + Yadd;

            Set4SeatPosition.Invoke(fXs1, fXs2, fXs3, fXs4);

            // Outputs are cleared before GetCompFR4 fills LevSPL, Pha and ArrTime.
            LevSPL[0] = 0;
            LevSPL[1] = 0;
            LevSPL[2] = 0;
            LevSPL[3] = 0;
            Pha[iFr] = 0;

            ArrTime[0] = 0;
            ArrTime[1] = 0;
            ArrTime[2] = 0;
            ArrTime[3] = 0;

            SetFreqs.Invoke(iFr, iFrSub, iFrTop); // iFr = nFr
            GetCompFR4.Invoke(1, iFr, iFrSub, iFrTop, LevSPL, Pha, ArrTime);
        }
    }
}
