/// USER INTERFACE ///

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using EQGraphControl;

namespace ZALROTO
{
    public partial class LACVRX : Form
    {
        #region MouseEvents

        /// <summary>
        /// Handles a press on the plot. If a plane was already marked by hovering, the press only
        /// starts that drag. Otherwise it hit-tests the visible planes. A press on a plane picks a
        /// direct field point, or opens its menu on a right click. A press on empty space opens the
        /// planes menu (right) or puts the project seat at the pointer (left). mX0 and mY0 are kept
        /// so WinMouseMove can measure a center drag from the press point.
        /// </summary>
        private void GLwin_MouseDown(object sender, MouseEventArgs e)
        {
            // mX0/mY0 stay in fields because a later center drag adds the pointer's offset from
            // this press point to the endpoints saved below.
            XYCoords(e.X, e.Y, out mX0, out mY0); // in m or ft
            int i;
            // Returns at the first plane index, checked 0 to 3, that has a hover flag set. Only a
            // center flag stores the endpoints in PlX1/PlY1/PlX2/PlY2. Front and rear flags just
            // return, because WinMouseMove moves those ends straight to the pointer and needs no
            // start values.
            for (i = 0; i < 4; ++i)
            {
                if (bCntrPl[i]) // select plane center
                {
                    PlX1 = PlaneCoords[i, 0];
                    PlY1 = PlaneCoords[i, 2];
                    PlX2 = PlaneCoords[i, 1];
                    PlY2 = PlaneCoords[i, 3];
                    return;
                }
                if (bFrPl[i] || bRrPl[i])
                    return;
            }

            // Cancels a running bgWorker, since the press may change geometry that a run in
            // progress would be using.
            if (bgWorker.IsBusy)
                bgWorker.CancelAsync();
            int j;
            float X, Y;
            float dX, dY;
            bool bFRsel = false;
            // Pick tolerance is one hundredth of RW, scaled by m2Ft in the second unit system.
            // With RW = 50 a click must land within 0.5 of a target.
            float fOff = RW / 100f;
            if (nUnits == 2)
                fOff *= m2Ft;
            nNmove = -1;
            // nPlOn counts the visible planes. It decides below whether the menu may add a plane
            // (fewer than 4) or remove one (more than 1).
            int nPlOn = 0;
            for (i = 0; i < 4; ++i)
                if (bDrawPL[i])
                    ++nPlOn;
            for (i = 0; i < 4; ++i)
                if (bDrawPL[i])
                {
                    X = mX0; // pointer X coord
                    Y = mY0; // pointer Y coord
                    // Only the first visible plane within tolerance is handled. The code after
                    // this block returns, so planes with higher indices and the empty-space
                    // actions are skipped.
                    if (PntToSegmentDistance(X, Y, PlaneCoords[i, 0], PlaneCoords[i, 2], PlaneCoords[i, 1], PlaneCoords[i, 3]) < fOff) // select plane
                    {
                        mXw0 = X;
                        // Projects the pointer onto the plane's line to get mXw0/mYw0. A vertical
                        // plane takes its own X. For other planes the coordinate that changes
                        // faster along the line is kept and the other is solved, so the solved
                        // value barely moves with small pointer error.
                        if (PlaneCoords[i, 0] == PlaneCoords[i, 1]) // plane is vertical
                        {
                            mXw0 = PlaneCoords[i, 0];
                            mYw0 = Y;
                        }
                        else // plane is NOT vertical
                        {
                            // PlaneCoords holds [front X, back X, front Y, back Y]. Example: front
                            // (0,0) and back (2,6) give slope 3. That is above 1, so Y is kept and
                            // X comes from GetXcoord.
                            float fSlope = (PlaneCoords[i, 2] - PlaneCoords[i, 3]) / (PlaneCoords[i, 0] - PlaneCoords[i, 1]);
                            if (Math.Abs(fSlope) > 1f) // plane is mostly vertical
                            {
                                mYw0 = Y;
                                mXw0 = GetXcoord(i, Y);
                            }
                            else // plane is mostly horizontal
                                mYw0 = GetYcoord(i, X);
                        }
                        // Right click: finds a direct field point near the projected position,
                        // records the plane in nSelPlane, and sets which context menu items are
                        // enabled before showing the menu.
                        if (e.Button == MouseButtons.Right) // show ContextMenu 1: direct field point
                        {
                            bFRsel = false;
                            nNrem = -1;
                            // Each direct field point is stored as an offset (mXw, mYw) from the
                            // front end of its plane nNumPlane[j]. Adding that front end gives its
                            // absolute position, which is compared to the projected click point.
                            // The first one within fOff wins.
                            for (j = 0; j < 6; ++j) // select direct field point
                            {
                                if (bFR[j])
                                {
                                    dX = mXw[j] + PlaneCoords[nNumPlane[j], 0] - mXw0;
                                    dY = mYw[j] + PlaneCoords[nNumPlane[j], 2] - mYw0;
                                    float fdist = (float)Math.Sqrt(dX * dX + dY * dY);
                                    if (fdist < fOff)
                                    {
                                        bFRsel = true;
                                        nNrem = j;
                                        break;
                                    }
                                }
                            }
                            nSelPlane = i;
                            int n = 0;
                            for (j = 0; j < 6; ++j) // count direct field points
                                if (bFR[j])
                                    ++n;
                            // There are six direct field point slots. With all six in use the add
                            // item (index 0) is disabled.
                            if (n == 6) // max direct field points reached
                                contMenuFR1.Items[0].Enabled = false;
                            else
                                contMenuFR1.Items[0].Enabled = true;
                            // Item 5 removes a plane and item 4 adds one. They are enabled from
                            // nPlOn, so at least one plane and at most four remain.
                            if (nPlOn == 1) // can't remove last plane
                                contMenuFR1.Items[5].Enabled = false;
                            else
                                contMenuFR1.Items[5].Enabled = true; // can remove any but the last plane
                            if (nPlOn == 4) // max planes reached
                                contMenuFR1.Items[4].Enabled = false;
                            else
                                contMenuFR1.Items[4].Enabled = true;
                            // The move item is enabled only when the click landed on an existing
                            // direct field point, whose index is in nNrem.
                            contMenuFR1.Items[1].Enabled = bFRsel; // move direct field point
                            contMenuFR1.Show((Control)panelRoom, e.Location);
                        }
                        else if (e.Button == MouseButtons.Left) // select direct field point to move
                        {
                            // Left click on a direct field point starts moving it: nNmove is set,
                            // and the point's own plane becomes nSelPlane.
                            for (j = 0; j < 6; ++j) // select direct field point
                            {
                                if (bFR[j])
                                {
                                    dX = mXw[j] + PlaneCoords[nNumPlane[j], 0] - mXw0;
                                    dY = mYw[j] + PlaneCoords[nNumPlane[j], 2] - mYw0;
                                    float fdist = (float)Math.Sqrt(dX * dX + dY * dY);
                                    if (fdist < fOff)
                                    {
                                        bFRsel = true;
                                        nNmove = j;
                                        nSelPlane = nNumPlane[j];
                                        // PlaneAng is the direction perpendicular to the plane.
                                        // WinMouseMove casts a line in that direction from the
                                        // pointer to land the point on the plane. A vertical plane
                                        // gets pi, which is horizontal. A horizontal plane has
                                        // Atan 0, giving pi/2, which is vertical.
                                        if (PlaneCoords[nSelPlane, 1] == PlaneCoords[nSelPlane, 0])
                                            PlaneAng = pi; // plane vertical
                                        else
                                            PlaneAng = Math.Atan((PlaneCoords[nSelPlane, 3] - PlaneCoords[nSelPlane, 2]) / (PlaneCoords[nSelPlane, 1] - PlaneCoords[nSelPlane, 0])) + pi / 2;
                                        return;
                                    }
                                }
                            }
                        }
                        // Reached after any hit on a plane, even when no direct field point was
                        // picked, so a click on a plane never moves the seat.
                        return;
                    }
                }
            // No plane was hit. With four planes already shown, a right click does nothing.
            // Otherwise the planes menu opens with its last item enabled.
            if (e.Button == MouseButtons.Right) // show planes context menu
            {
                if (nPlOn == 4) // max planes reached
                    return;
                int n = contMenuPlanes.Items.Count - 1;
                contMenuPlanes.Items[n].Enabled = true;
                contMenuPlanes.Show((Control)panelRoom, e.Location);
            }
            else if (e.Button == MouseButtons.Left) // ding coordinates at project seat
            {
                // Seat position in fXs: index 0 is fixed at 0, and indices 1 and 2 are the pointer
                // coordinates divided by m2Ft. SetSeatPosition takes the array before GetCompFR1
                // reads the level at the seat.
                fXs[0] = 0f; // referenced to the ground in ft
                fXs[1] = mX0 / m2Ft; // m, ft
                fXs[2] = mY0 / m2Ft; // m, ft
                SetSeatPosition(fXs); // set seat position to project seat position
                float fSPL = 0f, fxc, fyc;
                // GetCompFR1 returns the level in fSPL. The label then shows the two coordinates,
                // joined by Sep and formatted with Form01, followed by the level in dB.
                GetCompFR1(1, iFr0, iFrSub, iFrTop, out fSPL, out fxc, out fyc);
                if (nUnits == 1)
                    lblPos.Text = mX0.ToString(Form01) + Sep + " " + mY0.ToString(Form01) + ": " + fSPL.ToString(Form01) + " dB"; // show dB at seat location
                else
                    lblPos.Text = (mX0 / m2Ft).ToString(Form01) + Sep + " " + (mY0 / m2Ft).ToString(Form01) + ": " + fSPL.ToString(Form01) + " dB"; // show dB at seat location
                // show position indicator over dB at seat location in 3-D plots
                bShowP = true;
            }
        }

