/*
 * Computes the plotting extents and pixel scales for the room view. Every relevant coordinate is
 * converted to display units and rounded outward to whole grid steps, widening XGrmin/XGrmax and
 * YGrmin/YGrmax. These come from the four PlaneCoords rows, the tops of both arrays, each array
 * top plus its ArrayMin offset, and the SLock point when the distance/angle option is checked.
 * Width RW and height RH are then kept in a 32:15 ratio. From them come Xint, Yint, XintGrid and
 * YintGrid, which panelRoom_Paint and DrawGrid use to turn values into pixels.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZALROTO
{
    partial class LACVRX
    {
        /// <summary>
        /// Sets the extents and scales that panelRoom_Paint and DrawGrid read, so it has to run
        /// before they can draw anything meaningful; DrawGrid draws nothing while Yint is zero.
        /// </summary>
        void CalcScale()
        {
            RW = 1;
            // Starting all four bounds at zero means the grid always includes the origin, even
            // when every coordinate lies on one side of it.
            XGrmin = 0;
            YGrmin = 0;
            XGrmax = 0;
            YGrmax = 0;

            float XVal, XValnew;

            for (int i = 0; i < 4; i++)
            {

                // When nUnits is not 1, the stored value is divided by m2Ft so that all rounding
                // happens in the displayed unit; every value read in this method is converted the
                // same way.
                if (nUnits == 1) // m	
                    XVal = PlaneCoords[i, 1];
                else // ft
                    XVal = PlaneCoords[i, 1] / m2Ft;

                if (XVal >= 0)
                {
                    // Truncating after adding one step always lands a full step or less beyond the
                    // value, e.g. XVal 7.3 with nXst 2 gives (int)4.65 = 4, so 8; an exact
                    // multiple such as 8 still becomes 10.
                    XValnew = (int)(XVal / nXst + 1) * nXst;
                    if (XGrmax < XValnew)
                        XGrmax = XValnew;
                }
                else
                {
                    // The cast truncates toward zero, so subtracting one step first rounds
                    // negatives outward, e.g. XVal -3 with nXst 2 gives (int)(-2.5) = -2, so -4,
                    // and -4 becomes -6.
                    XValnew = (int)(XVal / nXst - 1) * nXst;
                    if (XGrmin > XValnew)
                        XGrmin = XValnew;
                }

                // Column 0 of each PlaneCoords row is also horizontal; columns 2 and 3 feed the
                // vertical pass below.
                if (nUnits == 1) // m	
                    XVal = PlaneCoords[i, 0];
                else // ft
                    XVal = PlaneCoords[i, 0] / m2Ft;

                if (XVal >= 0)
                {
                    XValnew = (int)(XVal / nXst + 1) * nXst;
                    if (XGrmax < XValnew)
                        XGrmax = XValnew;
                }
                else
                {
                    XValnew = (int)(XVal / nXst - 1) * nXst;
                    if (XGrmin > XValnew)
                        XGrmin = XValnew;
                }
            }
            // array groundcont
            CalcArrayMinMax();
            // XVal is reset so that an absent first array contributes 0, which the bounds already
            // contain.
            XVal = 0;
            if (bArr1)
            {
                // A flown array uses Arr1TopX, a ground one Arr1GrTopX; the same choice is made
                // for the second array and for the vertical values.
                if (bArr1Flown)
                {
                    if (nUnits == 1) // m	
                        XVal = Arr1TopX;
                    else // ft
                        XVal = Arr1TopX / m2Ft;
                }
                else
                {
                    if (nUnits == 1) // m	
                        XVal = Arr1GrTopX;
                    else // ft
                        XVal = Arr1GrTopX / m2Ft;
                }
            }
            
            float XVal1;
            if (bArr2)
            {
                if (bArr2Flown)
                {
                    // Only one top value is rounded below: a positive second-array top replaces
                    // XVal when it is larger, a non-positive one when it is smaller, so with tops
                    // 5 and -3 only 5 is used.
                    if (Arr2TopX > 0)
                    {
                        if (nUnits == 1) // m	
                            XVal1 = Arr2TopX;
                        else // ft
                            XVal1 = Arr2TopX / m2Ft;
                        if (XVal < XVal1) XVal = XVal1;
                    }
                    else
                    {
                        if (nUnits == 1) // m	
                            XVal1 = Arr2TopX;
                        else // ft
                            XVal1 = Arr2TopX / m2Ft;
                        if (XVal > XVal1) XVal = XVal1;
                    }
                }
                else
                {
                    if (Arr2GrTopX > 0)
                    {
                        if (nUnits == 1) // m	
                            XVal1 = Arr2GrTopX;
                        else // ft
                            XVal1 = Arr2GrTopX / m2Ft;
                        if (XVal < XVal1) XVal = XVal1;
                    }
                    else
                    {
                        if (nUnits == 1) // m	
                            XVal1 = Arr2GrTopX;
                        else // ft
                            XVal1 = Arr2GrTopX / m2Ft;
                        if (XVal > XVal1) XVal = XVal1;
                    }
                }
            }
            // Same outward rounding as in the PlaneCoords loop.
            if (XVal >= 0)
            {
                XValnew = (int)(XVal / nXst + 1) * nXst;
                if (XGrmax < XValnew)
                    XGrmax = XValnew;
            }
            else
            {
                XValnew = (int)(XVal / nXst - 1) * nXst;
                if (XGrmin > XValnew)
                    XGrmin = XValnew;
            }
            // Each array's ArrayMin offset added to its top is rounded as a separate extent, in
            // addition to the top alone; CalcArrayMinMax runs above, before these fields are read.
            if (bArr1)
            {
                if (bArr1Flown)
                {
                    if (nUnits == 1) // m	
                        XVal = ArrayMinX1 + Arr1TopX;
                    else // ft
                        XVal = (ArrayMinX1 + Arr1TopX) / m2Ft;
                }
                else
                {
                    if (nUnits == 1) // m	
                        XVal = ArrayMinX1 + Arr1GrTopX;
                    else // ft
                        XVal = (ArrayMinX1 + Arr1GrTopX) / m2Ft;
                }
                XValnew = (int)(XVal / nXst + 1) * nXst;
                if (XVal >= 0)
                {
                    XValnew = (int)(XVal / nXst + 1) * nXst;
                    if (XGrmax < XValnew)
                        XGrmax = XValnew;
                }
                else
                {
                    XValnew = (int)(XVal / nXst - 1) * nXst;
                    if (XGrmin > XValnew)
                        XGrmin = XValnew;
                }
            }
            if (bArr2)
            {
                if (bArr2Flown)
                {
                    if (nUnits == 1) // m	
                        XVal = ArrayMinX2 + Arr2TopX;
                    else // ft
                        XVal = (ArrayMinX2 + Arr2TopX) / m2Ft;
                }
                else
                {
                    if (nUnits == 1) // m	
                        XVal = ArrayMinX2 + Arr2GrTopX;
                    else // ft
                        XVal = (ArrayMinX2 + Arr2GrTopX) / m2Ft;
                }
                XValnew = (int)(XVal / nXst + 1) * nXst;
                if (XVal >= 0)
                {
                    XValnew = (int)(XVal / nXst + 1) * nXst;
                    if (XGrmax < XValnew)
                        XGrmax = XValnew;
                }
                else
                {
                    XValnew = (int)(XVal / nXst - 1) * nXst;
                    if (XGrmin > XValnew)
                        XGrmin = XValnew;
                }
           }

           
            // check slock
            if (rbDistAngle.Checked)
            {
                // SLockX takes part in the width only while the distance/angle radio button is
                // checked.
                if (nUnits == 1) // m	
                    XVal = SLockX;
                else // ft
                    XVal = SLockX / m2Ft;
                if (XVal >= 0)
                {
                    XValnew = (int)(XVal / nXst + 1) * nXst;
                    if (XGrmax < XValnew)
                        XGrmax = XValnew;
                }
                else
                {
                    XValnew = (int)(XVal / nXst - 1) * nXst;
                    if (XGrmin > XValnew)
                        XGrmin = XValnew;
                }
            }
            
            // A coordinate of exactly zero still rounds to one full step, so after the PlaneCoords
            // loop either XGrmax is at least nXst or XGrmin is at most -nXst, making RW at least
            // nXst when nXst is positive.
            RW = XGrmax - XGrmin;
            // RH starts as the height matching the width at 32:15, e.g. RW 32 gives RH 15; the
            // vertical pass can only enlarge it.
            RH = 15 * RW / 32;          // just in case for y axe

            float YVal = 0, YValnew;

            for (int i=0; i<4; i++){

                if (nUnits == 1) // m	
                    YVal = PlaneCoords[i, 2];
                else // ft
                    YVal = PlaneCoords[i,2] / m2Ft;
                
                if (YVal >= 0){
                    // Vertical values use the same outward rounding with nYst as the step.
                    YValnew = (int)(YVal / nYst + 1)*nYst;
                    if (YGrmax < YValnew)
                        YGrmax = YValnew;
                }else{
                    YValnew = (int)(YVal / nYst - 1) * nYst;
                    if (YGrmin > YValnew)
                        YGrmin = YValnew;
                }

                if (nUnits == 1) // m	
                    YVal = PlaneCoords[i, 3];
                else // ft
                    YVal = PlaneCoords[i, 3] / m2Ft;

                if (YVal >= 0)
                {
                    YValnew = (int)(YVal / nYst + 1) * nYst;
                    if (YGrmax < YValnew)
                        YGrmax = YValnew;
                }
                else
                {
                    YValnew = (int)(YVal / nYst - 1) * nYst;
                    if (YGrmin > YValnew)
                        YGrmin = YValnew;
                }
            }

            if (bArr1)
            {
                if (bArr1Flown)
                {
                    if (nUnits == 1) // m	
                        YVal = Arr1TopY;
                    else // ft
                        YVal = Arr1TopY / m2Ft;
                }
                else
                {
                    if (nUnits == 1) // m	
                        YVal = Arr1GrTopY;
                    else // ft
                        YVal = Arr1GrTopY / m2Ft;
                }
            }
            float YVal1;
            if (bArr2)
            {
                if (bArr2Flown)
                {
                    if (Arr2TopY > 0)
                    {
                        if (nUnits == 1) // m	
                            YVal1 = Arr2TopY;
                        else // ft
                            YVal1 = Arr2TopY / m2Ft;
                        if (YVal < YVal1) YVal = YVal1;
                    }
                    else
                    {
                        if (nUnits == 1) // m	
                            YVal1 = Arr2TopY;
                        else // ft
                            YVal1 = Arr2TopY / m2Ft;
                        if (YVal > YVal1) YVal = YVal1;
                    }
                }
                else
                {
                    if (Arr2GrTopY > 0)
                    {
                        if (nUnits == 1) // m	
                            YVal1 = Arr2GrTopY;
                        else // ft
                            YVal1 = Arr2GrTopY / m2Ft;
                        if (YVal < YVal1) YVal = YVal1;
                    }
                    else
                    {
                        if (nUnits == 1) // m	
                            YVal1 = Arr2GrTopY;
                        else // ft
                            YVal1 = Arr2GrTopY / m2Ft;
                        if (YVal > YVal1) YVal = YVal1;
                    }
                }
            }
            if (YVal >= 0)
            {
                YValnew = (int)(YVal / nYst + 1) * nYst;
                // A rounded top that lies within half a step of the value gets one more step, e.g.
                // YVal 3.5 with nYst 2 rounds to 4, and 4 - 3.5 = 0.5 is below 1, so 6 is used.
                if (YValnew - YVal < nYst / 2)
                    YValnew += nYst; // extra margin
                if (YGrmax < YValnew)
                    YGrmax = YValnew;
            }
            else
            {
                YValnew = (int)(YVal / nYst - 1) * nYst;
                if (YGrmin > YValnew)
                    YGrmin = YValnew;
            }
            // RH is replaced only when RHnew is larger, so the height never shrinks here; e.g.
            // YGrmax 6, YGrmin 0, YVal 5.9 and nYst 2 give 6 - 5.9 = 0.1 below 0.5, so RHnew
            // becomes 8.
            float RHnew = YGrmax - YGrmin;
            if (RHnew - YVal < nYst / 4)
                RHnew += nYst; // extra margin
            if (RH < RHnew)
                RH = RHnew;
                        
            // When bArr1 is false, YVal still holds the value handled in the previous block and
            // takes part in the comparison with YVal2.
            if (bArr1)
            {
                if (bArr1Flown)
                {
                    if (nUnits == 1) // m	
                        YVal = Arr1TopY + ArrayMinY1;
                    else // ft
                        YVal = (Arr1TopY + ArrayMinY1) / m2Ft;
                }
                else
                {
                    if (nUnits == 1) // m	
                        YVal = Arr1GrTopY + ArrayMinY1;
                    else // ft
                        YVal = (Arr1GrTopY + ArrayMinY1) / m2Ft;
                }
            }
            if (bArr2)
            {
                float YVal2 = 0;
                if (bArr2Flown)
                {
                    if (nUnits == 1) // m	
                        YVal2 = Arr2TopY + ArrayMinY2;
                    else // ft
                        YVal2 = (Arr2TopY + ArrayMinY2) / m2Ft;
                }
                else
                {
                    if (nUnits == 1) // m	
                        YVal2 = Arr2GrTopY + ArrayMinY2;
                    else // ft
                        YVal2 = (Arr2GrTopY + ArrayMinY2) / m2Ft;
                }
                // Same choice as for the tops: a positive YVal2 wins when larger, a non-positive
                // one when smaller.
                if (YVal2 > 0)
                {
                    if (YVal < YVal2) YVal = YVal2;
                }
                else
                {
                    if (YVal > YVal2) YVal = YVal2;
                }
            }
            if (YVal >= 0)
            {
                YValnew = (int)(YVal / nYst + 1) * nYst;
                if(YValnew-YVal<nYst / 2)
                    YValnew += nYst; // extra margin
                if (YGrmax < YValnew)
                    YGrmax = YValnew;
            }
            else
            {
                YValnew = (int)(YVal / nYst - 1) * nYst;
                if (YGrmin > YValnew)
                    YGrmin = YValnew;
            }
            RHnew = YGrmax - YGrmin;
            if (RHnew - YVal < nYst / 4)
                RHnew += nYst; // extra margin
            if (RH < RHnew)
                RH = RHnew;
           

            // If the height needs more width than RW at 32:15, the width is rounded up a step and
            // the height re-derived, e.g. RW 20, RH 12, nXst 2 gives RWnew 25.6, then RW 26 and RH
            // 12.1875.
            float RWnew = 32 * RH / 15;
            if (RWnew > RW)
            {
                XValnew = (int)(RWnew / nXst + 1) * nXst;
                if (XValnew > RW)
                {
                    RW = XValnew;
                    RH = 15 * RW / 32;
                }
            }

            // scales
            Xint = panelRoom.Width / RW;
            // Xint was just set to pixels per display unit; XintGrid keeps that value for grid
            // lines, and the vertical grid uses the same spacing so both axes share one scale.
            XintGrid = Xint;

            YintGrid = XintGrid;

            // In feet mode a stored value v shows as v / m2Ft display units, so dividing Xint by
            // m2Ft lets stored values be multiplied directly by Xint to get pixels, while XintGrid
            // stays in display units.
            if (nUnits == 2)
                Xint = Xint / m2Ft;

            // Yint equals Xint, so stored X and Y values map to pixels at the same rate.
            Yint = Xint;
        }
    }
}
