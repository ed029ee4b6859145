/*
 * Checks whether the stack of boxes in one of two arrays exceeds a load limit, under an eyebolt
 * rule set and a frame rule set, and stores the resulting message for that array. It also reruns
 * the acoustic calculation and gathers the per-row form controls into indexable arrays. Both load
 * checks choose a table from the type of the first box and the DsgnFtr field. They count how many
 * boxes at the start share that type and compare that count and the remaining count against fixed
 * limits. Each check leaves either the limit message or an empty string in ErrLoadMessage1 or
 * ErrLoadMessage2, chosen by Narr. InitControls creates cbArr1BoxesM, rbArr1Boxes, tbPlArr and the
 * other control arrays, so it must run before any code indexes them.
 */
namespace ZALROTO {
	public partial class LACVRX : System.Windows.Forms.Form {
		/// <summary>
		/// Reads ArrBoxes[0] unconditionally, so ArrBoxes needs at least one element, or an
		/// IndexOutOfRangeException follows. The loop indexes ArrBoxes up to nArrBoxNum - 1 while
		/// boxes keep matching. Only the leading run of the first box's type is counted in
		/// nVRX918S, whatever that type is. Every box after the first different one counts as
		/// nOther, even if it matches again. Example: VRX918S, VRX918S, VRX918S, other, VRX918S
		/// with nArrBoxNum 5 gives 3 and 2.
		/// </summary>
		private void CheckEyeboltLoad(int Narr, BoxTypes[] ArrBoxes, int nArrBoxNum) {
			int nVRX918S = 0;
			int nOther = 0;
			string sMaxError = "Total Weight Exceeds Load Limit";
			// Starts empty, so the stored message for this array is cleared in two cases: a
			// combination that passes every rule, and a first box type with no branch here.
			string sRetString = string.Empty;
			if (ArrBoxes[0] == BoxTypes.VRX918S) {
				nVRX918S = 1;
				for (int i = 1; i < nArrBoxNum; ++i) {
					if (ArrBoxes[i] == BoxTypes.VRX918S) {
						nVRX918S++;
					} else {
						break;
					}
				}
				nOther = nArrBoxNum - nVRX918S;
				// DsgnFtr, a form field, picks the limit table. A value other than DF5, DF7 or
				// DF10 matches no case and leaves the message empty.
				switch (DsgnFtr) {
					case DesignFactor.DF5:
						// Under DF5 only two exact mixes are flagged: six VRX918S followed by one
						// other, or five followed by two. Every other count passes.
						if (nOther == 1 && nVRX918S == 6) {
							sRetString = sMaxError;
						}
						if (nVRX918S == 5 && nOther == 2) {
							sRetString = sMaxError;
						}
						break;
					case DesignFactor.DF7:
						// Six or more leading VRX918S fail outright. Below that, the two switches
						// apply limits from both sides: 4 VRX918S with 3 others fails in case 4 (3
						// > 2), while 4 with 2 passes both switches.
						if (nVRX918S > 5) {
							sRetString = sMaxError;
						} else {
							switch (nVRX918S) {
								case 5:
									if (nOther > 0) {
										sRetString = sMaxError;
									}
									break;
								case 4:
									if (nOther > 2) {
										sRetString = sMaxError;
									}
									break;
								case 3:
									if (nOther > 3) {
										sRetString = sMaxError;
									}
									break;
							}
							switch (nOther) {
								case 0:
									if (nVRX918S > 5) {
										sRetString = sMaxError;
									}
									break;
								case 1:
								case 2:
									if (nVRX918S > 4) {
										sRetString = sMaxError;
									}
									break;
								case 3:
									if (nVRX918S > 3) {
										sRetString = sMaxError;
									}
									break;
							}
						}
						break;
					case DesignFactor.DF10:
						// More than three of either group fails. Otherwise 3 VRX918S with any
						// other box fails in case 3. 2 with 3 others fails twice over, in case 2
						// (3 > 2) and in nOther case 3 (2 > 1).
						if (nVRX918S > 3 || nOther > 3) {
							sRetString = sMaxError;
						} else {
							switch (nVRX918S) {
								case 3:
									if (nOther > 0) {
										sRetString = sMaxError;
									}
									break;
								case 2:
									if (nOther > 2) {
										sRetString = sMaxError;
									}
									break;
							}
							switch (nOther) {
								case 1:
								case 2:
									if (nVRX918S > 2) {
										sRetString = sMaxError;
									}
									break;
								case 3:
									if (nVRX918S > 1) {
										sRetString = sMaxError;
									}
									break;
							}
						}
						break;
				}
			} else if (ArrBoxes[0] == BoxTypes.VRX918SP) {
				// Same leading-run count as above, now matching VRX918SP boxes; the counter keeps
				// its VRX918S name.
				nVRX918S = 1;
				for (int i = 1; i < nArrBoxNum; ++i) {
					if (ArrBoxes[i] == BoxTypes.VRX918SP) {
						nVRX918S++;
					} else {
						break;
					}
				}
				nOther = nArrBoxNum - nVRX918S;
				switch (DsgnFtr) {
					case DesignFactor.DF5:
						// Under DF5 more than five leading boxes fail, and exactly five fail when
						// two or more others follow. Four or fewer pass whatever follows, since
						// nOther cases 0 and 1 only test above five.
						if (nVRX918S > 5) {
							sRetString = sMaxError;
						} else {
							switch (nVRX918S) {
								case 5:
									if (nOther > 1) {
										sRetString = sMaxError;
									}
									break;
							}
							switch (nOther) {
								case 0:
								case 1:
									if (nVRX918S > 5) {
										sRetString = sMaxError;
									}
									break;
							}
						}
						break;
					case DesignFactor.DF7:
						// DF7 allows at most four leading boxes and five others. For example, 3
						// with 4 others fails in case 3 (4 > 3), while 4 with 1 other passes both
						// switches.
						if (nVRX918S > 4 || nOther > 5) {
							sRetString = sMaxError;
						} else {
							switch (nVRX918S) {
								case 4:
									if (nOther > 1) {
										sRetString = sMaxError;
									}
									break;
								case 3:
									if (nOther > 3) {
										sRetString = sMaxError;
									}
									break;
								case 2:
								case 1:
									if (nOther > 4) {
										sRetString = sMaxError;
									}
									break;
							}
							switch (nOther) {
								case 0:
								case 1:
									if (nVRX918S > 4) {
										sRetString = sMaxError;
									}
									break;
								case 2:
								case 3:
									if (nVRX918S > 3) {
										sRetString = sMaxError;
									}
									break;
								case 4:
									if (nVRX918S > 2) {
										sRetString = sMaxError;
									}
									break;
							}
						}
						break;
					case DesignFactor.DF10:
						// Under DF10 both counts must be at most two, so 2 + 2 passes while 3 + 0
						// or 1 + 3 fails.
						if (nVRX918S > 2 || nOther > 2) {
							sRetString = sMaxError;
						}
						break;
				}
			} else if (ArrBoxes[0] == BoxTypes.VRX915S) {
				// Leading run of VRX915S boxes, counted the same way as the other types.
				nVRX918S = 1;
				for (int i = 1; i < nArrBoxNum; ++i) {
					if (ArrBoxes[i] == BoxTypes.VRX915S) {
						nVRX918S++;
					} else {
						break;
					}
				}
				nOther = nArrBoxNum - nVRX918S;
				switch (DsgnFtr) {
					case DesignFactor.DF5:
						// For example, 4 VRX915S with 3 others fails in case 4 (3 > 2), while 3
						// with 3 passes both switches (3 > 3 is false in each).
						if (nVRX918S > 5) {
							sRetString = sMaxError;
						} else {
							switch (nVRX918S) {
								case 5:
									if (nOther > 0) {
										sRetString = sMaxError;
									}
									break;
								case 4:
									if (nOther > 2) {
										sRetString = sMaxError;
									}
									break;
								case 3:
									if (nOther > 3) {
										sRetString = sMaxError;
									}
									break;
							}
							switch (nOther) {
								case 0:
									if (nVRX918S > 5) {
										sRetString = sMaxError;
									}
									break;
								case 1:
								case 2:
									if (nVRX918S > 4) {
										sRetString = sMaxError;
									}
									break;
								case 3:
									if (nVRX918S > 3) {
										sRetString = sMaxError;
									}
									break;
								case 4:
									if (nVRX918S > 4) {
										sRetString = sMaxError;
									}
									break;
							}
						}
						break;
					case DesignFactor.DF7:
						// This opening test needs both counts over their limits at the same time,
						// so a single excess is left to the switches below. 5 with 0 others is
						// caught by nOther case 0 (5 > 4), and 2 with 5 others by case 2 (5 > 4).
						if (nVRX918S > 4 && nOther > 6) {
							sRetString = sMaxError;
						} else {
							switch (nVRX918S) {
								case 4:
									if (nOther > 0) {
										sRetString = sMaxError;
									}
									break;
								case 3:
									if (nOther > 2) {
										sRetString = sMaxError;
									}
									break;
								case 2:
									if (nOther > 4) {
										sRetString = sMaxError;
									}
									break;
								case 1:
									if (nOther > 5) {
										sRetString = sMaxError;
									}
									break;
							}
							switch (nOther) {
								case 0:
									if (nVRX918S > 4) {
										sRetString = sMaxError;
									}
									break;
								case 1:
								case 2:
									if (nVRX918S > 3) {
										sRetString = sMaxError;
									}
									break;
								case 3:
								case 4:
									if (nVRX918S > 2) {
										sRetString = sMaxError;
									}
									break;
								case 5:
									if (nVRX918S > 1) {
										sRetString = sMaxError;
									}
									break;
								case 6:
									if (nVRX918S > 0) {
										sRetString = sMaxError;
									}
									break;
							}
						}
						break;
					case DesignFactor.DF10:
						// DF10 allows at most two leading VRX915S and four others. For example, 2
						// with 2 fails in case 2 (2 > 1) and in nOther case 2 (2 > 1), while 1
						// with 3 passes.
						if (nVRX918S > 2 || nOther > 4) {
							sRetString = sMaxError;
						} else {
							switch (nVRX918S) {
								case 2:
									if (nOther > 1) {
										sRetString = sMaxError;
									}
									break;
								case 1:
									if (nOther > 3) {
										sRetString = sMaxError;
									}
									break;
							}
							switch (nOther) {
								case 0:
								case 1:
									if (nVRX918S > 2) {
										sRetString = sMaxError;
									}
									break;
								case 2:
								case 3:
									if (nVRX918S > 1) {
										sRetString = sMaxError;
									}
									break;
								case 4:
									if (nVRX918S > 0) {
										sRetString = sMaxError;
									}
									break;
							}
						}
						break;
				}
			} else if (ArrBoxes[0] == BoxTypes.VRX932LA_1) {
				// The VRX932LA_1, VRX932LA_2 and VRX928LA branches ignore the box types after the
				// first and test only the total nArrBoxNum. Under DF5 none of them is ever
				// flagged.
				switch (DsgnFtr) {
					case DesignFactor.DF5:
						break;
					case DesignFactor.DF7:
						// Under DF7 only a total of exactly seven boxes fails; six or fewer pass.
						if (nArrBoxNum == 7) {
							sRetString = sMaxError;
						}
						break;
					case DesignFactor.DF10:
						if (nArrBoxNum > 4) {
							sRetString = sMaxError;
						}
						break;
				}
			} else if (ArrBoxes[0] == BoxTypes.VRX932LA_2) {
				switch (DsgnFtr) {
					case DesignFactor.DF5:
						break;
					case DesignFactor.DF7:
						// VRX932LA_2 has tighter totals: more than five boxes fail under DF7, and
						// more than three under DF10.
						if (nArrBoxNum > 5) {
							sRetString = sMaxError;
						}
						break;
					case DesignFactor.DF10:
						if (nArrBoxNum > 3) {
							sRetString = sMaxError;
						}
						break;
				}
			} else if (ArrBoxes[0] == BoxTypes.VRX928LA) {
				switch (DsgnFtr) {
					case DesignFactor.DF5:
						break;
					case DesignFactor.DF7:
						if (nArrBoxNum == 7) {
							sRetString = sMaxError;
						}
						break;
					case DesignFactor.DF10:
						if (nArrBoxNum > 4) {
							sRetString = sMaxError;
						}
						break;
				}
			}
			// Narr 1 writes the first array's message. Any other value, not only 2, writes
			// ErrLoadMessage2.
			if (Narr == 1) {
				ErrLoadMessage1 = sRetString;
			} else {
				ErrLoadMessage2 = sRetString;
			}
		}