        /// <summary>
        /// Clears every plane hover flag and the hovered ray when the pointer leaves the plot, then
        /// repaints so no highlight stays drawn. Array hook selection and nSelFR are not reset
        /// here.
        /// </summary>
        private void GLwin_MouseLeave(object sender, System.EventArgs e)
        {
            for (int i = 0; i < 4; ++i)
            {
                bCntrPl[i] = false;
                bFrPl[i] = false;
                bRrPl[i] = false;
                bSel[i] = false;
            }
            nRayNum = -1; // no line source selected
            GLwin.Refresh();
        }

        /// <summary>
        /// Ends the current drag. It commits a dragged array hook, recomputes plane centers, and,
        /// when the colour map is shown, starts the recalculation that fits what was moved.
        /// Clearing nNmove and bShowP stops direct field point and seat dragging in WinMouseMove.
        /// </summary>
        private void GLwin_MouseUp(object sender, MouseEventArgs e)
        {
            nNmove = -1;
            bShowP = false;
            // mXb/mYb hold the hook position while it is dragged. They are written to the flown or
            // the ground coordinates, whichever the array currently uses.
            if (bArr1Sel)
            {
                if (bArr1Flown)
                {
                    Arr1TopX = mXb; // save top hook coordinates
                    Arr1TopY = mYb;
                }
                else
                {
                    Arr1GrTopX = mXb; // save top hook coordinates
                    Arr1GrTopY = mYb;
                }
                bArr1Sel = false;
            }
            if (bArr2Sel)
            {
                if (bArr2Flown)
                {
                    Arr2TopX = mXb; // save top hook coordinates
                    Arr2TopY = mYb;
                }
                else
                {
                    Arr2GrTopX = mXb; // save top hook coordinates
                    Arr2GrTopY = mYb;
                }
                bArr2Sel = false;
            }
            float fCntr;
            int i;
            // Every plane center is recomputed as the midpoint of its ends, (front − back)/2 +
            // back. Front X 2 and back X 6 give 4. WinMouseMove hit-tests these stored centers, so
            // they must be refreshed after any plane edit.
            for (i = 0; i < 4; ++i)
            {
                bFrPl[i] = false;
                bRrPl[i] = false;
                bCntrPl[i] = false;
                // save plane center coords
                fCntr = (PlaneCoords[i, 0] - PlaneCoords[i, 1]) / 2 + PlaneCoords[i, 1];
                CntrPlX[i] = fCntr;
                fCntr = (PlaneCoords[i, 2] - PlaneCoords[i, 3]) / 2 + PlaneCoords[i, 3];
                CntrPlY[i] = fCntr;
            }
            // The checks run in priority order. Moved hooks come first, then moved planes, then a
            // selected ray, and each of the first two returns. So the direct field point limits
            // further down apply only when neither hooks nor planes differ from their baselines.
            if (rbColMap.Checked)
            {
                lblPos.Text = "";
                // A hook move invalidates all four data sets and the three plots. CalcAutoSize may
                // shift the plot extents, so the old values are kept to decide whether panelText
                // must repaint.
                if (CheckSpCoords()) // Arr topHook coords have been moved
                {
                    for (i = 0; i < 4; ++i) // force data recalc
                    {
                        bIsoDataGood[i] = false;
                        bSPLDataGood[i] = false;
                    }
                    for (i = 0; i < 3; ++i) // force plot recalc
                        bCalcIsoGL[i] = false;
                    float tRW = RW;
                    float tRH = RH;
                    float tXGrmin = XGrmin;
                    float tYGrmin = YGrmin;
                    CalcAutoSize(); // realign origin to site and array
                    restartWorker = true;
                    // Hook moves also need DLLInit(true) before the full ColMapCalc(true). The
                    // plane branch below skips that step.
                    DLLInit(true);
                    ColMapCalc(true);
                    if (tRW != RW || tRH != RH || tXGrmin != XGrmin || tYGrmin != YGrmin)
                        panelText.Refresh();
                    return;
                }
                else if (CheckPlaneCoords()) // plane coords have been moved
                {
                    for (i = 0; i < 4; ++i) // force data recalc
                    {
                        bIsoDataGood[i] = false;
                        bSPLDataGood[i] = false;
                    }
                    for (i = 0; i < 3; ++i) // force plot recalc
                        bCalcIsoGL[i] = false;
                    // A plane move gets a full ColMapCalc(true) only when CalcAutoSize changed RW,
                    // RH or the plot origin. Otherwise nCalcNum = 2 is set and ColMapCalc(false)
                    // is called.
                    float tRW = RW;
                    float tRH = RH;
                    float tXGrmin = XGrmin;
                    float tYGrmin = YGrmin;
                    CalcAutoSize(); // realign origin to site and array
                    restartWorker = true;
                    if (tRW != RW || tRH != RH || tXGrmin != XGrmin || tYGrmin != YGrmin)
                    {
                        panelText.Refresh();
                        ColMapCalc(true);
                    }
                    else
                    {
                        nCalcNum = 2;
                        ColMapCalc(false);
                    }
                    return;
                }
                else if (nRayNum >= 0)
                {
                    // nRayNum ≥ 0 means a ray was being dragged. Array angles changed, so this
                    // does the same reinitialise and full recalculation as a hook move.
                    restartWorker = true;
                    DLLInit(true);
                    for (i = 0; i < 4; ++i) // force data recalc
                    {
                        bIsoDataGood[i] = false;
                        bSPLDataGood[i] = false;
                    }
                    for (i = 0; i < 3; ++i)
                        bCalcIsoGL[i] = false;
                    ColMapCalc(true);
                }
                // Pushes a selected direct field point back onto its plane. fHorLim and fVertLim
                // are the plane's extent from front to back, and the point's offset must share
                // their signs and not go past them.
                if (nSelFR != -1) // direct field point has been moved
                {
                    float fHorLim = PlaneCoords[nNumPlane[nSelFR], 1] - PlaneCoords[nNumPlane[nSelFR], 0];
                    float fVertLim = PlaneCoords[nNumPlane[nSelFR], 3] - PlaneCoords[nNumPlane[nSelFR], 2];
                    // A sign opposite to the extent means the point lies before the front end.
                    // Plane front (0,0) and back (10,0) give fHorLim 10. An offset of −1 gives −10
                    // < 0, so the point resets to (1, 0), 10% along the plane.
                    if (mXw[nSelFR] * fHorLim < 0 || mYw[nSelFR] * fVertLim < 0f) // outside plane
                    {
                        mXw[nSelFR] = 0.1f * fHorLim; // move direct field point back onto the plane
                        mYw[nSelFR] = 0.1f * fVertLim;
                        StartFRcalc();
                    }
                    else if ((mXw[nSelFR] > fHorLim && fHorLim > 0f) || (mXw[nSelFR] < fHorLim && fHorLim < 0f) || (mYw[nSelFR] > fVertLim && fVertLim > 0f) || (mYw[nSelFR] < fVertLim && fVertLim < 0f))
                    {
                        // Past the back end, the point goes to 90% of the extent. With the same
                        // plane, an offset of 12 exceeds 10 and resets to (9, 0).
                        mXw[nSelFR] = 0.9f * fHorLim; // move direct field point back onto the plane
                        mYw[nSelFR] = 0.9f * fVertLim;
                        StartFRcalc();
                    }
                }
            }
        }

