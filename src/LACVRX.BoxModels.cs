/*
 * Keeps the cabinet-type selections, master gain steps and grid plot of two speaker arrays in step
 * on this form. Each array is either flown or ground-stacked, chosen by bArr1Flown or bArr2Flown,
 * and each mode has its own box counts and type and attenuation arrays. The combo handlers pair
 * each box's combo on the mapping tab (the M arrays) with its twin on the other tab (the C
 * arrays). Every combo handler first clears the shared bRecalc flag, so the SelectedIndexChanged
 * events that its own SelectedIndex writes raise return at once. Box1Changed and Box2Changed set
 * the flag back, and the paint handler also skips drawing while it is clear. After a change the
 * code either restarts the acoustic view (mapping tab) or recalculates and repaints the frame
 * panels.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZALROTO;

namespace ZALROTO
{
    public partial class LACVRX : Form

    {

        /// <summary>
        /// Moves every attenuation of array 1 up or down by fStep in one go, then rewrites the gain
        /// text boxes and restarts the acoustic view.
        /// </summary>
        private void vsbArr1Master_Scroll(object sender, ScrollEventArgs e)
        {
            // EndScroll follows every scroll gesture, so handling it as well would count one click
            // twice.
            if ((e.Type == ScrollEventType.EndScroll)) {
                return;
            }
            // A decrement stops if any box is already at exactly 0, leaving all values unchanged
            // and skipping the refresh below. This keeps the boxes' offsets from one another
            // intact instead of pushing one past zero.
            if (e.Type == ScrollEventType.SmallDecrement) {
                if (bArr1Flown) {
                    for (int n = 0; n < nArr1BoxNum; n++) {
                        if (Arr1Att[n] == 0) {
                            return;
                        }
                    }
                    for (int n = 0; n < nArr1BoxNum; n++) {
                        Arr1Att[n] = Arr1Att[n] - fStep;
                    }
                } else {
                    // In ground mode only the cabinet attenuations are tested for zero, but the
                    // subs are still lowered by the same step so they keep their offset from the
                    // cabinets.
                    for (int n = 0; n < nArr1BoxNumGr; n++) {
                        if (Arr1AttGr[n] == 0) {
                            return;
                        }
                    }
                    for (int n = 0; n < nArr1BoxNumGr; n++) {
                        Arr1AttGr[n] = Arr1AttGr[n] - fStep;
                    }
                    for (int n = 0; n < nArr1SubNumGr; n++) {
                        Arr1AttSubGr[n] = Arr1AttSubGr[n] - fStep;
                    }
                }
            } else if (e.Type == ScrollEventType.SmallIncrement) {
                if (bArr1Flown) {
                    for (int n = 0; n < nArr1BoxNum; n++) {
                        Arr1Att[n] = Arr1Att[n] + fStep;
                    }
                } else {
                    for (int n = 0; n < nArr1BoxNumGr; n++) {
                        Arr1AttGr[n] = Arr1AttGr[n] + fStep;
                    }
                    for (int n = 0; n < nArr1SubNumGr; n++) {
                        Arr1AttSubGr[n] = Arr1AttSubGr[n] + fStep;
                    }
                }
            }
            // Each text box shows the negated attenuation, so an attenuation of 3 reads as gain
            // "-3".
            if (bArr1Flown) {
                for (int n = 0; n < nArr1BoxNum; n++) {
                    // Whole values use plain ToString and fractional ones use the Form01 format.
                    // With fStep 0.5, an attenuation of 6 shows "-6", while 6.5 is formatted
                    // through Form01.
                    if ((int)Arr1Att[n] == Arr1Att[n]) {
                        tbArr1GainBoxes[n].Text = (-Arr1Att[n]).ToString();
                    } else {
                        tbArr1GainBoxes[n].Text = (-Arr1Att[n]).ToString(Form01);
                    }
                }
            } else {
                for (int n = 0; n < nArr1BoxNumGr; n++) {
                    if ((int)Arr1AttGr[n] == Arr1AttGr[n]) {
                        tbArr1GainBoxes[n].Text = (-Arr1AttGr[n]).ToString();
                    } else {
                        tbArr1GainBoxes[n].Text = (-Arr1AttGr[n]).ToString(Form01);
                    }
                }
                // Sub text goes to tbArr1GainBoxes[n + 5], so sub 0 uses slot 5. That is the same
                // slot index that cbArr1Box2_SelectedIndexChanged sends to SubBoxChange when its
                // Tag is 5.
                for (int n = 0; n < nArr1SubNumGr; n++) {
                    if ((int)Arr1AttSubGr[n] == Arr1AttSubGr[n]) {
                        tbArr1GainBoxes[n + 5].Text = (-Arr1AttSubGr[n]).ToString();
                    } else {
                        tbArr1GainBoxes[n + 5].Text = (-Arr1AttSubGr[n]).ToString(Form01);
                    }
                }
            }
            // DataChanged, AcousticRestart and the panFRtxt repaint run after every handled scroll
            // event, including scroll types that changed nothing.
            DataChanged();
            AcousticRestart();
            panFRtxt.Refresh();
        }

        /// <summary>
        /// Array 2 counterpart of vsbArr1Master_Scroll, working on bArr2Flown, Arr2Att, Arr2AttGr,
        /// Arr2AttSubGr and tbArr2GainBoxes with the same zero guard and text rules.
        /// </summary>
        private void vsbArr2Master_Scroll(object sender, ScrollEventArgs e)
        {
            if ((e.Type == ScrollEventType.EndScroll)) {
                return;
            }
            if (e.Type == ScrollEventType.SmallDecrement) {
                if (bArr2Flown) {
                    for (int n = 0; n < nArr2BoxNum; n++) {
                        if (Arr2Att[n] == 0) {
                            return;
                        }
                    }
                    for (int n = 0; n < nArr2BoxNum; n++) {
                        Arr2Att[n] = Arr2Att[n] - fStep;
                    }
                } else {
                    for (int n = 0; n < nArr2BoxNumGr; n++) {
                        if (Arr2AttGr[n] == 0) {
                            return;
                        }
                    }
                    for (int n = 0; n < nArr2BoxNumGr; n++) {
                        Arr2AttGr[n] = Arr2AttGr[n] - fStep;
                    }
                    for (int n = 0; n < nArr2SubNumGr; n++) {
                        Arr2AttSubGr[n] = Arr2AttSubGr[n] - fStep;
                    }
                }
            } else if (e.Type == ScrollEventType.SmallIncrement) {
                if (bArr2Flown) {
                    for (int n = 0; n < nArr2BoxNum; n++) {
                        Arr2Att[n] = Arr2Att[n] + fStep;
                    }
                } else {
                    for (int n = 0; n < nArr2BoxNumGr; n++) {
                        Arr2AttGr[n] = Arr2AttGr[n] + fStep;
                    }
                    for (int n = 0; n < nArr2SubNumGr; n++) {
                        Arr2AttSubGr[n] = Arr2AttSubGr[n] + fStep;
                    }
                }
            }
            if (bArr2Flown) {
                for (int n = 0; n < nArr2BoxNum; n++) {
                    if ((int)Arr2Att[n] == Arr2Att[n]) {
                        tbArr2GainBoxes[n].Text = (-Arr2Att[n]).ToString();
                    } else {
                        tbArr2GainBoxes[n].Text = (-Arr2Att[n]).ToString(Form01);
                    }
                }
            } else {
                for (int n = 0; n < nArr2BoxNumGr; n++) {
                    if ((int)Arr2AttGr[n] == Arr2AttGr[n]) {
                        tbArr2GainBoxes[n].Text = (-Arr2AttGr[n]).ToString();
                    } else {
                        tbArr2GainBoxes[n].Text = (-Arr2AttGr[n]).ToString(Form01);
                    }
                }
                for (int n = 0; n < nArr2SubNumGr; n++) {
                    if ((int)Arr2AttSubGr[n] == Arr2AttSubGr[n]) {
                        tbArr2GainBoxes[n + 5].Text = (-Arr2AttSubGr[n]).ToString();
                    } else {
                        tbArr2GainBoxes[n + 5].Text = (-Arr2AttSubGr[n]).ToString(Form01);
                    }
                }
            }
            DataChanged();
            AcousticRestart();
            panFRtxt.Refresh();
        }

        /// <summary>
        /// Handles a new type in the top box combo of array 1, on either tab.
        /// </summary>
        private void cbArr1Box1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A false bRecalc means this event came from one of the code's own SelectedIndex
            // writes, so it is ignored.
            if (!bRecalc) {
                return;
            }
            // Box1Changed sets bRecalc back to true when it finishes, so this handler does not
            // restore it itself.
            bRecalc = false;
            ComboBox CB = (ComboBox)sender;
            // Flown arrays use the full box list and then call CheckSubsOnly. Ground arrays use
            // the ground box list and pass the same combo and throw-panel arrays.
            if (bArr1Flown) {
                Box1Changed(nArr1BoxNum, Arr1Boxes, CB, cbArr1BoxesM, cbArr1BoxesC, pnlArr1Throw);
                CheckSubsOnly(1);
            } else {
                Box1Changed(nArr1BoxNumGr, Arr1BoxesGr, CB, cbArr1BoxesM, cbArr1BoxesC, pnlArr1Throw);
            }
            // On the mapping tab only the acoustic view is restarted, and only if array 1 is
            // active (bArr1). Elsewhere the geometry is recalculated and the frame panels
            // repainted, but only when bArr1Draw is set.
            if (ReferenceEquals(tabCntrMain.SelectedTab, tabMapping)) {
                if (bArr1) {
                    AcousticRestart();
                    panFRtxt.Refresh();
                }
            } else {
                if (bArr1Draw) {
                    Recalculate();
                    panelTextA.Refresh();
                    panelTopFrame.Refresh();
                }
            }
        }

        /// <summary>
        /// This is the array 2 counterpart. Like the array 1 handler, it clears bRecalc before
        /// calling Box1Changed.
        /// </summary>
        private void cbArr2Box1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!bRecalc) {
                return;
            }
            bRecalc = false;
            ComboBox CB = (ComboBox)sender;
            // Array 2 with the same flown or ground split as array 1, then the same tab-dependent
            // refresh.
            if (bArr2Flown) {
                Box1Changed(nArr2BoxNum, Arr2Boxes, CB, cbArr2BoxesM, cbArr2BoxesC, pnlArr2Throw);
                CheckSubsOnly(2);
            } else {
                Box1Changed(nArr2BoxNumGr, Arr2BoxesGr, CB, cbArr2BoxesM, cbArr2BoxesC, pnlArr2Throw);
            }
            if (ReferenceEquals(tabCntrMain.SelectedTab, tabMapping)) {
                if (bArr2) {
                    AcousticRestart();
                    panFRtxt.Refresh();
                }
            } else {
                if (bArr2Draw) {
                    Recalculate();
                    panelTextA.Refresh();
                    panelTopFrame.Refresh();
                }
            }
        }

        /// <summary>
        /// Applies the type chosen in the top box to the whole column. Types with an integer value
        /// of 2 or less fill every lower box with that one type and lock their combos. Higher types
        /// open the lower combos to a two-item choice.
        /// </summary>
        private void Box1Changed(int nBoxNum, BoxTypes[] ArrBoxes, ComboBox CB, ComboBox[] cbArrM, ComboBox[] cbArrC, Panel[] pnlArr)
        {
            // Puts the top combo of the other tab on the same index. The combo on the currently
            // selected tab is taken as the source.
            if ((cbArrC[0].SelectedIndex != cbArrM[0].SelectedIndex)) {
                if (ReferenceEquals(tabCntrMain.SelectedTab, tabMapping)) {
                    cbArrC[0].SelectedIndex = cbArrM[0].SelectedIndex;
                } else {
                    cbArrM[0].SelectedIndex = cbArrC[0].SelectedIndex;
                }
            }
            var CurType = GetBoxType(CB);
            // Types whose integer value is above 2 hide and disable the top box's throw panel. Any
            // lower type shows it again if it was hidden.
            if ((int)CurType > 2) {
                pnlArr[0].Enabled = false;
                pnlArr[0].Visible = false;
            } else {
                if (!pnlArr[0].Visible) {
                    pnlArr[0].Enabled = true;
                    pnlArr[0].Visible = true;
                }
            }
            // A single-box column only records the type, skipping all lower-box combo handling.
            if (nBoxNum > 1) {
                // A type of 2 or less locks every lower box to it. Each lower combo gets the
                // chosen text as its only item, index 0, and is disabled, and its throw panel is
                // shown.
                if ((int)CurType <= 2) {
                    ArrBoxes[0] = CurType;
                    for (int n = 1; n < nBoxNum; n++) {
                        ArrBoxes[n] = CurType;
                        cbArrM[n].Items.Clear();
                        cbArrM[n].Items.Add(CB.SelectedItem);
                        cbArrM[n].SelectedIndex = 0;
                        cbArrM[n].Enabled = false;
                        cbArrC[n].Items.Clear();
                        cbArrC[n].Items.Add(CB.SelectedItem);
                        cbArrC[n].SelectedIndex = 0;
                        cbArrC[n].Enabled = false;
                        if (!pnlArr[n].Visible) {
                            pnlArr[n].Enabled = true;
                            pnlArr[n].Visible = true;
                        }
                    }
                } else {
                    // A higher type rebuilds the lower combos only when it differs from the stored
                    // top type. Picking the same type again leaves the user's lower choices alone.
                    bool NewConfig = false;
                    if (ArrBoxes[0] != CurType) {
                        ArrBoxes[0] = CurType;
                        NewConfig = true;
                    }
                    if (NewConfig) {
                        // adjust mapping boxes
                        for (int n = 1; n < nBoxNum; n++) {
                            // Each higher type has its own pair of SpksFlown entries. The pairs
                            // are [0]/[3] for VRX918SP, [1]/[4] for VRX918S and [2]/[5] for any
                            // other type. Index 0 stands for the paired lower type and index 1 for
                            // CurType.
                            if ((CurType == BoxTypes.VRX918SP)) {
                                cbArrM[n].Items.Clear();
                                cbArrM[n].Items.Add(SpksFlown[0]);
                                cbArrM[n].Items.Add(SpksFlown[3]);
                                cbArrC[n].Items.Clear();
                                cbArrC[n].Items.Add(SpksFlown[0]);
                                cbArrC[n].Items.Add(SpksFlown[3]);
                                // A lower box that already held a higher type becomes CurType at
                                // index 1. Any other becomes the paired lower type (here
                                // VRX932LAP) at index 0.
                                if ((int)ArrBoxes[n] > 2) {
                                    ArrBoxes[n] = CurType;
                                    cbArrM[n].SelectedIndex = 1;
                                    cbArrC[n].SelectedIndex = 1;
                                } else {
                                    ArrBoxes[n] = BoxTypes.VRX932LAP;
                                    cbArrM[n].SelectedIndex = 0;
                                    cbArrC[n].SelectedIndex = 0;
                                }
                            } else if ((CurType == BoxTypes.VRX918S)) {
                                cbArrM[n].Items.Clear();
                                cbArrM[n].Items.Add(SpksFlown[1]);
                                cbArrM[n].Items.Add(SpksFlown[4]);
                                cbArrC[n].Items.Clear();
                                cbArrC[n].Items.Add(SpksFlown[1]);
                                cbArrC[n].Items.Add(SpksFlown[4]);
                                if ((int)ArrBoxes[n] > 2) {
                                    ArrBoxes[n] = CurType;
                                    cbArrM[n].SelectedIndex = 1;
                                    cbArrC[n].SelectedIndex = 1;
                                } else {
                                    ArrBoxes[n] = BoxTypes.VRX932LA_1;
                                    cbArrM[n].SelectedIndex = 0;
                                    cbArrC[n].SelectedIndex = 0;
                                }
                            } else {
                                cbArrM[n].Items.Clear();
                                cbArrM[n].Items.Add(SpksFlown[2]);
                                cbArrM[n].Items.Add(SpksFlown[5]);
                                cbArrC[n].Items.Clear();
                                cbArrC[n].Items.Add(SpksFlown[2]);
                                cbArrC[n].Items.Add(SpksFlown[5]);
                                if ((int)ArrBoxes[n] > 2) {
                                    ArrBoxes[n] = CurType;
                                    cbArrM[n].SelectedIndex = 1;
                                    cbArrC[n].SelectedIndex = 1;
                                } else {
                                    ArrBoxes[n] = BoxTypes.VRX928LA;
                                    cbArrM[n].SelectedIndex = 0;
                                    cbArrC[n].SelectedIndex = 0;
                                }
                            }
                            // Unlike the single-type case, these lower combos stay enabled so each
                            // box can switch between the two paired types.
                            cbArrM[n].Enabled = true;
                            cbArrC[n].Enabled = true;
                        }
                    }
                }
            } else {
                // With one box the combos and panels of lower boxes are not touched.
                ArrBoxes[0] = CurType;
            }
            // bRecalc is restored before the reinit calls, so the handlers and the paint they may
            // trigger run normally.
            bRecalc = true;
            DataChanged();
            // Both array frames are reinitialised whichever array changed.
            BoxesInit();
            Arr1FrameInit();
            Arr2FrameInit();
        }

        /// <summary>
        /// Handles a change in any lower box combo of array 1. The combo's Tag holds the box index.
        /// </summary>
        private void cbArr1Box2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!bRecalc) {
                return;
            }
            bRecalc = false;
            ComboBox CB = (ComboBox)sender;
            if (bArr1Flown) {
                Box2Changed(1, nArr1BoxNum, Arr1Boxes, CB, cbArr1BoxesM, cbArr1BoxesC, pnlArr1Throw);
                CheckSubsOnly(1);
            } else {
                // In ground mode only the combo tagged 5, the sub selector, does anything. Other
                // lower combos change nothing here apart from restoring bRecalc.
                if ((int)CB.Tag == 5) {
                    SubBoxChange(1, nArr1SubNumGr, Arr1SubGr, CB, cbArr1BoxesM, cbArr1BoxesC);
                }
            }
            // Restores bRecalc for the ground path when the Tag is not 5. The other paths have
            // already set it.
            bRecalc = true;
        }

        /// <summary>
        /// Array 2 counterpart, passing 2 so Box2Changed and SubBoxChange test bArr2 and bArr2Draw
        /// when they refresh.
        /// </summary>
        private void cbArr2Box2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!bRecalc) {
                return;
            }
            bRecalc = false;
            ComboBox CB = (ComboBox)sender;
            if (bArr2Flown) {
                Box2Changed(2, nArr2BoxNum, Arr2Boxes, CB, cbArr2BoxesM, cbArr2BoxesC, pnlArr2Throw);
                CheckSubsOnly(2);
            } else {
                if ((int)CB.Tag == 5) {
                    SubBoxChange(2, nArr2SubNumGr, Arr2SubGr, CB, cbArr2BoxesM, cbArr2BoxesC);
                }
            }
            bRecalc = true;
        }


        /// <summary>
        /// Applies a type chosen in lower box iBox (from CB.Tag) of array Narr. It updates that box
        /// and every box below it, and for higher types also the boxes above.
        /// </summary>
        private void Box2Changed(int Narr, int nBoxNum, BoxTypes[] ArrBoxes, ComboBox CB, ComboBox[] cbArrM, ComboBox[] cbArrC, Panel[] pnlArr)
        {
            int iBox = (int)CB.Tag;
            // Copies the new index to the twin combo on the other tab. The current tab's combo is
            // the source, as in Box1Changed.
            if ((ReferenceEquals(tabCntrMain.SelectedTab, tabMapping))) {
                cbArrC[iBox].SelectedIndex = CB.SelectedIndex;
            } else {
                cbArrM[iBox].SelectedIndex = CB.SelectedIndex;
            }
            var CurType = GetBoxType(CB);
            // Only a box index inside the current box count is applied to the column.
            if (nBoxNum > iBox) {
                // A lower type shows this box's throw panel and sets every box below it to the
                // same type.
                if ((int)CurType <= 2) {
                    ArrBoxes[iBox] = CurType;
                    if (!pnlArr[iBox].Visible) {
                        pnlArr[iBox].Enabled = true;
                        pnlArr[iBox].Visible = true;
                    }
                    if (nBoxNum > iBox + 1) {
                        // IsThrow becomes true if any box above iBox holds a higher type. In that
                        // case the lower combos keep their two-item lists instead of being reduced
                        // to one locked item.
                        bool IsThrow = false;
                        for (int i = 0; i < iBox; i++) {
                            if ((int)ArrBoxes[i] > 2) {
                                IsThrow = true;
                                break;
                            }
                        }
                        for (int k = iBox + 1; k < nBoxNum; k++) {
                            ArrBoxes[k] = CurType;
                            // Without a higher box above, each lower combo gets only the chosen
                            // text and is disabled, as in Box1Changed.
                            if (!IsThrow) {
                                cbArrM[k].Items.Clear();
                                cbArrM[k].Items.Add(CB.SelectedItem);
                                cbArrC[k].Items.Clear();
                                cbArrC[k].Items.Add(CB.SelectedItem);
                                cbArrM[k].Enabled = false;
                                cbArrC[k].Enabled = false;
                            }
                            // Index 0 is selected in both cases. With a two-item list that is the
                            // paired lower type, while ArrBoxes[k] is still set to CurType.
                            cbArrM[k].SelectedIndex = 0;
                            cbArrC[k].SelectedIndex = 0;
                            if (!pnlArr[k].Visible) {
                                pnlArr[k].Enabled = true;
                                pnlArr[k].Visible = true;
                            }
                        }
                    }
                } else {
                    // A higher type hides this box's panel. Boxes 1 to iBox-1 that differ are set
                    // to the same type and index and have their panels hidden. Box 0 is not in
                    // that loop.
                    pnlArr[iBox].Enabled = false;
                    pnlArr[iBox].Visible = false;
                    for (int j = 1; j < iBox; j++) {
                        if (ArrBoxes[j] != CurType) {
                            ArrBoxes[j] = CurType;
                            cbArrM[j].SelectedIndex = CB.SelectedIndex;
                            cbArrC[j].SelectedIndex = CB.SelectedIndex;
                            pnlArr[j].Enabled = false;
                            pnlArr[j].Visible = false;
                        }
                    }
                    // The boxes below are rebuilt only if this box's type actually changed. They
                    // then get the SpksFlown pair for CurType, with the paired lower type stored
                    // and selected at index 0 and the combo enabled.
                    if (ArrBoxes[iBox] != CurType) {
                        ArrBoxes[iBox] = CurType;
                        if (nBoxNum > iBox + 1) {
                            for (int i = iBox + 1; i < nBoxNum; i++) {
                                if ((CurType == BoxTypes.VRX918SP)) {
                                    cbArrM[i].Items.Clear();
                                    cbArrM[i].Items.Add(SpksFlown[0]);
                                    cbArrM[i].Items.Add(SpksFlown[3]);
                                    cbArrC[i].Items.Clear();
                                    cbArrC[i].Items.Add(SpksFlown[0]);
                                    cbArrC[i].Items.Add(SpksFlown[3]);
                                    ArrBoxes[i] = BoxTypes.VRX932LAP;
                                } else if ((CurType == BoxTypes.VRX918S)) {
                                    cbArrM[i].Items.Clear();
                                    cbArrM[i].Items.Add(SpksFlown[1]);
                                    cbArrM[i].Items.Add(SpksFlown[4]);
                                    cbArrC[i].Items.Clear();
                                    cbArrC[i].Items.Add(SpksFlown[1]);
                                    cbArrC[i].Items.Add(SpksFlown[4]);
                                    ArrBoxes[i] = BoxTypes.VRX932LA_1;
                                } else {
                                    cbArrM[i].Items.Clear();
                                    cbArrM[i].Items.Add(SpksFlown[2]);
                                    cbArrM[i].Items.Add(SpksFlown[5]);
                                    cbArrC[i].Items.Clear();
                                    cbArrC[i].Items.Add(SpksFlown[2]);
                                    cbArrC[i].Items.Add(SpksFlown[5]);
                                    ArrBoxes[i] = BoxTypes.VRX928LA;
                                }
                                cbArrM[i].SelectedIndex = 0;
                                cbArrC[i].SelectedIndex = 0;
                                cbArrM[i].Enabled = true;
                                cbArrC[i].Enabled = true;
                            }
                        }
                    }
                }
            } else {
                ArrBoxes[0] = CurType;
            }
            // Restored before DataChanged and the redraw, so later user events and paints are
            // processed again.
            bRecalc = true;
            DataChanged();
            if (ReferenceEquals(tabCntrMain.SelectedTab, tabMapping)) {
                // & binds tighter than ||, so this reads (Narr == 1 and bArr1) or (Narr == 2 and
                // bArr2). For example, Narr 2 with bArr2 false and bArr1 true does not restart.
                if (Narr == 1 & bArr1 || Narr == 2 & bArr2) {
                    AcousticRestart();
                    panFRtxt.Refresh();
                }
            } else {
                // Off the mapping tab Recalculate always runs, but only the top frame is
                // repainted, and only if the array's draw flag is set.
                Recalculate();
                if (Narr == 1 & bArr1Draw || Narr == 2 & bArr2Draw) {
                    panelTopFrame.Refresh();
                }
            }
        }

        /// <summary>
        /// Sets the ground sub type from the sub combo's index and then runs the top box logic for
        /// array Narr, so the cabinets follow the sub choice.
        /// </summary>
        private void SubBoxChange(int Narr, int nArrSubNumGr, BoxTypes[] ArrSub, ComboBox CB, ComboBox[] cbArrBoxesM, ComboBox[] cbArrBoxesC)
        {
            // Index 0 gives VRX918SP, 1 gives VRX918S and 2 gives VRX915S. Any other index leaves
            // ArrSub[0] unchanged.
            if (CB.SelectedIndex == 0) {
                ArrSub[0] = BoxTypes.VRX918SP;
            } else if (CB.SelectedIndex == 1) {
                ArrSub[0] = BoxTypes.VRX918S;
            } else if (CB.SelectedIndex == 2) {
                ArrSub[0] = BoxTypes.VRX915S;
            }
            // With two subs the second always copies the first, and SubInitCB(Narr) runs after it
            // is set.
            if (nArrSubNumGr == 2) {
                ArrSub[1] = ArrSub[0];
                SubInitCB(Narr);
            }
            // These writes raise the top combos' own handlers, which return early because the
            // caller cleared bRecalc.
            cbArrBoxesM[0].SelectedIndex = CB.SelectedIndex;
            cbArrBoxesC[0].SelectedIndex = CB.SelectedIndex;
            if (Narr == 1) {
                // The mapping tab's top combo is passed as the source whichever tab is showing, so
                // GetBoxType reads the type just written to it. Box1Changed then sets bRecalc back
                // to true.
                Box1Changed(nArr1BoxNumGr, Arr1BoxesGr, cbArr1Box1M, cbArr1BoxesM, cbArr1BoxesC, pnlArr1Throw);
            } else {
                Box1Changed(nArr2BoxNumGr, Arr2BoxesGr, cbArr2Box1M, cbArr2BoxesM, cbArr2BoxesC, pnlArr2Throw);
            }
            // Same tab-dependent refresh as the top box handlers, using the Narr flag tests
            // explained in Box2Changed.
            if (ReferenceEquals(tabCntrMain.SelectedTab, tabMapping)) {
                if (Narr == 1 & bArr1 || Narr == 2 & bArr2) {
                    AcousticRestart();
                    panFRtxt.Refresh();
                }
            } else {
                if (Narr == 1 & bArr1Draw || Narr == 2 & bArr2Draw) {
                    Recalculate();
                    panelTextA.Refresh();
                    panelTopFrame.Refresh();
                }
            }
        }


        /// <summary>
        /// Turns a combo's selected text back into a BoxTypes value by comparing it with the
        /// resource strings for the six types.
        /// </summary>
        private BoxTypes GetBoxType(ComboBox CB)
        {
            // The cast requires the selected item to be a string or null. C# string == compares
            // values, so equal text from any source matches.
            string cbTxt = (string)CB.SelectedItem;
            if (cbTxt == ZALROTO.Properties.Resources.Str932LAP) {
                return BoxTypes.VRX932LAP;
            } else if (cbTxt == ZALROTO.Properties.Resources.Str932LA_1) {
                return BoxTypes.VRX932LA_1;
            } else if (cbTxt == ZALROTO.Properties.Resources.Str928LA) {
                return BoxTypes.VRX928LA;
            } else if (cbTxt == ZALROTO.Properties.Resources.Str918SP) {
                return BoxTypes.VRX918SP;
            } else if (cbTxt == ZALROTO.Properties.Resources.Str918S) {
                return BoxTypes.VRX918S;
            } else if (cbTxt == ZALROTO.Properties.Resources.Str915S) {
                return BoxTypes.VRX915S;
            }

            // No selection, or text that matches none of the six, gives None.
            return BoxTypes.None;
        }

        /// <summary>
        /// Draws the array grid and cabinets. When bClipboard is set, the same drawing is first
        /// rendered into a bitmap with axis labels and put on the clipboard.
        /// </summary>
        private void panelPlotA_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Painting is skipped while a combo update has bRecalc cleared, so the panel is not
            // drawn from half-updated arrays.
            if (!bRecalc) {
                return;
            }
            int nh = panelPlotA.Height;
            int nw = panelPlotA.Width;
            // Hgr and Wgr are pixels per plot unit, taken from the panel size and the scale pair
            // for the current unit system. For example, a height of 400 with Ysc 20 gives Hgr 20,
            // so y = 5 with YmaxPl 10 lands at pixel (10 - 5) * 20 = 100.
            if (nUnits == 1) {
                Hgr = nh / Ysc;
                Wgr = nw / Xsc;
            } else {
                Hgr = nh / Ysc2;
                Wgr = nw / Xsc2;
            }
            Graphics gr = e.Graphics;
            Graphics gr1 = null;

			#region clipboard copy
            if (bClipboard) {
                // create Graphics for the copy
                IntPtr hdc;
                // The HDC is released before any drawing, because GDI+ calls on e.Graphics fail
                // while it is held.
                hdc = e.Graphics.GetHdc();
                try {
                    mf = ClipboardMetafileHelper.NewCanvas(panelPlotA);
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                    // If the bitmap cannot be made, this return skips ReleaseHdc and leaves
                    // bClipboard set.
                    return;
                }
                e.Graphics.ReleaseHdc(hdc);

                // The copy is drawn on the helper's canvas with the same grid and box routines as
                // the screen, plus a thin black border and axis labels.
                gr1 = ClipboardMetafileHelper.CanvasGraphics(mf);
                DrawGridArray(gr1);
                using (Pen bPen = new Pen(Color.Black)) {
                    bPen.Width = 0.5f;
                    gr1.DrawRectangle(bPen, 0, 0, panelPlotA.Width, panelPlotA.Height);
                }
                DrawArrayBoxes(gr1);
                StringFormat drawFormat = new StringFormat();
                string sf;
                // Labels use default formatting in unit system 1 or when the step is 1 or 2.
                // Otherwise they use Form01.
                if (nUnits == 1) {
                    sf = "";
                } else if (StepGr == 1 | StepGr == 2) {
                    sf = "";
                } else {
                    sf = Form01;
                }
                float xl = 0;
                float yl = 0;
                int xbase = 0;
                int ybase = 0;
                int oldy = panelPlotA.Height;
                using (Font drawFont = new Font("Arial", nFRsize)) {
                    float drawfH = drawFont.GetHeight(gr1);
                    // add half font size for plot cm height
                    float yoffs = drawfH / 2f;
                    // display text
                    drawFormat.Alignment = StringAlignment.Far;
                    float x = panelPlotA.Width - 4 * Wgr;
                    float y = YmaxPl * Hgr;
                    // Y labels are right-aligned at an x of xbase minus a quarter of the font
                    // height. With xbase at 0 this is just left of the panel's left edge in the
                    // copy.
                    float ypx = xbase - drawfH / 4f;
                    // Positive Y labels run from StepGr up to the last step below YmaxPl. With
                    // YmaxPl 10 and StepGr 2 they read 2, 4, 6, 8, and 10 is not drawn.
                    if (YmaxPl >= StepGr) {
                        yl = StepGr;
                        int n = 1;
                        do {
                            y = (YmaxPl - yl) * Hgr + ybase;
                            gr1.DrawString((StepGr * n).ToString(sf), drawFont, Brushes.Black, ypx, y - yoffs, drawFormat);
                            yl = yl + StepGr;
                            n = n + 1;
                        } while (!(yl >= YmaxPl));
                    }
                    // The zero label is always drawn, then negative steps down to YminPl
                    // inclusive. With YminPl -4 and StepGr 2 this gives 0, -2, -4. StepGr must be
                    // positive for these do-while loops to end.
                    yl = 0f;
                    int m = 0;
                    do {
                        y = (YmaxPl - yl) * Hgr + ybase;
                        gr1.DrawString((-StepGr * m).ToString(sf), drawFont, Brushes.Black, ypx, y - yoffs, drawFormat);
                        yl -= StepGr;
                        m++;
                    } while (!(yl < YminPl));

                    drawFormat.Alignment = StringAlignment.Center;
                    // X labels sit a quarter of a font height below the panel's bottom edge and
                    // are centred on each grid x, using the same step rules as the Y labels.
                    float dlxb = oldy + drawfH / 4f;
                    if (XmaxPl >= StepGr) {
                        xl = StepGr;
                        int n = 1;
                        do {
                            x = (xl - XminPl) * Wgr + xbase;
                            gr1.DrawString((StepGr * n).ToString(sf), drawFont, Brushes.Black, x, dlxb, drawFormat);
                            xl += StepGr;
                            n++;
                        } while (!(xl >= XmaxPl));
                    }
                    xl = 0f;
                    int k = 0;
                    do {
                        x = (xl - XminPl) * Wgr + xbase;
                        gr1.DrawString((-StepGr * k).ToString(sf), drawFont, Brushes.Black, x, dlxb, drawFormat);
                        xl -= StepGr;
                        k++;
                    } while (!(xl < XminPl));
                    // A non-empty ErrMessage calls DataChanged and then writes the message in red
                    // bold across the top of the copy.
                    if (ErrMessage.Length > 0) {
                        // positioning text
                        DataChanged();
                        using (Font drawFont1 = new Font("Arial", nErrMessFntSize, FontStyle.Bold)) {
                            drawFormat.Alignment = StringAlignment.Center;
                            gr1.DrawString(ErrMessage, drawFont1, Brushes.Red, new PointF(panelPlotA.Location.X + panelPlotA.Width / 2, 2f), drawFormat);
                        }
                    }
                }
                // The Graphics is disposed before the canvas is put on the clipboard.
                gr1.Dispose();
                // copy to clipboard
                ClipboardMetafileHelper.PutEnhMetafileOnClipboard(this.Handle, mf);
                // The flag is cleared so that later paints draw only to the screen, and the canvas
                // is disposed once it is on the clipboard.
                bClipboard = false;
                mf.Dispose();
            }
			#endregion
            // The on-screen grid and cabinets are drawn on every paint, after any clipboard copy.
            DrawGridArray(gr);
            DrawArrayBoxes(gr);
        }

        /// <summary>
        /// Draws gray 1-pixel grid lines every StepGr units. Horizontal lines span the panel width
        /// and vertical lines its height, in the same pixel mapping as the labels.
        /// </summary>
        private void DrawGridArray(Graphics gr)
        {
            int nh = panelPlotA.Height;
            int nw = panelPlotA.Width;
            using (Pen gPen = new Pen(Color.Gray)) {
                gPen.Width = 1;
                gPen.DashCap = System.Drawing.Drawing2D.DashCap.Flat;
                float x = panelPlotA.Width - 4 * Wgr;
                float y = YmaxPl * Hgr;
                float xl;
                float yl;
                // Positive horizontal lines need YmaxPl strictly above StepGr and stop before
                // YmaxPl. For example, YmaxPl 6 with StepGr 2 gives lines at 2 and 4.
                if (YmaxPl > StepGr) {
                    yl = StepGr;
                    do {
                        y = (YmaxPl - yl) * Hgr;
                        gr.DrawLine(gPen, 0f, y, nw, y);
                        yl = yl + StepGr;
                    } while (!(yl >= YmaxPl));
                }
                yl = 0f;
                // The zero line is always drawn. Negative lines stop before reaching YminPl,
                // because the loop ends once yl <= YminPl.
                do {
                    y = (YmaxPl - yl) * Hgr;
                    gr.DrawLine(gPen, 0f, y, nw, y);
                    yl = yl - StepGr;
                } while (!(yl <= YminPl));
                int oldy = nh;
                // Vertical lines are placed at (xl - XminPl) * Wgr. For example, XminPl -6 and Wgr
                // 10 put the zero line at x = 60.
                if (XmaxPl > StepGr) {
                    xl = StepGr;
                    do {
                        x = (xl - XminPl) * Wgr + 0;
                        gr.DrawLine(gPen, x, 0, x, oldy);
                        xl = xl + StepGr;
                    } while (!(xl >= XmaxPl));
                }
                xl = 0f;
                // As with the horizontal lines, x = 0 is always drawn and the loop stops before
                // XminPl. A positive StepGr is required for it to end.
                do {
                    x = (xl - XminPl) * Wgr + 0;
                    gr.DrawLine(gPen, x, 0, x, oldy);
                    xl = xl - StepGr;
                } while (!(xl <= XminPl));
            }
        }

    }

}
