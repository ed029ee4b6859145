/*
 * Computes frequency-response curves for up to six listening positions and handles the events of
 * an EQ graph control. CalcFR turns two combo-box choices into band indices, then for each flagged
 * position places the seat, reads a 27-band level curve into LevFR and derives a plot scale. The
 * graph handlers store the open box's enable-all flag and its 27 gains in GainEQ, with top-array
 * rows from 0 and sub-array rows offset by 7. Cancel first restores the saved filter snapshots and
 * recomputes every box's gains. Update and cancel both finish in AcousticRestartGEQ, which clears
 * data-valid flags and reruns the selected calculation.
 */
using System;
using System.Windows.Forms;
using EQGraphControl;

namespace ZALROTO
{
    public partial class LACVRX : System.Windows.Forms.Form
    {
        void CalcFR()
        {
            int i, j;
            // b ends up true if any of the six bFR flags is set, and only then are curves
            // computed.
            bool b = false;

            for (i = 0; i < 6; i++)
            {
                if (bFR[i])
                    b = true;
            }
            float Delt = 0;
            int n;
            // Indices 0 and 2 both map to 5 and index 1 to 4; higher indices map to index minus 4,
            // so index 9 gives 5.
            switch (cbFreqSub.SelectedIndex)
            {
                case 0:
                    n = 5;
                    break;
                case 1:
                    n = 4;
                    break;
                case 2:
                    n = 5;
                    break;
                default:
                    n = cbFreqSub.SelectedIndex - 4;
                    break;
            }
            iFrSub = n;
            switch (cbFreqTop.SelectedIndex)
            {
                case 0:
                    n = 5;
                    break;
                case 1:
                    n = 4;
                    break;
                case 2:
                    n = 5;
                    break;
                default:
                    n = cbFreqTop.SelectedIndex - 4;
                    break;
            }
            iFrTop = n;

            // With no flagged position, iFrSub and iFrTop are still updated, but LevFR and the
            // plot scale keep their old values.
            if (b)
            {
                DLLInit(true);
                SetRoom();
                // PmaxFR is reset so it holds the maximum over this run only.
                PmaxFR = 0;
                SetFreqs(0, iFrSub, iFrTop);

                for (i = 0; i < 6; i++)
                {
                    if (bFR[i])
                    {
                        b =  true;
                        for (j = 0; j < 27; j++)
                        {
                            // Lev and Pha are cleared for each position before GetCompFR fills
                            // them.
                            Lev[j] = 0;
                            Pha[j] = 0;
                        }
                        // With nUnits 1, the offset mXb is subtracted before dividing by m2Ft;
                        // otherwise it is applied after the division. The X coordinate is also
                        // negated.
                        if (nUnits == 1)
                        {
                            Xs[1] = -(mXw[i] + PlaneCoords[nNumPlane[i], 0] - mXb) / m2Ft;
                            Xs[2] = (mYw[i] + PlaneCoords[nNumPlane[i], 2] - mYb) / m2Ft;
                        }
                        else
                        {
                            Xs[1] = -(mXw[i] + PlaneCoords[nNumPlane[i], 0]) / m2Ft + mXb;
                            Xs[2] = (mYw[i] + PlaneCoords[nNumPlane[i], 2]) / m2Ft - mYb;
                        }
                        SetSeatPosition(Xs);
                        GetCompFR(1, Lev, Pha, out Delt);
                        for (j = 0; j < 27; j++)
                        {
                            LevFR[i, j] = Lev[j];
                            if (PmaxFR < Lev[j])
                                    PmaxFR = Lev[j];
                        }
                     }
                }
                // If no level is above zero, the method returns before setting PminFR or
                // refreshing, so the previous range stays.
                if (PmaxFR == 0)
                    return;
                // Rounds up to the next multiple of 5: 23.7 gives 25, and since 25 - 23.7 = 1.3
                // the top stays 25. With 24.8 the gap is 0.2, under 0.5, so the top becomes 30.
                // Exactly 25 gives 30.
                float Ptemp = ((int)(PmaxFR / 5) + 1) * 5;
                if (Ptemp - PmaxFR < 0.5f)
                {
                    PmaxFR = Ptemp + 5f;
                }
                else
                    PmaxFR = Ptemp;

                // The plotted range always spans 40 below the top.
                PminFR = PmaxFR - 40;
                panFRtxt.Refresh();
            }
        }
        private void eqgraph_UpdateGraph(object sender, EventArgs e)
        {
            int nn = this.eqgraph.Narray; // 1 = top, 2 = sub
            int nb = this.eqgraph.Nbox;
            // A negative box index means no box of that array is open, so nothing is stored.
            if (nn == 1 && nDlgEq1 < 0)
                return;
            if (nn != 1 && nDlgEq2 < 0)
                return;

            // The enable-all flag goes to the flown or the ground array of flags, as bArr1Flown or
            // bArr2Flown selects.
            if (nn == 1)
            {
                if (bArr1Flown)
                    bEnableAllBtn1[nDlgEq1] = this.eqgraph.GetEnableAll();
                else
                    bEnableAllBtnGr1[nDlgEq1] = this.eqgraph.GetEnableAll();
            }
            else
            {
                if (bArr2Flown)
                    bEnableAllBtn2[nDlgEq2] = this.eqgraph.GetEnableAll();
                else
                    bEnableAllBtnGr2[nDlgEq2] = this.eqgraph.GetEnableAll();
            }

            // While bEQclick is set, only the enable flag is stored; gains and the recalculation
            // are skipped.
            if (bEQclick)
            {
                return;
            }
            // GetGain fills Dat48 at Frequency; the first 27 values are copied, or zeros when
            // enable-all is off.
            this.eqgraph.GetGain(Frequency, Dat48);
            float t;
            for (int i = 0; i < 27; i++)
            {
                if (nn == 1)
                {
                    t = 0;
                    if (bArr1Flown)
                    {
                        if (bEnableAllBtn1[nDlgEq1])
                            t = Dat48[i];
                    }
                    else
                    {
                        if (bEnableAllBtnGr1[nDlgEq1])
                            t = Dat48[i];
                    }
                    GainEQ[nDlgEq1, i] = t;
                }
                else
                {
                    t = 0;
                    if (bArr2Flown)
                    {
                        if (bEnableAllBtn2[nDlgEq2])
                            t = Dat48[i];
                    }
                    else
                    {
                        if (bEnableAllBtnGr2[nDlgEq2])
                            t = Dat48[i];
                    }
                    // Sub-array rows in GainEQ start 7 after the top-array rows.
                    GainEQ[nDlgEq2 + 7, i] = t;
                }
            }
            AcousticRestartGEQ();
        }