        /// <summary>
        /// Starts the direct field calculation on bgWorkerFR. When a run is in progress it sets
        /// restartWorkerFR and requests cancellation instead, because BackgroundWorker throws if
        /// RunWorkerAsync is called while it is busy.
        /// </summary>
        private void StartFRcalc()
        {
            if (bgWorkerFR.IsBusy)
            {
                restartWorkerFR = true;
                bgWorkerFR.CancelAsync();
            }
            else
                bgWorkerFR.RunWorkerAsync();
        }

        /// <summary>
        /// Returns true when any of the eight hook coordinates (flown and ground, for both arrays)
        /// differs exactly from its stored baseline.
        /// </summary>
        private bool CheckSpCoords()
        {
            if (Arr1TopX != Arr1TopX0)
                return true;
            if (Arr1TopY != Arr1TopY0)
                return true;
            if (Arr2TopX != Arr2TopX0)
                return true;
            if (Arr2TopY != Arr2TopY0)
                return true;
            if (Arr1GrTopX != Arr1GrTopX0)
                return true;
            if (Arr1GrTopY != Arr1GrTopY0)
                return true;
            if (Arr2GrTopX != Arr2GrTopX0)
                return true;
            if (Arr2GrTopY != Arr2GrTopY0)
                return true;
            return false;
        }

