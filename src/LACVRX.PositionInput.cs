/*
 * Handles typed edits to the two arrays' top and bottom coordinates and to the sight-lock point,
 * and mouse actions on the room view. Each Leave handler parses the box text, multiplies by m2Ft
 * when nUnits is 2, and returns early if the stored value is unchanged. The array handlers then
 * run ArrBottomCalc, CalcAutoSize, DataChanged and AcousticRestart, repainting panelText only when
 * RW, RH, XGrmin or YGrmin moved; the sight-lock handlers run SLockRecalc instead of
 * ArrBottomCalc. ArrBottomCalc derives each bottom from BoxesCoords1 or BoxesCoords2 and writes it
 * back through SetTextBox, which divides by m2Ft again for display. Mouse-down picks a plane or a
 * marker on it, and mouse-up commits drags and marks cached results stale.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Resources;

namespace ZALROTO
{
	public partial class LACVRX : System.Windows.Forms.Form
	{
		/// <summary>
		/// Moving the bottom X moves the whole array: the change from the old bottom is also added
		/// to the top, in the flown or ground set chosen by bArr1Flown.
		/// </summary>
		private void tbArr1BotX_Leave(object sender, System.EventArgs e)
		{
			// strBuf is a form field shared by every text handler here, and each one overwrites
			// it. Any NGS in the text is replaced by chBad before parsing.
			strBuf = tbArr1BotX.Text;
			if(strBuf.Contains(NGS))
				strBuf = strBuf.Replace(NGS,chBad);
			float f;
			try
			{
				// float.Parse uses the current culture, and any failure, including empty text,
				// goes to the catch.
				f = float.Parse(strBuf);
			}
			catch(Exception ex)
			{
				// Focus and SelectAll return the user to the box with the bad text selected, and
				// no stored value is touched.
				MessageBox.Show("Wrong value, please retry");
				tbArr1BotX.Focus();
				tbArr1BotX.SelectAll();
				return;
			}
			// Stored values are in the units m2Ft converts to; SetTextBox divides by m2Ft on the
			// way back out.
			if(nUnits == 2)
				f *= m2Ft;
			float delta = 0;
			if(bArr1Flown)
			{
				// An unchanged value returns here, so tabbing through a box triggers no
				// recalculation and no acoustic restart.
				if(Arr1BotX == f)
					return;
				// Example: old bottom 2, typed 5, so delta is 3 and a top at 10 becomes 13,
				// keeping the array's length.
				delta = f - Arr1BotX;
				Arr1BotX = f;
				Arr1TopX += delta;
			}
			else
			{
				if(Arr1GrBotX == f)
					return;
				delta = f - Arr1GrBotX;
				Arr1GrBotX = f;
				Arr1GrTopX += delta;
			}
			// ArrBottomCalc derives the bottom again from the shifted top and rewrites the box
			// text with the derived value.
			ArrBottomCalc();
			// Snapshot the view extents so panelText is repainted only when CalcAutoSize actually
			// changes one of them.
			float tRW = RW;
			float tRH = RH;
			float tXGrmin = XGrmin;
			float tYGrmin = YGrmin;

			CalcAutoSize();
			if(tRW != RW || tRH != RH || tXGrmin != XGrmin || tYGrmin != YGrmin)
				panelText.Refresh();

			// DataChanged and AcousticRestart come last, after positions and view size are
			// settled.
			DataChanged();
			AcousticRestart();
		}
		private void tbArr1BotY_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter commits the value through the Leave handler; setting Handled keeps the key
			// from reaching the text box.
			if(e.KeyChar == '\r')
			{
				tbArr1BotY_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}

		private void tbArr1BotY_Leave(object sender, System.EventArgs e)
		{
			strBuf = tbArr1BotY.Text;
			if(strBuf.Contains(NGS))
				strBuf = strBuf.Replace(NGS,chBad);
			float f;
			try
			{
				f = float.Parse(strBuf);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wrong value, please retry");
				tbArr1BotY.Focus();
				tbArr1BotY.SelectAll();
				return;
			}
			if(nUnits == 2)
				f *= m2Ft;
			float delta;
			if(bArr1Flown)
			{
				if(Arr1BotY == f)
					return;
				delta = f - Arr1BotY;
				Arr1BotY = f;
				Arr1TopY += delta;
			}
			else
			{
				if(Arr1GrBotY == f)
					return;
				delta = f - Arr1GrBotY;
				Arr1GrBotY = f;
				Arr1GrTopY += delta;
			}
			ArrBottomCalc();
			float tRW = RW;
			float tRH = RH;
			float tXGrmin = XGrmin;
			float tYGrmin = YGrmin;
			CalcAutoSize();
			if(tRW != RW || tRH != RH || tXGrmin != XGrmin || tYGrmin != YGrmin)
				panelText.Refresh();
			DataChanged();
			AcousticRestart();
		}
		/// <summary>
		/// For each enabled array, flown mode takes the bottom as corner 3 of the last box plus the
		/// top. Ground mode has three cases: a pole with subs lays the subs out below the last box
		/// and ends at the stacked subs; a pole without subs offsets from the last box by dz along
		/// dalp and down by Htripod; with no pole the bottom is corner 3 of the last box or sub,
		/// and the pivot is recalculated. Array 2 repeats the same steps on its own fields.
		/// </summary>
		private void ArrBottomCalc()
		{
			int n = 0;
			float dz = 0, x = 0, y = 0;
			double alp = 0;
			float baseX = 0, baseY = 0, dx, dy;
			if(bArr1)
			{
				if(bArr1Flown)		// top specified, bottom calculated
				{
					n = nArr1BoxNum - 1;
					Arr1BotX = BoxesCoords1[n,3].X + Arr1TopX;
					Arr1BotY = BoxesCoords1[n,3].Y + Arr1TopY;
					SetTextBox(tbArr1BotX,Arr1BotX);
					SetTextBox(tbArr1BotY,Arr1BotY);
				}
				else
				{
					n = 0;
					dz = 0;
					// alp starts as the ground splay angle in radians and drops 15 degrees for
					// each box after the first; dalp is 7.5 degrees lower still. Example: SA1Gr 10
					// with 3 boxes gives alp -20 and dalp -27.5 degrees.
					alp = SA1Gr * DegRad;
					x = 0;
					y = 0;
					if(bArr1Pole)
					{
						if(bArr1PoleFront)
						{
							// dz depends on the first ground box type and on front or rear pole;
							// any other type leaves dz at 0.
							if(Arr1BoxesGr[0] == BoxTypes.VRX928LA)
								dz = data.FS928;
							else if(Arr1BoxesGr[0] == BoxTypes.VRX932LA_1)
								dz = data.FS932LA;
							else if(Arr1BoxesGr[0] == BoxTypes.VRX932LAP)
								dz = data.FS932LAP;
						}
						else
						{
							if(Arr1BoxesGr[0] == BoxTypes.VRX928LA)
								dz = data.RS928;
							else if(Arr1BoxesGr[0] == BoxTypes.VRX932LA_1)
								dz = data.RS932LA;
							else if(Arr1BoxesGr[0] == BoxTypes.VRX932LAP)
								dz = data.RS932LAP;
						}
						// Subtract Arr1R*(1-cos 7.5 degrees); with Arr1R 1 this is about 0.0086.
						dz -= (float)(Arr1R*(1-Math.Cos(7.5*DegRad)));
						if(nArr1BoxNumGr > 1)
						{
							for(int i = 1; i < nArr1BoxNumGr; ++i)
								alp -= 15 * DegRad;
						}
						double dalp = alp - 7.5*DegRad;
						if(nArr1SubNumGr > 0)
						{
							// The first sub's type chooses the X915 or X918 horizontal offset for
							// the whole sub stack, and baseY also drops by Hpole.
							if(Arr1SubGr[0] == BoxTypes.VRX915S)
								baseX = BoxesCoords1[nArr1BoxNumGr-1,3].X - (float)(dz*Math.Cos(dalp)) + data.X915;
							else
								baseX = BoxesCoords1[nArr1BoxNumGr-1,3].X - (float)(dz*Math.Cos(dalp)) + data.X918;
							baseY = BoxesCoords1[nArr1BoxNumGr-1,3].Y - (float)(dz*Math.Sin(dalp))-data.Hpole;
							// Sub i goes to row nArr1BoxNumGr + i, so BoxesCoords1 needs rows for
							// boxes and subs together.
							for(int i = 0; i < nArr1SubNumGr; ++i)
							{
								n = nArr1BoxNumGr+i;
								for(int j = 0; j < 4; ++j)
								{
									if(Arr1SubGr[i] == BoxTypes.VRX918S ||
												Arr1SubGr[i] == BoxTypes.VRX918SP)
									{
										x = VRX918[j].X;
										y = VRX918[j].Y;
									}
									else if(Arr1SubGr[i] == BoxTypes.VRX915S)
									{
										x = VRX915[j].X;
										y = VRX915[j].Y;
									}
									// Each of the four corners is the template corner from VRX918
									// or VRX915 shifted by the current base.
									BoxesCoords1[n,j].X = x+baseX;
									BoxesCoords1[n,j].Y = y+baseY;
								}
								// After the corner loop y holds corner 3's Y, so the next sub
								// starts where this one's corner 3 ends.
								baseY += y;
							}
							// The ground bottom is the ground top plus the final base, taken after
							// all subs.
							Arr1GrBotX = Arr1GrTopX + baseX;
							Arr1GrBotY = Arr1GrTopY + baseY;
						}
						else
						{
							// No subs: offset from the last box's corner 3 by -dz along dalp and
							// down by Htripod.
							baseX = (float)(-dz*Math.Cos(dalp));
							baseY = (float)(-dz*Math.Sin(dalp))-data.Htripod;
							n = nArr1BoxNumGr-1;
							dx = BoxesCoords1[n,3].X + baseX;
							dy = BoxesCoords1[n,3].Y + baseY;
							Arr1GrBotX = Arr1GrTopX+dx;
							Arr1GrBotY = Arr1GrTopY+dy;
						}
					}
					else
					{
						// The bottom is corner 3 of the last row used, which is the last sub when
						// subs exist. Example: 4 boxes and 2 subs give row 5.
						n = nArr1BoxNumGr-1;
						if(nArr1SubNumGr > 0)
							n += nArr1SubNumGr;
						Arr1GrBotX = BoxesCoords1[n,3].X + Arr1GrTopX;
						Arr1GrBotY = BoxesCoords1[n,3].Y + Arr1GrTopY;
						CalcPivot1(nArr1SubNumGr);
					}
					SetTextBox(tbArr1BotX,Arr1GrBotX);
					SetTextBox(tbArr1BotY,Arr1GrBotY);
				}
			}
			if(bArr2)
			{
				// Array 2 follows the same steps as array 1, using its own fields and
				// BoxesCoords2.
				if(bArr2Flown)		// top specified, bottom calculated
				{
					n = nArr2BoxNum - 1;
					Arr2BotX = BoxesCoords2[n,3].X + Arr2TopX;
					Arr2BotY = BoxesCoords2[n,3].Y + Arr2TopY;
					SetTextBox(tbArr2BotX,Arr2BotX);
					SetTextBox(tbArr2BotY,Arr2BotY);
				}
				else
				{
					n = 0;
					dz = 0;
					alp = SA2Gr * DegRad;
					x = 0;
					y = 0;
					if(bArr2Pole)
					{
						if(bArr2PoleFront)
						{
							if(Arr2BoxesGr[0] == BoxTypes.VRX928LA)
								dz = data.FS928;
							else if(Arr2BoxesGr[0] == BoxTypes.VRX932LA_1)
								dz = data.FS932LA;
							else if(Arr2BoxesGr[0] == BoxTypes.VRX932LAP)
								dz = data.FS932LAP;
						}
						else
						{
							if(Arr2BoxesGr[0] == BoxTypes.VRX928LA)
								dz = data.RS928;
							else if(Arr2BoxesGr[0] == BoxTypes.VRX932LA_1)
								dz = data.RS932LA;
							else if(Arr2BoxesGr[0] == BoxTypes.VRX932LAP)
								dz = data.RS932LAP;
						}
						dz -= (float)(Arr2R*(1-Math.Cos(7.5*DegRad)));
						if(nArr2BoxNumGr > 1)
						{
							for(int i = 1; i < nArr2BoxNumGr; ++i)
								alp -= 15 * DegRad;
						}
						double dalp = alp - 7.5*DegRad;
						if(nArr2SubNumGr > 0)
						{
							if(Arr2SubGr[0] == BoxTypes.VRX915S)
								baseX = BoxesCoords2[nArr2BoxNumGr-1,3].X - (float)(dz*Math.Cos(dalp)) + data.X915;
							else
								baseX = BoxesCoords2[nArr2BoxNumGr-1,3].X - (float)(dz*Math.Cos(dalp)) + data.X918;
							baseY = BoxesCoords2[nArr2BoxNumGr-1,3].Y - (float)(dz*Math.Sin(dalp))-data.Hpole;
							for(int i = 0; i < nArr2SubNumGr; ++i)
							{
								n = nArr2BoxNumGr+i;
								for(int j = 0; j < 4; ++j)
								{
									if(Arr2SubGr[i] == BoxTypes.VRX918S ||
										Arr2SubGr[i] == BoxTypes.VRX918SP)
									{
										x = VRX918[j].X;
										y = VRX918[j].Y;
									}
									else if(Arr2SubGr[i] == BoxTypes.VRX915S)
									{
										x = VRX915[j].X;
										y = VRX915[j].Y;
									}
									BoxesCoords2[n,j].X = x+baseX;
									BoxesCoords2[n,j].Y = y+baseY;
								}
								baseY += y;
							}
							Arr2GrBotX = Arr2GrTopX + baseX;
							Arr2GrBotY = Arr2GrTopY + baseY;
						}
						else
						{
							baseX = (float)(-dz*Math.Cos(dalp));
							baseY = (float)(-dz*Math.Sin(dalp))-data.Htripod;
							n = nArr2BoxNumGr-1;
							dx = BoxesCoords2[n,3].X + baseX;
							dy = BoxesCoords2[n,3].Y + baseY;
							Arr2GrBotX = Arr2GrTopX+dx;
							Arr2GrBotY = Arr2GrTopY+dy;
						}
					}
					else
					{
						n = nArr2BoxNumGr-1;
						if(nArr2SubNumGr > 0)
							n += nArr2SubNumGr;
						Arr2GrBotX = BoxesCoords2[n,3].X + Arr2GrTopX;
						Arr2GrBotY = BoxesCoords2[n,3].Y + Arr2GrTopY;
						CalcPivot2(nArr2SubNumGr);
					}
					SetTextBox(tbArr2BotX,Arr2GrBotX);
					SetTextBox(tbArr2BotY,Arr2GrBotY);
				}
			}
		}
		/// <summary>
		/// Converts a stored value to display units; whole numbers are shown plainly, so 3.0 shows
		/// as 3, while 2.5 is formatted with Form01.
		/// </summary>
		void SetTextBox(TextBox tb,float Value)
		{
			float dum = Value;
			if(nUnits == 2)
				dum /= m2Ft;
			// The cast test is true only for whole values in int range; anything fractional goes
			// through Form01.
			if((int)dum == dum)
				tb.Text = Convert.ToString(dum);
			else
				tb.Text = dum.ToString(Form01);
		}

		private void tbArr2TopX_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				tbArr2TopX_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}
		/// <summary>
		/// Editing a top only stores it; ArrBottomCalc then moves the bottom to follow, unlike the
		/// bottom handlers, which shift the top.
		/// </summary>
		private void tbArr2TopX_Leave(object sender, System.EventArgs e)
		{
			strBuf = tbArr2TopX.Text;
			if(strBuf.Contains(NGS))
				strBuf = strBuf.Replace(NGS,chBad);
			float f;
			try
			{
				f = float.Parse(strBuf);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wrong value, please retry");
				tbArr2TopX.Focus();
				tbArr2TopX.SelectAll();
				return;
			}
			if(nUnits == 2)
				f *= m2Ft;
			if(bArr2Flown)
			{
				if(Arr2TopX == f)
					return;
				Arr2TopX = f;
			}
			else
			{
				if(Arr2GrTopX == f)
					return;
				Arr2GrTopX = f;
			}
			ArrBottomCalc();
			float tRW = RW;
			float tRH = RH;
			float tXGrmin = XGrmin;
			float tYGrmin = YGrmin;
			CalcAutoSize();
			if(tRW != RW || tRH != RH || tXGrmin != XGrmin || tYGrmin != YGrmin)
				panelText.Refresh();
			DataChanged();
			AcousticRestart();
		}

		private void tbArr2TopY_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				tbArr2TopY_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}
		private void tbArr2TopY_Leave(object sender, System.EventArgs e)
		{
			strBuf = tbArr2TopY.Text;
			if(strBuf.Contains(NGS))
				strBuf = strBuf.Replace(NGS,chBad);
			float f;
			try
			{
				f = float.Parse(strBuf);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wrong value, please retry");
				tbArr2TopY.Focus();
				tbArr2TopY.SelectAll();
				return;
			}
			if(nUnits == 2)
				f *= m2Ft;
			if(bArr2Flown)
			{
				if(Arr2TopY == f)
					return;
				Arr2TopY = f;
			}
			else
			{
				if(Arr2GrTopY == f)
					return;
				Arr2GrTopY = f;
			}
			ArrBottomCalc();
			float tRW = RW;
			float tRH = RH;
			float tXGrmin = XGrmin;
			float tYGrmin = YGrmin;
			CalcAutoSize();
			if(tRW != RW || tRH != RH || tXGrmin != XGrmin || tYGrmin != YGrmin)
				panelText.Refresh();
			DataChanged();
			AcousticRestart();
		}

		private void tbArr2BotX_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				tbArr2BotX_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}

		/// <summary>
		/// Bottom X of array 2: the change dX also shifts the top, as for array 1.
		/// </summary>
		private void tbArr2BotX_Leave(object sender, System.EventArgs e)
		{
			strBuf = tbArr2BotX.Text;
			if(strBuf.Contains(NGS))
				strBuf = strBuf.Replace(NGS,chBad);
			float f;
			try
			{
				f = float.Parse(strBuf);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wrong value, please retry");
				tbArr2BotX.Focus();
				tbArr2BotX.SelectAll();
				return;
			}
			if(nUnits == 2)
				f *= m2Ft;
			float dX = 0;
			if(bArr2Flown)
			{
				if(Arr2BotX == f)
					return;
				dX = f - Arr2BotX;
				Arr2BotX = f;
				Arr2TopX += dX;
			}
			else
			{
				if(Arr2GrBotX == f)
					return;
				dX = f - Arr2GrBotX;
				Arr2GrBotX = f;
				Arr2GrTopX += dX;
			}
			ArrBottomCalc();
			float tRW = RW;
			float tRH = RH;
			float tXGrmin = XGrmin;
			float tYGrmin = YGrmin;
			CalcAutoSize();
			if(tRW != RW || tRH != RH || tXGrmin != XGrmin || tYGrmin != YGrmin)
				panelText.Refresh();
			DataChanged();
			AcousticRestart();
		}

		private void tbArr2BotY_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				tbArr2BotY_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}

		private void tbArr2BotY_Leave(object sender, System.EventArgs e)
		{
			strBuf = tbArr2BotY.Text;
			if(strBuf.Contains(NGS))
				strBuf = strBuf.Replace(NGS,chBad);
			float f;
			try
			{
				f = float.Parse(strBuf);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wrong value, please retry");
				tbArr2BotY.Focus();
				tbArr2BotY.SelectAll();
				return;
			}
			if(nUnits == 2)
				f *= m2Ft;
			float dY = 0;
			if(bArr2Flown)
			{
				if(Arr2BotY == f)
					return;
				dY = f - Arr2BotY;
				Arr2BotY = f;
				Arr2TopY += dY;
			}
			else
			{
				if(Arr2GrBotY == f)
					return;
				dY = f - Arr2GrBotY;
				Arr2GrBotY = f;
				Arr2GrTopY += dY;
			}
			ArrBottomCalc();
			float tRW = RW;
			float tRH = RH;
			float tXGrmin = XGrmin;
			float tYGrmin = YGrmin;
			CalcAutoSize();
			if(tRW != RW || tRH != RH || tXGrmin != XGrmin || tYGrmin != YGrmin)
				panelText.Refresh();
			DataChanged();
			AcousticRestart();
		}

		private void tbSLockX_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				tbSLockX_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}

		/// <summary>
		/// ArrBottomCalc is not called here. SLockRecalc runs first, then the size and acoustic
		/// updates, and panFRtxt is repainted each time a new value is stored.
		/// </summary>
		private void tbSLockX_Leave(object sender, System.EventArgs e)
		{
			strBuf = tbSLockX.Text;
			if(strBuf.Contains(NGS))
				strBuf = strBuf.Replace(NGS,chBad);
			float f;
			try
			{
				f = float.Parse(strBuf);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wrong value for sight location");
				tbSLockX.Focus();
				tbSLockX.SelectAll();
				return;
			}
			if(nUnits == 2)
				f *= m2Ft;
			// An unchanged value returns before any recalculation.
			if(SLockX == f)
				return;
			SLockX = f;
			SLockRecalc();
			CalcAutoSize();
			DataChanged();
			AcousticRestart();
			panFRtxt.Refresh();
		}

		private void tbSLockY_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == '\r')
			{
				tbSLockY_Leave(sender, new System.EventArgs());
				e.Handled = true;
			}
		}

		private void tbSLockY_Leave(object sender, System.EventArgs e)
		{
			strBuf = tbSLockY.Text;
			if(strBuf.Contains(NGS))
				strBuf = strBuf.Replace(NGS,chBad);
			float f;
			try
			{
				f = float.Parse(strBuf);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wrong value for sight location");
				tbSLockY.Focus();
				tbSLockY.SelectAll();
				return;
			}
			if(nUnits == 2)
				f *= m2Ft;
			if(SLockY == f)
				return;
			SLockY = f;
			SLockRecalc();
			CalcAutoSize();
			DataChanged();
			AcousticRestart();
			panFRtxt.Refresh();
		}

		private void panelRoom_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Forwards to WinMouseMove with 2 as the second argument; GLwin_MouseMove passes 1.
			WinMouseMove(e,2);
		}

		private void panelRoom_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// XYCoords turns the click's pixel position into room coordinates in mX0 and mY0.
			XYCoords(e.X,e.Y,out mX0,out mY0);
			int n;
			// A hovered centre handle stores that plane's end points in PlX1 to PlY2 and stops,
			// and a hovered front or rear handle also stops. Planes are tested in index order, so
			// the first match wins.
			for(n = 0; n < 4; ++n)
			{
				if(bCntrPl[n])
				{
					PlX1 = PlaneCoords[n,0];
					PlY1 = PlaneCoords[n,2];
					PlX2 = PlaneCoords[n,1];
					PlY2 = PlaneCoords[n,3];
					return;
				}
				if(bFrPl[n] || bRrPl[n])
					return;
			}
			int i;
			float X, Y, R, xbuf, ybuf;
			// This local bSel hides the field array bSel that panelRoom_MouseLeave clears.
			bool bSel;
			// The hit radius is one percent of RW, scaled by m2Ft when nUnits is 2. Example: RW 20
			// gives 0.2.
			float minR = RW/100;
			if(nUnits == 2)
				minR *= m2Ft;
			nNmove = -1;
			// nCount is the number of visible planes and decides which menu items are enabled
			// below.
			int nCount = 0;
			for(n = 0; n < 4; ++n)
			{
				if(bDrawPL[n])
					++nCount;
			}
			for(n = 0; n < 4; ++n)
			{
				if(bDrawPL[n])
				{
					X = mX0;
					Y = mY0;
					// PlaneCoords holds x1, x2, y1, y2 in columns 0 to 3, so the segment runs from
					// (col 0, col 2) to (col 1, col 3).
					if(PntToSegmentDistance(X,Y,
						PlaneCoords[n,0],
						PlaneCoords[n,2],
						PlaneCoords[n,1],
						PlaneCoords[n,3]) < minR)
					{
						// The click is projected onto the plane line into mXw0, mYw0. A vertical
						// plane keeps its X, a slope steeper than 100 solves X from Y, and any
						// other slope solves Y from X.
						mXw0 = X;
						if(PlaneCoords[n,0] == PlaneCoords[n,1])
						{
							mXw0 = PlaneCoords[n,0];
							mYw0 = Y;
						}
						else
						{
							float dCoeff = (PlaneCoords[n,2] - PlaneCoords[n,3]) /
								(PlaneCoords[n,0] - PlaneCoords[n,1]);
							if(Math.Abs(dCoeff) > 100)
							{
								mYw0 = Y;
								mXw0 = GetXcoord(n,Y);
							}
							else
								mYw0 = GetYcoord(n,X);
						}
						if(e.Button == System.Windows.Forms.MouseButtons.Right)
						{
							bSel = false;
							nNrem = -1;
							// Markers are stored as offsets mXw, mYw from their plane's start
							// point; a marker is hit when its absolute position lies within minR
							// of the projected point.
							for(i = 0; i < 6; ++i)
							{
								if(bFR[i])
								{
									xbuf = mXw[i] + PlaneCoords[nNumPlane[i],0] - mXw0;
									ybuf = mYw[i] + PlaneCoords[nNumPlane[i],2] - mYw0;
									R = (float)(Math.Sqrt(xbuf*xbuf + ybuf*ybuf));
									if(R < minR)
									{
										bSel = true;
										nNrem = i;
										break;
									}
								}
							}
							nSelPlane = n;
							int nCounter = 0;
							for(i = 0; i < 6; ++i)
							{
								if(bFR[i])
									++nCounter;
							}
							// Item 0 is disabled when all six marker slots are used, item 5 when
							// only one plane is visible, item 4 when all four are visible, and
							// item 1 unless a marker was hit.
							if(nCounter == 6)
							{
								contMenuFR1.Items[0].Enabled = false;
							}
							else
								contMenuFR1.Items[0].Enabled = true;
							if(nCount == 1)
							{
								contMenuFR1.Items[5].Enabled = false;
							}
							else
								contMenuFR1.Items[5].Enabled = true;
							if(nCount == 4)
							{
								contMenuFR1.Items[4].Enabled = false;
							}
							else
								contMenuFR1.Items[4].Enabled = true;
							contMenuFR1.Items[1].Enabled = bSel;
							contMenuFR1.Show(panelRoom,e.Location);
						}
						else if(e.Button == System.Windows.Forms.MouseButtons.Left)
						{
							// A left click picks the marker to drag and sets nNmove, its plane and
							// PlaneAng, which is the plane's direction plus a right angle.
							for(i = 0; i < 6; ++i)
							{
								if(bFR[i])
								{
									xbuf = mXw[i] + PlaneCoords[nNumPlane[i],0] - mXw0;
									ybuf = mYw[i] + PlaneCoords[nNumPlane[i],2] - mYw0;
									R = (float)(Math.Sqrt(xbuf*xbuf + ybuf*ybuf));
									if(R < minR)
									{
										bSel = true;
										nNmove = i;
										nSelPlane = nNumPlane[i];
										// A vertical plane gets PI directly because the slope
										// division would have a zero divisor.
										if(PlaneCoords[nSelPlane,1] == PlaneCoords[nSelPlane,0])
											PlaneAng = Math.PI;
										else
											PlaneAng = Math.Atan((PlaneCoords[nSelPlane,3] -
													PlaneCoords[nSelPlane,2])/
													(PlaneCoords[nSelPlane,1] - PlaneCoords[nSelPlane,0])) +
												Math.PI / 2;
										break;
									}
								}
							}
						}
						// Any click within range of a plane ends here, so later planes are not
						// tested.
						return;
					}
				}
			}
			// A right click away from every plane offers contMenuPlanes unless all four planes are
			// already visible.
			if(e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				if(nCount == 4)
					return;
				contMenuPlanes.Show(panelRoom,e.Location);
			}
		}

		private void panelRoom_MouseLeave(object sender, System.EventArgs e)
		{
			// Clears the hover and selection flags of all four planes and repaints, so no
			// highlight stays after the pointer leaves.
			for(int i = 0; i < 4; ++i)
			{
				bCntrPl[i] = bFrPl[i] = bRrPl[i] = bSel[i] = false;
			}
			panelRoom.Refresh();
		}

		private void panelRoom_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int i;
			lblPos.Text = "";
			// An array dragged with the mouse takes its top from mXb, mYb; in ground mode without
			// a pole the pivot is recalculated.
			if(bArr1Sel)
			{
				if(bArr1Flown)
				{
					Arr1TopX = mXb;
					Arr1TopY = mYb;
				}
				else
				{
					Arr1GrTopX = mXb;
					Arr1GrTopY = mYb;
					if(!bArr1Pole)
						CalcPivot1(nArr1SubNumGr);
				}
				bArr1Sel = false;
			}
			if(bArr2Sel)
			{
				if(bArr2Flown)
				{
					Arr2TopX = mXb;
					Arr2TopY = mYb;
				}
				else
				{
					Arr2GrTopX = mXb;
					Arr2GrTopY = mYb;
					if(!bArr2Pole)
						CalcPivot2(nArr2SubNumGr);
				}
				bArr2Sel = false;
			}
			for(i = 0; i < 4; ++i)
			{
				bFrPl[i] = bRrPl[i] = bCntrPl[i] = false;
				// Plane centres are set to the midpoints (x1 - x2)/2 + x2. Example: x1 4 and x2 2
				// give 3.
				CntrPlX[i] = (PlaneCoords[i,0] - PlaneCoords[i,1])/2 + PlaneCoords[i,1];
				CntrPlY[i] = (PlaneCoords[i,2] - PlaneCoords[i,3])/2 + PlaneCoords[i,3];
			}
			nNmove = -1;
			// When CheckSpCoords returns true, cached iso and SPL results are marked stale, the
			// view is resized, the worker for the checked view is flagged to restart, and the
			// handler ends.
			if(CheckSpCoords())
			{
				for(i = 0; i < 4; ++i)
				{
					bIsoDataGood[i] = bSPLDataGood[i] = false;
				}
				for(i = 0; i < 3; ++i)
				{
					bCalcIsoGL[i] = false;
				}
				float tRW = RW;
				float tRH = RH;
				float tXGrmin = XGrmin;
				float tYGrmin = YGrmin;
				CalcAutoSize();
				if(tRW != RW || tRH != RH || tXGrmin != XGrmin || tYGrmin != YGrmin)
					panelText.Refresh();
				if(rbISO.Checked)
					restartWorkerIso = true;
				else if(rbSPL1.Checked)
					restartWorkerSPL = true;
				AcousticRestart();
				return;
			}
			// CheckPlaneCoords takes the same path, except that nCalcNum is set to 2 when the view
			// size is unchanged.
			if(CheckPlaneCoords())
			{
				for(i = 0; i < 4; ++i)
				{
					bIsoDataGood[i] = bSPLDataGood[i] = false;
				}
				for(i = 0; i < 3; ++i)
				{
					bCalcIsoGL[i] = false;
				}
				float tRW = RW;
				float tRH = RH;
				float tXGrmin = XGrmin;
				float tYGrmin = YGrmin;
				CalcAutoSize();
				if(tRW != RW || tRH != RH || tXGrmin != XGrmin || tYGrmin != YGrmin)
					panelText.Refresh();
				else
					nCalcNum = 2;
				if(rbISO.Checked)
					restartWorkerIso = true;
				else if(rbSPL1.Checked)
					restartWorkerSPL = true;
				AcousticRestart();
				return;
			}
			// A ray selection reinitialises through DLLInit(true) and restarts, then falls through
			// to the marker check below.
			if(nRayNum >= 0)
			{
				if(rbISO.Checked)
					restartWorkerIso = true;
				else if(rbSPL1.Checked)
					restartWorkerSPL = true;
				DLLInit(true);
				for(i = 0; i < 4; ++i)
				{
					bIsoDataGood[i] = bSPLDataGood[i] = false;
				}
				for(i = 0; i < 3; ++i)
				{
					bCalcIsoGL[i] = false;
				}
				AcousticRestart();
			}
			// The dropped marker is kept on its plane, where x2, y2 is the vector from the plane's
			// start to its end.
			if(nSelFR != -1)
			{
				float x2 = PlaneCoords[nNumPlane[nSelFR],1] - PlaneCoords[nNumPlane[nSelFR],0];
				float y2 = PlaneCoords[nNumPlane[nSelFR],3] - PlaneCoords[nNumPlane[nSelFR],2];
				// An offset pointing against the plane resets the marker to 10 percent along it.
				// Example: x2 5 and mXw -1 give -5, so mXw becomes 0.5.
				if(mXw[nSelFR]*x2 < 0 || mYw[nSelFR]*y2 < 0)
				{
					mXw[nSelFR] = 0.1f*x2;
					mYw[nSelFR] = 0.1f*y2;
					StartFRcalc();
					return;
				}
				// Past the end the marker resets to 90 percent; the Y test handles both signs of
				// y2.
				if(mXw[nSelFR] > x2 || (mYw[nSelFR] > y2 && y2 > 0) ||
						(mYw[nSelFR] < y2 && y2 < 0))
				{
					mXw[nSelFR] = 0.9f*x2;
					mYw[nSelFR] = 0.9f*y2;
					StartFRcalc();
				}
			}
		}
		private void GLwin_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			WinMouseMove(e,1);
		}
	}
}
