/*
 * Computes SPL values along up to four plane lines on the bgWorkerSPL background worker and turns
 * them into curve points for drawing. CalcSPL_BGW first finds a reference point from one or two
 * arrays. It then casts a ray from each BoxPoints entry at its BoxAngles angle onto every plane
 * line, keeps the rays that reach that plane before any other plane, and scales each plane so that
 * joined curves meet. Next it evaluates CalcPlaneSPL at each kept ray and hands every drawn plane
 * to SmoothSPLGr. The three methods share form fields such as nAngS/nAngE, PntsDr, SPLpl0, MaxSPL,
 * ZoomN and bSPLDataGood, so SmoothSPLGr needs CalcSPL_BGW to have filled them first. Cancellation
 * is polled throughout and ends the work with false.
 */
using EQGraphControl;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ZALROTO
{
    public partial class LACVRX : Form
    {
        /// <summary>
        /// Returns true when the plane data is complete, including when nothing needed
        /// recalculating, and false as soon as a cancellation request is seen.
        /// </summary>
        private bool CalcSPL_BGW()
        {
            bool bNotDrawAgain = true;
            // With RW at zero, CalcAutoSize runs before anything else.
            if ((RW == 0))
            {
                CalcAutoSize();
            }
            // bNotDrawAgain stays true only when every checked frequency already has good data; a
            // single checked frequency with stale data forces the full pass below.
            if (chbFreq1.Checked && !bSPLDataGood[0])
            {
                bNotDrawAgain = false;
            }
            if (chbFreq2.Checked && !bSPLDataGood[1])
            {
                bNotDrawAgain = false;
            }
            if (chbFreq3.Checked && !bSPLDataGood[2])
            {
                bNotDrawAgain = false;
            }
            if (chbFreq4.Checked && !bSPLDataGood[3])
            {
                bNotDrawAgain = false;
            }
            if (bNotDrawAgain)
            {
                // We better not clear bSPLDataGood and Draw everything again!
                return true;
            }
            // The speaker data is set from the current IPValue before the room is set, and a
            // cancellation is honoured between the two.
            int[] IPValue = SpData.IPValue;
            SetSpData(IPValue);
            if (bgWorkerSPL.CancellationPending == true)
            {
                return false;
            };
            SetRoom();
            fXs[0] = 0.0f;
            int i;
            float u;
            int v, j;
            PointF Pnt44 = default(PointF);
            PointF Pnt441 = default(PointF);
            PointF PntPl = default(PointF);
            PointF[] HPntPnts = new PointF[4];
            PointF[] LPntPnts = new PointF[4];
            PointF HPntPl = default(PointF);
            PointF LPntPl = default(PointF);
            // Both stay 0 when no plane is drawn, because the search below only changes them for
            // drawn planes.
            nHPl = 0;
            nLPl = 0;
            System.Double t;
            System.Double tPl;
            float Ang1;
            float Ang2;
            float dAng;
            float r;
            float R0x = 0.0f;
            float R0y = 0.0f;
            PointF Pnt0;
            PointF Pnt;
            float dX;
            float dY;
            // With both arrays present, X0/Y0 end up holding array 2's top, because the second
            // block overwrites what the first wrote. R0 instead comes from a rotation built from
            // both arrays.
            if (bArr1 == true && bArr2 == true)
            {
                if (bArr1Flown)
                {
                    X0 = Arr1TopX;
                    Y0 = Arr1TopY;
                    Ang1 = Arr1TopX;  // Ang1,Ang2 used as temp for X,Y
                    Ang2 = Arr1TopY;
                }
                else
                {
                    X0 = Arr1GrTopX;
                    Y0 = Arr1GrTopY;
                    Ang1 = Arr1GrTopX; // Ang1,Ang2 used as temp for X,Y
                    Ang2 = Arr1GrTopY;
                }
                if (bArr2Flown)
                {
                    X0 = Arr2TopX;
                    Y0 = Arr2TopY;
                    dAng = Arr2TopX; // dAng used as temp
                    r = Arr2TopY;
                }
                else
                {
                    X0 = Arr2GrTopX;
                    Y0 = Arr2GrTopY;
                    dAng = Arr2GrTopX; // dAng used as temp
                    r = Arr2GrTopY;
                }
                // Each point is corner 3 of the array's last box, shifted by the array's top
                // position; nArr1BoxNum and nArr2BoxNum must be at least 1 or the index is
                // negative.
                Pnt0 = new PointF(BoxesCoords1[nArr1BoxNum - 1, 3].X + Ang1, BoxesCoords1[nArr1BoxNum - 1, 3].Y + Ang2);
                Pnt = new PointF(BoxesCoords2[nArr2BoxNum - 1, 3].X + dAng, BoxesCoords2[nArr2BoxNum - 1, 3].Y + r);
                dX = 0.0f;
                dY = 0.0f;
                // The point with the smaller X is the pivot, and the vector to the other point is
                // rotated by 60 * DegRad with the usual rotation matrix. For example, with dX = 10
                // and dY = 0, R0 = pivot + (10·cos, 10·sin) of that angle.
                if (Pnt.X > Pnt0.X)
                {
                    dX = Pnt.X - Pnt0.X;
                    dY = Pnt.Y - Pnt0.Y;
                    R0x = (float)(Pnt0.X + dX * Math.Cos(DegRad * 60) - dY * Math.Sin(DegRad * 60));
                    R0y = (float)(Pnt0.Y + dX * Math.Sin(DegRad * 60) + dY * Math.Cos(DegRad * 60));
                }
                else
                {
                    dX = Pnt0.X - Pnt.X;
                    dY = Pnt0.Y - Pnt.Y;
                    R0x = (float)(Pnt.X + dX * Math.Cos(DegRad * 60) - dY * Math.Sin(DegRad * 60));
                    R0y = (float)(Pnt.Y + dX * Math.Sin(DegRad * 60) + dY * Math.Cos(DegRad * 60));
                }
            }
            else
            {
                // With only one array, R0 is that array's last box corner. With neither array, R0
                // stays (0, 0) and X0/Y0 keep whatever they held before.
                if (bArr1)
                {
                    if (bArr1Flown)
                    {
                        X0 = Arr1TopX;
                        Y0 = Arr1TopY;
                        Ang1 = Arr1TopX;  // Ang1,Ang2 used as temp for X,Y
                        Ang2 = Arr1TopY;
                    }
                    else
                    {
                        X0 = Arr1GrTopX;
                        Y0 = Arr1GrTopY;
                        Ang1 = Arr1GrTopX; // Ang1,Ang2 used as temp for X,Y
                        Ang2 = Arr1GrTopY;
                    }
                    R0x = BoxesCoords1[nArr1BoxNum - 1, 3].X + Ang1;
                    R0y = BoxesCoords1[nArr1BoxNum - 1, 3].Y + Ang2;
                }
                if (bArr2)
                {
                    if (bArr2Flown)
                    {
                        X0 = Arr2TopX;
                        Y0 = Arr2TopY;
                        dAng = Arr2TopX; // dAng used as temp
                        r = Arr2TopY;
                    }
                    else
                    {
                        X0 = Arr2GrTopX;
                        Y0 = Arr2GrTopY;
                        dAng = Arr2GrTopX; // dAng used as temp
                        r = Arr2GrTopY;
                    }
                    R0x = BoxesCoords2[nArr2BoxNum - 1, 3].X + dAng;
                    R0y = BoxesCoords2[nArr2BoxNum - 1, 3].Y + r;
                }
            }
            // Determine which hang is higher/lower (if there are 2)    
            for (v = 0; v < 4; v++)
            {
                // A plane counts as drawn when any of its four coordinates is nonzero. Columns 0
                // and 2 hold the X and Y of its first end, and columns 1 and 3 hold the X and Y of
                // its second end.
                if (PlaneCoords[v, 0] != 0 || PlaneCoords[v, 1] != 0 || PlaneCoords[v, 2] != 0 || PlaneCoords[v, 3] != 0)
                {
                    bDrawPL[v] = true;
                }
                else
                {
                    bDrawPL[v] = false;
                }
            }
            // Prepare BoxAngles
            nAng = CalcBoxAngs();
            bool bCross = false;
            t = 0.0f;
            float Ang1New;
            float Ang2New;
            // The limits lie outside Atan2's range of -π to π, so the first drawn plane always
            // wins both tests.
            float Ang1Low = -(float)(2.0f * Math.PI);
            float Ang2Low = (float)(2.0f * Math.PI);
            for (v = 0; v < 4; v++)
            {
                ZoomN[v] = 1.0f;
                // bCr only has joints 0 to 2, one between each plane and the next.
                if (v != 3)
                {
                    bCr[v] = false;
                }
                if (bDrawPL[v])
                {
                    // The Y differences are reversed so that angles grow upward on screen. nLPl
                    // gets the plane whose first end has the largest angle seen from R0, and nHPl
                    // gets the plane whose second end has the smallest angle seen from X0/Y0. The
                    // comparisons are strict, so on a tie the lower index keeps the role.
                    Ang1New = (float)Math.Atan2(R0y - PlaneCoords[v, 2], PlaneCoords[v, 0] - R0x);
                    Ang2New = (float)Math.Atan2(Y0 - PlaneCoords[v, 3], PlaneCoords[v, 1] - X0);
                    if (Ang1New > Ang1Low)
                    {
                        Ang1Low = Ang1New;
                        nLPl = v;
                    }
                    if (Ang2New < Ang2Low)
                    {
                        Ang2Low = Ang2New;
                        nHPl = v;
                    }
                }
            }

            // Draw SPLs along lines and calculate data to draw lines
            for (v = 0; v < 4; v++)
            {
                if (bgWorkerSPL.CancellationPending == true)
                {
                    return false;
                }
                if (bDrawPL[v])
                {
                    nAngS[v] = -1;
                    nAngE[v] = -1;
                    HPntPnts[v].X = PlaneCoords[v, 0];
                    HPntPnts[v].Y = PlaneCoords[v, 2];
                    LPntPnts[v].X = PlaneCoords[v, 1];
                    LPntPnts[v].Y = PlaneCoords[v, 3];
                    // Unlike the angles above, PlAng is measured in screen orientation without
                    // reversing Y, and SmoothSPLGr uses it in the same orientation.
                    PlAng[v] = (float)Math.Atan2(LPntPnts[v].Y - HPntPnts[v].Y, LPntPnts[v].X - HPntPnts[v].X);
                    tPl = 0.0f;
                    Boolean bFirst = true;
                    // Forward scan: finds the first ray from nGrSt that reaches plane v before it
                    // reaches any other drawn plane.
                    for (i = nGrSt; i < nGrEnd; i++)
                    {
                        {
                            // Guards BoxAngles and BoxPoints when nGrEnd runs past the computed
                            // angles.
                            if (i >= BoxAngles.Length)
                            {
                                break;
                            }
                        }
                        if (bgWorkerSPL.CancellationPending == true)
                        {
                            return false;
                        }
                        // The ray leaves the box point at angle -BoxAngles[i]·DegRad. Its length
                        // of 10 only fixes the direction, because LineSLineS is given a second
                        // point on the line, not an end.
                        u = (float)(-BoxAngles[i] * DegRad);
                        Pnt44.X = BoxPoints[i].X;
                        Pnt44.Y = BoxPoints[i].Y;
                        Pnt441.X = Pnt44.X + (float)(10 * Math.Cos(u));
                        Pnt441.Y = Pnt44.Y + (float)(10 * Math.Sin(u));
                        if (LineSLineS(HPntPnts[v], LPntPnts[v], Pnt44, Pnt441, out t))
                        {
                            if (bFirst)
                            {
                                tPl = t;
                                bFirst = false;
                            }
                            PntPl.X = (float)(HPntPnts[v].X + tPl * (LPntPnts[v].X - HPntPnts[v].X));
                            PntPl.Y = (float)(HPntPnts[v].Y + tPl * (LPntPnts[v].Y - HPntPnts[v].Y));
                            tPl = t;
                            r = CalcDist(Pnt44, PntPl);
                            bCross = false;
                            // Occlusion test: if the same ray meets another drawn plane closer to
                            // the box point than r, plane v is hidden on this ray and the scan
                            // moves on.
                            for (j = 0; j < 4; j++)
                            {
                                if (bDrawPL[j] && j != v)
                                {
                                    HPntPl.X = PlaneCoords[j, 0];
                                    HPntPl.Y = PlaneCoords[j, 2];
                                    LPntPl.X = PlaneCoords[j, 1];
                                    LPntPl.Y = PlaneCoords[j, 3];
                                    if (LineSLineS(HPntPl, LPntPl, Pnt44, Pnt441, out t))
                                    {
                                        PntPl.X = (float)(HPntPl.X + t * (LPntPl.X - HPntPl.X));
                                        PntPl.Y = (float)(HPntPl.Y + t * (LPntPl.Y - HPntPl.Y));
                                        u = CalcDist(Pnt44, PntPl);
                                        if (u < r)
                                        {
                                            bCross = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            // The range starts one ray before the first unhidden ray, unless that
                            // ray is the very first one. For example, with nGrSt = 2 and first
                            // unhidden i = 5, nAngS = 4. With nGrSt = 0 and i = 1, the i > 1 test
                            // fails and nAngS = 0.
                            if (!bCross)
                            {
                                if (i > nGrSt)
                                {
                                    if (i > 1)
                                    {
                                        nAngS[v] = i - 1;
                                        break;
                                    }
                                    else
                                    {
                                        nAngS[v] = 0;
                                        break;
                                    }
                                }
                                else
                                {
                                    nAngS[v] = nGrSt;
                                    break;
                                }
                            }
                        }
                    }
                    // For the highest plane, nTopAng keeps the found start. The start is then
                    // pulled back to the first index from nGrSt whose angle exceeds the found
                    // angle minus 30, but not below -(slope angle - 5).
                    if (nHPl == v)
                    {
                        if (nAngS[v] != -1)
                        {
                            nTopAng = nAngS[v];
                            r = BoxAngles[nAngS[v]] - 30.0f;
                            dAng = (float)(Math.Atan2(PlaneCoords[v, 3] - PlaneCoords[v, 2], PlaneCoords[v, 1] - PlaneCoords[v, 0]) / DegRad);
                            // Example: BoxAngles[nAngS] = 20 gives r = -10. A plane slope of 10
                            // gives a limit of -5, so r becomes -5, and the first index with an
                            // angle above -5 becomes the new start.
                            if (r < -(dAng - 5))
                            {
                                r = -dAng + 5;
                            }
                            if (r <= BoxAngles[nGrSt])
                            {
                                nAngS[v] = nGrSt;
                            }
                            else
                            {
                                for (i = nGrSt; i < nAngS[v]; i++)
                                {
                                    if (i >= BoxAngles.Length)
                                    {
                                        break;
                                    }
                                    if (r < BoxAngles[i])
                                    {
                                        nAngS[v] = i;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // With no start, the plane gets no end either, and every later loop skips it.
                    if (nAngS[v] == -1)
                    {
                        nAngE[v] = -1;
                    }
                    else
                    {
                        // Backward scan from nGrEnd - 1 with the same occlusion test. It stops
                        // above nAngS, so if no later ray is unhidden, nAngE stays -1 even though
                        // a start was found.
                        for (i = nGrEnd - 1; i > nAngS[v]; i--)
                        {
                            if (i >= BoxAngles.Length)
                            {
                                break;
                            }
                            if (bgWorkerSPL.CancellationPending == true)
                            {
                                return false;
                            }
                            u = (float)(-BoxAngles[i] * DegRad);
                            Pnt44.X = BoxPoints[i].X;
                            Pnt44.Y = BoxPoints[i].Y;
                            Pnt441.X = Pnt44.X + (float)(10 * Math.Cos(u));
                            Pnt441.Y = Pnt44.Y + (float)(10 * Math.Sin(u));
                            if (LineSLineS(HPntPnts[v], LPntPnts[v], Pnt44, Pnt441, out t))
                            {
                                PntPl.X = (float)(HPntPnts[v].X + t * (LPntPnts[v].X - HPntPnts[v].X));
                                PntPl.Y = (float)(HPntPnts[v].Y + t * (LPntPnts[v].Y - HPntPnts[v].Y));
                                r = CalcDist(Pnt44, PntPl);
                                bCross = false;
                                for (j = 0; j < 4; j++)
                                {
                                    if (bDrawPL[j] && j != v)
                                    {
                                        HPntPl.X = PlaneCoords[j, 0];
                                        HPntPl.Y = PlaneCoords[j, 2];
                                        LPntPl.X = PlaneCoords[j, 1];
                                        LPntPl.Y = PlaneCoords[j, 3];
                                        if (LineSLineS(HPntPl, LPntPl, Pnt44, Pnt441, out t))
                                        {
                                            PntPl.X = (float)(HPntPl.X + t * (LPntPl.X - HPntPl.X));
                                            PntPl.Y = (float)(HPntPl.Y + t * (LPntPl.Y - HPntPl.Y));
                                            dAng = CalcDist(Pnt44, PntPl);
                                            if (dAng < r)
                                            {
                                                bCross = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (!bCross)
                                {
                                    nAngE[v] = i;
                                    break;
                                }
                            }
                        }
                        // For the lowest plane, nBotAng keeps the found end. The end is then
                        // pushed forward to the last index whose angle is below the found angle
                        // plus 30, capped at (180 - slope angle) - 5.
                        if (nLPl == v)
                        {
                            if (nAngE[v] != -1)
                            {
                                nBotAng = nAngE[v];
                                // Example: BoxAngles[nAngE] = 40 gives r = 70. A horizontal plane
                                // gives dAng = 180, so the cap of 175 leaves r at 70, and the scan
                                // picks the highest index whose angle is under 70.
                                r = BoxAngles[nAngE[v]] + 30.0f;
                                dAng = 0.0f;
                                // A vertical plane takes 90 directly instead of dividing by a zero
                                // X difference.
                                if ((PlaneCoords[v, 1] == PlaneCoords[v, 0]))
                                {
                                    dAng = 90.0f;
                                }
                                else
                                {
                                    dAng = 180.0f - (float)(Math.Atan((PlaneCoords[v, 3] - PlaneCoords[v, 2]) / (PlaneCoords[v, 1] - PlaneCoords[v, 0])) / DegRad);
                                }
                                if (r > dAng - 5)
                                {
                                    r = dAng - 5;
                                }
                                if (r >= BoxAngles[nGrEnd - 1])
                                {
                                    nAngE[v] = nGrEnd - 1;
                                }
                                else
                                {
                                    for (i = nGrEnd - 1; i > nAngE[v]; i--)
                                    {
                                        if (i >= BoxAngles.Length)
                                        {
                                            break;
                                        }
                                        if (r > BoxAngles[i])
                                        {
                                            nAngE[v] = i;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (bgWorkerSPL.CancellationPending == true)
                    {
                        return false;
                    }
                    // Calculate Lines crossing things only
                    if (v > 0)
                    {
                        // Two planes are joined only when plane v's first end equals plane v-1's
                        // second end exactly, as floats. The shared point is kept in
                        // PntsDrCr[v-1].
                        if (PlaneCoords[v, 0] == PlaneCoords[v - 1, 1] && PlaneCoords[v, 2] == PlaneCoords[v - 1, 3])
                        {
                            // Hang crossing found
                            bCr[v - 1] = true;
                            PntsDrCr[v - 1] = new PointF(PlaneCoords[v, 0], PlaneCoords[v, 2]);
                            // The SPL at the joint is computed for each checked frequency with
                            // stale data, and Lev serves as a scratch output indexed by the
                            // frequency index.
                            if (chbFreq1.Checked && !bSPLDataGood[0])
                            {
                                j = nFreqInd1;
                                CalcPlaneSPL(v - 1, PntsDrCr[v - 1], Lev, j);
                                SPLplCr[v - 1, j] = Lev[j];
                            }
                            if (chbFreq2.Checked && !bSPLDataGood[1])
                            {
                                j = nFreqInd2;
                                CalcPlaneSPL(v - 1, PntsDrCr[v - 1], Lev, j);
                                SPLplCr[v - 1, j] = Lev[j];
                            }
                            if (chbFreq3.Checked && !bSPLDataGood[2])
                            {
                                j = nFreqInd3;
                                CalcPlaneSPL(v - 1, PntsDrCr[v - 1], Lev, j);
                                SPLplCr[v - 1, j] = Lev[j];
                            }
                            if (chbFreq4.Checked && !bSPLDataGood[3])
                            {
                                j = nFreqInd4;
                                CalcPlaneSPL(v - 1, PntsDrCr[v - 1], Lev, j);
                                SPLplCr[v - 1, j] = Lev[j];
                            }
                        }
                    }
                }
            }

            // Calculate Plane sizes
            for (v = 0; v < 4; v++)
            {
                if (bgWorkerSPL.CancellationPending == true)
                {
                    return false;
                }
                // ZoomN is chained from plane 0, which keeps 1. Each plane's factor depends on the
                // one before it, so this loop must run in order of v.
                if (bDrawPL[v] && nAngS[v] != -1 && nAngE[v] != -1 && v > 0)
                {
                    if (bCr[v - 1] == true)
                    {
                        // The joint ray is aimed at the midpoint between the last kept box point
                        // and the next one. At the final grid index it falls back to the last
                        // point itself.
                        if (nAngE[v] < nGrEnd - 1)
                        {
                            Pnt44.X = (BoxPoints[nAngE[v]].X + BoxPoints[nAngE[v] + 1].X) / 2.0f;
                            Pnt44.Y = (BoxPoints[nAngE[v]].Y + BoxPoints[nAngE[v] + 1].Y) / 2.0f;
                        }
                        else
                        {
                            Pnt44.X = BoxPoints[nAngE[v]].X;
                            Pnt44.Y = BoxPoints[nAngE[v]].Y;
                        }
                        Ang1New = (float)Math.Atan2(Pnt44.Y - PntsDrCr[v - 1].Y, PntsDrCr[v - 1].X - Pnt44.X);
                        if (Ang1New + PlAng[v - 1] == 0)
                        {
                            ZoomN[v] = 0.0f;
                        }
                        else
                        {
                            // SmoothSPLGr shifts a point along its ray by Zoom·ZoomN·dSPL /
                            // sin(angle + PlAng). This ratio makes that shift the same for plane v
                            // and plane v-1 along the joint ray, so equal levels on both sides
                            // meet at the joint.
                            ZoomN[v] = (float)(ZoomN[v - 1] * Math.Sin(Ang1New + PlAng[v]) / Math.Sin(Ang1New + PlAng[v - 1]));
                        }
                    }
                    else if (nAngS[v - 1] != -1 && nAngE[v] != -1 && nAngS[v - 1] >= nAngE[v])
                    {
                        if (nAngE[v] != -1)
                        {
                            // When the previous plane's range starts right after this one ends, it
                            // is pulled back so both ranges share index nAngE[v]. For example, 8
                            // and 7 both become 7. Otherwise the middle index is used: 12 and 7
                            // give i = 9.
                            if (nAngS[v - 1] == nAngE[v] + 1)
                            {
                                nAngS[v - 1] = nAngE[v];
                                i = nAngE[v];
                            }
                            else
                            {
                                i = (nAngS[v - 1] + nAngE[v]) / 2;
                            }
                            // The sign here is positive, matching the fAng convention in
                            // SmoothSPLGr rather than the ray direction -BoxAngles.
                            Ang1New = (float)(BoxAngles[i] * DegRad);
                            if (Ang1New + PlAng[v - 1] == 0)
                            {
                                ZoomN[v] = 0.0f;
                            }
                            else
                            {
                                ZoomN[v] = (float)(ZoomN[v - 1] * Math.Sin(Ang1New + PlAng[v]) / Math.Sin(Ang1New + PlAng[v - 1]));
                            }
                        }
                        else
                        {
                            ZoomN[v] = 0.0f;
                        }
                    }
                }
            }
            // Progress restarts at 0 for the SPL pass.
            bgWorkerSPL.ReportProgress(0);

            // Calculate SPLs and prepare plane lines
            int nGrCount = nGrEnd - nGrSt;
            int ii = 0;
            int iPr = 5;
            // Only the maxima of frequencies being recalculated are reset, so good frequencies
            // keep their scale.
            if (bFreq1)
            {
                if (!bSPLDataGood[0])
                {
                    MaxSPL[nFreqInd1] = 0.0f;
                }
            }
            if (bFreq2)
            {
                if (!bSPLDataGood[1])
                {
                    MaxSPL[nFreqInd2] = 0.0f;
                }
            }
            if (bFreq3)
            {
                if (!bSPLDataGood[2])
                {
                    MaxSPL[nFreqInd3] = 0.0f;
                }
            }
            if (bFreq4)
            {
                if (!bSPLDataGood[3])
                {
                    MaxSPL[nFreqInd4] = 0.0f;
                }
            }
            for (v = 0; v < 4; v++)
            {
                if (bgWorkerSPL.CancellationPending == true)
                {
                    return false;
                }
                if (bDrawPL[v] && nAngS[v] != -1 && nAngE[v] != -1 && nAngE[v] >= nAngS[v])
                {
                    // One row per kept ray and 27 columns addressed by frequency index. For
                    // example, nAngS = 3 and nAngE = 7 give Sz = 5 and a Length of 135.
                    int Sz = nAngE[v] - nAngS[v] + 1;
                    int SzLen = Sz * 27;
                    // Buffers are reallocated only when missing or resized. A same-size buffer
                    // keeps its columns, which preserves the results of frequencies not recomputed
                    // in this pass.
                    if (SPLpl0[v] == null)
                    {
                        SPLpl0[v] = new float[Sz, 27];
                    }
                    else if (SPLpl0[v].Length != SzLen)
                    {
                        SPLpl0[v] = new float[Sz, 27];
                    }
                    if (SPLsm[v] == null)
                    {
                        SPLsm[v] = new float[Sz, 27];
                    }
                    else if (SPLsm[v].Length != SzLen)
                    {
                        SPLsm[v] = new float[Sz, 27];
                    }
                    if (PntsPl1[v] == null)
                    {
                        PntsPl1[v] = new PointF[Sz];
                    }
                    else if (PntsPl1[v].Length != Sz)
                    {
                        PntsPl1[v] = new PointF[Sz];
                    }
                    if (PntsPl2[v] == null)
                    {
                        PntsPl2[v] = new PointF[Sz];
                    }
                    else if (PntsPl2[v].Length != Sz)
                    {
                        PntsPl2[v] = new PointF[Sz];
                    }
                    if (PntsPl3[v] == null)
                    {
                        PntsPl3[v] = new PointF[Sz];
                    }
                    else if (PntsPl3[v].Length != Sz)
                    {
                        PntsPl3[v] = new PointF[Sz];
                    }
                    if (PntsPl4[v] == null)
                    {
                        PntsPl4[v] = new PointF[Sz];
                    }
                    else if (PntsPl4[v].Length != Sz)
                    {
                        PntsPl4[v] = new PointF[Sz];
                    }
                    if (PntsDr[v] == null)
                    {
                        PntsDr[v] = new PointF[Sz];
                    }
                    else if (PntsDr[v].Length != Sz)
                    {
                        PntsDr[v] = new PointF[Sz];
                    }
                    if (nAngS[v] != -1 && nAngE[v] != -1 && nAngE[v] >= nAngS[v])
                    {
                        nGrCount = nAngE[v] - nAngS[v];
                        ii = 0;
                        iPr = 5;
                        for (i = nAngS[v]; i <= nAngE[v]; i++)
                        {
                            if (i >= BoxAngles.Length)
                            {
                                break;
                            }
                            if (bgWorkerSPL.CancellationPending == true)
                            {
                                return false;
                            }
                            // Progress is reported in steps of 5, and at most one step per ray.
                            // For example, with nAngS = 10 and nAngE = 30, nGrCount = 20. At i =
                            // 12, ii = 10 exceeds 5, so 5 is reported and iPr becomes 10.
                            ii = 100 * (i - nAngS[v]) / nGrCount;
                            if (ii > iPr)
                            {
                                bgWorkerSPL.ReportProgress(iPr);
                                iPr = iPr + 5;
                            }
                            u = (float)(-BoxAngles[i] * DegRad);
                            Pnt44.X = BoxPoints[i].X;
                            Pnt44.Y = BoxPoints[i].Y;
                            // A longer ray only changes the second point of the line, not its
                            // direction.
                            Pnt441.X = Pnt44.X + (float)(100 * Math.Cos(u));
                            Pnt441.Y = Pnt44.Y + (float)(100 * Math.Sin(u));
                            LineSLineS(HPntPnts[v], LPntPnts[v], Pnt44, Pnt441, out t);
                            PntPl.X = (float)(HPntPnts[v].X + t * (LPntPnts[v].X - HPntPnts[v].X));
                            PntPl.Y = (float)(HPntPnts[v].Y + t * (LPntPnts[v].Y - HPntPnts[v].Y));
                            // PntsDr is indexed from nAngS, so element 0 belongs to ray nAngS.
                            PntsDr[v][i - nAngS[v]] = PntPl;     // Collect Draw Points
                            // A negative frequency index marks an unused frequency and is skipped.
                            // Each computed level also raises MaxSPL for its frequency.
                            if (bFreq1 && !bSPLDataGood[0])
                            {
                                j = nFreqInd1;
                                if (j >= 0)
                                {
                                    CalcPlaneSPL(v, PntPl, Lev, j);
                                    SPLpl0[v][i - nAngS[v], j] = Lev[j];
                                    if (MaxSPL[j] < Lev[j])
                                    {
                                        MaxSPL[j] = Lev[j];
                                    }
                                }
                            }
                            if (bFreq2 && !bSPLDataGood[1])
                            {
                                j = nFreqInd2;
                                if (j >= 0)
                                {
                                    CalcPlaneSPL(v, PntPl, Lev, j);
                                    SPLpl0[v][i - nAngS[v], j] = Lev[j];
                                    if (MaxSPL[j] < Lev[j])
                                    {
                                        MaxSPL[j] = Lev[j];
                                    }
                                }
                            }
                            if (bFreq3 && !bSPLDataGood[2])
                            {
                                j = nFreqInd3;
                                if (j >= 0)
                                {
                                    CalcPlaneSPL(v, PntPl, Lev, j);
                                    SPLpl0[v][i - nAngS[v], j] = Lev[j];
                                    if (MaxSPL[j] < Lev[j])
                                    {
                                        MaxSPL[j] = Lev[j];
                                    }
                                }
                            }
                            if (bFreq4 && !bSPLDataGood[3])
                            {
                                j = nFreqInd4;
                                if (j >= 0)
                                {
                                    CalcPlaneSPL(v, PntPl, Lev, j);
                                    SPLpl0[v][i - nAngS[v], j] = Lev[j];
                                    if (MaxSPL[j] < Lev[j])
                                    {
                                        MaxSPL[j] = Lev[j];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (bgWorkerSPL.CancellationPending == true)
            {
                return false;
            }
            bgWorkerSPL.ReportProgress(100);
            // Flags are set only after a full, uncancelled pass, so a cancelled pass leaves them
            // false and the next call recomputes.
            if (bFreq1)
            {
                bSPLDataGood[0] = true;
            }
            if (bFreq2)
            {
                bSPLDataGood[1] = true;
            }
            if (bFreq3)
            {
                bSPLDataGood[2] = true;
            }
            if (bFreq4)
            {
                bSPLDataGood[3] = true;
            }
            // nSm at 0 makes SmoothSPLGr draw raw levels instead of smoothed ones.
            nSm = hsbSmooth.Value;



            // Smooth SPLs and create planes for drawing
            for (int iFr = 0; iFr < 4; iFr++)
            {
                // Every frequency marked good is rebuilt for every drawn plane, not only those
                // recomputed now, so a new smoothing value or zoom affects all curves.
                if (bSPLDataGood[iFr])
                {
                    for (v = 0; v < 4; v++)
                    {
                        if (bDrawPL[v])
                        {
                            SmoothSPLGr(v, iFr);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Moves the listening position to the given plane point and stores the level and phase for
        /// frequency index iFr in LevSPL[iFr] and Pha[iFr].
        /// </summary>
        private void CalcPlaneSPL(int nPl, PointF pnt, float[] LevSPL, int iFr)
        {
            fXs[0] = 0.0f;
            // The screen coordinates are divided by m2Ft before becoming the position. Element 0
            // stays zero.
            fXs[1] = pnt.X / m2Ft;
            fXs[2] = pnt.Y / m2Ft;
            SetSeatPosition(fXs);

            // Level and phase are cleared first, so a failed lookup leaves zeros rather than
            // values from the previous point.
            LevSPL[iFr] = 0;
            Pha[iFr] = 0;
            float dLev = 0.0f;
            float dPha = 0.0f;
            float dTDly = 0.0f;
            SetFreqs(iFr, iFrSub, iFrTop);
            GetCompFR1(1, iFr, iFrSub, iFrTop, out dLev, out dPha, out dTDly);
            LevSPL[iFr] = dLev;
            Pha[iFr] = dPha;
        }

        /// <summary>
        /// Builds curve points for plane iPl and frequency slot Ind (0 to 3) from the SPLs at its
        /// kept rays. It also builds the joint point and the reference marks at 3, 6 and 9 levels
        /// below MaxSPL.
        /// </summary>
        private void SmoothSPLGr(int iPl, int Ind)
        {
            PointF pnt;
            pnt = new PointF();
            float mxSPL;
            double dr;
            double d;
            float Zm;
            float dSPL;
            float fAng;
            float w2;
            float w3;
            int iFrInd;
            int iPnt;
            PointF pntB;
            pntB = new PointF();

            if (bgWorkerSPL.CancellationPending == true)
            {
                return;
            }
            if (nAngS[iPl] == -1 || nAngE[iPl] == -1)
            {
                return;
            }
            // Zm combines the global Zoom with the plane's ZoomN factor, so joined planes scale as
            // set in CalcSPL_BGW.
            Zm = (float)(Zoom * ZoomN[iPl]);
            // The slot is mapped to its frequency column. A negative index or an unknown slot
            // falls back to column 0 without smoothing.
            if (Ind == 0 && nFreqInd1 >= 0)
            {
                iFrInd = nFreqInd1;
                if (nSm > 0)
                {
                    SmoothSPL(SPLpl0[iPl], SPLsm[iPl], iFrInd, nAngS[iPl], nAngE[iPl]);
                }
            }
            else if (Ind == 1 && nFreqInd2 >= 0)
            {
                iFrInd = nFreqInd2;
                if (nSm > 0)
                {
                    SmoothSPL(SPLpl0[iPl], SPLsm[iPl], iFrInd, nAngS[iPl], nAngE[iPl]);
                }
            }
            else if (Ind == 2 && nFreqInd3 >= 0)
            {
                iFrInd = nFreqInd3;
                if (nSm > 0)
                {
                    SmoothSPL(SPLpl0[iPl], SPLsm[iPl], iFrInd, nAngS[iPl], nAngE[iPl]);
                }
            }
            else if (Ind == 3 && nFreqInd4 >= 0)
            {
                iFrInd = nFreqInd4;
                if (nSm > 0)
                {
                    SmoothSPL(SPLpl0[iPl], SPLsm[iPl], iFrInd, nAngS[iPl], nAngE[iPl]);
                }
            }
            else
            {
                iFrInd = 0;
            }
            // Levels are drawn relative to the maximum of that frequency over all planes.
            mxSPL = MaxSPL[iFrInd];
            for (iPnt = nAngS[iPl]; iPnt <= nAngE[iPl]; iPnt++)
            {
                if (iPnt >= BoxAngles.Length)
                {
                    break;
                }
                if (bgWorkerSPL.CancellationPending == true)
                {
                    return;
                }
                // With smoothing off, the raw levels are read; otherwise SmoothSPL has just filled
                // SPLsm for this range.
                if (nSm == 0)
                {
                    dSPL = mxSPL - SPLpl0[iPl][iPnt - nAngS[iPl], iFrInd];
                }
                else
                {
                    dSPL = mxSPL - SPLsm[iPl][iPnt - nAngS[iPl], iFrInd];
                }
                dr = dSPL * Zm;
                fAng = (float)(BoxAngles[iPnt] * DegRad);
                // The ray and the plane line meet at angle fAng + PlAng. Dividing by its sine
                // makes dr the perpendicular distance of the curve point from the plane line. The
                // point then moves back along the ray toward the box, so quieter spots sit farther
                // from the line.
                d = dr / Math.Sin(fAng + PlAng[iPl]);
                pnt.X = (float)(PntsDr[iPl][iPnt - nAngS[iPl]].X - d * Math.Cos(fAng));
                pnt.Y = (float)(PntsDr[iPl][iPnt - nAngS[iPl]].Y + d * Math.Sin(fAng));
                pntB.X = BoxPoints[iPnt].X;
                pntB.Y = BoxPoints[iPnt].Y;
                // The curve never passes the box point: if the shift would go beyond it, the box
                // point is used.
                if (Distance(PntsDr[iPl][iPnt - nAngS[iPl]], pntB) < Distance(PntsDr[iPl][iPnt - nAngS[iPl]], pnt))
                {
                    pnt = pntB;
                }
                // When the ray's direction angle -fAng exceeds the plane angle, the point also
                // collapses onto the box point.
                if (-fAng > PlAng[iPl])
                {
                    pnt = pntB;
                }
                if (Ind == 0)
                {
                    PntsPl1[iPl][iPnt - nAngS[iPl]] = pnt;
                }
                else if (Ind == 1)
                {
                    PntsPl2[iPl][iPnt - nAngS[iPl]] = pnt;
                }
                else if (Ind == 2)
                {
                    PntsPl3[iPl][iPnt - nAngS[iPl]] = pnt;
                }
                else if (Ind == 3)
                {
                    PntsPl4[iPl][iPnt - nAngS[iPl]] = pnt;
                }
            }
            PointF pntb;
            pntb = new PointF();
            // The joint point is placed with the same perpendicular rule, using the SPL stored at
            // the crossing and this plane's Zm and PlAng.
            if (iPl > 0 && bCr[iPl - 1])
            {
                dSPL = mxSPL - SPLplCr[iPl - 1, iFrInd];
                dr = dSPL * Zm;
                // This end test uses nAng rather than nGrEnd to decide whether a next box point
                // exists.
                if (nAngE[iPl] < nAng - 1)
                {
                    pntb.X = (BoxPoints[nAngE[iPl]].X + BoxPoints[nAngE[iPl] + 1].X) / 2.0f;
                    pntb.Y = (BoxPoints[nAngE[iPl]].Y + BoxPoints[nAngE[iPl] + 1].Y) / 2.0f;
                }
                else
                {
                    pntb.X = BoxPoints[nAngE[iPl]].X;
                    pntb.Y = BoxPoints[nAngE[iPl]].Y;
                }
                fAng = (float)Math.Atan2(pntb.Y - PntsDrCr[iPl - 1].Y, PntsDrCr[iPl - 1].X - pntb.X);
                d = (float)(dr / Math.Sin(fAng + PlAng[iPl]));
                PntsCr[iPl - 1, Ind].X = (float)(PntsDrCr[iPl - 1].X - d * Math.Cos(fAng));
                PntsCr[iPl - 1, Ind].Y = (float)(PntsDrCr[iPl - 1].Y + d * Math.Sin(fAng));
            }
            // Reference marks sit where levels 3, 6 and 9 below MaxSPL would be drawn, at the top
            // and bottom ends of the plane.
            dr = 3 * Zm;
            int iPntTopAng = 0;
            int iPntBotAng = 0;
            // For the highest plane the top end is nTopAng, the start found before the 30-angle
            // extension. Otherwise it is the first kept ray. The bottom end uses nBotAng in the
            // same way for the lowest plane.
            if (nHPl == iPl)
            {
                w2 = (float)(BoxAngles[nTopAng] * DegRad);
                iPntTopAng = nTopAng - nAngS[iPl];
            }
            else
            {
                w2 = (float)(BoxAngles[nAngS[iPl]] * DegRad);
                iPntTopAng = 0;
            }
            if (nLPl == iPl)
            {
                w3 = (float)(BoxAngles[nBotAng] * DegRad);
                iPntBotAng = nBotAng - nAngS[iPl];
            }
            else
            {
                w3 = (float)(BoxAngles[nAngE[iPl]] * DegRad);
                iPntBotAng = nAngE[iPl] - nAngS[iPl];
            }
            float w2a = w2 + PlAng[iPl];
            float w3a = w3 + PlAng[iPl];
            dr = 3 * Zm;
            // Example: with Zm = 2 and sin(w2a) = 0.5, the 3-level mark is shifted 12 along the
            // ray, which is 6 perpendicular to the plane line.
            d = dr / Math.Sin(w2a);
            Pnt3a[iPl].X = (float)(PntsDr[iPl][iPntTopAng].X - d * Math.Cos(w2));
            Pnt3a[iPl].Y = (float)(PntsDr[iPl][iPntTopAng].Y + d * Math.Sin(w2));
            d = dr / Math.Sin(w3a);
            Pnt3b[iPl].X = (float)(PntsDr[iPl][iPntBotAng].X - d * Math.Cos(w3));
            Pnt3b[iPl].Y = (float)(PntsDr[iPl][iPntBotAng].Y + d * Math.Sin(w3));
            dr = 6 * Zm;
            d = dr / Math.Sin(w2a);
            Pnt6a[iPl].X = (float)(PntsDr[iPl][iPntTopAng].X - d * Math.Cos(w2));
            Pnt6a[iPl].Y = (float)(PntsDr[iPl][iPntTopAng].Y + d * Math.Sin(w2));
            d = dr / Math.Sin(w3a);
            Pnt6b[iPl].X = (float)(PntsDr[iPl][iPntBotAng].X - d * Math.Cos(w3));
            Pnt6b[iPl].Y = (float)(PntsDr[iPl][iPntBotAng].Y + d * Math.Sin(w3));
            dr = 9 * Zm;
            d = dr / Math.Sin(w2a);
            Pnt9a[iPl].X = (float)(PntsDr[iPl][iPntTopAng].X - d * Math.Cos(w2));
            Pnt9a[iPl].Y = (float)(PntsDr[iPl][iPntTopAng].Y + d * Math.Sin(w2));
            d = dr / Math.Sin(w3a);
            Pnt9b[iPl].X = (float)(PntsDr[iPl][iPntBotAng].X - d * Math.Cos(w3));
            Pnt9b[iPl].Y = (float)(PntsDr[iPl][iPntBotAng].Y + d * Math.Sin(w3));
        }
        
    }
}