        private void eqgraph_MouseDown(object sender, EventArgs e)
        {
            // Only sets the flag.
            bEQctrlMouseDown = true; ;
        }

        private void eqgraph_CloseCancel(object sender, EventArgs e)
        {
            int nn = this.eqgraph.Narray; // 1 = top, 2 = sub
            int nb = this.eqgraph.Nbox;

            // Every box of the open array gets its enable flag and filter settings back from the
            // _0 snapshots. The box count depends on whether the array is flown or ground.
            if (nn == 1)
            {
                if (bArr1Flown)
                {
                    for (int i = 0; i < nArr1BoxNum; i++)
                    {
                        bEnableAllBtn1[i] = bEnableAllBtn1_0[i];
                        for (int j = 0; j < FilterCount; j++)
                            FltsCalc1[i, j] = FltsCalc1_0[i, j];
                    }
                }
                else
                {
                    for (int i = 0; i < nArr1BoxNumGr; i++)
                    {
                        bEnableAllBtnGr1[i] = bEnableAllBtnGr1_0[i];
                        for (int j = 0; j < FilterCount; j++)
                            FltsCalc1[i, j] = FltsCalc1_0[i, j];
                    }
                }
            }
            else
            {
                if (bArr2Flown)
                {
                    for (int i = 0; i < nArr2BoxNum; i++)
                    {
                        bEnableAllBtn2[i] = bEnableAllBtn2_0[i];
                        for (int j = 0; j < FilterCount; j++)
                            FltsCalc2[i, j] = FltsCalc2_0[i, j];
                    }
                }
                else
                {
                    for (int i = 0; i < nArr2BoxNumGr; i++)
                    {
                        bEnableAllBtnGr2[i] = bEnableAllBtnGr2_0[i];
                        for (int j = 0; j < FilterCount; j++)
                            FltsCalc2[i, j] = FltsCalc2_0[i, j];
                    }
                }
            }

            // The gains of every restored box are recomputed as eqgraph_CurveChanged does, since
            // a group or the linked filters may have changed boxes other than the open one.
            int nTot = nn == 1 ? (bArr1Flown ? nArr1BoxNum : nArr1BoxNumGr) : (bArr2Flown ? nArr2BoxNum : nArr2BoxNumGr);
            for (int i = 0; i < nTot; i++)
            {
                for (int j = 0; j < FilterCount; j++)
                    eqgraphCalc.updateControls(j, nn == 1 ? FltsCalc1[i, j] : FltsCalc2[i, j]);
                eqgraphCalc.GetGain(Frequency, Dat48);
                for (int j = 0; j < 27; j++)
                    GainEQ[nn == 1 ? i : i + 7, j] = Dat48[j];
            }

            // The open box's gain is reread from the graph and stored the same way as on update,
            // so GainEQ matches the restored state.
            this.eqgraph.GetGain(Frequency, Dat48); 
            float t;
            for (int i = 0; i < 27; i++)
            {
                if (nn == 1)
                {
                    t = 0;
                    if (bArr1Flown)
                    {
                        if (bEnableAllBtn1[nDlgEq1])
                            t = Dat48[i];
                    }
                    else
                    {
                        if (bEnableAllBtnGr1[nDlgEq1])
                            t = Dat48[i];
                    }
                    GainEQ[nDlgEq1, i] = t;
                }
                else
                {
                    t = 0;
                    if (bArr2Flown)
                    {
                        if (bEnableAllBtn2[nDlgEq2])
                            t = Dat48[i];
                    }
                    else
                    {
                        if (bEnableAllBtnGr2[nDlgEq2])
                            t = Dat48[i];
                    }
                    GainEQ[nDlgEq2 + 7, i] = t;
                }
            }
            AcousticRestartGEQ();
        }