		/// <summary>
		/// Follows the structure of CheckEyeboltLoad with a frame table: the same counting, the
		/// same needs on ArrBoxes and nArrBoxNum, and the same empty-message reset, but different
		/// limits per box type and design factor.
		/// </summary>
		private void CheckFrameLoad(int Narr, BoxTypes[] ArrBoxes, int nArrBoxNum) {
			int nVRX918S = 0;
			int nOther = 0;
			string sMaxError = "Total Weight Exceeds Load Limit";
			string sRetString = string.Empty;
			if (ArrBoxes[0] == BoxTypes.VRX918S) {
				nVRX918S = 1;
				for (int i = 1; i < nArrBoxNum; ++i) {
					if (ArrBoxes[i] == BoxTypes.VRX918S) {
						nVRX918S++;
					} else {
						break;
					}
				}
				nOther = nArrBoxNum - nVRX918S;
				// Only DF10 has a rule for a leading VRX918S run here; under DF5 and DF7 this
				// check never flags it.
				switch (DsgnFtr) {
					case DesignFactor.DF10:
						// More than four of either group fails, and 3 or 4 leading boxes with any
						// other fail. Since nVRX918S is at least 1, three or four others always
						// fail through nOther cases 3 and 4. For example, 2 with 2 passes and 2
						// with 3 fails.
						if (nVRX918S > 4 || nOther > 4) {
							sRetString = sMaxError;
						} else {
							switch (nVRX918S) {
								case 3:
								case 4:
									if (nOther > 0) {
										sRetString = sMaxError;
									}
									break;
								case 2:
									if (nOther > 3) {
										sRetString = sMaxError;
									}
									break;
							}
							switch (nOther) {
								case 1:
								case 2:
									if (nVRX918S > 2) {
										sRetString = sMaxError;
									}
									break;
								case 3:
								case 4:
									if (nVRX918S > 0) {
										sRetString = sMaxError;
									}
									break;
							}
						}
						break;
				}
			} else if (ArrBoxes[0] == BoxTypes.VRX918SP) {
				nVRX918S = 1;
				for (int i = 1; i < nArrBoxNum; ++i) {
					if (ArrBoxes[i] == BoxTypes.VRX918SP) {
						nVRX918S++;
					} else {
						break;
					}
				}
				nOther = nArrBoxNum - nVRX918S;
				switch (DsgnFtr) {
					case DesignFactor.DF5:
						// Over five leading boxes fail, and exactly five fail with more than one
						// other; four or fewer always pass.
						if (nVRX918S > 5) {
							sRetString = sMaxError;
						} else if (nVRX918S == 5) {
							if (nOther > 1) {
								sRetString = sMaxError;
							}
						}
						break;
					case DesignFactor.DF7:
						// Five others fail with any leading count, because nOther case 5 tests >
						// 0. For example, 3 with 4 others fails in case 3 (4 > 3).
						if (nVRX918S > 4 || nOther > 5) {
							sRetString = sMaxError;
						} else {
							switch (nVRX918S) {
								case 4:
									if (nOther > 1) {
										sRetString = sMaxError;
									}
									break;
								case 3:
									if (nOther > 3) {
										sRetString = sMaxError;
									}
									break;
								case 2:
									if (nOther > 4) {
										sRetString = sMaxError;
									}
									break;
							}
							switch (nOther) {
								case 0:
								case 1:
									if (nVRX918S > 4) {
										sRetString = sMaxError;
									}
									break;
								case 2:
								case 3:
									if (nVRX918S > 3) {
										sRetString = sMaxError;
									}
									break;
								case 4:
									if (nVRX918S > 2) {
										sRetString = sMaxError;
									}
									break;
								case 5:
									if (nVRX918S > 0) {
										sRetString = sMaxError;
									}
									break;
							}
						}
						break;
					case DesignFactor.DF10:
						// At most two leading boxes and three others are allowed. Three others
						// fail with any leading count, so 1 with 2 passes and 1 with 3 fails.
						if (nVRX918S > 2 || nOther > 3) {
							sRetString = sMaxError;
						} else {
							switch (nVRX918S) {
								case 2:
								case 1:
									if (nOther > 2) {
										sRetString = sMaxError;
									}
									break;
							}
							switch (nOther) {
								case 3:
									if (nVRX918S > 0) {
										sRetString = sMaxError;
									}
									break;
							}
						}
						break;
				}
			} else if (ArrBoxes[0] == BoxTypes.VRX915S) {
				nVRX918S = 1;
				for (int i = 1; i < nArrBoxNum; ++i) {
					if (ArrBoxes[i] == BoxTypes.VRX915S) {
						nVRX918S++;
					} else {
						break;
					}
				}
				nOther = nArrBoxNum - nVRX918S;
				switch (DsgnFtr) {
					// Unlike the eyebolt tables, this first test has no else, so both switches run
					// after it whatever its result. Each switch only sets the message and never
					// clears it. For example, 4 with 3 others fails in case 4 (3 > 2).
					case DesignFactor.DF5:
						if (nVRX918S > 5) {
							sRetString = sMaxError;
						}
						switch (nVRX918S) {
							case 5:
								if (nOther > 0) {
									sRetString = sMaxError;
								}
								break;
							case 4:
								if (nOther > 2) {
									sRetString = sMaxError;
								}
								break;
							case 3:
								if (nOther > 3) {
									sRetString = sMaxError;
								}
								break;
						}
						switch (nOther) {
							case 0:
								if (nVRX918S > 5) {
									sRetString = sMaxError;
								}
								break;
							case 1:
							case 2:
								if (nVRX918S > 4) {
									sRetString = sMaxError;
								}
								break;
							case 3:
								if (nVRX918S > 3) {
									sRetString = sMaxError;
								}
								break;
							case 4:
								if (nVRX918S > 2) {
									sRetString = sMaxError;
								}
								break;
						}
						break;
					case DesignFactor.DF7:
						// Over four leading boxes fail, and four with any other box fail. 3 with 3
						// others fails in case 3 (3 > 2), and also in nOther case 3 (3 > 2).
						if (nVRX918S > 4) {
							sRetString = sMaxError;
						}
						switch (nVRX918S) {
							case 4:
								if (nOther > 0) {
									sRetString = sMaxError;
								}
								break;
							case 3:
								if (nOther > 2) {
									sRetString = sMaxError;
								}
								break;
						}
						switch (nOther) {
							case 1:
							case 2:
								if (nVRX918S > 3) {
									sRetString = sMaxError;
								}
								break;
							case 3:
							case 4:
								if (nVRX918S > 2) {
									sRetString = sMaxError;
								}
								break;
						}
						break;
					case DesignFactor.DF10:
						// For example, 2 with 2 others fails in case 2 (2 > 1), while 1 with 3
						// passes both switches.
						if (nVRX918S > 2 || nOther > 4) {
							sRetString = sMaxError;
						}
						switch (nVRX918S) {
							case 2:
								if (nOther > 1) {
									sRetString = sMaxError;
								}
								break;
							case 1:
								if (nOther > 3) {
									sRetString = sMaxError;
								}
								break;

						}
						switch (nOther) {
							case 0:
							case 1:
								if (nVRX918S > 2) {
									sRetString = sMaxError;
								}
								break;
							case 2:
							case 3:
								if (nVRX918S > 1) {
									sRetString = sMaxError;
								}
								break;
							case 4:
								if (nVRX918S > 0) {
									sRetString = sMaxError;
								}
								break;
						}
						break;
				}
			} else if (ArrBoxes[0] == BoxTypes.VRX932LA_1) {
				// VRX932LA_1 and VRX928LA are limited here only under DF10, to four boxes in
				// total. VRX932LA_2 keeps the same totals as in the eyebolt check.
				switch (DsgnFtr) {
					case DesignFactor.DF5:
						break;
					case DesignFactor.DF7:
						break;
					case DesignFactor.DF10:
						if (nArrBoxNum > 4) {
							sRetString = sMaxError;
						}
						break;
				}
			} else if (ArrBoxes[0] == BoxTypes.VRX932LA_2) {
				switch (DsgnFtr) {
					case DesignFactor.DF5:
						break;
					case DesignFactor.DF7:
						if (nArrBoxNum > 5) {
							sRetString = sMaxError;
						}
						break;
					case DesignFactor.DF10:
						if (nArrBoxNum > 3) {
							sRetString = sMaxError;
						}
						break;
				}
			} else if (ArrBoxes[0] == BoxTypes.VRX928LA) {
				switch (DsgnFtr) {
					case DesignFactor.DF5:
						break;
					case DesignFactor.DF7:
						break;
					case DesignFactor.DF10:
						if (nArrBoxNum > 4) {
							sRetString = sMaxError;
						}
						break;
				}
			}
			// The same per-array fields are written by both checks, so whichever check ran last
			// for an array decides its stored message.
			if (Narr == 1) {
				ErrLoadMessage1 = sRetString;
			} else {
				ErrLoadMessage2 = sRetString;
			}
		}