        /// <summary>
        /// Compares all 4×4 plane coordinates with the PlaneCoords0 baseline, hidden planes
        /// included. Any exact difference counts as a move.
        /// </summary>
        private bool CheckPlaneCoords()
        {
            int i, j;
            for (i = 0; i < 4; ++i)
                for (j = 0; j < 4; ++j)
                    if (PlaneCoords[i, j] != PlaneCoords0[i, j])
                        return true;
            return false;
        }

        /// <summary>
        /// Runs on pointer movement over either view. nType picks which control repaints. With the
        /// left button held it drags the selected item: seat, hook, plane end, plane, direct field
        /// point or ray. With no left button it updates the hover flags that GLwin_MouseDown and
        /// the drags depend on.
        /// </summary>
        private void WinMouseMove(MouseEventArgs e, int nType) // nType: 1 - GL plot; 2 - panelRoom
        {
            float X0, Y0;
            XYCoords(e.X, e.Y, out X0, out Y0);
            float X, Y;
            // Grid snapping rounds each coordinate to a multiple of SnapSize. With SnapSize 0.5,
            // 1.3 gives (int)3.1 = 3, which is 1.5. For −1.3 the cast truncates toward zero:
            // (int)(−2.1) = −2, which is −1.0.
            if (bSnapGrid)
            {
                X = (int)((X0 / SnapSize) + 0.5f) * SnapSize;
                Y = (int)((Y0 / SnapSize) + 0.5f) * SnapSize;
            }
            else
            {
                X = X0;
                Y = Y0;
            }
            // With a hook selected, mXb/mYb are first reset to that hook's stored flown or ground
            // position. If array 2 is also selected, it wins because its block runs second.
            if (bArr1Sel)
            {
                mXb = bArr1Flown ? Arr1TopX : Arr1GrTopX;
                mYb = bArr1Flown ? Arr1TopY : Arr1GrTopY;
            }
            if (bArr2Sel)
            {
                mXb = bArr2Flown ? Arr2TopX : Arr2GrTopX;
                mYb = bArr2Flown ? Arr2TopY : Arr2GrTopY;
            }
            int i, j;
            int iX;
            float dX, dY, dXw, dYw, ww, wwf;
            double phi;
            float fWr1, fWr2, fWr, fWrp;
            float fOff, fMXb, fMYb, fBB, fHook2Y;
            if (e.Button == MouseButtons.Left)
            {
                // Seat dragging needs bShowP, set by a left press on empty space, and works only
                // on the GL plot while no hook is selected. It uses the unsnapped pointer
                // position.
                if (bShowP && nType == 1 && !bArr1Sel && !bArr2Sel) // seat position is being dragged; multi-plot only
                {
                    fXs[0] = 0f; // referenced to the ground in ft
                    fXs[1] = X0 / m2Ft; // m, ft
                    fXs[2] = Y0 / m2Ft; // m, ft
                    SetSeatPosition(fXs); // set seat position to mouse position
                    float fSPL = 0f, fxc, fyc;
                    GetCompFR1(1, iFr0, iFrSub, iFrTop, out fSPL, out fxc, out fyc);
                    if (nUnits == 1)
                        lblPos.Text = X0.ToString(Form01) + Sep + " " + Y0.ToString(Form01) + ": " + fSPL.ToString(Form01) + " dB"; // show position and dB at seat location
                    else
                        lblPos.Text = (X0 / m2Ft).ToString(Form01) + Sep + " " + (Y0 / m2Ft).ToString(Form01) + ": " + fSPL.ToString(Form01) + " dB"; // show position and dB at seat location
                }
                // Hook drag: the hook takes the snapped position, the text boxes and the stored
                // coordinates are updated, then ArrBottomCalc runs before the direct field
                // calculation restarts.
                if (bArr1Sel)
                {
                    mXb = X;
                    mYb = Y;
                    SetTextBox(tbArr1TopX, mXb);
                    SetTextBox(tbArr1TopY, mYb);
                    if (bArr1Flown)
                    {
                        Arr1TopX = mXb; // save top hook coordinates
                        Arr1TopY = mYb;
                    }
                    else
                    {
                        Arr1GrTopX = mXb; // save top hook coordinates
                        Arr1GrTopY = mYb;
                    }
                    ArrBottomCalc();
                    StartFRcalc();
                    if (nType == 1)
                        GLwin.Refresh();
                    else
                        panelRoom.Refresh();
                }
                else if (bArr2Sel)
                {
                    mXb = X;
                    mYb = Y;
                    SetTextBox(tbArr2TopX, mXb);
                    SetTextBox(tbArr2TopY, mYb);
                    if (bArr2Flown)
                    {
                        Arr2TopX = mXb; // save top hook coordinates
                        Arr2TopY = mYb;
                    }
                    else
                    {
                        Arr2GrTopX = mXb; // save top hook coordinates
                        Arr2GrTopY = mYb;
                    }
                    ArrBottomCalc();
                    StartFRcalc();
                    if (nType == 1)
                        GLwin.Refresh();
                    else
                        panelRoom.Refresh();
                }
                else
                {
                    for (i = 0; i < 4; ++i)
                    {
                        // Front end drag: the end jumps to the snapped pointer. The plane's new
                        // length ww and direction phi (front to back) are worked out so its direct
                        // field points can be moved to match.
                        if (bFrPl[i]) // move front end of plane to pointer
                        {
                            PlaneCoords[i, 0] = X; // change front end coords
                            PlaneCoords[i, 2] = Y;
                            SetTextBox(tbPlArr[i, 0], X);
                            SetTextBox(tbPlArr[i, 2], Y);
                            dX = PlaneCoords[i, 0] - PlaneCoords[i, 1];
                            dY = PlaneCoords[i, 2] - PlaneCoords[i, 3];
                            ww = (float)Math.Sqrt(dX * dX + dY * dY);
                            if (PlaneCoords[i, 1] == PlaneCoords[i, 0])
                                phi = pi / 2;
                            else
                                phi = Math.Atan2(PlaneCoords[i, 3] - PlaneCoords[i, 2], PlaneCoords[i, 1] - PlaneCoords[i, 0]);
                            // Each direct field point on this plane keeps its distance from the
                            // front end and is turned onto the new direction. If the plane is now
                            // shorter than that distance, the point is switched off. A point 6
                            // from the front on a plane shortened to 5 is removed.
                            for (j = 0; j < 6; ++j) // keep direct field points on plane
                                if (bFR[j] && nNumPlane[j] == i)
                                {
                                    wwf = (float)Math.Sqrt(mXw[j] * mXw[j] + mYw[j] * mYw[j]);
                                    if (wwf < ww)
                                    {
                                        mXw[j] = (float)(wwf * Math.Cos(phi));
                                        mYw[j] = (float)(wwf * Math.Sin(phi));
                                    }
                                    else // direct field point was pushed off the end of the plane
                                        bFR[j] = false;
                                }
                            StartFRcalc();
                            if (nType == 1)
                                GLwin.Refresh();
                            else
                                panelRoom.Refresh();
                        }
                        // Back end drag: same handling as the front end. Offsets are measured from
                        // the unchanged front end, so only the direction and the length test
                        // change.
                        if (bRrPl[i]) // move back end of plane to pointer
                        {
                            PlaneCoords[i, 1] = X; // change back end coords
                            PlaneCoords[i, 3] = Y;
                            SetTextBox(tbPlArr[i, 1], X);
                            SetTextBox(tbPlArr[i, 3], Y);
                            // Repaints the two back end text boxes at once so their values follow
                            // the drag.
                            tbPlArr[i, 1].Refresh();
                            tbPlArr[i, 3].Refresh();
                            dX = PlaneCoords[i, 0] - PlaneCoords[i, 1];
                            dY = PlaneCoords[i, 2] - PlaneCoords[i, 3];
                            ww = (float)Math.Sqrt(dX * dX + dY * dY);
                            if (PlaneCoords[i, 1] == PlaneCoords[i, 0])
                                phi = pi / 2;
                            else
                                phi = Math.Atan2(PlaneCoords[i, 3] - PlaneCoords[i, 2], PlaneCoords[i, 1] - PlaneCoords[i, 0]);
                            for (j = 0; j < 6; ++j) // keep direct field points on plane
                                if (bFR[j] && nNumPlane[j] == i)
                                {
                                    wwf = (float)Math.Sqrt(mXw[j] * mXw[j] + mYw[j] * mYw[j]);
                                    if (wwf < ww)
                                    {
                                        mXw[j] = (float)(wwf * Math.Cos(phi));
                                        mYw[j] = (float)(wwf * Math.Sin(phi));
                                    }
                                    else // direct field point was pushed off the end of the plane
                                        bFR[j] = false;
                                }
                            StartFRcalc();
                            if (nType == 1)
                                GLwin.Refresh();
                            else
                                panelRoom.Refresh();
                        }
                        // Center drag moves both ends by the pointer's offset from the press point
                        // (mX0, mY0), added to the endpoints saved at the press. Direct field
                        // points are stored relative to the front end, so they move with the
                        // plane.
                        if (bCntrPl[i]) // move plane with center
                        {
                            dXw = X0 - mX0; // pointer X translation
                            dYw = Y0 - mY0; // pointer Y translation
                            // With snapping on, each end is snapped on its own after the offset is
                            // added. The plane's length can therefore change by up to one grid
                            // step per axis.
                            if (bSnapGrid)
                            {
                                PlaneCoords[i, 0] = (int)(((PlX1 + dXw) / SnapSize) + 0.5f) * SnapSize;
                                PlaneCoords[i, 2] = (int)(((PlY1 + dYw) / SnapSize) + 0.5f) * SnapSize;
                                PlaneCoords[i, 1] = (int)(((PlX2 + dXw) / SnapSize) + 0.5f) * SnapSize;
                                PlaneCoords[i, 3] = (int)(((PlY2 + dYw) / SnapSize) + 0.5f) * SnapSize;
                            }
                            else
                            {
                                PlaneCoords[i, 0] = PlX1 + dXw; // change front end coords
                                PlaneCoords[i, 2] = PlY1 + dYw;
                                PlaneCoords[i, 1] = PlX2 + dXw; // change back end coords
                                PlaneCoords[i, 3] = PlY2 + dYw;
                            }
                            SetTextBox(tbPlArr[i, 0], PlaneCoords[i, 0]);
                            SetTextBox(tbPlArr[i, 1], PlaneCoords[i, 1]);
                            SetTextBox(tbPlArr[i, 2], PlaneCoords[i, 2]);
                            SetTextBox(tbPlArr[i, 3], PlaneCoords[i, 3]);
                            StartFRcalc();
                            if (nType == 1)
                                GLwin.Refresh();
                            else
                                panelRoom.Refresh();
                        }
                    }
                }
                // Direct field point drag: a line is drawn from the pointer 100 units along
                // PlaneAng, perpendicular to the plane. The point moves to where that line meets
                // the plane, so it never leaves the plane's line.
                if (nNmove != -1) // move direct field point, project seat and direct field calcs
                {
                    int n = nNumPlane[nNmove];
                    float fXp = (float)(X0 + 100 * Math.Cos(PlaneAng));
                    float fYp = (float)(Y0 + 100 * Math.Sin(PlaneAng));
                    float x3 = X0;
                    float y3 = Y0;
                    double dTee;
                    // LineSLineS gives dTee, used as the fraction along the pointer line from (x3,
                    // y3) to (fXp, fYp). The intersection found from it is stored as an offset
                    // from the plane's front end.
                    LineSLineS(new PointF(x3, y3), new PointF(fXp, fYp), new PointF(PlaneCoords[n, 0], PlaneCoords[n, 2]), new PointF(PlaneCoords[n, 1], PlaneCoords[n, 3]), out dTee);
                    float x, y;
                    x = (float)(x3 + dTee * (fXp - x3));
                    y = (float)(y3 + dTee * (fYp - y3));
                    mXw[nNmove] = x - PlaneCoords[nNumPlane[nNmove], 0];
                    mYw[nNmove] = y - PlaneCoords[nNumPlane[nNmove], 2];
                    StartFRcalc();
                    if (nType == 1)
                        GLwin.Refresh();
                    else
                        panelRoom.Refresh();
                }
                // bCalcBusy keeps a new ray drag from starting while one is still running
                // Recalculate and repainting.
                if (nRayNum >= 0 && !bCalcBusy)
                {
                    bCalcBusy = true;
                    // Indices 0 and 7 are the first rays of arrays 1 and 2. Dragging one of them
                    // sets that array's angle. fWr is the pointer's angle in degrees, measured
                    // from the ray's start point pRst.
                    if (nRayNum == 0 || nRayNum == 7)
                    {
                        fWr = (float)(Math.Atan2(Y0 - pRst[nRayNum].Y, X0 - pRst[nRayNum].X) / DegRad);
                        fWrp = 90;
                        // A grounded array limits the angle by its box count: nLB = boxes − 1
                        // gives the range [−30 + 15·nLB, 30 + 15·nLB]. Three boxes give [0, 60],
                        // and with subs both limits rise by 7, giving [7, 67].
                        if ((nRayNum == 0 && !bArr1Flown) || (nRayNum == 7 && !bArr2Flown)) // array is grounded
                        {
                            if (nRayNum == 0)
                                nLB = nArr1BoxNumGr - 1;
                            else
                                nLB = nArr2BoxNumGr - 1;
                            fWr1 = 30 + 15 * nLB;
                            fWr2 = -30 + 15 * nLB;
                            if ((nRayNum == 0 && nArr1SubNumGr > 0) || (nRayNum == 7 && nArr2SubNumGr > 0))
                            {
                                fWr1 += 7; // output transducer positioned at front of box, instead of 15/2
                                fWr2 += 7; // output transducer positioned at front of box, instead of 15/2
                            }
                            if (fWr > fWr1)
                                fWr = fWr1;
                            else if (fWr < fWr2)
                                fWr = fWr2;
                        }
                        else
                        {
                            // A flown array clamps the angle to ±90 and rounds it to a whole
                            // degree, with halves rounded away from zero. 12.6 gives 13, and −12.6
                            // gives (int)(−13.1) = −13.
                            if (fWr > fWrp)
                                iX = (int)(fWrp);
                            else if (fWr < -fWrp)
                                iX = (int)(-fWrp);
                            else if (fWr < 0f)
                                iX = (int)(fWr - 0.5);
                            else
                                iX = (int)(fWr + 0.5);
                            fWr = iX;
                        }
                        // A flown array sets SA1. A grounded array not on a pole sets SA1Gr and
                        // the bottom angle SA1BotGS = SA1Gr − 15·(boxes − 1), less another 7.5
                        // with subs. At 40° with three boxes and subs that is 2.5. A pole array
                        // changes neither value, but its text box still shows fWr.
                        if (nRayNum == 0)
                        {
                            if (bArr1Flown)
                                SA1 = fWr;
                            else if (!bArr1Pole)
                            {
                                SA1Gr = fWr;
                                fBB = 15 * (nArr1BoxNumGr - 1);
                                if (nArr1SubNumGr > 0)
                                    fBB += 7.5f;
                                SA1BotGS = SA1Gr - fBB;
                            }
                            tbArr1AngleM.Text = fWr.ToString(Form01);
                        }
                        else if (nRayNum == 7)
                        {
                            if (bArr2Flown)
                                SA2 = fWr;
                            else if (!bArr2Pole)
                            {
                                SA2Gr = fWr;
                                fBB = 15 * (nArr2BoxNumGr - 1);
                                if (nArr2SubNumGr > 0)
                                    fBB += 7.5f;
                                SA2BotGS = SA2Gr - fBB;
                            }
                            tbArr2AngleM.Text = fWr.ToString(Form01);
                        }
                        // Recalculate runs at once, so the plots follow the drag. The GL plot
                        // repaints, otherwise panelText does.
                        Recalculate();
                        if (nType == 1)
                            GLwin.Refresh();
                        else
                            panelText.Refresh();
                    }
                    else
                        GetRayAngle(X0, Y0);
                    // Any other ray index is handed to GetRayAngle with the unsnapped pointer.
                    // Then the active view repaints: the FR text panel and the room panel for
                    // nType 2.
                    if (nType == 1)
                        GLwin.Refresh();
                    else
                    {
                        panFRtxt.Refresh();
                        panelRoom.Refresh();
                    }
                    bCalcBusy = false;
                }
            }
            else
            {
                // Hover handling uses the same one-hundredth-of-RW tolerance as GLwin_MouseDown.
                // Each hook is tested at its flown or ground position, whichever its array
                // currently uses.
                fOff = RW / 100f;
                if (nUnits == 2)
                    fOff *= m2Ft;
                // fBB and fHook2Y hold array 2's hook coordinates here.
                fMXb = Arr1TopX;
                fMYb = Arr1TopY;
                fBB = Arr2TopX;
                fHook2Y = Arr2TopY;
                if (!bArr1Flown)
                {
                    fMXb = Arr1GrTopX;
                    fMYb = Arr1GrTopY;
                }
                if (!bArr2Flown)
                {
                    fBB = Arr2GrTopX;
                    fHook2Y = Arr2GrTopY;
                }
                // Array 1's hook is tested first, so it wins when both hooks are in range.
                // Selecting a hook clears the other array's selection. Nothing is selected while
                // cbLockSp is checked or while that array's flag is off.
                if (Distance(X0, Y0, fMXb, fMYb) < fOff && bArr1) // select array #1 top hook
                {
                    if (!bArr1Sel && !cbLockSp.Checked)
                    {
                        bArr1Sel = true;
                        if (bArr2Sel)
                            bArr2Sel = false;
                        mXb = fMXb;
                        mYb = fMYb;
                        if (nType == 1)
                            GLwin.Refresh();
                        else
                            panelRoom.Refresh();
                    }
                }
                else if (Distance(X0, Y0, fBB, fHook2Y) < fOff && bArr2) // select array #2 top hook
                {
                    if (!bArr2Sel && !cbLockSp.Checked)
                    {
                        bArr2Sel = true;
                        if (bArr1Sel)
                            bArr1Sel = false;
                        mXb = fBB;
                        mYb = fHook2Y;
                        if (nType == 1)
                            GLwin.Refresh();
                        else
                            panelRoom.Refresh();
                    }
                }
                else
                {
                    // With the pointer away from both hooks, any hook selection is dropped and the
                    // view repaints once for each dropped selection.
                    if (bArr1Sel)
                    {
                        bArr1Sel = false;
                        if (nType == 1)
                            GLwin.Refresh();
                        else
                            panelRoom.Refresh();
                    }
                    if (bArr2Sel)
                    {
                        bArr2Sel = false;
                        if (nType == 1)
                            GLwin.Refresh();
                        else
                            panelRoom.Refresh();
                    }
                }
                // Planes are tested in order: front end, back end, center, then the whole segment.
                // Newly selecting an end or a center returns at once, so direct field point and
                // ray hover are not updated on that move. cbLockPlanes blocks these three but not
                // the segment highlight bSel.
                for (i = 0; i < 4; ++i)
                    if (bDrawPL[i])
                    {
                        if (Distance(X0, Y0, PlaneCoords[i, 0], PlaneCoords[i, 2]) < fOff) // select the beginning of a plane
                        {
                            if (!bFrPl[i] && !cbLockPlanes.Checked)
                            {
                                bFrPl[i] = true;
                                if (nType == 1)
                                    GLwin.Refresh();
                                else
                                    panelRoom.Refresh();
                                return;
                            }
                        }
                        else if (bFrPl[i])
                        {
                            bFrPl[i] = false;
                            if (nType == 1)
                                GLwin.Refresh();
                            else
                                panelRoom.Refresh();
                        }
                        if (Distance(X0, Y0, PlaneCoords[i, 1], PlaneCoords[i, 3]) < fOff) // select the ending of a plane
                        {
                            if (!bRrPl[i] && !cbLockPlanes.Checked)
                            {
                                bRrPl[i] = true;
                                if (nType == 1)
                                    GLwin.Refresh();
                                else
                                    panelRoom.Refresh();
                                return;
                            }
                        }
                        else if (bRrPl[i])
                        {
                            bRrPl[i] = false;
                            if (nType == 1)
                                GLwin.Refresh();
                            else
                                panelRoom.Refresh();
                        }
                        if (Distance(X0, Y0, CntrPlX[i], CntrPlY[i]) < fOff) // select a plane
                        {
                            if (!bCntrPl[i] && !cbLockPlanes.Checked)
                            {
                                bCntrPl[i] = true;
                                if (nType == 1)
                                    GLwin.Refresh();
                                else
                                    panelRoom.Refresh();
                                return;
                            }
                        }
                        else if (bCntrPl[i])
                        {
                            bCntrPl[i] = false;
                            if (nType == 1)
                                GLwin.Refresh();
                            else
                                panelRoom.Refresh();
                        }
                        if (PntToSegmentDistance(X0, Y0, PlaneCoords[i, 0], PlaneCoords[i, 2], PlaneCoords[i, 1], PlaneCoords[i, 3]) < fOff) // selected plane
                        {
                            if (!bSel[i])
                            {
                                bSel[i] = true;
                                if (nType == 1)
                                    GLwin.Refresh();
                                else
                                    panelRoom.Refresh();
                            }
                        }
                        else if (bSel[i])
                        {
                            bSel[i] = false;
                            if (nType == 1)
                                GLwin.Refresh();
                            else
                                panelRoom.Refresh();
                        }
                    }
                // iS keeps the previous direct field point selection, so a repaint happens only
                // when it changes. The first point in index order within fOff is selected.
                int iS = nSelFR;
                nSelFR = -1;
                float dist;
                for (i = 0; i < 6; ++i) // select direct field point
                {
                    if (bFR[i])
                    {
                        dX = mXw[i] + PlaneCoords[nNumPlane[i], 0] - X0;
                        dY = mYw[i] + PlaneCoords[nNumPlane[i], 2] - Y0;
                        dist = (float)Math.Sqrt(dX * dX + dY * dY);
                        if (dist < fOff)
                        {
                            nSelFR = i;
                            break;
                        }
                    }
                }
                // Rays can be hovered only when no hook, plane end or plane center is active and
                // cbRays is checked. iSv is kept so a repaint follows any change.
                int iSv = nRayNum;
                nRayNum = -1;
                if (!bArr1Sel && !bArr2Sel && !bCntrPl[0] && !bCntrPl[1] && !bCntrPl[2] && !bCntrPl[3] && !bFrPl[0] && !bFrPl[1] && !bFrPl[2] && !bFrPl[3] && !bRrPl[0] && !bRrPl[1] && !bRrPl[2] && !bRrPl[3] && cbRays.Checked)
                {
                    // The ray count nLB depends on how the array is set up. Flown arrays use their
                    // flown box count, pole arrays their ground box count, and other ground arrays
                    // add the subs. Array 2's rays are stored from index 7.
                    for (j = 0; j < 2; ++j) // j = 0 array #1 rays ; j = 1 array #2 rays
                    {
                        if ((j == 0 && bArr1) || (j == 1 && bArr2))
                        {
                            if (j == 0)
                            {
                                if (bArr1Flown)
                                    nLB = nArr1BoxNum; // number of flown array boxes
                                else if (bArr1Pole)
                                    nLB = nArr1BoxNumGr; // number of ground pole array boxes
                                else
                                    nLB = nArr1BoxNumGr + nArr1SubNumGr; // number of ground array boxes plus subs
                            }
                            else
                            {
                                if (bArr2Flown)
                                    nLB = nArr2BoxNum; // number of flown array boxes
                                else if (bArr2Pole)
                                    nLB = nArr2BoxNumGr; // number of ground pole array boxes
                                else
                                    nLB = nArr2BoxNumGr + nArr2SubNumGr; // number of ground array boxes plus subs
                            }
                            // Ray hit tests use the snapped pointer. The break leaves only this
                            // inner loop, so a hit on an array 2 ray, found later, replaces an
                            // array 1 choice.
                            for (i = 0; i < nLB; ++i) // check ray
                            {
                                int nq;
                                if (j == 0)
                                    nq = i;
                                else
                                    nq = i + 7;
                                dist = PntToSegmentDistance(X, Y, pRst[nq].X, pRst[nq].Y, pRend[nq].X, pRend[nq].Y);
                                if (dist < fOff)
                                {
                                    // For the first ray of a group, the ray at index 1 is also
                                    // tested. If index 1 lies closer to the pointer, the first ray
                                    // is passed over so the neighbouring ray can be picked.
                                    if (i == 0)
                                    {
                                        int ind = 1;
                                        if (PntToSegmentDistance(X, Y, pRst[ind].X, pRst[ind].Y, pRend[ind].X, pRend[ind].Y) < dist)
                                            continue;
                                    }
                                    // A ray under the selected direct field point is not selected,
                                    // so the point takes priority. The point's absolute position
                                    // is divided by m2Ft in the second unit system before the
                                    // distance test.
                                    if (nSelFR >= 0)
                                    {
                                        float fXpj = mXw[nSelFR] + PlaneCoords[nNumPlane[nSelFR], 0];
                                        float fYpj = mYw[nSelFR] + PlaneCoords[nNumPlane[nSelFR], 2];
                                        if (nUnits == 2)
                                        {
                                            fXpj /= m2Ft;
                                            fYpj /= m2Ft;
                                        }
                                        if (Distance(X, Y, fXpj, fYpj) < fOff)
                                        {
                                            nRayNum = -1;
                                            continue;
                                        }
                                    }
                                    nRayNum = nq;
                                    if (nType == 1)
                                        GLwin.Refresh();
                                    else
                                        panelRoom.Refresh();
                                    break;
                                }
                            }
                        }
                    }
                }
                if (iSv != nRayNum) // array ray selection has changed
                {
                    if (nType == 1)
                        GLwin.Refresh();
                    else
                        panelRoom.Refresh();
                }
                if (iS != nSelFR) // direct field point selection has changed
                {
                    if (nType == 1)
                        GLwin.Refresh();
                    else
                        panelRoom.Refresh();
                }
            }
        }

