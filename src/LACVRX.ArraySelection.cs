/*
 * Builds the outline polygons for the enclosure types and handles the clicks that switch the two
 * arrays on and off, pick which array is drawn, and set array 1 flown or ground-stacked. Both
 * arrays share one set of form controls. bArr1/bArr2 record which arrays are active, and
 * bArr1Draw/bArr2Draw record which array those controls currently show. The paired toggle methods
 * call each other so that at least one array stays active and exactly one is drawn. Each draw
 * switch reloads that array's frame, rear point, single-point and cable weight settings into the
 * shared controls, then recalculates.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZALROTO
{

	public partial class LACVRX : System.Windows.Forms.Form {

		/// <summary>
		/// Fills the VRX932, VRX932LAP and VRX928 arrays with ten-point outlines and the VRX918 and
		/// VRX915 arrays with four-point rectangles. The origin is the top front corner, X runs
		/// negative toward the rear and Y runs negative downward, so every polygon ends at depth
		/// -dH.
		/// </summary>
		private void BoxCoordsInit()
		{
			float H932 =  (4.3250003F); // VRX 932 enclosure height
			float W932 =  (1.25F); // VRX 932 enclosure width
			float dH932 =  (1.1458334F); // VRX 932 enclosure depth

			// The 15° splay is split in half, so each side wall leans 7.5°, and temp holds cos
			// 7.5° ≈ 0.99144 for all the angled boxes below.
			double angle = 15 * DegRad;
			double angle1 = angle / 2;

			double temp = Math.Cos( angle1);

			VRX932[0].X =  (0);
			VRX932[0].Y =  (0);
			// Rear top corner: the width is shortened by the arc sag H·(1-cos 7.5°), and Y follows
			// the 7.5° side wall from the origin. For VRX932, X = -(1.25 - 4.325·0.00856) ≈ -1.213
			// and Y ≈ -1.213·0.13165 ≈ -0.160.
			VRX932[1].X =  (float)(-(W932 - H932 * (1 - temp)) );
			VRX932[1].Y =  (float)(VRX932[1].X * Math.Tan( angle1) );
			VRX932[2].X =  (VRX932[1].X );
			// Mirrors point 1 about the mid-depth line y = -dH/2, giving ≈ -0.986 for VRX932, so
			// the rear face is narrower than the front.
			VRX932[2].Y =  (-dH932 - VRX932[1].Y );
			VRX932[3].X =  (0);
			VRX932[3].Y =  (-dH932 );
			// Points 4 to 9 lie on an arc of radius H centred at (-H·cos 7.5°, -dH/2), at 6.25°,
			// 3.75° and 1.25° below and then above the midline. Together they trace the curved
			// front from point 3 back up toward the origin.
			VRX932[4].X =  (float)(H932 * (Math.Cos( 6.25 * DegRad) - temp) );
			VRX932[4].Y =  (float)(-(dH932 / 2 + H932 * Math.Sin( 6.25 * DegRad) ));
			VRX932[5].X =  (float)(H932 * (Math.Cos( 3.75 * DegRad) - temp) );
			VRX932[5].Y =  (float)(-(dH932 / 2 + H932 * Math.Sin( 3.75 * DegRad) ));
			VRX932[6].X =  (float)(H932 * (Math.Cos( 1.25 * DegRad) - temp) );
			VRX932[6].Y =  (float)(-(dH932 / 2 + H932 * Math.Sin( 1.25 * DegRad) ));
			VRX932[7].X =  (VRX932[6].X );
			VRX932[7].Y =  (-dH932 - VRX932[6].Y);
			VRX932[8].X =  (VRX932[5].X );
			VRX932[8].Y =  (-dH932 - VRX932[5].Y );
			VRX932[9].X =  (VRX932[4].X );
			VRX932[9].Y =  (-dH932 - VRX932[4].Y );

			// Only the width changes for the LAP variant, so its outline differs from VRX932 only
			// in rear points 1 and 2.
			W932 =  (1.4833332F);
			VRX932LAP[0].X =  (0);
			VRX932LAP[0].Y =  (0);
			VRX932LAP[1].X =  (float)(-(W932 - H932 * (1 - temp)) );
			VRX932LAP[1].Y =  (float)(VRX932LAP[1].X * Math.Tan( angle1) );
			VRX932LAP[2].X =  (VRX932LAP[1].X );
			VRX932LAP[2].Y =  (-dH932 - VRX932LAP[1].Y );
			VRX932LAP[3].X =  (0);
			VRX932LAP[3].Y =  (-dH932 );
			VRX932LAP[4].X =  (float)(H932 * (Math.Cos( 6.25 * DegRad) - temp) );
			VRX932LAP[4].Y =  (float)(-(dH932 / 2 + H932 * Math.Sin( 6.25 * DegRad) ));
			VRX932LAP[5].X =   (float)(H932 * (Math.Cos( 3.75 * DegRad) - temp) );
			VRX932LAP[5].Y =  (float)(-(dH932 / 2 + H932 * Math.Sin( 3.75 * DegRad) ));
			VRX932LAP[6].X =  (float)(H932 * (Math.Cos( 1.25 * DegRad) - temp) );
			VRX932LAP[6].Y =  (float)(-(dH932 / 2 + H932 * Math.Sin( 1.25 * DegRad) ));
			VRX932LAP[7].X =  (VRX932LAP[6].X );
			VRX932LAP[7].Y =  (-dH932 - VRX932LAP[6].Y );
			VRX932LAP[8].X =  (VRX932LAP[5].X );
			VRX932LAP[8].Y =  (-dH932 - VRX932LAP[5].Y );
			VRX932LAP[9].X =  (VRX932LAP[4].X );
			VRX932LAP[9].Y =  (-dH932 - VRX932LAP[4].Y );

			// The same three variables are reused for the smaller box. The angle and temp are
			// kept, so VRX928 has the same 7.5° geometry at a smaller scale.
			H932 =  (2.875F); // VRX 928 enclosure height
			W932 =  (0.875F); // VRX 928 enclosure width
			dH932 =  (0.7583334F); // VRX 928 enclosure depth

			VRX928[0].X =  (0);
			VRX928[0].Y =  (0);
			VRX928[1].X =  (float)(-(W932 - H932 * (1 - temp)) );
			VRX928[1].Y =  (float)(VRX928[1].X * Math.Tan( angle1) );
			VRX928[2].X =  (VRX928[1].X );
			VRX928[2].Y =  (-dH932 - VRX928[1].Y );
			VRX928[3].X =  (0);
			VRX928[3].Y =  (-dH932 );
			VRX928[4].X =  (float)(H932 * (Math.Cos( 6.25 * DegRad) - temp) );
			VRX928[4].Y =  (float)(-(dH932 / 2 + H932 * Math.Sin( 6.25 * DegRad) ));
			VRX928[5].X =  (float)(H932 * (Math.Cos( 3.75 * DegRad) - temp) );
			VRX928[5].Y =  (float)(-(dH932 / 2 + H932 * Math.Sin( 3.75 * DegRad) ));
			VRX928[6].X =  (float)(H932 * (Math.Cos( 1.25 * DegRad) - temp) );
			VRX928[6].Y =  (float)(-(dH932 / 2 + H932 * Math.Sin( 1.25 * DegRad) ));
			VRX928[7].X =  (VRX928[6].X );
			VRX928[7].Y =  (-dH932 - VRX928[6].Y );
			VRX928[8].X =  (VRX928[5].X );
			VRX928[8].Y =  (-dH932 - VRX928[5].Y );
			VRX928[9].X =  (VRX928[4].X );
			VRX928[9].Y =  (-dH932 - VRX928[4].Y );

			// VRX918 and VRX915 are plain rectangles: H932 becomes the extent toward the rear and
			// dH932 the depth, with no angle applied.
			H932 =  (2.4583333F);
			dH932 =  (1.6666666F);

			VRX918[0].X =  (0);
			VRX918[0].Y =  (0);
			VRX918[1].X =  (-H932 );
			VRX918[1].Y =  (0);
			VRX918[2].X =  (-H932 );
			VRX918[2].Y =  (-dH932 );
			VRX918[3].X =  (0);
			VRX918[3].Y =  (-dH932 );

			H932 =  (1.9583334F);
			dH932 =  (1.6416668F);

			VRX915[0].X =  (0);
			VRX915[0].Y =  (0);
			VRX915[1].X =  (-H932 );
			VRX915[1].Y =  (0);
			VRX915[2].X =  (-H932 );
			VRX915[2].Y =  (-dH932 );
			VRX915[3].X =  (0);
			VRX915[3].Y =  (-dH932 );
		}

		/// <summary>
		/// Only a left click toggles array 1; the label and the lamp share Arr1Reset.
		/// </summary>
		private void lblArray1M_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button ==  System.Windows.Forms.MouseButtons.Left) {
				Arr1Reset();
			}
		}

		private void Arr1LampM_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button ==  System.Windows.Forms.MouseButtons.Left) {
				Arr1Reset();
			}
		}

		/// <summary>
		/// Toggles array 1 active. Its lamp colour and coordinate text boxes follow the new state,
		/// and the acoustic calculation restarts when bRecalc is set.
		/// </summary>
		private void Arr1Reset() {
			if (bArr1) {
				Arr1LampM.BackColor =  System.Drawing.Color.LightGray;
				bArr1 = false;
				tbArr1TopX.Enabled = false;
				tbArr1TopY.Enabled = false;
				tbArr1BotX.Enabled = false;
				tbArr1BotY.Enabled = false;
				// Turning array 1 off while array 2 is also off calls Arr2Reset, which takes its
				// switch-on path, so one array always stays active. In that cascade
				// AcousticRestart can run twice, once in each method.
				if (bArr2 == false) {
					Arr2Reset();
				}
				if (rbISO.Enabled == false) {
					rbISO.Enabled = true;
				}
			} else {
				Arr1LampM.BackColor =  System.Drawing.Color.Green; 
				bArr1 = true;
				tbArr1TopX.Enabled = true;
				tbArr1TopY.Enabled = true;
				tbArr1BotX.Enabled = true;
				tbArr1BotY.Enabled = true;
				// The ISO option is unavailable while both arrays are active. If it was checked,
				// selection moves to rbSPL1 before it is disabled.
				if (bArr2) {
					if (rbISO.Checked) {
						rbSPL1.Checked = true;
					}
					rbISO.Enabled = false;
				}
				// The flown or ground setup is reapplied on every switch-on from the stored
				// bArr1Flown.
				if (bArr1Flown) {
					ArrFlownSet(1);
				} else {
					ArrGroundSet(1);
				}
			}
			if (bRecalc) {
				AcousticRestart();
			}
		}
		private void labelArray2M_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button ==  System.Windows.Forms.MouseButtons.Left) {
				Arr2Reset();
			}
		}
		private void Arr2LampM_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button ==  System.Windows.Forms.MouseButtons.Left) {
				Arr2Reset();
			}
		}
		/// <summary>
		/// Mirror of Arr1Reset for array 2, with the same rule that turning it off re-enables array
		/// 1 if array 1 is off.
		/// </summary>
		private void Arr2Reset() {
			if (bArr2) {
				Arr2LampM.BackColor =  System.Drawing.Color.LightGray;
				bArr2 = false;
				tbArr2TopX.Enabled = false;
				tbArr2TopY.Enabled = false;
				tbArr2BotX.Enabled = false;
				tbArr2BotY.Enabled = false;
				if (bArr1 == false) {
					Arr1Reset();
				}
				if (rbISO.Enabled == false) {
					rbISO.Enabled = true;
				}
			} else {
				Arr2LampM.BackColor =  System.Drawing.Color.Green; 
				bArr2 = true;
				tbArr2TopX.Enabled = true;
				tbArr2TopY.Enabled = true;
				tbArr2BotX.Enabled = true;
				tbArr2BotY.Enabled = true;
				if (bArr1) {
					if (rbISO.Checked) {
						rbSPL1.Checked = true;
					}
					rbISO.Enabled = false;
				}
				if (bArr2Flown) {
					ArrFlownSet(2);
				} else {
					ArrGroundSet(2);
				}
			}
			if (bRecalc) {
				AcousticRestart();
			}
		}
		private void labelArray1C_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button ==  System.Windows.Forms.MouseButtons.Left) {
				Arr1DrawReset();
			}
		}
		private void Arr1LampC_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button ==  System.Windows.Forms.MouseButtons.Left) {
				Arr1DrawReset();
			}
		}
		/// <summary>
		/// Toggles which array the shared configuration controls show and draw. It then always
		/// recalculates and repaints, because the rear point weight changes with the chosen array.
		/// </summary>
		private void Arr1DrawReset() {
			// bFileChange is held true while the controls below change. It is put back to false
			// afterwards only if it was false on entry, so this switch leaves the flag as it found
			// it.
			bool bHoldFileChange = bFileChange;
			bFileChange = true;
			if (bArr1Draw) {
				Arr1LampC.BackColor =  System.Drawing.Color.LightGray;
				bArr1Draw = false;
				// If array 2 is not drawn, Arr2DrawReset switches it on, and then this branch
				// loads array 2's settings again. Either way exactly one of bArr1Draw and
				// bArr2Draw ends true.
				if (bArr2Draw == false) {
					Arr2DrawReset();
				}
				bArr2Draw = true;
				// The enum value of the frame option is used directly as the combo index. Any
				// frame other than 0 locks both pick-point combos, while frame 0 only re-enables
				// the rear one.
				if (Arr2Frame != 0) {
					cbFrame.SelectedIndex = (int) Arr2Frame;
					cbFrontPoint.Enabled = false;
					cbRearPoint.Enabled = false;
				} else {
					cbFrame.SelectedIndex = 0;
					cbRearPoint.Enabled = true;
				}
				// The stored hole choice is offset by 2 from the combo index, so choice 2 selects
				// the first entry.
				cbRearPoint.SelectedIndex = Arr2RrRPHoleChoice - 2;
				if (bDualPoints2) {
					rbSinglePointNo.Checked = true;
				} else {
					rbSinglePointYes.Checked = true;
				}
				// A zero weight is shown as "0". Otherwise the value is shown as stored when
				// nUnits is 1 and divided by lb2kg in any other unit mode.
				if (CableWeight2 == 0.0) {
					tbCableWeight.Text = "0";
				} else {
					if (nUnits == 1) {
						tbCableWeight.Text = CableWeight2.ToString();
					} else {
						tbCableWeight.Text = (CableWeight2 / lb2kg).ToString();
					}
				}
			} else {
				Arr1LampC.BackColor =  System.Drawing.Color.Green;
				bArr1Draw = true;
				// Turning array 1's drawing on runs Arr2DrawReset's switch-off path first, which
				// already loads array 1's settings. The lines below then set them again and add
				// the subs-only check.
				if (bArr2Draw) {
					Arr2DrawReset();
				}
				bArr2Draw = false;
				if (Arr1Frame != 0) {
					cbFrame.SelectedIndex = (int) Arr1Frame;
					cbFrontPoint.Enabled = false;
					cbRearPoint.Enabled = false;
				} else {
					cbFrame.SelectedIndex = 0;
					cbRearPoint.Enabled = true;
				}
				// For a flown array, CheckSubsOnly may override the frame and rear point state
				// that was just set.
				if (bArr1Flown) {
					CheckSubsOnly(1);
				}
				cbRearPoint.SelectedIndex = Arr1RrRPHoleChoice - 2;
				if (bDualPoints1) {
					rbSinglePointNo.Checked = true;
				} else {
					rbSinglePointYes.Checked = true;
				}
				if (CableWeight1 == 0.0) {
					tbCableWeight.Text = "0";
				} else {
					if (nUnits == 1) {
						tbCableWeight.Text = CableWeight1.ToString();
					} else {
						tbCableWeight.Text = (CableWeight1 / lb2kg).ToString();
					}
				}
				if (bArr1Flown) {
					ArrFlownSet(1);
				} else {
					ArrGroundSet(1);
				}
			}

			//'always redo because rear point weight will be turned on and off
			//'항상 뒷쪽지점 무게가 켜지고 꺼질것이기 때문에 다시 반복한다.
			Recalculate();
			AcousticRestart();
			panelTopFrame.Refresh();
			panelTextA.Refresh();

			// Restores the caller's clean state when no file change was pending before the switch.
			if (bHoldFileChange == false) {
				bFileChange = false;
			}
		}

		/// <summary>
		/// Locks the frame and rear point combos when the chosen array holds no full-range box. An
		/// array with zero boxes also counts as subs-only.
		/// </summary>
		private void CheckSubsOnly(int Narr) {
			int nBoxNum = 0;

			if (Narr == 1) {
				nBoxNum = nArr1BoxNum;
			} else {
				nBoxNum = nArr2BoxNum;
			}

			BoxTypes eBoxType;
			bool bSubsOnly = true;

			// Stops at the first box whose type value is 2 or less.
			for (int n = 0; n < nBoxNum; n++) {
				if (Narr == 1) {
					eBoxType = Arr1Boxes[n];
				} else {
					eBoxType = Arr2Boxes[n];
				}

				//'full-range types
				if ((int)eBoxType <= 2) {
					bSubsOnly = false;
					break;
				}
			}

			if (bSubsOnly) {
				cbFrame.SelectedIndex = 0;
				cbFrame.Enabled = false;
				cbRearPoint.Enabled = false;
			} else {
				cbFrame.Enabled = true;
				// With full-range boxes present, the rear point combo is enabled only for frame 0
				// or BOTH. Otherwise it is left as it was.
				if (Narr == 1) {
					if (Arr1Frame == 0 || Arr1Frame == FrameOptions.BOTH) {
						cbRearPoint.Enabled = true;
					}
				} else {
					if (Arr2Frame == 0 || Arr2Frame == FrameOptions.BOTH) {
						cbRearPoint.Enabled = true;
					}
				}
			}
		}

		private void labelArray2C_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button ==  System.Windows.Forms.MouseButtons.Left) {
				Arr2DrawReset();
			}
		}
		private void Arr2LampC_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button ==  System.Windows.Forms.MouseButtons.Left) {
				Arr2DrawReset();
			}
		}
		/// <summary>
		/// Mirror of Arr1DrawReset with the arrays swapped. Together the two keep exactly one array
		/// drawn and its settings in the shared controls.
		/// </summary>
		private void Arr2DrawReset() {
			bool bHoldFileChange = bFileChange;
			bFileChange = true;
			if (bArr2Draw) {
				Arr2LampC.BackColor =  System.Drawing.Color.LightGray;
				bArr2Draw = false;
				// Switching array 2 off with array 1 not drawn hands the drawing to array 1
				// through Arr1DrawReset.
				if (bArr1Draw == false) {
					Arr1DrawReset();
				}
				bArr1Draw = true;
				if (Arr1Frame != 0) {
					cbFrame.SelectedIndex = (int) Arr1Frame;
					cbFrontPoint.Enabled = false;
					cbRearPoint.Enabled = false;
				} else {
					cbFrame.SelectedIndex = 0;
					cbRearPoint.Enabled = true;
				}
				cbRearPoint.SelectedIndex = Arr1RrRPHoleChoice - 2;
				if (bDualPoints1) {
					rbSinglePointNo.Checked = true;
				} else {
					rbSinglePointYes.Checked = true;
				}
				if (CableWeight1 == 0.0) {
					tbCableWeight.Text = "0";
				} else {
					if (nUnits == 1) {
						tbCableWeight.Text = CableWeight1.ToString();
					} else {
						tbCableWeight.Text = (CableWeight1 / lb2kg).ToString();
					}
				}
			} else {
				Arr2LampC.BackColor =  System.Drawing.Color.Green;
				bArr2Draw = true;
				if (bArr1Draw) {
					Arr1DrawReset();
				}
				bArr1Draw = false;
				if (Arr2Frame != 0) {
					cbFrame.SelectedIndex = (int) Arr2Frame;
					cbFrontPoint.Enabled = false;
					cbRearPoint.Enabled = false;
				} else {
					cbFrame.SelectedIndex = 0;
					cbRearPoint.Enabled = true;
				}
				if (bArr2Flown) {
					CheckSubsOnly(2);
				}
				cbRearPoint.SelectedIndex = Arr2RrRPHoleChoice - 2;
				if (bDualPoints2) {
					rbSinglePointNo.Checked = true;
				} else {
					rbSinglePointYes.Checked = true;
				}
				if (CableWeight2 == 0.0) {
					tbCableWeight.Text = "0";
				} else {
					if (nUnits == 1) {
						tbCableWeight.Text = CableWeight2.ToString();
					} else {
						tbCableWeight.Text = (CableWeight2 / lb2kg).ToString();
					}
				}
				if (bArr2Flown) {
					ArrFlownSet(2);
				} else {
					ArrGroundSet(2);
				}
			}

			//'always redo because rear point weight will be turned on and off
			//'항상 뒷쪽지점 무게 가 켜지고 꺼질것 이기 때문에 다시 하라.
			Recalculate();
			AcousticRestart();
			panelTopFrame.Refresh();
			panelTextA.Refresh();

			if (bHoldFileChange == false) {
				bFileChange = false;
			}
		}

		/// <summary>
		/// ArrFlownSet(1) runs only when array 1 is currently ground-stacked, so a repeated click
		/// does nothing but repaint.
		/// </summary>
		private void Arr1Flown_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button ==  System.Windows.Forms.MouseButtons.Left) {
				if ( !bArr1Flown) {
					ArrFlownSet(1);
				}
				// The panels are repainted only when the array configuration tab is open and array
				// 1 is the array being drawn.
				if (tabCntrMain.SelectedTab == tabArrayConf && bArr1Draw) {
					panelTopFrame.Refresh();
					panelText.Refresh();
				}
			}
		}
		/// <summary>
		/// ArrGroundSet(1) runs only when array 1 is currently flown; the repaint rule matches the
		/// flown handler.
		/// </summary>
		private void Arr1Ground_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button ==  System.Windows.Forms.MouseButtons.Left) {
				if (bArr1Flown) {
					ArrGroundSet(1);
				}
				if (tabCntrMain.SelectedTab == tabArrayConf && bArr1Draw) {
					panelTopFrame.Refresh();
					panelText.Refresh();
				}
			}
		}
		private void lblArr1Fl_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button ==  System.Windows.Forms.MouseButtons.Left) {
				if ( !bArr1Flown) {
					ArrFlownSet(1);
				}
				if (tabCntrMain.SelectedTab == tabArrayConf && bArr1Draw) {
					panelTopFrame.Refresh();
					panelText.Refresh();
				}
			}
		}
		private void lblArr1Gr_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			if (e.Button ==  System.Windows.Forms.MouseButtons.Left) {
				if (bArr1Flown) {
					ArrGroundSet(1);
				}
				if (tabCntrMain.SelectedTab == tabArrayConf && bArr1Draw) {
					panelTopFrame.Refresh();
					panelText.Refresh();
				}
			}
		}
	}
}