		/// <summary>
		/// Does nothing while bRecalc is false. After Recalculate, the array configuration tab only
		/// has its two panels repainted; any other tab gets the full refresh in the else branch.
		/// </summary>
		private void AcousticRestart() {
			if (!bRecalc) {
                return;
            }
			Recalculate();
			if (tabCntrMain.SelectedTab == tabArrayConf) {
				panelTopFrame.Refresh();
				panelTextA.Refresh();
			} else {
				// Copies the current array top positions and the 4 by 4 PlaneCoords into the
				// fields suffixed 0. This happens after Recalculate and before DLLInit(true) runs.
				Arr1TopX0 = Arr1TopX;
				Arr1TopY0 = Arr1TopY;
				Arr2TopX0 = Arr2TopX;
				Arr2TopY0 = Arr2TopY;
				Arr1GrTopX0 = Arr1GrTopX;
				Arr1GrTopY0 = Arr1GrTopY;
				Arr2GrTopX0 = Arr2GrTopX;
				Arr2GrTopY0 = Arr2GrTopY;
				for (int i = 0; i < 4; ++i) {
					for (int j = 0; j < 4; ++j) {
						PlaneCoords0[i, j] = PlaneCoords[i, j];
					}
				}
				DLLInit(true);
				// Sets all four iso and SPL flags and the three bCalcIsoGL flags to false before
				// the selected view's calculation runs below.
				for (int ii = 0; ii < 4; ++ii) {
					bIsoDataGood[ii] = false;
					bSPLDataGood[ii] = false;
				}
				for (int i = 0; i < 3; ++i) {
					bCalcIsoGL[i] = false;
				}
				// Exactly one view is recomputed, checked in the order ISO, SPL1, colour map. With
				// none of those checked, the room panel is only repainted.
				if (rbISO.Checked) {
					CalcCover();
				} else if (rbSPL1.Checked) {
					CalcSPL1();
				} else if (rbColMap.Checked) {
					ColMapCalc(true);
				} else {
					panelRoom.Refresh();
				}
			}
		}

