/*
 * Handles box selection, grouping, cable weight, new project, clipboard and print commands for two
 * arrays of boxes. Each array keeps a flown and a ground-stacked set of counts, flags,
 * attenuations and groups, and bArr1Flown or bArr2Flown picks the set in use. Clicks on either
 * label set of an array go through lblBox_MouseClick, which keeps bold fonts and the bGrNum flags
 * in step and tracks a Shift anchor in N1stArr1 or N1stArr2; both label sets of one array share
 * those flags and that anchor. A right click on a selected label stores the array number in
 * contMenuGroup.Tag, and the group menu handlers read it back, so they act only after such a
 * click. Adding a group stores the selected 1-based box numbers, then CheckGroup may reset the
 * members' gain and EQ or take the group back out.
 */
namespace ZALROTO {
    public partial class LACVRX : System.Windows.Forms.Form {
        /// <summary>
        /// Refreshes the distance and angle boxes of each drawn plane, measured from the lock point
        /// (SLockX, SLockY). Row n of PlaneCoords holds x of the two endpoints in columns 0 and 1
        /// and y in columns 2 and 3. So tbPlArr[n,0] and tbPlArr[n,2] get the distance and angle to
        /// the first endpoint, and tbPlArr[n,1] and tbPlArr[n,3] those to the second. Planes with
        /// bDrawPL[n] false keep their old text.
        /// </summary>
        private void SLockRecalc() {
            for(int n = 0; n < 4; ++n) {
                if(bDrawPL[n]) {
                    float fBuf;
                    double x0, x1, y0, y1;

                    float ftmp = Distance(SLockX, SLockY, PlaneCoords[n, 0], PlaneCoords[n, 2]);
                    SetTextBox(tbPlArr[n, 0], ftmp);

                    ftmp = Distance(SLockX, SLockY, PlaneCoords[n, 1], PlaneCoords[n, 3]);
                    SetTextBox(tbPlArr[n, 1], ftmp);

                    y0 = PlaneCoords[n, 2] - SLockY;
                    x0 = PlaneCoords[n, 0] - SLockX;
                    // Atan2 gives radians in the range -π to π from the positive x direction, and
                    // dividing by DegRad converts the result. With DegRad as radians per degree,
                    // an endpoint one unit right and one unit up from the lock point gives 45.
                    fBuf = (float)(System.Math.Atan2(y0, x0) / DegRad);
                    // A whole-number angle is printed with the default format, so 45 shows as
                    // "45"; any other value uses the Form01 format string.
                    if(fBuf == (int)fBuf) {
                        tbPlArr[n, 2].Text = fBuf.ToString();
                    } else {
                        tbPlArr[n, 2].Text = fBuf.ToString(Form01);
                    }

                    y1 = PlaneCoords[n, 3] - SLockY;
                    x1 = PlaneCoords[n, 1] - SLockX;
                    // The second endpoint is handled the same way. An endpoint straight below the
                    // lock point gives Atan2 of -π/2, a negative angle.
                    fBuf = (float)(System.Math.Atan2(y1, x1) / DegRad);
                    if(fBuf == (int)fBuf) {
                        tbPlArr[n, 3].Text = fBuf.ToString();
                    } else {
                        tbPlArr[n, 3].Text = fBuf.ToString(Form01);
                    }
                }
            }
        }

        #region EVENTS
        /// <summary>
        /// Handles clicks on the lblArr1BoxM_Arr labels. The label's Tag holds its box index, and
        /// the click goes to lblBox_MouseClick with the selection flags of the set in use and the
        /// shared anchor N1stArr1.
        /// </summary>
        private void lblArr1BoxM_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            int n = (int)((System.Windows.Forms.Label)sender).Tag;
            // An index at or past the box count of the set in use returns with no change, so the
            // flag arrays are never indexed beyond the boxes in use.
            if(bArr1Flown) {
                if(n >= nArr1BoxNum)
                    return;

                lblBox_MouseClick(1, n, lblArr1BoxM_Arr, bArr1GroupNum, ref N1stArr1, e);
            } else {
                if(n >= nArr1BoxNumGr)
                    return;

                lblBox_MouseClick(1, n, lblArr1BoxM_Arr, bArr1GroupNumGr, ref N1stArr1, e);
            }
        }

