/*
 * Runs the sound-level map calculation for the form: it binds the exports of a native DLL to
 * delegates, runs the level calculation on a BackgroundWorker, and turns the resulting levels into
 * per-cell colours. A calculation starts through StartCalc or CalcLevelsDLL. The worker builds the
 * coordinate mesh, passes room parameters to the DLL, asks it for levels four grid points at a
 * time, and fills SPL and then Rp, Gp and Bp. The first run uses nStep 4 and interpolates between
 * computed points. GraphPlane then sets nStep to 1, and the completion handler starts a second,
 * full-resolution run while nCalcNum is 1.
 */
namespace ZALROTO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Collections;
    using Microsoft.VisualBasic.PowerPacks;
    using System.Security.Cryptography;

    public partial class LACVRX : Form
    {
        /// <summary>
        /// Looks up each named export in the loaded module with GetProcAddress and wraps it in the
        /// matching delegate type. It must run after the DLL is loaded and before any of these
        /// delegates is called. On the first missing export it shows a message and returns false;
        /// delegates bound before that point stay assigned and later ones stay unset.
        /// </summary>
        private bool GetExportedFuncs(IntPtr hDll)
        {
            IntPtr ExFuncAddr;

            ExFuncAddr = GetProcAddress(hDll, "GetVersionDLL");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find GetVersionDLL function"); return (false); }
            GetVersionDLL = (pGetVersionDLL)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pGetVersionDLL));

            ExFuncAddr = GetProcAddress(hDll, "GetDataValue");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find GetDataValue function"); return (false); }
            GetDataValue = (pGetDataValue)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pGetDataValue));

            ExFuncAddr = GetProcAddress(hDll, "SetSpData");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find SetSpData function"); return (false); }
            SetSpData = (pSetSpData)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pSetSpData));

            ExFuncAddr = GetProcAddress(hDll, "SetRoomParams");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find SetRoomParams function"); return (false); }
            SetRoomParams = (pSetRoomParams)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pSetRoomParams));

            ExFuncAddr = GetProcAddress(hDll, "SetEQData");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find SetEQData function"); return (false); }
            SetEQData = (pSetEQData)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pSetEQData));

            ExFuncAddr = GetProcAddress(hDll, "SetSeatPosition");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find SetSeatPosition function"); return (false); }
            SetSeatPosition = (pSetSeatPosition)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pSetSeatPosition));

            ExFuncAddr = GetProcAddress(hDll, "SetCompPositions");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find SetCompPositions function"); return (false); }
            SetCompPositions = (pSetCompPositions)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pSetCompPositions));

            ExFuncAddr = GetProcAddress(hDll, "GetCompFR");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find CI_GetCompFR function"); return (false); }
            GetCompFR = (pGetCompFR)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pGetCompFR));

            ExFuncAddr = GetProcAddress(hDll, "SetFreqs");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find SetFreqs function"); return (false); }
            SetFreqs = (pSetFreqs)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pSetFreqs));

            ExFuncAddr = GetProcAddress(hDll, "Set4SeatPosition");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find Set4SeatPosition function"); return (false); }
            Set4SeatPosition = (pSet4SeatPosition)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pSet4SeatPosition));

            ExFuncAddr = GetProcAddress(hDll, "GetCompFR4");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find GetCompFR4 function"); return (false); }
            GetCompFR4 = (pGetCompFR4)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pGetCompFR4));

            ExFuncAddr = GetProcAddress(hDll, "GetCompFR1");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find GetCompFR1 function"); return (false); }
            GetCompFR1 = (pGetCompFR1)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pGetCompFR1));

            ExFuncAddr = GetProcAddress(hDll, "SetDSP");
            if (ExFuncAddr == IntPtr.Zero) { MessageBox.Show("Failed to find SetDSP function"); return (false); }
            SetDSP = (pSetDSP)Marshal.GetDelegateForFunctionPointer(ExFuncAddr, typeof(pSetDSP));

          return (true);
        }

        /// <summary>
        /// The Tag of each throw-mode radio button holds its row index into rbArr1Boxes, whose
        /// column 0, 1 and 2 map to throw modes 2, 1 and 0. Flown and ground arrays keep separate
        /// mode tables.
        /// </summary>
        private void rbArr1ST_CheckedChanged(object sender, EventArgs e)
        {
            int i;

            // Changes are ignored while recalculation is disabled or array 1 is off, so setting
            // the buttons from code does not start a calculation.
            if ((!bRecalc) || !bArr1) return;

            i = (int)(sender as RadioButton).Tag;
            // CheckedChanged also fires on the button that was just unchecked; only the newly
            // checked one records its mode.
            if (rbArr1Boxes[i, 0].Checked == true)
            {
                if (bArr1Flown) Arr1ThrowMode[i] = 2; else Arr1ThrowModeGr[i] = 2;
                // All four iso and SPL result slots are marked stale, because a new throw mode
                // changes every computed level.
                for(int j = 0; j < 4; j++)
                {
                    bIsoDataGood[j] = false;
                    bSPLDataGood[j] = false;
                }

                if (bArr1) AcousticRestart();
            }
        }

        /// <summary>
        /// Same as the short-throw handler, but column 1 stores mode 1.
        /// </summary>
        private void rbArr1MT_CheckedChanged(object sender, EventArgs e)
        {
            int i;

            if ((!bRecalc) || !bArr1) return;

            i = (int)(sender as RadioButton).Tag;
            if (rbArr1Boxes[i, 1].Checked == true)
            {
                if (bArr1Flown) Arr1ThrowMode[i] = 1; else Arr1ThrowModeGr[i] = 1;
                for (int j = 0; j < 4; j++)
                {
                    bIsoDataGood[j] = false;
                    bSPLDataGood[j] = false;
                }

                if (bArr1) AcousticRestart();
            }
        }

        /// <summary>
        /// Same as the short-throw handler, but column 2 stores mode 0.
        /// </summary>
        private void rbArr1LT_CheckedChanged(object sender, EventArgs e)
        {
            int i;

            if ((!bRecalc) || !bArr1) return;

            i = (int)(sender as RadioButton).Tag;
            if (rbArr1Boxes[i, 2].Checked == true)
            {
                if (bArr1Flown) Arr1ThrowMode[i] = 0; else Arr1ThrowModeGr[i] = 0;
                for (int j = 0; j < 4; j++)
                {
                    bIsoDataGood[j] = false;
                    bSPLDataGood[j] = false;
                }

                if (bArr1) AcousticRestart();
            }
        }

        /// <summary>
        /// Array-2 counterpart of the array-1 handlers: column 0 stores mode 2 in Arr2ThrowMode or
        /// Arr2ThrowModeGr, depending on bArr2Flown.
        /// </summary>
        private void rbArr2ST_CheckedChanged(object sender, EventArgs e)
        {
            int i;

            if ((!bRecalc) || (!bArr2)) return;

            i = (int)(sender as RadioButton).Tag;
            if (rbArr2Boxes[i, 0].Checked == true)
            {
                if (bArr2Flown) Arr2ThrowMode[i] = 2; else Arr2ThrowModeGr[i] = 2;
                for (int j = 0; j < 4; j++)
                {
                    bIsoDataGood[j] = false;
                    bSPLDataGood[j] = false;
                }

                if (bArr2) AcousticRestart();
            }
        }

        /// <summary>
        /// Array-2 handler for column 1, storing mode 1.
        /// </summary>
        private void rbArr2MT_CheckedChanged(object sender, EventArgs e)
        {
            int i;

            if ((!bRecalc) || (!bArr2)) return;

            i = (int)(sender as RadioButton).Tag;
            if (rbArr2Boxes[i, 1].Checked == true)
            {
                if (bArr2Flown) Arr2ThrowMode[i] = 1; else Arr2ThrowModeGr[i] = 1;
                for (int j = 0; j < 4; j++)
                {
                    bIsoDataGood[j] = false;
                    bSPLDataGood[j] = false;
                }
                if (bArr2) AcousticRestart();
            }
        }

        /// <summary>
        /// Array-2 handler for column 2, storing mode 0.
        /// </summary>
        private void rbArr2LT_CheckedChanged(object sender, EventArgs e)
        {
            int i;

            if ((!bRecalc) || !bArr2) return;
            i = (int)(sender as RadioButton).Tag;
            if (rbArr2Boxes[i, 2].Checked == true)
            {
                if (bArr2Flown) Arr2ThrowMode[i] = 0; else Arr2ThrowModeGr[i] = 0;
                for (int j = 0; j < 4; j++)
                {
                    bIsoDataGood[j] = false;
                    bSPLDataGood[j] = false;
                }
                if (bArr2) AcousticRestart();
            }
        }

        /// <summary>
        /// Runs on the worker thread. Cancellation is checked between stages, and a failed stage
        /// sets e.Cancel, so RunWorkerCompleted sees Cancelled rather than a normal finish.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (bgWorker.CancellationPending == true) { e.Cancel = true; return; }

            if (nCalcNum >= 2)
            {
                for (int j = 0; j < 3; j++)
                {
                    if (bgWorker.CancellationPending == true) return;
                }
                // When nCalcNum is 3 the worker returns without computing anything, and the
                // completion handler only refreshes the text panel.
                if (nCalcNum == 3) return;
            }

            if (bgWorker.CancellationPending == true) { e.Cancel = true; return; }

            // The mesh coordinates must exist before Calculate reads them in SPL_DllRD.
            if (!CalcMesh()) { e.Cancel = true; return; }

            if (bgWorker.CancellationPending == true) { e.Cancel = true; return; }

            // e.Argument is the Prm object passed to RunWorkerAsync.
            if (!Calculate((BGWargs)e.Argument)) { e.Cancel = true; return; }

        }

        /// <summary>
        /// Negative progress values are signals rather than percentages. Values -1 to -3 always
        /// trigger a redraw of the text panel. Value -4, sent at the start of SPL_DllRD, does so
        /// only during the second (full-resolution) pass.
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == -1)
            {
                bIsoDraw = true;
                panelText.Refresh();
                return;
            }
            if (e.ProgressPercentage == -2)
            {
                bIsoDraw = true;
                panelText.Refresh();
                return;
            }
            if (e.ProgressPercentage == -3)
            {
                bIsoDraw = true;
                panelText.Refresh();
                return;
            }
            if (e.ProgressPercentage == -4)
            {
                if (nCalcNum == 2)
                {
                    bIsoDraw = true;
                    panelText.Refresh();
                }
                return;
            }
            int i;
            i = e.ProgressPercentage;
            // The value is clamped at 100 because pbProgress would reject a larger one.
            if (i > 100) i = 100;
            lblProgress.Text = "Progress: " + i.ToString() + " %";
            pbProgress.Value = i;
        }

        /// <summary>
        /// Three outcomes are handled. An exception is shown and logged. A cancellation requested
        /// for restart launches a fresh run. Otherwise the results are displayed, and after the
        /// first pass a second pass is started.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("BGW ERROR: " + e.Error.Message);

                StreamWriter sw = null;
                String strPath;
                String strMes;
                // Error.log in the application folder is opened in append mode, so each failure
                // adds a timestamped block to the end of the file.
                strPath = Application.StartupPath + "\\Error.log";
                strMes = "BGW ERROR" + "\n";
                strMes = strMes + "Exception Name: " + e.Error.GetType().Name + "\n";
                strMes = strMes + "Message: " + e.Error.Message + "\n";
                strMes = strMes + "Call Stack: " + e.Error.StackTrace + "\n";
                strMes = strMes + "Source: ";
                if (e.Error.Source == null) strMes = strMes + "null" + "\n"; else strMes = strMes + e.Error.Source + "\n";
                strMes = strMes + "Method: ";
                if (e.Error.TargetSite == null) strMes = strMes + "null" + "\n"; else strMes = strMes + e.Error.TargetSite.Name + "\n";

                try
                {
                    sw = new StreamWriter(strPath, true);
                    DateTime dt = DateTime.Now;
                    sw.WriteLine(dt.ToString());
                    sw.WriteLine(strMes);
                    sw.Close();
                }
                catch (System.Exception)
                {
                }
                return;
            }

            // restartWorker is set by CalcLevelsDLL when a new calculation was requested while the
            // worker was still busy. The parameters are re-read here so the new run uses the
            // current scale and frequency choices.
            if (e.Cancelled && restartWorker)
            {
                lblProgress.Text = "Progress:";
                pbProgress.Value = 0;
                restartWorker = false;
                Prm.Scale = ScaleD;
                Prm.Ind1 = cbFreqSub.SelectedIndex;
                Prm.Ind2 = cbFreqTop.SelectedIndex;
                if (bgWorker.IsBusy)
                {
                    bgWorker.CancelAsync();
                    while (bgWorker.IsBusy) Application.DoEvents();
                }
                bgWorker.RunWorkerAsync(Prm);
                return;
            }

            // Frequency-response calculation runs after every non-restart completion, cancelled or
            // not.
            StartFRcalc();

            bRedraw = true;
            // In a recolour-only run, SPL_DllRD was skipped and just the colours changed, so a
            // repaint of the GL window is enough.
            if (bReColor)
            {
                GLwin.Refresh();
                bReColor = false;
            }
            else
            {
                // With the colour-map view chosen, the GL window is sized to the plane's pixel
                // dimensions and replaces the room panel.
                if (!GLwin.Visible && rbColMap.Checked)
                {
                    GLwin.Width = nPlaneWidth;
                    GLwin.Height = nPlaneHeight;
                    panelRoom.Visible = false;
                    GLwin.Visible = true;
                }

                lblProgress.Text = "Progress:";
                lblProgress.Refresh();
                pbProgress.Value = 0;

                // nCalcNum is 1 after the coarse pass (nStep 4). CalcLevelsDLL raises it to 2 and
                // starts the fine pass, which uses nStep 1 because GraphPlane reset it.
                if (nCalcNum == 1)
                {
                    if (!e.Cancelled) CalcLevelsDLL();

                    if (!GLwin.Visible && rbColMap.Checked)
                    {
                        GLwin.Width = nPlaneWidth;
                        GLwin.Height = nPlaneHeight;
                        panelRoom.Visible = false;
                        GLwin.Visible = true;
                        return;
                    }
                }
                else if (nCalcNum == 2)
                {
                    if (!e.Cancelled) panelText.Refresh();
                }
                else if (nCalcNum == 3)
                {
                    if (!e.Cancelled) panelText.Refresh();
                }
            }
        }

        /// <summary>
        /// Room humidity and temperature are pushed to the DLL before any levels are requested from
        /// it.
        /// </summary>
        private bool Calculate(BGWargs CalPrm)
        {
            SetRoom();

            if (!GraphPlane(Pha, CalPrm)) return (false);

            return (true);
        }

        /// <summary>
        /// Turns the visible area into mesh index bounds, rounded outward to multiples of 4. Then
        /// it gets levels from the DLL (unless only recolouring) and converts them to colours. The
        /// bounds nXb1/nXb2 and nZb1/nZb2 only widen between runs: -1, set by SetMeshArr, means
        /// unset. A smaller start or larger end replaces the stored one.
        /// </summary>
        private bool GraphPlane(float[] Pha, BGWargs CalPrm)
        {
            float fLs, fZs;
            float fL, fZ;
            int nL1, nL2, nZ1, nZ2;
            int nT, nT1;

            fLs = XGrmin;
            fZs = YGrmin;
            // A negative origin is clamped to 0, so the index range never starts before the first
            // mesh column or row.
            if (fLs < 0) fLs = 0;
            if (fZs < 0) fZs = 0;
            fL = fLs + Xlen;
            fZ = fZs + Zlen;

            nL1 = (int)(fLs / Step0X);
            nZ1 = (int)(fZs / Step0Z);
            nL2 = (int)(fL / Step0X) + 1;
            nZ2 = (int)(fZ / Step0Z) + 1;

            // The start is rounded down to a multiple of 4. For example, nL1 = 7 gives nT = 4.
            nT = nL1 / 4;
            nT *= 4;
            if ((nXb1 == -1) || (nXb1 > nT)) nXb1 = nT;
            nT1 = (int)(nL2 / 4);
            nT1 *= 4;
            // The end is rounded up to the next multiple of 4 unless it is already one. With
            // Step0X 0.5, fLs 0 and Xlen 10: nL2 = 21, nT1 = 20, so nT = 24.
            if (nT1 == nL2) nT = nL2; else nT = nT1 + 4;
            if (nXb2 < nT) nXb2 = nT;

            // npXrm is the column span of the bounds, used by SPL_DllRD to scale its progress
            // percentage.
            npXrm = nXb2 - nXb1;

            nT = nZ1 / 4;
            nT *= 4;
            if ((nZb1 == -1) || (nZb1 > nT)) nZb1 = nT;
            nT1 = (int)(nZ2 / 4);
            nT1 *= 4;
            if (nT1 == nZ2) nT = nZ2; else nT = nT1 + 4;
            if (nZb2 < nT) nZb2 = nT;

            npZrm = nZb2 - nZb1;

            if (!bReColor)
            {
                if (!SPL_DllRD(Pha, nXb1, nXb2, nZb1, nZb2)) return (false);
            }

            // nStep is set to 1 after the level pass. The next run (the fine pass started from
            // RunWorkerCompleted) therefore computes every column instead of every fourth.
            StepA = Step0X;
            nStep = 1;

            CalcPlane();

            // The bounds used are kept in the *t fields after the run.
            nXb1t = nXb1;
            nXb2t = nXb2;
            nZb1t = nZb1;
            nZb2t = nZb2;

            return (true);
        }

        /// <summary>
        /// Fills SPL at frequency index iFr0 over the given column and row bounds. Each DLL call
        /// computes four columns of one row: i1, i2, i3 and i4, spaced nStep apart. Columns advance
        /// by 4*nStep per outer loop and rows by nStep. When nStep &gt; 1, the skipped cells are
        /// filled by linear interpolation along X and then along Z, and Pmin and Pmax are updated
        /// from the computed levels.
        /// </summary>
        private bool SPL_DllRD(float[] Pha, int nXl1, int nXl2, int nZl1, int nZl2)
        {
            int j, k, lIndex, nProgress, i1, i2;
            int i3, i4;

            if (bgWorker.CancellationPending == true) return (false);

            // Only elements 1 and 2 of each position array are changed in the loop; element 0 is
            // set to 0 once here.
            fXs[0] = 0;
            fXs1[0] = 0;
            fXs2[0] = 0;
            fXs3[0] = 0;
            fXs4[0] = 0;

            SetFreqs(iFr0, iFrSub, iFrTop);

            int iSt4 = nStep * 4;
            bool bMinMax = true;

            // Signals the UI thread to redraw the text panel during a second pass (see
            // bgWorker_ProgressChanged).
            bgWorker.ReportProgress(-4);

            int nIR = 100;
            nProgress = 0;
            for (lIndex = nXl1; lIndex <= nXl2; lIndex += iSt4)
            {
                if (npXrm > 0)
                {
                    // Progress is reported only when it crosses the next 5% step. For example,
                    // with npXrm 104 and lIndex - nXl1 = 16, nIR is 15, and 15/5 = 3 > 0, so 15 is
                    // reported and nProgress becomes 3.
                    nIR = (int)((((lIndex - nXl1)) * 100) / npXrm);
                    if ((nIR / 5) > nProgress)
                    {
                        bgWorker.ReportProgress(nIR);
                        nProgress = nIR / 5;
                    }
                }

                for (k = nZl1; k <= nZl2; k += nStep)
                {
                    if (bgWorker.CancellationPending == true) return (false);

                    i1 = lIndex;
                    // Mesh coordinates are divided by m2Ft before they are passed to the DLL.
                    fXs1[1] = Mesh[i1, k, 0] / m2Ft;
                    fXs1[2] = Mesh[i1, k, 1] / m2Ft;

                    i2 = (i1 + nStep);
                    fXs2[1] = Mesh[i2, k, 0] / m2Ft;
                    fXs2[2] = Mesh[i2, k, 1] / m2Ft;

                    i3 = (i2 + nStep);
                    fXs3[1] = Mesh[i3, k, 0] / m2Ft;
                    fXs3[2] = Mesh[i3, k, 1] / m2Ft;

                    i4 = (i3 + nStep);
                    fXs4[1] = Mesh[i4, k, 0] / m2Ft;
                    fXs4[2] = Mesh[i4, k, 1] / m2Ft;

                    Set4SeatPosition(fXs1, fXs2, fXs3, fXs4);

                    // Outputs are zeroed before each call, and all 27 Pha entries are cleared, so
                    // no values are carried over from the previous call.
                    Lev4[0] = 0;
                    Lev4[1] = 0;
                    Lev4[2] = 0;
                    Lev4[3] = 0;

                    for (j = 0; j < 27; j++) Pha[j] = 0;
                    ArrTime[0] = 0;
                    ArrTime[1] = 0;
                    ArrTime[2] = 0;
                    ArrTime[3] = 0;

                    // Lev4 receives one level per position, in the order the positions were given
                    // to Set4SeatPosition.
                    GetCompFR4(1, iFr0, iFrSub, iFrTop, Lev4, Pha, ArrTime);

                    SPL[i1, k, iFr0] = Lev4[0];
                    SPL[i2, k, iFr0] = Lev4[1];
                    SPL[i3, k, iFr0] = Lev4[2];
                    SPL[i4, k, iFr0] = Lev4[3];

                    if (nStep > 1)
                    {
                        // The first computed level seeds both Pmax and Pmin; later levels only
                        // widen the range.
                        if (bMinMax)
                        {
                            Pmax = Lev4[0];
                            Pmin = Lev4[0];
                            bMinMax = false;
                        }
                        if (Pmax < Lev4[0]) Pmax = Lev4[0];
                        if (Pmin > Lev4[0]) Pmin = Lev4[0];
                        if (Pmax < Lev4[1]) Pmax = Lev4[1];
                        if (Pmin > Lev4[1]) Pmin = Lev4[1];
                        if (Pmax < Lev4[2]) Pmax = Lev4[2];
                        if (Pmin > Lev4[2]) Pmin = Lev4[2];
                        if (Pmax < Lev4[3]) Pmax = Lev4[3];
                        if (Pmin > Lev4[3]) Pmin = Lev4[3];
                        
                        // The per-cell slope between neighbouring computed columns. For example,
                        // with nStep 4 and levels 60 and 64, fdS12 is 1, so columns i1+1 to i1+3
                        // become 61, 62 and 63.
                        float fdS12 = (SPL[i2, k, iFr0] - SPL[i1, k, iFr0]) / nStep;
                        float fdS23 = (SPL[i3, k, iFr0] - SPL[i2, k, iFr0]) / nStep;
                        float fdS34 = (SPL[i4, k, iFr0] - SPL[i3, k, iFr0]) / nStep;
                        int j1, j2;
                        float fdS;
                        for (j1 = 1, j2 = 0; j1 < nStep; j1++, j2++)
                        {
                            SPL[i1 + j1, k, iFr0] = SPL[i1 + j2, k, iFr0] + fdS12;
                            SPL[i2 + j1, k, iFr0] = SPL[i2 + j2, k, iFr0] + fdS23;
                            SPL[i3 + j1, k, iFr0] = SPL[i3 + j2, k, iFr0] + fdS34;
                        }
                        int i0;
                        // The previous block ended at column lIndex - nStep (its i4), so the gap
                        // between that column and i1 is filled here.
                        if (lIndex > nXl1)
                        {
                            if (i1 >= nStep)
                            {
                                fdS = (SPL[i1, k, iFr0] - SPL[i1 - nStep, k, iFr0]) / nStep;
                                i0 = i1 - nStep;
                                for(j1 = 1, j2 = 0; j1 < nStep; j1++, j2++)
                                {
                                    SPL[i0 + j1, k, iFr0] = SPL[i0 + j2, k, iFr0] + fdS;
                                }
                            }
                        }
                        // Along Z, each column from the start of the filled gap up to i4-1 is
                        // interpolated between row k - nStep and row k. This fills the rows
                        // skipped by the k loop. Column i4 is reached as the next block's gap
                        // start.
                        if (k > nZl1)
                        {
                            i0 = i1;
                            if (lIndex > nXl1)
                            {
                                if (i0 >= nStep) i0 = i0 - nStep;
                            }
                            for (int i = i0; i < i4; i++)
                            {
                                if (k >= nStep)
                                {
                                    fdS = (SPL[i, k, iFr0] - SPL[i, k - nStep, iFr0]) / nStep;
                                    for (j1 = 1, j2 = 0; j1 < nStep; j1++, j2++)
                                    {
                                        SPL[i, k - nStep + j1, iFr0] = SPL[i, k - nStep + j2, iFr0] + fdS;
                                    }
                                }
                            }
                        }
                    }  //(nStep > 1)
                }  //for k
            }  //for lIndex

            bgWorker.ReportProgress(100);
            return (true);
        }

        /// <summary>
        /// Converts SPL at frequency index iFr0 to colour components for every cell in the bounds,
        /// one cell past nXb2 and nZb2 included. It stops early if the bounds are unset (negative)
        /// or the worker is cancelling.
        /// </summary>
        private void CalcPlane()
        {
            int j, k;
            float R, G, B;
            int nnx2, nnz2;

            nnx2 = nXb2;
            nnz2 = nZb2;
            nnx2 = nnx2 + 1;
            nnz2 = nnz2 + 1;

            for (j = nXb1; j <= nnx2; j++)
            {
                for (k = nZb1; k <= nnz2; k++)
                {
                    if ((nXb1 < 0) || (nZb1 < 0))
                    {
                        return;
                    }
                    if (bgWorker.CancellationPending == true) return;

                    GetFillColor3(SPL[j, k, iFr0], out R, out G, out B);
                    Rp[j, k] = R; Bp[j, k] = B; Gp[j, k] = G;
                }
            } //for j
        }

        /// <summary>
        /// Maps a level to a colour through seven stops, each taking nLev entries as a percentage
        /// and nR, nG, nB entries divided by 255. A level of exactly 0, or one below Pmin, gives
        /// black; a level above Pmax gives red. Otherwise the first stop i (from 1 to 6) whose
        /// level is below the normalised value is used, and each component is interpolated linearly
        /// between stop i and stop i-1. If no stop matches, the colour stays black.
        /// </summary>
        private void GetFillColor3(float fP, out float fR, out float fG, out float fB)
        {
            float r1, r2, b1, b2, g1, g2, a1, a2, dm;
            float R0, dLev;

            fR = 0; fG = 0; fB = 0;
            if (fP == 0) return;
            // Pdia and Pmed are fields, so each call also updates them from the current Pmin and
            // Pmax.
            Pdia = Pmax - Pmin;
            Pmed = Pmin + (Pdia / 2);

            // pPcAdj is the position of the level within the range, from 0 at Pmin to 1 at Pmax.
            float pPcAdj = (fP - Pmin) / Pdia;

            if (fP > Pmax)
            {
                fR = 1; fG = 0; fB = 0;
                return;
            }
            if (fP < Pmin)
            {
                fR = 0; fG = 0; fB = 0;
                return;
            }

            a2 = nLev[0] / 100.0F;
            r2 = nR[0] / 255.0F;
            b2 = nB[0] / 255.0F;
            g2 = nG[0] / 255.0F;
            for (int i = 1; i < 7; i++)
            {
                a1 = nLev[i] / 100.0F;
                r1 = nR[i] / 255.0F;
                b1 = nB[i] / 255.0F;
                g1 = nG[i] / 255.0F;

                if (pPcAdj > a1)
                {//Точка внутри диапазона цветов i->i-1
                    dm = a2 - a1;
                    // When a component is the same at both stops it is copied directly; otherwise
                    // the value follows the line through the two stops.
                    if (nR[i] == nR[i - 1]) fR = r1;
                    else
                    {
                        R0 = (r2 - r1) / dm;
                        dLev = (r1 * a2 - r2 * a1) / dm;
                        // Example: stop i-1 has level 1.0 with red 1, stop i has 0.8 with red 0,
                        // and pPcAdj is 0.9. Then dm = 0.2, R0 = 5, dLev = -4 and fR = 5 * 0.9 - 4
                        // = 0.5.
                        fR = R0 * pPcAdj + dLev;
                    }
                    if (nG[i] == nG[i - 1]) fG = g1;
                    else
                    {
                        R0 = (g2 - g1) / dm;
                        dLev = (g1 * a2 - g2 * a1) / dm;
                        fG = R0 * pPcAdj + dLev;
                    }
                    if (nB[i] == nB[i - 1]) fB = b1;
                    else
                    {
                        R0 = (b2 - b1) / dm;
                        dLev = (b1 * a2 - b2 * a1) / dm;
                        fB = R0 * pPcAdj + dLev;
                    }

                    return;
                }
                else
                {
                    // This stop becomes the upper stop for the next comparison.
                    a2 = a1;
                    r2 = r1;
                    g2 = g1;
                    b2 = b1;
                }
            }
        }

        /// <summary>
        /// Fills every mesh cell with its coordinates: the grid index times the step, plus the
        /// origin. When nUnits is not 1, the origin is multiplied by m2Ft before it is added. It
        /// returns false only when cancelled.
        /// </summary>
        private bool CalcMesh()
        {
            int j, k;

            for (j = 0; j < Xdim; j++)
            {
                for (k = 0; k < Zdim; k++)
                {
                    if (bgWorker.CancellationPending == true) return (false);
                    if (nUnits == 1)
                    {
                        Mesh[j, k, 0] = (float)(j * Step0X) + XGrmin;
                        Mesh[j, k, 1] = (float)(k * Step0Z) + YGrmin;
                    }
                    else
                    {
                        Mesh[j, k, 0] = (float)(j * Step0X) + XGrmin * m2Ft;
                        Mesh[j, k, 1] = (float)(k * Step0Z) + YGrmin * m2Ft;
                    }
                }
            }//for loop

            return (true);
        }

        /// <summary>
        /// With bInit, the arrays are reallocated and the two-pass sequence is reset: nCalcNum is
        /// set to 0 and nStep to 4, so the coarse pass runs first.
        /// </summary>
        private bool StartCalc(bool bInit)
        {
            if (bInit)
            {
                if (!SetMeshArr()) return (false);

                nCalcNum = 0;
                nStep = 4;
            }

            CalcLevelsDLL();

            return (true);
        }

        /// <summary>
        /// Sizes the steps so the visible length spans the plane's pixel width and height. It then
        /// allocates the mesh, the colour arrays and the 27-frequency SPL array with 17 extra cells
        /// per axis. If allocation fails it shows a message and returns false, leaving the earlier
        /// arrays in place.
        /// </summary>
        private bool SetMeshArr()
        {
            Step0X = Xlen / nPlaneWidth;
            Step0Z = Zlen / nPlaneHeight;
            try
            {
                nNumX = nPlaneWidth + 17;
                nNumZ = nPlaneHeight + 17;
                Mesh = new float[nNumX, nNumZ, 2];
                Rp = new float[nNumX, nNumZ];
                Gp = new float[nNumX, nNumZ];
                Bp = new float[nNumX, nNumZ];
                Xdim = nNumX;
                Zdim = nNumZ;
                SPL = new float[nNumX, nNumZ, 27];
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Failed to assign memory for calculation. Reason(" + e.Message + ")", "CalcMesh", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            Xdim0 = Xdim; Zdim0 = Zdim;

            Array.Clear(Rp, 0, Rp.Length);
            Array.Clear(Gp, 0, Gp.Length);
            Array.Clear(Bp, 0, Bp.Length);

            // -1 marks the bounds as unset, so the next GraphPlane call takes its own computed
            // bounds.
            nXb1 = -1; nXb2 = -1;
            nZb1 = -1; nZb2 = -1;

            return (true);
        }

        /// <summary>
        /// Each call counts one more pass. If the worker is still running, it is cancelled and
        /// restartWorker is set, so RunWorkerCompleted starts the new run. nCalcNum is set back to
        /// 1 so that restarted run is followed by a fine pass.
        /// </summary>
        private bool CalcLevelsDLL()
        {
            DLLInit(true);
            nCalcNum++;
            if (bgWorker.IsBusy == true)
            {
                restartWorker = true;
                bgWorker.CancelAsync();
                nCalcNum = 1;
            }
            else
            {
                Prm.Scale = ScaleD;
                Prm.Ind1 = cbFreqSub.SelectedIndex;
                Prm.Ind2 = cbFreqTop.SelectedIndex;
                if (bgWorker.IsBusy == true)
                {
                    bgWorker.CancelAsync();
                    while (bgWorker.IsBusy == true) Application.DoEvents();
                }
                bgWorker.RunWorkerAsync(Prm);
            }
            return (true);
        }

        private bool SetRoom()
        {
            SetRoomParams(ref Humid, ref Temp);

            return (true);
        }

        private void SetDSP_dll()
        {

        }

        private bool LineSLineS(PointF pL1a, PointF pL1b, PointF pL2a, PointF pL2b, out double u1)
        {
            double n, d;
            double dEps = 0.0001;

            d = (pL2b.Y - pL2a.Y) * (pL1b.X - pL1a.X) - (pL2b.X - pL2a.X) * (pL1b.Y - pL1a.Y);
            if (Math.Abs(d) < dEps)
            {
                u1 = 0; return (false);
            }
            u1 = ((pL2b.X - pL2a.X) * (pL1a.Y - pL2a.Y) - (pL2b.Y - pL2a.Y) * (pL1a.X - pL2a.X)) / d;
            n = ((pL1b.X - pL1a.X) * (pL1a.Y - pL2a.Y) - (pL1b.Y - pL1a.Y) * (pL1a.X - pL2a.X)) / d;
            if ((u1 < 0) || (u1 > 1) || (n < 0)) return (false);

            return (true);
        }

        /// <summary>
        /// Same calculation as the ray overload, but both parameters must lie in 0 to 1, so the hit
        /// must be within both segments. Both parameters are returned.
        /// </summary>
        private bool LineSLineS(PointF pL1a, PointF pL1b, PointF pL2a, PointF pL2b, out double u1, out double u2)
        {
            double d;
            double dEps = 0.0001;

            d = (pL2b.Y - pL2a.Y) * (pL1b.X - pL1a.X) - (pL2b.X - pL2a.X) * (pL1b.Y - pL1a.Y);
            if (Math.Abs(d) < dEps)
            {
                u1 = 0; u2 = 0; return (false);
            }
            u1 = ((pL2b.X - pL2a.X) * (pL1a.Y - pL2a.Y) - (pL2b.Y - pL2a.Y) * (pL1a.X - pL2a.X)) / d;
            u2 = ((pL1b.X - pL1a.X) * (pL1a.Y - pL2a.Y) - (pL1b.Y - pL1a.Y) * (pL1a.X - pL2a.X)) / d;
            if ((u1 < 0) || (u1 > 1) || (u2 < 0) || (u2 > 1)) return (false);

            return (true);
        }

        /// <summary>
        /// Euclidean distance between two points.
        /// </summary>
        private float Distance(float X1, float Y1, float X2, float Y2)
        {
            float xD, yD;
            float xD2, yD2, lDist;

            xD = X2 - X1;
            yD = Y2 - Y1;
            xD2 = (float)xD * (float)xD;
            yD2 = (float)yD * (float)yD;
            lDist = (float)Math.Sqrt(xD2 + yD2);
            return (lDist);
        }

        private float Distance(PointF Pnt1, PointF Pnt2)
        {
            float xD, yD;
            float xD2, yD2, lDist;

            xD = Pnt2.X - Pnt1.X;
            yD = Pnt2.Y - Pnt1.Y;

            xD2 = xD * xD;
            yD2 = yD * yD;

            lDist = (float)Math.Sqrt(xD2 + yD2);
            return (lDist);
        }

        /// <summary>
        /// The up arrow (SmallDecrement) raises the angle and the down arrow lowers it; other
        /// scroll types are ignored. Pending text in a focused angle box is applied first through
        /// its Leave handler. Flown arrays step SA1 by 1 within -90 to 90. Ground arrays step SA1Gr
        /// and SA1BotGS together, keeping SA1BotGS within -30 to 30.
        /// </summary>
        private void vsbArr1Angle_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.Type == ScrollEventType.SmallDecrement)
            {
                if (tbArr1AngleM.Focused) tbArr1AngleM_Leave(tbArr1AngleM, new EventArgs());
                if (tbArr1AngleC.Focused) tbArr1AngleC_Leave(tbArr1AngleC, new EventArgs());
                if (bArr1Flown)
                {
                    if (SA1 <= 89)
                    {
                        SA1 = SA1 + 1;
                        // Whole angles are shown without decimals; other values use the Form01
                        // format.
                        if ((int)SA1 == SA1) tbArr1AngleM.Text = SA1.ToString(); else tbArr1AngleM.Text = SA1.ToString(Form01);
                        // The label shows the angle plus 7.5 degrees.
                        lblArrFr1C.Text = Properties.Resources.StrArFr + (SA1 + 7.5f).ToString() + Properties.Resources.StrDeg;
                        lblArrFr1M.Text = lblArrFr1C.Text;
                    }
                    else return;
                }
                else
                {
                    if (SA1BotGS <= 29)
                    {
                        SA1Gr++;
                        SA1BotGS++;
                        if ((int)SA1Gr == SA1Gr) tbArr1AngleM.Text = SA1Gr.ToString(); else tbArr1AngleM.Text = SA1Gr.ToString(Form01);
                    }
                    else return;
                }
                tbArr1AngleC.Text = tbArr1AngleM.Text;
            }
            else
            {
                if (e.Type == ScrollEventType.SmallIncrement)
                {
                    if (tbArr1AngleM.Focused) tbArr1AngleM_Leave(tbArr1AngleM, new EventArgs());
                    if (tbArr1AngleC.Focused) tbArr1AngleM_Leave(tbArr1AngleC, new EventArgs());
                    if (bArr1Flown)
                    {
                        if (SA1 >= -89)
                        {
                            SA1 = SA1 - 1;
                            if ((int)SA1 == SA1) tbArr1AngleM.Text = SA1.ToString(); else tbArr1AngleM.Text = SA1.ToString(Form01);
                            lblArrFr1C.Text = Properties.Resources.StrArFr + (SA1 + 7.5f).ToString() + Properties.Resources.StrDeg;
                            lblArrFr1M.Text = lblArrFr1C.Text;
                        }
                        else return;
                    }
                    else
                    {
                        if (SA1BotGS >= -29)
                        {
                            SA1Gr--;
                            SA1BotGS--;
                            if ((int)SA1Gr == SA1Gr) tbArr1AngleM.Text = SA1Gr.ToString(); else tbArr1AngleM.Text = SA1Gr.ToString(Form01);
                        }
                        else return;
                    }
                    tbArr1AngleC.Text = tbArr1AngleM.Text;
                }
                else return;
            }
            // After any accepted step, all four result slots are marked stale. On the array
            // configuration tab only the array geometry is recalculated and redrawn; on other tabs
            // the acoustic calculation restarts.
            DataChanged();

            for (int i = 0; i < 4; i++)
            {
                bIsoDataGood[i] = false;
                bSPLDataGood[i] = false;
            }

            if (tabCntrMain.SelectedTab == tabArrayConf)
            {
                if (bArr1Draw)
                {
                    Recalculate();
                    panelTextA.Refresh();
                    if (!bDualPoints1) panelTopFrame.Refresh();
                }
            }
            else
            {
                if (bArr1) AcousticRestart();
            }
        }
    }
}