        /// <summary>
        /// On accept the edited filters and GainEQ stay as they are, so nothing is restored.
        /// </summary>
        private void eqgraph_CloseOK(object sender, EventArgs e)
        {
        }

        private void AcousticRestartGEQ()
        {
            // Recalculation runs only when bRecalc is set and the array configuration tab is not
            // showing.
            if (!bRecalc)
                return;
            if (tabCntrMain.SelectedTab == tabArrayConf)
                return;
            DataChanged();
            // The 4x4 PlaneCoords are copied into PlaneCoords0 before DLLInit runs.
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    PlaneCoords0[i, j] = PlaneCoords[i, j];
                }
            }
            DLLInit(true);
            // Clearing these validity flags makes later iso, SPL and iso-GL displays recompute
            // instead of reusing old results.
            for (int i = 0; i < 4; i++)
            {
                bIsoDataGood[i] = false;
                bSPLDataGood[i] = false;
            }
            for (int i = 0; i < 3; i++)
                bCalcIsoGL[i] = false;
            if (tabCntrMain.SelectedTab == tabMapping)
                panelTextCheck();
            // The checked radio button picks one calculation; if none of the three is checked, the
            // room panel is only repainted.
            if (rbISO.Checked)
                CalcCover();
            else if (rbSPL1.Checked)
                CalcSPL1();
            else if (rbColMap.Checked)
                ColMapCalc(true);
            else
                panelRoom.Refresh();
        }

        private void panelTextCheck()
        {
            float Rw = RW;
            float RH0 = RH;
            float X0 = XGrmin;
            float Y0 = YGrmin;

            // The room bounds from before CalcAutoSize are compared with the new ones, so
            // panelText repaints only when the size or origin changed.
            CalcAutoSize(); // Calculate room size to cover all enabled elements
            if (Rw != RW || RH0 != RH || X0 != XGrmin || Y0 != YGrmin)
                panelText.Refresh();
        }
    }
}