		/// <summary>
		/// Gathers the designer's individually named controls into arrays with seven rows per
		/// array, so code can address a box row by number. Every listed control field must already
		/// be non-null, because the Tag loop below dereferences each slot.
		/// </summary>
		private void InitControls() {
            cbArr1BoxesM = new System.Windows.Forms.ComboBox[7];
            cbArr2BoxesM = new System.Windows.Forms.ComboBox[7];
			cbArr1BoxesM[0] = cbArr1Box1M;
			cbArr1BoxesM[1] = cbArr1Box2M;
			cbArr1BoxesM[2] = cbArr1Box3M;
			cbArr1BoxesM[3] = cbArr1Box4M;
			cbArr1BoxesM[4] = cbArr1Box5M;
			cbArr1BoxesM[5] = cbArr1Box6M;
			cbArr1BoxesM[6] = cbArr1Box7M;

			cbArr2BoxesM[0] = cbArr2Box1M;
			cbArr2BoxesM[1] = cbArr2Box2M;
			cbArr2BoxesM[2] = cbArr2Box3M;
			cbArr2BoxesM[3] = cbArr2Box4M;
			cbArr2BoxesM[4] = cbArr2Box5M;
			cbArr2BoxesM[5] = cbArr2Box6M;
			cbArr2BoxesM[6] = cbArr2Box7M;

            cbArr1BoxesC = new System.Windows.Forms.ComboBox[7];
            cbArr2BoxesC = new System.Windows.Forms.ComboBox[7];
			cbArr1BoxesC[0] = cbArr1Box1C;
			cbArr1BoxesC[1] = cbArr1Box2C;
			cbArr1BoxesC[2] = cbArr1Box3C;
			cbArr1BoxesC[3] = cbArr1Box4C;
			cbArr1BoxesC[4] = cbArr1Box5C;
			cbArr1BoxesC[5] = cbArr1Box6C;
			cbArr1BoxesC[6] = cbArr1Box7C;

			cbArr2BoxesC[0] = cbArr2Box1C;
			cbArr2BoxesC[1] = cbArr2Box2C;
			cbArr2BoxesC[2] = cbArr2Box3C;
			cbArr2BoxesC[3] = cbArr2Box4C;
			cbArr2BoxesC[4] = cbArr2Box5C;
			cbArr2BoxesC[5] = cbArr2Box6C;
			cbArr2BoxesC[6] = cbArr2Box7C;

            tbArr1GainBoxes = new System.Windows.Forms.TextBox[7];
            tbArr2GainBoxes = new System.Windows.Forms.TextBox[7];

			tbArr1GainBoxes[0] = tbArr1GainBox1;
			tbArr1GainBoxes[1] = tbArr1GainBox2;
			tbArr1GainBoxes[2] = tbArr1GainBox3;
			tbArr1GainBoxes[3] = tbArr1GainBox4;
			tbArr1GainBoxes[4] = tbArr1GainBox5;
			tbArr1GainBoxes[5] = tbArr1GainBox6;
			tbArr1GainBoxes[6] = tbArr1GainBox7;

			tbArr2GainBoxes[0] = tbArr2GainBox1;
			tbArr2GainBoxes[1] = tbArr2GainBox2;
			tbArr2GainBoxes[2] = tbArr2GainBox3;
			tbArr2GainBoxes[3] = tbArr2GainBox4;
			tbArr2GainBoxes[4] = tbArr2GainBox5;
			tbArr2GainBoxes[5] = tbArr2GainBox6;
			tbArr2GainBoxes[6] = tbArr2GainBox7;

            vsbArr1Boxes = new System.Windows.Forms.VScrollBar[7];
            vsbArr2Boxes = new System.Windows.Forms.VScrollBar[7];

			vsbArr1Boxes[0] = vsbArr1Box1;
			vsbArr1Boxes[1] = vsbArr1Box2;
			vsbArr1Boxes[2] = vsbArr1Box3;
			vsbArr1Boxes[3] = vsbArr1Box4;
			vsbArr1Boxes[4] = vsbArr1Box5;
			vsbArr1Boxes[5] = vsbArr1Box6;
			vsbArr1Boxes[6] = vsbArr1Box7;

			vsbArr2Boxes[0] = vsbArr2Box1;
			vsbArr2Boxes[1] = vsbArr2Box2;
			vsbArr2Boxes[2] = vsbArr2Box3;
			vsbArr2Boxes[3] = vsbArr2Box4;
			vsbArr2Boxes[4] = vsbArr2Box5;
			vsbArr2Boxes[5] = vsbArr2Box6;
			vsbArr2Boxes[6] = vsbArr2Box7;

            btnArr1BoxesEQ = new System.Windows.Forms.Button[7];
            btnArr2BoxesEQ = new System.Windows.Forms.Button[7];

			btnArr1BoxesEQ[0] = btnArr1BoxEQ1M;
			btnArr1BoxesEQ[1] = btnArr1BoxEQ2M;
			btnArr1BoxesEQ[2] = btnArr1BoxEQ3M;
			btnArr1BoxesEQ[3] = btnArr1BoxEQ4M;
			btnArr1BoxesEQ[4] = btnArr1BoxEQ5M;
			btnArr1BoxesEQ[5] = btnArr1BoxEQ6M;
			btnArr1BoxesEQ[6] = btnArr1BoxEQ7M;

			btnArr2BoxesEQ[0] = btnArr2BoxEQ1M;
			btnArr2BoxesEQ[1] = btnArr2BoxEQ2M;
			btnArr2BoxesEQ[2] = btnArr2BoxEQ3M;
			btnArr2BoxesEQ[3] = btnArr2BoxEQ4M;
			btnArr2BoxesEQ[4] = btnArr2BoxEQ5M;
			btnArr2BoxesEQ[5] = btnArr2BoxEQ6M;
			btnArr2BoxesEQ[6] = btnArr2BoxEQ7M;

            pnlArr1Throw = new System.Windows.Forms.Panel[7];
            pnlArr2Throw = new System.Windows.Forms.Panel[7];

			pnlArr1Throw[0] = panArr1Box1;
			pnlArr1Throw[1] = panArr1Box2;
			pnlArr1Throw[2] = panArr1Box3;
			pnlArr1Throw[3] = panArr1Box4;
			pnlArr1Throw[4] = panArr1Box5;
			pnlArr1Throw[5] = panArr1Box6;
			pnlArr1Throw[6] = panArr1Box7;

			pnlArr2Throw[0] = panArr2Box1;
			pnlArr2Throw[1] = panArr2Box2;
			pnlArr2Throw[2] = panArr2Box3;
			pnlArr2Throw[3] = panArr2Box4;
			pnlArr2Throw[4] = panArr2Box5;
			pnlArr2Throw[5] = panArr2Box6;
			pnlArr2Throw[6] = panArr2Box7;

            // The second index 0, 1, 2 follows the ST, MT and LT suffixes of each row's three
            // radio buttons.
            rbArr1Boxes = new System.Windows.Forms.RadioButton[7, 3];
            rbArr2Boxes = new System.Windows.Forms.RadioButton[7, 3];

			rbArr1Boxes[0, 0] = rbArr1ST1;
			rbArr1Boxes[0, 1] = rbArr1MT1;
			rbArr1Boxes[0, 2] = rbArr1LT1;
			rbArr1Boxes[1, 0] = rbArr1ST2;
			rbArr1Boxes[1, 1] = rbArr1MT2;
			rbArr1Boxes[1, 2] = rbArr1LT2;
			rbArr1Boxes[2, 0] = rbArr1ST3;
			rbArr1Boxes[2, 1] = rbArr1MT3;
			rbArr1Boxes[2, 2] = rbArr1LT3;
			rbArr1Boxes[3, 0] = rbArr1ST4;
			rbArr1Boxes[3, 1] = rbArr1MT4;
			rbArr1Boxes[3, 2] = rbArr1LT4;
			rbArr1Boxes[4, 0] = rbArr1ST5;
			rbArr1Boxes[4, 1] = rbArr1MT5;
			rbArr1Boxes[4, 2] = rbArr1LT5;
			rbArr1Boxes[5, 0] = rbArr1ST6;
			rbArr1Boxes[5, 1] = rbArr1MT6;
			rbArr1Boxes[5, 2] = rbArr1LT6;
			rbArr1Boxes[6, 0] = rbArr1ST7;
			rbArr1Boxes[6, 1] = rbArr1MT7;
			rbArr1Boxes[6, 2] = rbArr1LT7;
			rbArr2Boxes[0, 0] = rbArr2ST1;
			rbArr2Boxes[0, 1] = rbArr2MT1;
			rbArr2Boxes[0, 2] = rbArr2LT1;
			rbArr2Boxes[1, 0] = rbArr2ST2;
			rbArr2Boxes[1, 1] = rbArr2MT2;
			rbArr2Boxes[1, 2] = rbArr2LT2;
			rbArr2Boxes[2, 0] = rbArr2ST3;
			rbArr2Boxes[2, 1] = rbArr2MT3;
			rbArr2Boxes[2, 2] = rbArr2LT3;
			rbArr2Boxes[3, 0] = rbArr2ST4;
			rbArr2Boxes[3, 1] = rbArr2MT4;
			rbArr2Boxes[3, 2] = rbArr2LT4;
			rbArr2Boxes[4, 0] = rbArr2ST5;
			rbArr2Boxes[4, 1] = rbArr2MT5;
			rbArr2Boxes[4, 2] = rbArr2LT5;
			rbArr2Boxes[5, 0] = rbArr2ST6;
			rbArr2Boxes[5, 1] = rbArr2MT6;
			rbArr2Boxes[5, 2] = rbArr2LT6;
			rbArr2Boxes[6, 0] = rbArr2ST7;
			rbArr2Boxes[6, 1] = rbArr2MT7;
			rbArr2Boxes[6, 2] = rbArr2LT7;

            lblArr1BoxM_Arr = new System.Windows.Forms.Label[7];
            lblArr1BoxC_Arr = new System.Windows.Forms.Label[7];
            lblArr2BoxM_Arr = new System.Windows.Forms.Label[7];
            lblArr2BoxC_Arr = new System.Windows.Forms.Label[7];
			lblArr1BoxM_Arr[0] = lblArr1Box1M;
			lblArr1BoxM_Arr[1] = lblArr1Box2M;
			lblArr1BoxM_Arr[2] = lblArr1Box3M;
			lblArr1BoxM_Arr[3] = lblArr1Box4M;
			lblArr1BoxM_Arr[4] = lblArr1Box5M;
			lblArr1BoxM_Arr[5] = lblArr1Box6M;
			lblArr1BoxM_Arr[6] = lblArr1Box7M;

			lblArr1BoxC_Arr[0] = lblArr1Box1C;
			lblArr1BoxC_Arr[1] = lblArr1Box2C;
			lblArr1BoxC_Arr[2] = lblArr1Box3C;
			lblArr1BoxC_Arr[3] = lblArr1Box4C;
			lblArr1BoxC_Arr[4] = lblArr1Box5C;
			lblArr1BoxC_Arr[5] = lblArr1Box6C;
			lblArr1BoxC_Arr[6] = lblArr1Box7C;

			lblArr2BoxM_Arr[0] = lblArr2Box1M;
			lblArr2BoxM_Arr[1] = lblArr2Box2M;
			lblArr2BoxM_Arr[2] = lblArr2Box3M;
			lblArr2BoxM_Arr[3] = lblArr2Box4M;
			lblArr2BoxM_Arr[4] = lblArr2Box5M;
			lblArr2BoxM_Arr[5] = lblArr2Box6M;
			lblArr2BoxM_Arr[6] = lblArr2Box7M;

			lblArr2BoxC_Arr[0] = lblArr2Box1C;
			lblArr2BoxC_Arr[1] = lblArr2Box2C;
			lblArr2BoxC_Arr[2] = lblArr2Box3C;
			lblArr2BoxC_Arr[3] = lblArr2Box4C;
			lblArr2BoxC_Arr[4] = lblArr2Box5C;
			lblArr2BoxC_Arr[5] = lblArr2Box6C;
			lblArr2BoxC_Arr[6] = lblArr2Box7C;

			// Each control's Tag holds its row index 0 to 6. Only the array 2 EQ buttons get 7 to
			// 13, so a single EQ Tag value gives both array and row: Tag 9 is array 2, row index
			// 2.
			for (int i = 0; i < 7; ++i) {
				cbArr1BoxesM[i].Tag = i;
				cbArr2BoxesM[i].Tag = i;
				cbArr1BoxesC[i].Tag = i;
				cbArr2BoxesC[i].Tag = i;
				tbArr1GainBoxes[i].Tag = i;
				tbArr2GainBoxes[i].Tag = i;
				vsbArr1Boxes[i].Tag = i;
				vsbArr2Boxes[i].Tag = i;
				btnArr1BoxesEQ[i].Tag = i;
				btnArr2BoxesEQ[i].Tag = i + 7;
				rbArr1Boxes[i, 0].Tag = i;
				rbArr1Boxes[i, 1].Tag = i;
				rbArr1Boxes[i, 2].Tag = i;
				rbArr2Boxes[i, 0].Tag = i;
				rbArr2Boxes[i, 1].Tag = i;
				rbArr2Boxes[i, 2].Tag = i;
				lblArr1BoxM_Arr[i].Tag = i;
				lblArr1BoxC_Arr[i].Tag = i;
				lblArr2BoxM_Arr[i].Tag = i;
				lblArr2BoxC_Arr[i].Tag = i;
			}
			// Four rows, one per plane 1 to 4. Columns follow the Fr and Rr distance boxes, then
			// the Fr and Rr height boxes.
			tbPlArr = new System.Windows.Forms.TextBox[4, 4];
			tbPlArr[0, 0] = this.tbDistFrPl1;
			tbPlArr[0, 1] = this.tbDistRrPl1;
			tbPlArr[0, 2] = this.tbHeightFrPl1;
			tbPlArr[0, 3] = this.tbHeightRrPl1;
			tbPlArr[1, 0] = this.tbDistFrPl2;
			tbPlArr[1, 1] = this.tbDistRrPl2;
			tbPlArr[1, 2] = this.tbHeightFrPl2;
			tbPlArr[1, 3] = this.tbHeightRrPl2;
			tbPlArr[2, 0] = this.tbDistFrPl3;
			tbPlArr[2, 1] = this.tbDistRrPl3;
			tbPlArr[2, 2] = this.tbHeightFrPl3;
			tbPlArr[2, 3] = this.tbHeightRrPl3;
			tbPlArr[3, 0] = this.tbDistFrPl4;
			tbPlArr[3, 1] = this.tbDistRrPl4;
			tbPlArr[3, 2] = this.tbHeightFrPl4;
			tbPlArr[3, 3] = this.tbHeightRrPl4;
		}
	}
}