        /// <summary>
        /// Shortest distance from (X0, Y0) to the segment from (X1, Y1) to (X2, Y2). The projection
        /// parameter is clamped to the segment's ends. Segment (0,0)–(10,0) with point (5,3): the
        /// parameter is 0.5, the foot is (5,0), and the distance is 3.
        /// </summary>
        private float PntToSegmentDistance(float X0, float Y0, float X1, float Y1, float X2, float Y2)
        {
            float dSegmentSquare = (X2 - X1) * (X2 - X1) + (Y2 - Y1) * (Y2 - Y1);
            // A zero-length segment returns the fixed value 1, not a measured distance. Whether it
            // counts as a hit depends on how that value compares with the caller's tolerance.
            if (dSegmentSquare == 0) // points 1 and 2 are the same!
                return 1f;
            float dProj = ((X0 - X1) * (X2 - X1) + (Y0 - Y1) * (Y2 - Y1)) / dSegmentSquare;
            // Outside the segment, the nearest end is used. Point (−2,1) on the same segment gives
            // a parameter of −0.2, so the distance is to (0,0): √5.
            if (dProj < 0)
                return Distance(X0, Y0, X1, Y1);
            if (dProj > 1)
                return Distance(X0, Y0, X2, Y2);
            return Distance(X0, Y0, (1 - dProj) * X1 + dProj * X2, (1 - dProj) * Y1 + dProj * Y2);
        }