        /// <summary>
        /// Same handling for the lblArr1BoxC_Arr labels. They share bArr1GroupNum, bArr1GroupNumGr
        /// and N1stArr1 with the M labels, so flags set from one label set still count when the
        /// other is clicked, though only the clicked set's fonts change.
        /// </summary>
        private void lblArr1BoxC_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            int n = (int)((System.Windows.Forms.Label)sender).Tag;
            if(bArr1Flown) {
                if(n >= nArr1BoxNum)
                    return;

                lblBox_MouseClick(1, n, lblArr1BoxC_Arr, bArr1GroupNum, ref N1stArr1, e);
            } else {
                if(n >= nArr1BoxNumGr)
                    return;

                lblBox_MouseClick(1, n, lblArr1BoxC_Arr, bArr1GroupNumGr, ref N1stArr1, e);
            }
        }

        /// <summary>
        /// Array 2 counterpart of lblArr1BoxM_MouseClick, using the array 2 counts, flags and
        /// anchor N1stArr2.
        /// </summary>
        private void lblArr2BoxM_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            int N = (int)((System.Windows.Forms.Label)sender).Tag;
            if(bArr2Flown) {
                if(N >= nArr2BoxNum)
                    return;

                lblBox_MouseClick(2, N, lblArr2BoxM_Arr, bArr2GroupNum, ref N1stArr2, e);
            } else {
                if(N >= nArr2BoxNumGr)
                    return;

                lblBox_MouseClick(2, N, lblArr2BoxM_Arr, bArr2GroupNumGr, ref N1stArr2, e);
            }
        }

        /// <summary>
        /// Array 2 counterpart for the lblArr2BoxC_Arr labels, sharing flags and N1stArr2 with the
        /// M labels.
        /// </summary>
        private void lblArr2BoxC_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            int N = (int)((System.Windows.Forms.Label)sender).Tag;
            if(bArr2Flown) {
                if(N >= nArr2BoxNum)
                    return;

                lblBox_MouseClick(2, N, lblArr2BoxC_Arr, bArr2GroupNum, ref N1stArr2, e);
            } else {
                if(N >= nArr2BoxNumGr)
                    return;

                lblBox_MouseClick(2, N, lblArr2BoxC_Arr, bArr2GroupNumGr, ref N1stArr2, e);
            }
        }

        /// <summary>
        /// Applies one mouse click to the selection of array Narr. Bold fonts in lblArr are the
        /// visible selection and bGrNum the stored one, and every branch changes both together.
        /// N1st is the Shift anchor, -1 when unset. Only exactly Ctrl, exactly Shift or no modifier
        /// is matched, so a Ctrl+Shift or Alt left click does nothing. A right click on a bold
        /// label opens contMenuGroup.
        /// </summary>
        private void lblBox_MouseClick(int Narr, int N, System.Windows.Forms.Label[] lblArr, bool[] bGrNum, ref int N1st, System.Windows.Forms.MouseEventArgs e) {
            int n, nMax;
            // nMax is the box count of the set in use and bounds every loop below.
            if(Narr == 1) {
                if(bArr1Flown) {
                    nMax = nArr1BoxNum;
                } else {
                    nMax = nArr1BoxNumGr;
                }
            } else {
                if(bArr2Flown) {
                    nMax = nArr2BoxNum;
                } else {
                    nMax = nArr2BoxNumGr;
                }
            }
            if(e.Button == System.Windows.Forms.MouseButtons.Left) {
                // Ctrl toggles the one label. Turning it off leaves N1st as it is, and turning it
                // on sets the anchor only when none exists.
                if(System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control) {
                    if(lblArr[N].Font.Style == System.Drawing.FontStyle.Bold) {
                        lblArr[N].Font = new System.Drawing.Font(lblArr[N].Font, System.Drawing.FontStyle.Regular);
                        bGrNum[N] = false;
                    } else {
                        lblArr[N].Font = new System.Drawing.Font(lblArr[N].Font, System.Drawing.FontStyle.Bold);
                        bGrNum[N] = true;
                        if(N1st == -1) {
                            N1st = N;
                        }
                    }
                } else if(System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Shift) {
                    // Shift with no anchor acts as a first selection: the label turns bold and
                    // becomes the anchor.
                    if(N1st == -1) {
                        N1st = N;
                        lblArr[N].Font = new System.Drawing.Font(lblArr[N].Font, System.Drawing.FontStyle.Bold);
                        bGrNum[N] = true;
                    } else if(N > N1st) {
                        for(n = N1st + 1; n <= N; ++n) {
                            // Stops at the box count, so the loop never reaches labels past the
                            // boxes in use.
                            if(n == nMax)
                                break;

                            lblArr[n].Font = new System.Drawing.Font(lblArr[n].Font, System.Drawing.FontStyle.Bold);
                            bGrNum[n] = true;
                        }
                        // Runs only when boxes exist after N.
                        if(nMax > N + 1) {
                            for(n = N + 1; n < nMax; ++n) {
                                if(lblArr[n].Font.Style == System.Drawing.FontStyle.Bold) {
                                    lblArr[n].Font = new System.Drawing.Font(lblArr[n].Font, System.Drawing.FontStyle.Regular);
                                    bGrNum[n] = false;
                                }
                            }
                        }
                        // Clears selections from N1st-1 down to 0; skipped when the anchor is box
                        // 0.
                        if(N1st > 0) {
                            for(n = N1st - 1; n >= 0; --n) {
                                if(lblArr[n].Font.Style == System.Drawing.FontStyle.Bold) {
                                    lblArr[n].Font = new System.Drawing.Font(lblArr[n].Font, System.Drawing.FontStyle.Regular);
                                    bGrNum[n] = false;
                                }
                            }
                        }
                    } else if(N < N1st) {
                        // Shift before the anchor mirrors the branch above, selecting boxes N
                        // through N1st-1. With N1st 5, N 2 and nMax 8, boxes 2, 3 and 4 turn bold
                        // and 0, 1, 6 and 7 are cleared. A Shift click on the anchor itself
                        // matches neither branch and changes nothing.
                        for(n = N; n < N1st; ++n) {
                            if(n == nMax)
                                break;

                            lblArr[n].Font = new System.Drawing.Font(lblArr[n].Font, System.Drawing.FontStyle.Bold);
                            bGrNum[n] = true;
                        }
                        if(nMax > N1st + 1) {
                            for(n = N1st + 1; n < nMax; ++n) {
                                if(lblArr[n].Font.Style == System.Drawing.FontStyle.Bold) {
                                    lblArr[n].Font = new System.Drawing.Font(lblArr[n].Font, System.Drawing.FontStyle.Regular);
                                    bGrNum[n] = false;
                                }
                            }
                        }
                        // Clears selections before N; skipped when N is box 0.
                        if(N > 0) {
                            for(n = N - 1; n >= 0; --n) {
                                if(lblArr[n].Font.Style == System.Drawing.FontStyle.Bold) {
                                    lblArr[n].Font = new System.Drawing.Font(lblArr[n].Font, System.Drawing.FontStyle.Regular);
                                    bGrNum[n] = false;
                                }
                            }
                        }
                    }
                } else if(System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.None) {
                    // A plain click replaces the selection. Bold labels are unbolded and all of
                    // bGrNum is cleared, including entries past nMax, then the clicked box alone
                    // is selected and made the anchor.
                    for(n = 0; n < nMax; ++n) {
                        if(lblArr[n].Font.Style == System.Drawing.FontStyle.Bold) {
                            lblArr[n].Font = new System.Drawing.Font(lblArr[n].Font, System.Drawing.FontStyle.Regular);
                        }
                    }
                    for(n = 0; n < bGrNum.Length; ++n) {
                        bGrNum[n] = false;
                    }
                    // Callers already reject N at or past nMax, so this test holds for every click
                    // they pass on.
                    if(N < nMax) {
                        lblArr[N].Font = new System.Drawing.Font(lblArr[N].Font, System.Drawing.FontStyle.Bold);
                        N1st = N;
                        bGrNum[N] = true;
                    }
                }
            } else if(e.Button == System.Windows.Forms.MouseButtons.Right) {
                // Opens the context menu only over a selected label. Items[0] is enabled only when
                // at least two labels are bold, counted from the fonts. Tag stores Narr so the
                // menu handlers know which array to act on.
                if(lblArr[N].Font.Style == System.Drawing.FontStyle.Bold) {
                    int nCheck = 0;
                    for(n = 0; n < nMax; ++n) {
                        if(lblArr[n].Font.Style == System.Drawing.FontStyle.Bold) {
                            ++nCheck;
                        }
                    }
                    if(nCheck < 2) {
                        contMenuGroup.Items[0].Enabled = false;
                    } else {
                        contMenuGroup.Items[0].Enabled = true;
                    }
                    contMenuGroup.Tag = Narr;
                    contMenuGroup.Items[1].Enabled = false;
                    contMenuGroup.Items[2].Enabled = true;
                    contMenuGroup.Show(lblArr[N], e.Location);
                }
            }
        }

        /// <summary>
        /// Makes a group from the boxes selected in the array named by contMenuGroup.Tag. All
        /// selected boxes must share one BoxTypes value. The group goes as a collection of 1-based
        /// box numbers onto the group list of the set in use. The selection is then cleared, and on
        /// the mapping tab CheckGroup runs, which may reset the members' settings or remove the new
        /// group.
        /// </summary>
        private void addGroupToolStripMenuItem_Click(object sender, System.EventArgs e) {
            int n = 0;
            // Only 1 or 2 names an array; any other Tag value returns without a change.
            if((int)contMenuGroup.Tag == 1) {
                n = 1;
            } else if((int)contMenuGroup.Tag == 2) {
                n = 2;
            } else {
                return;
            }
            int N, nMax = 0;
            if(n == 1) {
                // Resets the anchor, so the next Ctrl or Shift click after grouping starts a new
                // selection.
                N1stArr1 = -1;
                if(bArr1Flown) {
                    nMax = nArr1BoxNum;
                } else {
                    nMax = nArr1BoxNumGr;
                }
            } else {
                N1stArr2 = -1;
                if(bArr2Flown) {
                    nMax = nArr2BoxNum;
                } else {
                    nMax = nArr2BoxNumGr;
                }
            }
            // The first selected box fixes Btype, and a later selected box of another type stops
            // the scan. For three selected boxes typed A, A and B, the third sets bBTypeCheck
            // false and no group is made.
            BoxTypes Btype = BoxTypes.None;
            bool bBTypeCheck = true;
            for(N = 0; N < nMax; ++N) {
                if(n == 1) {
                    if(bArr1Flown) {
                        if(bArr1GroupNum[N]) {
                            if(Btype == BoxTypes.None) {
                                Btype = Arr1Boxes[N];
                            } else if(Btype != Arr1Boxes[N]) {
                                bBTypeCheck = false;
                                break;
                            }
                        }
                    } else {
                        if(bArr1GroupNumGr[N]) {
                            if(Btype == BoxTypes.None) {
                                Btype = Arr1BoxesGr[N];
                            } else if(Btype != Arr1BoxesGr[N]) {
                                bBTypeCheck = false;
                                break;
                            }
                        }
                    }
                } else {
                    if(bArr2Flown) {
                        if(bArr2GroupNum[N]) {
                            if(Btype == BoxTypes.None) {
                                Btype = Arr2Boxes[N];
                            } else if(Btype != Arr2Boxes[N]) {
                                bBTypeCheck = false;
                                break;
                            }
                        }
                    } else {
                        if(bArr2GroupNumGr[N]) {
                            if(Btype == BoxTypes.None) {
                                Btype = Arr2BoxesGr[N];
                            } else if(Btype != Arr2BoxesGr[N]) {
                                bBTypeCheck = false;
                                break;
                            }
                        }
                    }
                }
            }
            if(!bBTypeCheck) {
                System.Windows.Forms.MessageBox.Show("Cannot group unlike boxes", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // Appends the new group, so its index is the last one; ngr carries it to CheckGroup.
            int ngr = 0;
            if(n == 1) {
                if(bArr1Flown) {
                    // colGroupsArr1 holds flown groups and colGroupsArrGr1 ground-stacked ones,
                    // matching the flag array scanned above.
                    colGroupsArr1.Add(new System.Collections.ObjectModel.Collection<int>());
                    ngr = colGroupsArr1.Count - 1;
                } else {
                    colGroupsArrGr1.Add(new System.Collections.ObjectModel.Collection<int>());
                    ngr = colGroupsArrGr1.Count - 1;
                }
            } else {
                if(bArr2Flown) {
                    colGroupsArr2.Add(new System.Collections.ObjectModel.Collection<int>());
                    ngr = colGroupsArr2.Count - 1;
                } else {
                    colGroupsArrGr2.Add(new System.Collections.ObjectModel.Collection<int>());
                    ngr = colGroupsArrGr2.Count - 1;
                }
            }
            // Stores members as 1-based box numbers, so selected boxes 0, 2 and 3 become {1, 3,
            // 4}; CheckGroup subtracts 1 again when indexing.
            for(N = 0; N < nMax; ++N) {
                if(n == 1) {
                    if(bArr1Flown) {
                        if(bArr1GroupNum[N]) {
                            colGroupsArr1[ngr].Add(N + 1);
                        }
                    } else {
                        if(bArr1GroupNumGr[N]) {
                            colGroupsArrGr1[ngr].Add(N + 1);
                        }
                    }
                } else {
                    if(bArr2Flown) {
                        if(bArr2GroupNum[N]) {
                            colGroupsArr2[ngr].Add(N + 1);
                        }
                    } else {
                        if(bArr2GroupNumGr[N]) {
                            colGroupsArrGr2[ngr].Add(N + 1);
                        }
                    }
                }
            }
            // Clears the flags first, then unbolds only the current tab's label set; the other set
            // keeps its bold fonts until its own clicks change them.
            ClearGroupFlags(n, nMax);
            if(tabCntrMain.SelectedTab == tabMapping) {
                if(n == 1) {
                    for(N = 0; N < nMax; ++N) {
                        if(lblArr1BoxM_Arr[N].Font.Style == System.Drawing.FontStyle.Bold) {
                            lblArr1BoxM_Arr[N].Font = new System.Drawing.Font(lblArr1BoxM_Arr[N].Font, System.Drawing.FontStyle.Regular);
                        }
                    }
                    // The settings check runs only when grouping on the mapping tab, and
                    // bUseGroupMsgs decides whether the user is asked first.
                    CheckGroup(1, ngr, bUseGroupMsgs);
                    panelGroup1M.Refresh();
                } else {
                    for(N = 0; N < nMax; ++N) {
                        if(lblArr2BoxM_Arr[N].Font.Style == System.Drawing.FontStyle.Bold) {
                            lblArr2BoxM_Arr[N].Font = new System.Drawing.Font(lblArr2BoxM_Arr[N].Font, System.Drawing.FontStyle.Regular);
                        }
                    }
                    CheckGroup(2, ngr, bUseGroupMsgs);
                    panelGroup2M.Refresh();
                }
            } else {
                if(n == 1) {
                    for(N = 0; N < nMax; ++N) {
                        if(lblArr1BoxC_Arr[N].Font.Style == System.Drawing.FontStyle.Bold) {
                            lblArr1BoxC_Arr[N].Font = new System.Drawing.Font(lblArr1BoxC_Arr[N].Font, System.Drawing.FontStyle.Regular);
                        }
                    }
                    // On other tabs the group is stored with no settings check.
                    panelGroup1C.Refresh();
                } else {
                    for(N = 0; N < nMax; ++N) {
                        if(lblArr2BoxC_Arr[N].Font.Style == System.Drawing.FontStyle.Bold) {
                            lblArr2BoxC_Arr[N].Font = new System.Drawing.Font(lblArr2BoxC_Arr[N].Font, System.Drawing.FontStyle.Regular);
                        }
                    }
                    panelGroup2C.Refresh();
                }
            }
        }

        /// <summary>
        /// Brings the members of group N of array Narr to common settings. The first member is the
        /// reference, and each other member's attenuation, FilterCount filters and bEnableAllBtn
        /// flag are compared with it. Groups of fewer than two boxes are left alone. With bMessages
        /// true, any difference prompts the user and declining removes group N; with no difference
        /// nothing is reset. With bMessages false, the reset runs with no prompt.
        /// </summary>
        private void CheckGroup(int Narr, int N, bool bMessages) {
            int nGrSize = 0;
            if(Narr == 1) {
                if(bArr1Flown) {
                    nGrSize = colGroupsArr1[N].Count;
                } else {
                    nGrSize = colGroupsArrGr1[N].Count;
                }
            } else {
                if(bArr2Flown) {
                    nGrSize = colGroupsArr2[N].Count;
                } else {
                    nGrSize = colGroupsArrGr2[N].Count;
                }
            }
            if(nGrSize < 2)
                return;

            int n = 0;
            float Att = 0.0f;
            // FltsTmp copies the reference box's filters, so each member is compared against the
            // same row.
            EQGraphControl.filter[] FltsTmp = new EQGraphControl.filter[FilterCount];
            bool bGainCheck = false;
            bool bDelayCheck = false;
            bool bEQ_Check = false;
            bool bAllBtnCheck = false;
            if(Narr == 1) {
                if(bArr1Flown) {
                    // Stored numbers are 1-based, so 1 is subtracted to get the box index.
                    n = colGroupsArr1[N][0] - 1;
                    Att = Arr1Att[n];
                } else {
                    n = colGroupsArrGr1[N][0] - 1;
                    Att = Arr1AttGr[n];
                }
                for(int m = 0; m < FilterCount; ++m) {
                    FltsTmp[m] = FltsCalc1[n, m];
                }
            } else {
                if(bArr2Flown) {
                    n = colGroupsArr2[N][0] - 1;
                    Att = Arr2Att[n];
                } else {
                    n = colGroupsArrGr2[N][0] - 1;
                    Att = Arr2AttGr[n];
                }
                for(int m = 0; m < FilterCount; ++m) {
                    FltsTmp[m] = FltsCalc2[n, m];
                }
            }
            int ngr;
            if(Narr == 1) {
                // One differing member is enough to set a flag. No break is taken, so the loop
                // still visits every member.
                for(int N1 = 1; N1 < nGrSize; ++N1) {
                    if(bArr1Flown) {
                        ngr = colGroupsArr1[N][N1] - 1;
                        if(Att != Arr1Att[ngr]) {
                            bGainCheck = true;
                        }
                    } else {
                        ngr = colGroupsArrGr1[N][N1] - 1;
                        if(Att != Arr1AttGr[ngr]) {
                            bGainCheck = true;
                        }
                    }
                    for(int mm = 0; mm < FilterCount; ++mm) {
                        if(!FltsTmp[mm].Equals(FltsCalc1[ngr, mm])) {
                            bEQ_Check = true;
                        }
                    }
                    if(bArr1Flown) {
                        if(bEnableAllBtn1[ngr] != bEnableAllBtn1[n]) {
                            bAllBtnCheck = true;
                        }
                    } else {
                        if(bEnableAllBtnGr1[ngr] != bEnableAllBtnGr1[n]) {
                            bAllBtnCheck = true;
                        }
                    }
                }
            } else {
                for(int N1 = 1; N1 < nGrSize; ++N1) {
                    if(bArr2Flown) {
                        ngr = colGroupsArr2[N][N1] - 1;
                        if(Att != Arr2Att[ngr]) {
                            bGainCheck = true;
                        }
                    } else {
                        ngr = colGroupsArrGr2[N][N1] - 1;
                        if(Att != Arr2AttGr[ngr]) {
                            bGainCheck = true;
                        }
                    }
                    for(int mm = 0; mm < FilterCount; ++mm) {
                        if(!FltsTmp[mm].Equals(FltsCalc2[ngr, mm])) {
                            bEQ_Check = true;
                        }
                    }
                    if(bArr2Flown) {
                        if(bEnableAllBtn2[ngr] != bEnableAllBtn2[n]) {
                            bAllBtnCheck = true;
                        }
                    } else {
                        if(bEnableAllBtnGr2[ngr] != bEnableAllBtnGr2[n]) {
                            bAllBtnCheck = true;
                        }
                    }
                }
            }

            bool bProceed = false;
            if(bMessages) {
                if(bGainCheck || bDelayCheck || bEQ_Check || bAllBtnCheck) {
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(
                        "Creating of group will override Gain, Delay, or EQ settings for boxes. Do you wish to continue?"
                        , "WARNING"
                        , System.Windows.Forms.MessageBoxButtons.YesNo
                        , System.Windows.Forms.MessageBoxIcon.Warning);
                    // Declining removes group N, which undoes the add in
                    // addGroupToolStripMenuItem_Click when N is the group just appended.
                    if(result == System.Windows.Forms.DialogResult.Yes) {
                        bProceed = true;
                    } else {
                        if(Narr == 1) {
                            if(bArr1Flown) {
                                colGroupsArr1.RemoveAt(N);
                            } else {
                                colGroupsArrGr1.RemoveAt(N);
                            }
                        } else {
                            if(bArr2Flown) {
                                colGroupsArr2.RemoveAt(N);
                            } else {
                                colGroupsArrGr2.RemoveAt(N);
                            }
                        }
                    }
                }
            } else {
                bProceed = true;
            }
            // On proceed, every member's gain box text is set to "0", the reference included.
            // Attenuation is zeroed only when gains differed, and filters are reset through
            // FiltersInitInd only when some filter differed. With attenuations 0, -3 and 0, all
            // three end at 0.
            if(bProceed) {
                if(Narr == 1) {
                    for(int N1 = 0; N1 < nGrSize; ++N1) {
                        if(bArr1Flown) {
                            ngr = colGroupsArr1[N][N1] - 1;
                            if(bGainCheck) {
                                Arr1Att[ngr] = 0.0f;
                            }
                        } else {
                            ngr = colGroupsArrGr1[N][N1] - 1;
                            if(bGainCheck) {
                                Arr1AttGr[ngr] = 0.0f;
                            }
                        }
                        // tbArr1GainBoxes serves both the flown and the ground-stacked set.
                        tbArr1GainBoxes[ngr].Text = "0";
                        if(bEQ_Check) {
                            FiltersInitInd(ngr, FltsCalc1);
                        }
                    }
                } else {
                    for(int N1 = 0; N1 < nGrSize; ++N1) {
                        if(bArr2Flown) {
                            ngr = colGroupsArr2[N][N1] - 1;
                            if(bGainCheck) {
                                Arr2Att[ngr] = 0.0f;
                            }
                        } else {
                            ngr = colGroupsArrGr2[N][N1] - 1;
                            if(bGainCheck) {
                                Arr2AttGr[ngr] = 0.0f;
                            }
                        }
                        tbArr2GainBoxes[ngr].Text = "0";
                        if(bEQ_Check) {
                            FiltersInitInd(ngr, FltsCalc2);
                        }
                    }
                }
                // Runs when filters were reset and the EQ window exists and is not disposed; its
                // controls are reloaded, filter by filter, from the first member.
                if(bEQ_Check && eqgraph != null && !eqgraph.IsDisposed) {
                    if(Narr == 1) {
                        if(bArr1Flown) {
                            ngr = colGroupsArr1[N][0] - 1;
                        } else {
                            ngr = colGroupsArrGr1[N][0] - 1;
                        }
                        for(int mm = 0; mm < FilterCount; ++mm) {
                            eqgraph.updateControls(mm, FltsCalc1[ngr, mm]);
                        }
                    } else {
                        if(bArr2Flown) {
                            ngr = colGroupsArr2[N][0] - 1;
                        } else {
                            ngr = colGroupsArrGr2[N][0] - 1;
                        }
                        for(int mm = 0; mm < FilterCount; ++mm) {
                            eqgraph.updateControls(mm, FltsCalc2[ngr, mm]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the group at index nGr from the group list of the set in use for the array in
        /// contMenuGroup.Tag, then repaints both the M and C group panels of that array. An nGr of
        /// -1 means no group is chosen, and the handler returns.
        /// </summary>
        private void removeGroupToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if(nGr == -1)
                return;
            int n = 0;
            if((int)contMenuGroup.Tag == 1) {
                n = 1;
            } else if((int)contMenuGroup.Tag == 2) {
                n = 2;
            } else {
                return;
            }
            if(n == 1) {
                if(bArr1Flown) {
                    colGroupsArr1.RemoveAt(nGr);
                } else {
                    colGroupsArrGr1.RemoveAt(nGr);
                }
                panelGroup1M.Refresh();
                panelGroup1C.Refresh();
            } else {
                if(bArr2Flown) {
                    colGroupsArr2.RemoveAt(nGr);
                } else {
                    colGroupsArrGr2.RemoveAt(nGr);
                }
                panelGroup2M.Refresh();
                panelGroup2C.Refresh();
            }
        }

        /// <summary>
        /// Clears the selection flags of the first nMax boxes of array Narr, in the flown or
        /// ground-stacked set in use, so a cleared or grouped selection joins no later group.
        /// </summary>
        private void ClearGroupFlags(int Narr, int nMax) {
            if(Narr == 1) {
                System.Array.Clear(bArr1Flown ? bArr1GroupNum : bArr1GroupNumGr, 0, nMax);
            } else {
                System.Array.Clear(bArr2Flown ? bArr2GroupNum : bArr2GroupNumGr, 0, nMax);
            }
        }

        /// <summary>
        /// Removes bold from every label in use for the array in contMenuGroup.Tag and clears
        /// their bGrNum flags. The anchor is left as it is.
        /// </summary>
        private void clearSelectionToolStripMenuItem_Click(object sender, System.EventArgs e) {
            int n = 0;
            if((int)contMenuGroup.Tag == 1) {
                n = 1;
            } else if((int)contMenuGroup.Tag == 2) {
                n = 2;
            } else {
                return;
            }
            int nMax = 0;
            if(n == 1) {
                if(bArr1Flown) {
                    nMax = nArr1BoxNum;
                } else {
                    nMax = nArr1BoxNumGr;
                }
            } else {
                if(bArr2Flown) {
                    nMax = nArr2BoxNum;
                } else {
                    nMax = nArr2BoxNumGr;
                }
            }
            // Clears the flags of every box in use, but fonts only on the current tab's label set.
            ClearGroupFlags(n, nMax);
            if(tabCntrMain.SelectedTab == tabMapping) {
                if(n == 1) {
                    // n is reused here as the loop index; the array was already chosen by the test
                    // above.
                    for(n = 0; n < nMax; ++n) {
                        if(lblArr1BoxM_Arr[n].Font.Style == System.Drawing.FontStyle.Bold) {
                            lblArr1BoxM_Arr[n].Font = new System.Drawing.Font(lblArr1BoxM_Arr[n].Font, System.Drawing.FontStyle.Regular);
                        }
                    }
                } else {
                    for(n = 0; n < nMax; ++n) {
                        if(lblArr2BoxM_Arr[n].Font.Style == System.Drawing.FontStyle.Bold) {
                            lblArr2BoxM_Arr[n].Font = new System.Drawing.Font(lblArr2BoxM_Arr[n].Font, System.Drawing.FontStyle.Regular);
                        }
                    }
                }
            } else {
                if(n == 1) {
                    for(n = 0; n < nMax; ++n) {
                        if(lblArr1BoxC_Arr[n].Font.Style == System.Drawing.FontStyle.Bold) {
                            lblArr1BoxC_Arr[n].Font = new System.Drawing.Font(lblArr1BoxC_Arr[n].Font, System.Drawing.FontStyle.Regular);
                        }
                    }
                } else {
                    for(n = 0; n < nMax; ++n) {
                        if(lblArr2BoxC_Arr[n].Font.Style == System.Drawing.FontStyle.Bold) {
                            lblArr2BoxC_Arr[n].Font = new System.Drawing.Font(lblArr2BoxC_Arr[n].Font, System.Drawing.FontStyle.Regular);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Steps the cable weight of the array being drawn by 25. SmallDecrement adds 25 and
        /// SmallIncrement subtracts it, clamped at 0. Other scroll events, such as page steps or
        /// dragging, return with no change and no DataChanged call.
        /// </summary>
        private void vsbCW_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e) {
            if(e.Type == System.Windows.Forms.ScrollEventType.SmallDecrement) {
                if(bArr1Draw) {
                    CableWeight1 += 25.0f;
                } else {
                    CableWeight2 += 25.0f;
                }
            } else if(e.Type == System.Windows.Forms.ScrollEventType.SmallIncrement) {
                if(bArr1Draw) {
                    // At 0 the handler returns before DataChanged, so a further decrease does not
                    // mark the project as changed.
                    if(CableWeight1 == 0.0f) {
                        return;
                    }
                    CableWeight1 -= 25.0f;
                    // A typed weight of 10 drops to -15 here and is clamped to 0.
                    if(CableWeight1 < 0.0f) {
                        CableWeight1 = 0.0f;
                    }
                } else {
                    if(CableWeight2 == 0.0f) {
                        return;
                    }
                    CableWeight2 -= 25.0f;
                    if(CableWeight2 < 0.0f) {
                        CableWeight2 = 0.0f;
                    }
                }
            } else {
                return;
            }

            DataChanged();

            // Shows the stored weight as a truncated whole number. When nUnits is 1 it appears as
            // stored; otherwise it is divided by lb2kg, which reverses the multiplication
            // tbCableWeight_Leave applies when nUnits is 2.
            if(bArr1Draw) {
                if(CableWeight1 == 0.0f) {
                    tbCableWeight.Text = "0";
                } else if(nUnits == 1) {
                    tbCableWeight.Text = ((int)CableWeight1).ToString();
                } else {
                    tbCableWeight.Text = ((int)(CableWeight1 / lb2kg)).ToString(Form01);
                }
            } else {
                if(CableWeight2 == 0.0f) {
                    tbCableWeight.Text = "0";
                } else if(nUnits == 1) {
                    tbCableWeight.Text = ((int)CableWeight2).ToString();
                } else {
                    tbCableWeight.Text = ((int)(CableWeight2 / lb2kg)).ToString(Form01);
                }
            }
            Recalculate();
            panelTextA.Refresh();
        }

        /// <summary>
        /// Enter (carriage return) commits the field as leaving it does, and marking the key
        /// handled keeps the character out of the text box.
        /// </summary>
        private void tbCableWeight_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if(e.KeyChar == '\x0D') {
                tbCableWeight_Leave(sender, new System.EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Parses the typed cable weight for the array being drawn, converts it with lb2kg when
        /// nUnits is 2, rejects negatives and stores it rounded to a whole value. On a parse
        /// failure or a negative value, an error is shown and focus returns to the field with its
        /// text selected. The stored weight stays unchanged.
        /// </summary>
        private void tbCableWeight_Leave(object sender, System.EventArgs e) {
            strBuf = tbCableWeight.Text;
            if(System.Linq.Enumerable.Contains(strBuf, NGS)) {
                strBuf = strBuf.Replace(NGS, chBad);
            }
            float fBuf;
            try {
                // float.Parse follows the current culture and throws on empty or non-numeric text,
                // which lands in the catch.
                fBuf = float.Parse(strBuf);
            } catch(System.Exception ee) {
                System.Windows.Forms.MessageBox.Show("Wrong input data. Reason: " + ee.Message, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                tbCableWeight.Focus();
                tbCableWeight.SelectAll();
                return;
            }
            // The conversion runs before the sign check, so a negative entry is rejected in either
            // unit.
            if(nUnits == 2) {
                fBuf = fBuf * lb2kg;
            }
            if(fBuf < 0.0f) {
                System.Windows.Forms.MessageBox.Show("Wrong input data. Cable Weight can not be negative.", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                tbCableWeight.Focus();
                tbCableWeight.SelectAll();
                return;
            }

            if(bArr1Draw) {
                // Adding 0.5 and truncating rounds to the nearest whole value for non-negative
                // input: 12.4 gives 12 and 12.5 gives 13.
                CableWeight1 = (int)(fBuf + 0.5f);
            } else {
                CableWeight2 = (int)(fBuf + 0.5f);
            }

            DataChanged();
            Recalculate();
            panelTextA.Refresh();
        }

        /// <summary>
        /// Starts a new project. With unsaved changes, Yes saves (to FileName, or with null when
        /// the project has no file name), No discards and Cancel keeps the current project. The
        /// array settings are then set back to fixed defaults, ProjectInit and BoxesInit rebuild
        /// the data, and the views are recalculated and repainted.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if(bFileChange) {
                System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Cancel;
                if(FileName.Length == 0) {
                    result = System.Windows.Forms.MessageBox.Show("Do you want to save the changes to \"Untitled\""
                        , ""
                        , System.Windows.Forms.MessageBoxButtons.YesNoCancel
                        , System.Windows.Forms.MessageBoxIcon.Warning);
                    if(result == System.Windows.Forms.DialogResult.Yes) {
                        SaveProject(null);
                    } else if(result == System.Windows.Forms.DialogResult.Cancel) {
                        return;
                    }
                } else {
                    result = System.Windows.Forms.MessageBox.Show("Do you want to save the changes to \"" + System.IO.Path.GetFileName(FileName) + "\""
                        , ""
                        , System.Windows.Forms.MessageBoxButtons.YesNoCancel
                        , System.Windows.Forms.MessageBoxIcon.Warning);
                    if(result == System.Windows.Forms.DialogResult.Yes) {
                        SaveProject(FileName);
                    } else if(result == System.Windows.Forms.DialogResult.Cancel) {
                        return;
                    }
                }
            }
            // Leaves the array configuration tab for the mapping tab before the reset.
            if(tabCntrMain.SelectedTab == tabArrayConf) {
                tabCntrMain.SelectedTab = tabMapping;
            }
            // bRecalc stays false while the defaults are set, including the two checkbox changes,
            // which can raise their CheckedChanged events. It is set true before BoxesInit and
            // again before Recalculate.
            bRecalc = false;
            SA1 = 0.0f;
            FrontRigPoint1 = 1;
            RearRigPoint1 = 6;
            RearRigPoint2 = 6;
            nArr1BoxNum = 4;
            nArr2BoxNum = 4;
            nArr1BoxNumGr = 2;
            nArr2BoxNumGr = 2;
            nArr1SubNumGr = 1;
            nArr2SubNumGr = 1;
            bArr1 = true;
            bArr2 = false;
            bArr1Flown = true;
            bArr2Flown = true;
            bArr1Pole = true;
            bArr2Pole = true;
            bArr1PoleFront = true;
            bArr2PoleFront = true;
            bArr1Draw = true;
            bArr2Draw = false;
            Xsc = 21.0f;
            Ysc = 24.0f;
            cbLockSp.Checked = false;
            cbLockPlanes.Checked = false;
            ProjectInit();
            bRecalc = true;
            BoxesInit();
            bRecalc = true;
            Recalculate();
            // Clears bFileChange only after the reset and recalculation, so the new project starts
            // as unchanged.
            bFileChange = false;
            if(tabCntrMain.SelectedTab == tabArrayConf) {
                panelTextA.Refresh();
            } else {
                AcousticRestart();
            }
            // Clears all six bFR entries and sets nNrem to -1 before the views below repaint.
            for(int n = 0; n < 6; ++n) {
                bFR[n] = false;
            }
            nNrem = -1;

            // Repaints only the view selected by rbColMap: GLwin when it is checked, panelRoom
            // otherwise.
            if(rbColMap.Checked) {
                GLwin.Refresh();
            } else {
                panelRoom.Refresh();
            }
            panFRtxt.Refresh();
        }

        private void copyToClipboardToolStripMenuItem_Click(object sender, System.EventArgs e) {
            // bClipboard is set before the repaint, so the paint handler of panelText sends this
            // drawing to the clipboard. The view's tab is shown first, as the Edit menu is
            // reached from either tab.
            tabCntrMain.SelectedTab = tabMapping;
            bClipboard = true;
            panelText.Refresh();
        }

        /// <summary>
        /// Copies the array configuration plot. panelTextA is repainted before bClipboard is set,
        /// so only the panelPlotA repaint sees the flag.
        /// </summary>
        private void copyToClipboardToolStripMenuItem1_Click(object sender, System.EventArgs e) {
            tabCntrMain.SelectedTab = tabArrayConf;
            panelTextA.Refresh();
            bClipboard = true;
            panelPlotA.Refresh();
        }

        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e) {
            // Closing goes through LACVRX_FormClosing, which asks to save a changed project.
            Close();
        }

        /// <summary>
        /// The menu item prints only while fileToolStripMenuItem is enabled.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if(fileToolStripMenuItem.Enabled) {
                Printout();
            }
        }

        /// <summary>
        /// Takes the preview's project name from the current tab's project text box rather than
        /// stProject, then repaints panelTextA after PrintPrev.
        /// </summary>
        private void printPreviewToolStripMenuItem_Click(object sender, System.EventArgs e) {
            if(tabCntrMain.SelectedTab == tabArrayConf) {
                DlgPrn.strProject = tbProjectC.Text;
            } else {
                DlgPrn.strProject = tbProjectM.Text;
            }
            DlgPrn.bPrFileName = bPrFileName;
            DlgPrn.bPrDate = bPrDate;
            PrintPrev();
            panelTextA.Refresh();
        }

        private void printToolStripButton_Click(object sender, System.EventArgs e) {
            Printout();
        }

        /// <summary>
        /// Previews with stProject as the project name. bBusyOP is set for the duration, so a call
        /// made while it is set returns at once.
        /// </summary>
        private void printPreviewToolStripButton_Click(object sender, System.EventArgs e) {
            if(bBusyOP)
                return;

            bBusyOP = true;

            DlgPrn.strProject = stProject;
            DlgPrn.bPrFileName = bPrFileName;
            DlgPrn.bPrDate = bPrDate;
            PrintPrev();
            panelTextA.Refresh();

            bBusyOP = false;
        }

        /// <summary>
        /// Prints prnDoc after the print options dialog, which starts from stProject and the stored
        /// print flags. On OK, the dialog's edits are copied back to stProject, both project text
        /// boxes and the flags, and PrintOutReload runs. The system print dialog then prints on OK.
        /// Cancelling either dialog prints nothing, and bBusyOP is cleared at the end in both
        /// cases.
        /// </summary>
        private void Printout() {
            if(bBusyOP) { return; }
            bBusyOP = true;

            DlgPrn.strProject = stProject;
            DlgPrn.bPrFileName = bPrFileName;
            DlgPrn.bPrDate = bPrDate;
            if(DlgPrn.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                stProject = DlgPrn.strProject;
                tbProjectM.Text = stProject;
                tbProjectC.Text = stProject;
                bPrFileName = DlgPrn.bPrFileName;
                bPrDate = DlgPrn.bPrDate;

                PrintOutReload();

                prnDlg.Document = prnDoc;
                // An untitled project prints under the base document name alone; otherwise the
                // full FileName path is appended.
                if(FileName.Length == 0) {
                    prnDlg.Document.DocumentName = "DRADETIA Line Array Calculator";
                } else {
                    prnDlg.Document.DocumentName = "DRADETIA Line Array Calculator - " + FileName;
                }
                if(prnDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    prnDoc.Print();
                }
            }
            bBusyOP = false;
        }
        #endregion
    }
}