        /// <summary>
        /// Turns control pixels into plot coordinates. X grows to the right from XGrmin. Y is
        /// flipped because pixel rows grow downward. The second unit system scales the span and the
        /// origin by m2Ft.
        /// </summary>
        private void XYCoords(int nX, int nY, out float X, out float Y)
        {
            if (nUnits == 1)
            {
                // With nPlaneWidth 500, RW 50 and XGrmin −10, pixel 100 gives 100·50/500 − 10 = 0.
                // Pixel row 0 gives the top edge, RH + YGrmin.
                X = nX * RW / nPlaneWidth + XGrmin;
                Y = (1f - (float)nY / nPlaneHeight) * RH + YGrmin;
            }
            else
            {
                X = nX * RW * m2Ft / nPlaneWidth + XGrmin * m2Ft;
                Y = (1f - (float)nY / nPlaneHeight) * RH * m2Ft + YGrmin * m2Ft;
            }
        }

        /// <summary>
        /// Solves the plane's line for X at a given Y, with slope and intercept taken from its two
        /// ends. The slope must be finite and non-zero. The only caller uses it when |slope| &gt;
        /// 1.
        /// </summary>
        private float GetXcoord(int nPl, float mY)
        {
            float fSlope = (PlaneCoords[nPl, 2] - PlaneCoords[nPl, 3]) / (PlaneCoords[nPl, 0] - PlaneCoords[nPl, 1]);
            float fYinter = PlaneCoords[nPl, 3] - fSlope * PlaneCoords[nPl, 1];
            return (mY - fYinter) / fSlope;
        }

        /// <summary>
        /// Solves the plane's line for Y at a given X. Ends (0,0) and (4,2) give slope 0.5 and
        /// intercept 2 − 0.5·4 = 0, so X = 2 gives Y = 1. It is called only for non-vertical
        /// planes, so the slope is finite.
        /// </summary>
        private float GetYcoord(int nPl, float mX)
        {
            float fSlope = (PlaneCoords[nPl, 2] - PlaneCoords[nPl, 3]) / (PlaneCoords[nPl, 0] - PlaneCoords[nPl, 1]);
            float fYinter = PlaneCoords[nPl, 3] - fSlope * PlaneCoords[nPl, 1];
            return fSlope * mX + fYinter;
        }
        #endregion
    }
}
